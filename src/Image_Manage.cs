/*
 * Renders one character on white and distorts it with eleven effects. Each effect takes a bitmap
 * and a level and returns the input itself at level 0, otherwise a new bitmap of the same size.
 * Most effects only say where each output pixel comes from and let Remap fill the image. All of
 * them share the instance's Random.
 */
using System;using System.Drawing;
namespace evvonex{
/// 画出单个字符，并按级别(0无特效,1轻微,2中度,3高度)施加各种特效；级别越高越强，数量随机。
public class Image_Manage
{
	// 每个实例一个Random：Random不能同时被多个请求使用。
	Random rnd=new Random();
	/// 随机取正负号。
	int Sign(){return rnd.Next(2)==0?-1:1;}
	/// 新图的每个点取自原图中from给出的位置，落在原图外的点为白色。
	static Bitmap Remap(Bitmap b,Func<int,int,PointF> from)
	{
		Bitmap r=new Bitmap(b.Width,b.Height);
		for(int y=0;y<b.Height;y++)for(int x=0;x<b.Width;x++)
		{
			// Rounding takes the nearest source pixel without interpolation; (-0.4, 3) rounds to
			// (0, 3) and still counts as inside.
			PointF p=from(x,y);int sx=(int)Math.Round(p.X),sy=(int)Math.Round(p.Y);
			r.SetPixel(x,y,sx>=0&&sy>=0&&sx<b.Width&&sy<b.Height?b.GetPixel(sx,sy):Color.White);
		}
		return r;
	}
	/// 绕图片中心转过angle弧度后取点。
	static PointF Turn(Bitmap b,int x,int y,double angle)
	{
		double cx=b.Width/2.0,cy=b.Height/2.0,c=Math.Cos(angle),s=Math.Sin(angle);
		return new PointF((float)(cx+(x-cx)*c+(y-cy)*s),(float)(cy-(x-cx)*s+(y-cy)*c));
	}
	/// <summary>
	/// The sum runs up to 765: gray 200 sums to 600 and counts as light, while gray 150 sums to 450
	/// and counts as dark.
	/// </summary>
	static bool Dark(Color c){return c.R+c.G+c.B<600;}
	public Bitmap ChangeCode(string text,Font font,Brush brush)
	{
		SizeF size;
		using(Bitmap one=new Bitmap(1,1))using(Graphics g=Graphics.FromImage(one))size=g.MeasureString(text,font);
		Bitmap b=new Bitmap((int)Math.Ceiling(size.Width),(int)Math.Ceiling(size.Height));
		using(Graphics g=Graphics.FromImage(b)){g.Clear(Color.White);g.DrawString(text,font,brush,0,0);}
		return b;
	}
	/// 旋转
	public Bitmap Rotate(Bitmap b,int level)
	{
		if(level==0)return b;
		// Next(8) gives 0 to 7, so each level adds 8 to 15 degrees, and level 3 turns by 24 to 45
		// degrees either way.
		double angle=Sign()*level*(8+rnd.Next(8))*Math.PI/180;
		return Remap(b,(x,y)=>Turn(b,x,y,angle));
	}
	/// 扭曲：离中心越近转得越多。
	public Bitmap RotateTwist(Bitmap b,int level)
	{
		if(level==0)return b;
		// The centre turns by level times 0.3 to 0.6 radians, falling linearly to zero at half the
		// longer side; points beyond that stay put.
		double strength=Sign()*level*(0.3+rnd.NextDouble()*0.3),radius=Math.Max(b.Width,b.Height)/2.0;
		return Remap(b,(x,y)=>{
			double d=Math.Sqrt(Math.Pow(x-b.Width/2.0,2)+Math.Pow(y-b.Height/2.0,2));
			return Turn(b,x,y,d<radius?strength*(1-d/radius):0);
		});
	}
	/// 斜变
	public Bitmap Incline(Bitmap b,int level)
	{
		if(level==0)return b;
		double k=Sign()*level*(0.1+rnd.NextDouble()*0.1);
		// With k=0.3 the row 10 pixels below the middle samples 3 pixels to the right, while the
		// middle row stays.
		return Remap(b,(x,y)=>new PointF((float)(x+k*(y-b.Height/2.0)),y));
	}
	/// 打散
	public Bitmap Scatter(Bitmap b,int level)
	{
		if(level==0)return b;
		return Remap(b,(x,y)=>new PointF(x+rnd.Next(-level,level+1),y+rnd.Next(-level,level+1)));
	}
	/// 残影：在字后加上较淡的错位副本。
	public Bitmap Shadow(Bitmap b,int level)
	{
		if(level==0)return b;
		Bitmap r=(Bitmap)b.Clone();
		int dx=Sign()*(1+rnd.Next(2)),dy=Sign()*(1+rnd.Next(2));
		for(int k=1;k<=level;k++)
		{
			// The layers are gray 150, 180 and 210. Testing b for dark keeps copies from spawning
			// copies, and testing r keeps any layer from covering the text or the dark 150 and 180
			// layers.
			Color faint=Color.FromArgb(120+k*30,120+k*30,120+k*30);
			for(int y=0;y<b.Height;y++)for(int x=0;x<b.Width;x++)
			{
				int tx=x+k*dx,ty=y+k*dy;
				if(tx>=0&&ty>=0&&tx<b.Width&&ty<b.Height&&Dark(b.GetPixel(x,y))&&!Dark(r.GetPixel(tx,ty)))r.SetPixel(tx,ty,faint);
			}
		}
		return r;
	}
	/// 极坐标变换：按级别在原图与极坐标展开图之间取点。
	public Bitmap Coordinate(Bitmap b,int level)
	{
		if(level==0)return b;
		// t is level/3 times 0.5 to 1, so level 3 blends from half to nearly fully unwrapped polar
		// sampling; radius is half the diagonal.
		double t=level/3.0*(0.5+rnd.NextDouble()*0.5),cx=b.Width/2.0,cy=b.Height/2.0,radius=Math.Sqrt(cx*cx+cy*cy);
		return Remap(b,(x,y)=>{
			double px=(Math.Atan2(y-cy,x-cx)+Math.PI)/(2*Math.PI)*b.Width,py=Math.Sqrt((x-cx)*(x-cx)+(y-cy)*(y-cy))/radius*b.Height;
			return new PointF((float)(x+(px-x)*t),(float)(y+(py-y)*t));
		});
	}
	/// 线性扭曲：按正弦波横向错开。
	public Bitmap LineTwist(Bitmap b,int level)
	{
		if(level==0)return b;
		double amplitude=level*(1+rnd.NextDouble()*1.5),period=10+rnd.Next(20),phase=rnd.NextDouble()*2*Math.PI;
		return Remap(b,(x,y)=>new PointF((float)(x+amplitude*Math.Sin(2*Math.PI*y/period+phase)),y));
	}
	/// 风化：字上的点随机剥落。
	public Bitmap Weather(Bitmap b,int level)
	{
		if(level==0)return b;
		Bitmap r=(Bitmap)b.Clone();
		for(int y=0;y<b.Height;y++)for(int x=0;x<b.Width;x++)
			if(Dark(b.GetPixel(x,y))&&rnd.NextDouble()<level*0.1)r.SetPixel(x,y,Color.White);
		return r;
	}
	/// 模糊：取周围点的平均值。
	public Bitmap Blur(Bitmap b,int level)
	{
		if(level==0)return b;
		Bitmap r=new Bitmap(b.Width,b.Height);
		for(int y=0;y<b.Height;y++)for(int x=0;x<b.Width;x++)
		{
			int red=0,green=0,blue=0,n=0;
			// n counts only pixels inside the image, so at level 1 a corner averages 4 pixels
			// instead of 9.
			for(int j=Math.Max(0,y-level);j<=Math.Min(b.Height-1,y+level);j++)
				for(int i=Math.Max(0,x-level);i<=Math.Min(b.Width-1,x+level);i++)
				{Color c=b.GetPixel(i,j);red+=c.R;green+=c.G;blue+=c.B;n++;}
			r.SetPixel(x,y,Color.FromArgb(red/n,green/n,blue/n));
		}
		return r;
	}
	/// 马赛克：级别越高块越大，每块取块中心的颜色。
	public Bitmap Mosaic(Bitmap b,int level)
	{
		if(level==0)return b;
		int size=level*2+rnd.Next(2);
		// Size 6 and x=13 give block start 12 plus 3, sampling 15; Min keeps the last partial
		// block inside the image.
		return Remap(b,(x,y)=>new PointF(Math.Min(b.Width-1,x/size*size+size/2),Math.Min(b.Height-1,y/size*size+size/2)));
	}
	/// 缩放：字按随机比例放大或缩小，图片大小不变。
	public Bitmap SmallorLarge(Bitmap b,int level)
	{
		if(level==0)return b;
		// Dividing by a scale above 1 samples nearer the centre, which enlarges the character;
		// level 3 gives 1.15 to 1.3 or 0.7 to 0.85.
		double scale=1+Sign()*level*(0.05+rnd.NextDouble()*0.05);
		return Remap(b,(x,y)=>new PointF((float)(b.Width/2.0+(x-b.Width/2.0)/scale),(float)(b.Height/2.0+(y-b.Height/2.0)/scale)));
	}
}
}
