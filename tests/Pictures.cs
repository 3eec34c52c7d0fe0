/*
 * Flattens bitmaps to row-major ARGB ints so tests can compare whole images and count non-white
 * pixels.
 */
using System.Drawing;
static class Pictures
{
	public static int[] Pixels(Bitmap b)
	{
		int[] p=new int[b.Width*b.Height];
		for(int y=0;y<b.Height;y++)for(int x=0;x<b.Width;x++)p[y*b.Width+x]=b.GetPixel(x,y).ToArgb();
		return p;
	}
	public static int NonWhite(Bitmap b)
	{
		int n=0;
		foreach(int p in Pixels(b))if(p!=Color.White.ToArgb())n++;
		return n;
	}
	public static Bitmap White(int width,int height)
	{
		Bitmap b=new Bitmap(width,height);
		// A new Bitmap starts transparent, which NonWhite would count, so blank pictures are
		// filled with opaque white.
		using(Graphics g=Graphics.FromImage(b))g.Clear(Color.White);
		return b;
	}
}
