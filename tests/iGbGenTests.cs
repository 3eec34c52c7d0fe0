/*
 * Exercises giveString's length range, single-source alphabets and poem runs over repeated random
 * draws.
 */
using System;using System.Reflection;using System.Text;using Xunit;using evvonex;
public class iGbGenTests
{
	iGbGen gen=new iGbGen();
	[Fact]
	public void LengthIsWithinBounds()
	{
		// The poem path may raise a short length to 4, which is still within 2 to 5.
		for(int i=0;i<50;i++)Assert.InRange(gen.giveString(new int[]{2,5,1,1,1,1,1,0}).Length,2,5);
	}
	static bool Level1(char c)
	{
		byte[] b=Encoding.GetEncoding(936).GetBytes(c.ToString());
		// Mirrors the generator's byte ranges in code page 936, including the shorter trail range
		// on row 0xD7.
		return b.Length==2&&b[0]>=0xB0&&b[0]<=0xD7&&b[1]>=0xA1&&b[1]<=0xFE&&!(b[0]==0xD7&&b[1]>=0xFA);
	}
	[Theory]
	[InlineData(2)][InlineData(4)][InlineData(5)][InlineData(6)]
	public void OneSourceGivesOnlyItsCharacters(int source)
	{
		string[] letters={null,null,null,null,"0123456789","ABCDEFGHIJKLMNOPQRSTUVWXYZ","abcdefghijklmnopqrstuvwxyz"};
		int[] arguments={8,8,0,0,0,0,0,0};arguments[source]=1;
		for(int i=0;i<20;i++)
		{
			string code=gen.giveString(arguments);
			Assert.Equal(8,code.Length);
			Assert.All(code,c=>Assert.True(source==2?Level1(c):letters[source].IndexOf(c)>=0,code));
		}
	}
	[Fact]
	public void PoemSourceGivesRunOfOnePoemAtLeastFourLong()
	{
		// poems is private, so reflection reads it.
		string[] poems=(string[])typeof(iGbGen).GetField("poems",BindingFlags.NonPublic|BindingFlags.Static).GetValue(null);
		for(int i=0;i<20;i++)
		{
			// Only the poem slot is on, so the poem always wins and length 1 becomes 4.
			string code=gen.giveString(new int[]{1,1,0,1,0,0,0,0});
			Assert.Equal(4,code.Length);
			Assert.Contains(poems,poem=>poem.Contains(code));
		}
	}
}
