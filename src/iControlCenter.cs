/*
 * Splits a flat argument array into text, effect and picture settings, then builds a code string
 * and its image. DistriArgs filters the values and calls workflow, which renders each character of
 * the string in turn and pastes the pieces in order. The results are read through getString and
 * getPic.
 */
using System;using System.Collections.Specialized;using System.ComponentModel;using System.Text;using System.Web;using System.Drawing;
using System.Drawing.Text;using System.Drawing.Drawing2D;using System.Web.UI;using System.Web.UI.WebControls;
namespace evvonex{ 
public class iControlCenter{
int[] gArguments=new Int32[8];int[] pArguments=new Int32[15];int[] mArguments=new Int32[5];
string theString;string[] pathTxt=new String[2];
char[] theChars;Bitmap finalPic=null;Bitmap aPic=null;THECHAR thecharnotdone ;
public String getString{get{return theString;}set{}}public Bitmap getPic {get{return finalPic;}set{}}
public void DistriArgs(int[] arg,THECHAR tc){
   // Length bounds are taken only as a pair with 0 < min <= max < 9; otherwise both keep their
   // earlier values, which are zero on a new instance.
   if(arg[4]<=arg[5]&&arg[4]>0&&arg[5]<9){gArguments[0]=arg[4];gArguments[1]=arg[5];}
   for(int i=6;i<11;i++){if(arg[i]==0||arg[i]==1)gArguments[i-4]=arg[i];	}
   for(int i=13;i<24;i++){if(arg[i]>0 && arg[i]<4)pArguments[i-13]=arg[i];}
   mArguments[1]=arg[1];mArguments[2]=arg[2];mArguments[0]=arg[0];mArguments[3]=0;
   workflow(tc);
}
public void workflow(THECHAR tc){
   iPicManage picManage=new iPicManage(mArguments);
   iPicGen picGen=new iPicGen();
   iGbGen gbGen=new iGbGen();
   theString=gbGen.giveString(gArguments);
   theChars=theString.ToCharArray();
   thecharnotdone.Color_Char=tc.Color_Char;
   thecharnotdone.Font_Char=tc.Font_Char;
   for(int i=0;i<theString.Length;i++){
    thecharnotdone.Word_Char=theChars[i];
    aPic=picGen.retrieveOne(thecharnotdone,pArguments);
    picManage.pasteOne(aPic);
   }
   finalPic=picManage.retrieveFinal();
}
}
}
