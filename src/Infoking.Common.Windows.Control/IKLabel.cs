/*
 * Draws Text itself, on one line with no wrapping, across the whole client rectangle in ForeColor.
 * Its own StringFormat turns TextAlign into horizontal and vertical alignment. The background
 * still comes from OnPaintBackground, which subclasses may override.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Infoking.Common.Windows.Control
{
    /// <summary>
    /// 公共控件：标签。自行在一行内绘制 Text，文字行高于标签时也照样显示。
    /// </summary>
    public class IKLabel : Label
    {
        protected override void OnPaint( PaintEventArgs e )
        {
            // ContentAlignment 每列一位：左 0x111、中 0x222、右 0x444；每行一组：上 0x00F、中 0x0F0、下 0xF00
            int align = (int)TextAlign;
            using( StringFormat format = new StringFormat(StringFormatFlags.NoWrap) )
            using( Brush brush = new SolidBrush(ForeColor) )
            {
                // For example, TopCenter (0x002) misses 0x111 and hits 0x222, giving Center;
                // BottomRight (0x400) hits neither mask and falls through to Far.
                format.Alignment = (align & 0x111) != 0 ? StringAlignment.Near : (align & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
                // This relies on the enum values growing row by row: TopRight (0x004) is below
                // MiddleLeft (0x010), so it is Near, and BottomCenter (0x200) is not below
                // BottomLeft (0x100), so it is Far.
                format.LineAlignment = TextAlign < ContentAlignment.MiddleLeft ? StringAlignment.Near : TextAlign < ContentAlignment.BottomLeft ? StringAlignment.Center : StringAlignment.Far;
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
            }
        }
    }
}
