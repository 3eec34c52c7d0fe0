/*
 * Draws one character to a bitmap with its font and a solid brush of its color, then passes it
 * through eleven effect steps in fixed order. Each step gets one entry of pArguments, from index 0
 * to 10, and the last result is returned.
 */
using System;using System.Drawing;using System.IO;
namespace evvonex{
public class iPicGen
{
	private Image_Manage Manage=new Image_Manage();
	public Bitmap retrieveOne(THECHAR theChar,int[] pArguments)
	{
		Bitmap aBitmap;
		using(SolidBrush aBrush=new SolidBrush(theChar.Color_Char))aBitmap=Manage.ChangeCode(theChar.Word_Char.ToString(),theChar.Font_Char,aBrush);
		aBitmap=Manage.Rotate(aBitmap,pArguments[0]);
		aBitmap=Manage.RotateTwist(aBitmap,pArguments[1]);
		aBitmap=Manage.Incline(aBitmap,pArguments[2]);
		aBitmap=Manage.Scatter(aBitmap,pArguments[3]);
		aBitmap=Manage.Shadow(aBitmap,pArguments[4]);
		aBitmap=Manage.Coordinate(aBitmap,pArguments[5]);
		aBitmap=Manage.LineTwist(aBitmap,pArguments[6]);
		aBitmap=Manage.Weather(aBitmap,pArguments[7]);
		aBitmap=Manage.Blur(aBitmap,pArguments[8]);
		aBitmap=Manage.Mosaic(aBitmap,pArguments[9]);
		aBitmap=Manage.SmallorLarge(aBitmap,pArguments[10]);
		return aBitmap;
	}
}
}
