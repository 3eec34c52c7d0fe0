/*
 * Builds a random code either as a run from one poem or one character at a time from the enabled
 * sources, holding the shared Random's lock for the whole call.
 */
using System;using System.Text;
namespace evvonex{
/// 按gArguments生成验证码文字：[0]最小长度,[1]最大长度,[2]字库,[3]诗库,[4]数字,[5]大写英文,[6]小写英文(1为使用)。
public class iGbGen
{
	// 共用一个Random，连续生成的验证码才互不相同；Random不能同时被多个请求使用，故取字时加锁。
	static Random rnd=new Random();
	static Encoding gb2312=Encoding.GetEncoding(936);
	// 诗库：每首诗去掉标点，存为一串字。
	static string[] poems={
		"床前明月光疑是地上霜举头望明月低头思故乡",
		"春眠不觉晓处处闻啼鸟夜来风雨声花落知多少",
		"白日依山尽黄河入海流欲穷千里目更上一层楼",
		"红豆生南国春来发几枝愿君多采撷此物最相思",
		"千山鸟飞绝万径人踪灭孤舟蓑笠翁独钓寒江雪",
		"锄禾日当午汗滴禾下土谁知盘中餐粒粒皆辛苦"
	};
	const string digits="0123456789",upper="ABCDEFGHIJKLMNOPQRSTUVWXYZ",lower="abcdefghijklmnopqrstuvwxyz";
	public string giveString(int[] gArguments)
	{
		lock(rnd){
		int length=rnd.Next(gArguments[0],gArguments[1]+1);
		int sources=0;
		// Slots 2 to 6 are summed, so with s sources on the poem wins with chance 1/s, and as the
		// only source it always wins.
		for(int i=2;i<7;i++)sources+=gArguments[i];
		// 先在使用的来源中随机选一个；选中诗库时整个验证码取自同一首诗的连续字。
		if(gArguments[3]==1&&rnd.Next(sources)==0)
		{
			if(length<4)length=4;
			string poem=poems[rnd.Next(poems.Length)];
			// Lengths below 4 become 4, so a 20-character poem allows starts 0 to 16.
			return poem.Substring(rnd.Next(poem.Length-length+1),length);
		}
		StringBuilder sb=new StringBuilder();
		while(sb.Length<length)
		{
			// Next(2,7) yields 2 to 6; slot 3 or a disabled source appends nothing, and the loop
			// draws again.
			switch(rnd.Next(2,7))
			{
				case 2:
					if(gArguments[2]!=1)break;
					int row=rnd.Next(0xB0,0xD8),cell=rnd.Next(0xA1,row==0xD7?0xFA:0xFF);
					sb.Append(gb2312.GetString(new byte[]{(byte)row,(byte)cell}));
					break;
				case 4:if(gArguments[4]==1)sb.Append(digits[rnd.Next(digits.Length)]);break;
				case 5:if(gArguments[5]==1)sb.Append(upper[rnd.Next(upper.Length)]);break;
				case 6:if(gArguments[6]==1)sb.Append(lower[rnd.Next(lower.Length)]);break;
			}
		}
		return sb.ToString();
		}
	}
}
}
