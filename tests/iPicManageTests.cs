/*
 * Checks the final picture's size, and that dots and lines appear only above level 0.
 */
using Xunit;using evvonex;
public class iPicManageTests
{
	[Fact]
	public void FinalPictureHasControlHeightAndWidensWithEachCharacter()
	{
		iPicManage manage=new iPicManage(new int[]{40,0,0,0,0});
		manage.pasteOne(Pictures.White(30,60));
		Assert.Equal(new System.Drawing.Size(20,40),manage.retrieveFinal().Size);
		manage.pasteOne(Pictures.White(45,60));
		// The 45x60 picture adds 30 to the earlier 20.
		Assert.Equal(new System.Drawing.Size(50,40),manage.retrieveFinal().Size);
	}
	[Theory]
	[InlineData(1)][InlineData(2)]
	public void DotsAndLinesAddPixelsOnlyAboveLevelZero(int slot)
	{
		int[] arguments={40,0,0,0,0};
		iPicManage none=new iPicManage(arguments);
		none.pasteOne(Pictures.White(60,60));
		Assert.Equal(0,Pictures.NonWhite(none.retrieveFinal()));
		// The first manager wrote 40 into slot 3 of the shared array, so that slot is reset.
		arguments[slot]=3;arguments[3]=0;
		iPicManage high=new iPicManage(arguments);
		high.pasteOne(Pictures.White(60,60));
		Assert.True(Pictures.NonWhite(high.retrieveFinal())>0);
	}
}
