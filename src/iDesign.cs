/*
 * Supplies the designer's markup for vcg: a dashed box sized from the control's IWidth and
 * IHeight.
 */
using System.Web.UI.Design;
namespace evvonex{
/// vcg在设计器中的视图：Render需要Page与Session，设计时没有，故只显示同样大小的占位框。
public class iDesign:ControlDesigner
{
	public override string GetDesignTimeHtml()
	{
		vcg v=(vcg)Component;
		return "<div style=\"width:"+v.IWidth+";height:"+v.IHeight+";border:1px dashed gray\">vcg</div>";
	}
}
}
