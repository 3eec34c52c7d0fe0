/*
 * Drives vcg through a freshly hosted Site for picture output, validation, callbacks and cleanup,
 * and sets properties directly to check their ranges and how they constrain one another.
 */
using System;using System.Drawing;using System.Drawing.Imaging;using System.IO;using Xunit;using evvonex;
public class vcgTests
{
	[Fact]
	public void ShowingMakesCodeAndSavesPictureInChosenFormat()
	{
		string root;Site site=Site.Start(out root);
		string[] shown=site.Show(graphicType.Png);
		Assert.InRange(shown[2].Length,4,6);
		// The picture sits under root/temp, and ImageUrl is the matching relative path.
		Assert.Equal(Path.Combine(root,"temp",Path.GetFileName(shown[1])),shown[1]);
		Assert.Equal("temp/"+Path.GetFileName(shown[1]),shown[0]);
		using(Image picture=Image.FromFile(shown[1]))
		{
			Assert.Equal(ImageFormat.Png,picture.RawFormat);
			Assert.Equal(40,picture.Height);
		}
	}
	[Fact]
	public void ValidatePassesTheRightAnswerOnce()
	{
		string root;Site site=Site.Start(out root);
		string code=site.Show(graphicType.Jpeg)[2];
		Assert.Equal("please input code!",site.Validate("  "));
		// Surrounding spaces are ignored, but a code that has passed cannot pass a second time.
		Assert.Equal("ok",site.Validate(" "+code+" "));
		Assert.Equal("not the right code!",site.Validate(code));
		code=site.Show(graphicType.Jpeg)[2];
		// A wrong answer also spends the code, so the right one fails next.
		Assert.Equal("not the right code!",site.Validate(code+"x"));
		Assert.Equal("not the right code!",site.Validate(code));
	}
	[Fact]
	public void CallbackGivesNewPictureAndCode()
	{
		string root;Site site=Site.Start(out root);
		string[] shown=site.Show(graphicType.Gif),called=site.Callback();
		// The callback saves a picture under a new URL and replaces the session code.
		Assert.NotEqual(shown[0],called[0]);
		Assert.True(File.Exists(called[1]));
		Assert.Equal("ok",site.Validate(called[2]));
	}
	[Fact]
	public void LoadRemovesOldPicturesOfCurrentFormatOnly()
	{
		string root;Site site=Site.Start(out root);
		string temp=Path.Combine(root,"temp");
		Directory.CreateDirectory(temp);
		foreach(string name in new string[]{"old.Png","new.Png","old.Jpg"})File.WriteAllText(Path.Combine(temp,name),"");
		// Mono取修改时间与状态改变时间中较早者为创建时间，故改修改时间即可使文件变旧。
		File.SetLastWriteTime(Path.Combine(temp,"old.Png"),DateTime.Now.AddSeconds(-30));
		File.SetLastWriteTime(Path.Combine(temp,"old.Jpg"),DateTime.Now.AddSeconds(-30));
		// Only old.Png goes: new.Png was written just now, and old.Jpg has the extension of
		// another format.
		site.Show(graphicType.Png);
		Assert.False(File.Exists(Path.Combine(temp,"old.Png")));
		Assert.True(File.Exists(Path.Combine(temp,"new.Png")));
		Assert.True(File.Exists(Path.Combine(temp,"old.Jpg")));
	}
	[Fact]
	public void LengthBoundsAreClamped()
	{
		vcg v=new vcg();
		// Assert.Throws demands exactly Exception; the setter throws yet stores the clamped value,
		// 0 as 1 and 7 as 6.
		Assert.Throws<Exception>(()=>v.最小字数=0);
		Assert.Equal(1,v.最小字数);
		Assert.Throws<Exception>(()=>v.最小字数=7);
		Assert.Equal(6,v.最小字数);
		// With 最小字数 at 6, 5 is raised to 6, and 10 is lowered to 8.
		Assert.Throws<Exception>(()=>v.最大字数=5);
		Assert.Equal(6,v.最大字数);
		Assert.Throws<Exception>(()=>v.最大字数=10);
		Assert.Equal(8,v.最大字数);
	}
	[Fact]
	public void PoemSourceNeedsMaximumOfFour()
	{
		vcg v=new vcg();
		v.最小字数=1;
		// While the poem source is on, the maximum may not go below 4, the run length giveString
		// enforces; enabling the poem with maximum 3 is refused the same way.
		Assert.Throws<Exception>(()=>v.最大字数=3);
		Assert.Equal(4,v.最大字数);
		v.使用诗库=vcg.alterType.不使用;
		v.最大字数=3;
		Assert.Throws<Exception>(()=>v.使用诗库=vcg.alterType.使用);
		Assert.Equal(vcg.alterType.不使用,v.使用诗库);
	}
	[Fact]
	public void LastSourceCannotBeTurnedOff()
	{
		vcg v=new vcg();
		v.使用字库=vcg.alterType.不使用;
		v.使用诗库=vcg.alterType.不使用;
		v.使用数字=vcg.alterType.不使用;
		v.使用大写英文=vcg.alterType.不使用;
		// With four sources off, turning off the last would leave giveString nothing to draw from,
		// so it stays on.
		Assert.Throws<Exception>(()=>v.使用小写英文=vcg.alterType.不使用);
		Assert.Equal(vcg.alterType.使用,v.使用小写英文);
	}
	[Fact]
	public void TemplateIsAppliedWhenTurnedOn()
	{
		vcg v=new vcg();
		v.常用模板=vcg.alterType.使用;
		Assert.Equal(8,v.最大字数);
		Assert.Equal(vcg.alterType.不使用,v.使用字库);
		Assert.Equal(vcg.alterType.不使用,v.使用小写英文);
		Assert.Equal(vcg.levelType.中度,v.扭曲);
		Assert.Equal(vcg.levelType.轻微,v.加线);
	}
}
