/*
 * Lays character pictures side by side at one height, then adds random lines and dots. The
 * argument array is kept by reference, so pasteOne's running width lands in the caller's array.
 * retrieveFinal can be called repeatedly and redraws the whole list with fresh noise.
 */
using System;using System.Collections.Generic;using System.Drawing;
namespace evvonex{
/// 把各字符的图片从左到右拼成一张图，再加点、加线。mArguments：[0]图片高度,[1]加点级别,[2]加线级别,[3]已拼宽度。
public class iPicManage
{
	// 每个实例一个Random：Random不能同时被多个请求使用。
	Random rnd=new Random();
	int[] mArguments;
	List<Bitmap> pics=new List<Bitmap>();
	public iPicManage(int[] mArguments){this.mArguments=mArguments;}
	/// 字的图片比控件高，按图片高度等比缩放。
	int ScaledWidth(Bitmap pic){return Math.Max(1,pic.Width*mArguments[0]/pic.Height);}
	public void pasteOne(Bitmap aPic)
	{
		pics.Add(aPic);
		// A 30x60 picture at height 40 adds 30*40/60=20.
		mArguments[3]+=ScaledWidth(aPic);
	}
	/// <summary>
	/// Components stay below 200, so noise is never white.
	/// </summary>
	Color RandomColor(){return Color.FromArgb(rnd.Next(200),rnd.Next(200),rnd.Next(200));}
	public Bitmap retrieveFinal()
	{
		int width=mArguments[3],height=mArguments[0],x=0;
		Bitmap final=new Bitmap(width,height);
		using(Graphics g=Graphics.FromImage(final))
		{
			g.Clear(Color.White);
			foreach(Bitmap pic in pics)
			{
				g.DrawImage(pic,x,0,ScaledWidth(pic),height);
				x+=ScaledWidth(pic);
			}
			for(int i=0;i<mArguments[2]*3;i++)
				using(Pen pen=new Pen(RandomColor()))
					g.DrawLine(pen,rnd.Next(width),rnd.Next(height),rnd.Next(width),rnd.Next(height));
		}
		for(int i=0;i<mArguments[1]*width*height/50;i++)final.SetPixel(rnd.Next(width),rnd.Next(height),RandomColor());
		return final;
	}
}
}
