/*
 * Checks that ChangeCode draws ink, and that each effect, invoked by name, leaves pixels alone at
 * level 0 but changes them at level 3 without resizing.
 */
using System.Drawing;using Xunit;using evvonex;
public class Image_ManageTests
{
	Image_Manage manage=new Image_Manage();
	Bitmap Character(){return manage.ChangeCode("字",new Font("宋体",40),Brushes.Black);}
	[Fact]
	public void ChangeCodeDrawsTheCharacter()
	{
		Assert.True(Pictures.NonWhite(Character())>50);
	}
	[Theory]
	[InlineData("Rotate")][InlineData("RotateTwist")][InlineData("Incline")][InlineData("Scatter")]
	[InlineData("Shadow")][InlineData("Coordinate")][InlineData("LineTwist")][InlineData("Weather")]
	[InlineData("Blur")][InlineData("Mosaic")][InlineData("SmallorLarge")]
	public void EffectChangesPixelsOnlyAboveLevelZero(string effect)
	{
		Bitmap character=Character();
		int[] before=Pictures.Pixels(character);
		// character is reused below; no effect writes into its input, so the level 3 call still
		// sees the original.
		Bitmap none=(Bitmap)typeof(Image_Manage).GetMethod(effect).Invoke(manage,new object[]{character,0});
		Assert.Equal(before,Pictures.Pixels(none));
		Bitmap high=(Bitmap)typeof(Image_Manage).GetMethod(effect).Invoke(manage,new object[]{character,3});
		Assert.NotEqual(before,Pictures.Pixels(high));
		Assert.Equal(character.Size,high.Size);
	}
}
