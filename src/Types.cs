/*
 * Declares a value type pairing one character with its font, color and font-name choice, plus
 * enums for image format, font name and level.
 */
using System.Drawing;
using System.Web;
namespace evvonex
{
    public struct THECHAR
    {
        public char Word_Char; //外部输入的字符串
        public Font Font_Char; //字体
        public Color Color_Char; //颜色
        public fontType Font_Type; //枚举类型，字体名
    }
    public enum graphicType//图像类型
    {
        Jpeg,
        Gif,
        Png,
        Bmp
    }
    public enum fontType//字体名
    {
        隶书,
        宋体,
        华文仿宋,
        黑体,
        幼圆,
        华文行楷
    }
    public enum three//三个不同级别选择机器人
    {
        /// <summary>
        /// Being first, none is value zero and thus every default level.
        /// </summary>
        none,
        level_one,
        level_two,
        level_three
    }
}
