/*
 * Paints each item of an owner-drawn combo box. WinForms calls OnDrawItem only when DrawMode is an
 * owner-draw mode. Each call paints the standard background (highlighted when selected), then the
 * item's GetItemText on one vertically centred line, then the optional ControlDark lines and the
 * focus rectangle, and finally passes the event to the base handler.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Infoking.BizPeri.Windows.Control
{
    /// <summary>
    /// 下拉框的样式。
    /// </summary>
    public enum CustomComboBoxStyle
    {
        Frmlocation
    }

    /// <summary>
    /// 扩展下拉框：自绘时画出各项文字，选中项高亮，并按设置画出项下横线与中间竖线。
    /// </summary>
    public class IKComboBoxEx : ComboBox
    {
        public bool AllDisplayNoOnly { get; set; }

        public bool AllowNull { get; set; }

        public bool DropDownReload { get; set; }

        public CustomComboBoxStyle CustomComboBoxStyle { get; set; }

        public bool DrawBottomLine { get; set; }

        public bool DrawMiddleLine { get; set; }

        protected override void OnDrawItem( DrawItemEventArgs e )
        {
            e.DrawBackground();
            // A negative index means there is no item to draw, so only the background and the
            // focus rectangle are painted.
            if( e.Index >= 0 )
            {
                Rectangle bounds = e.Bounds;
                using( Brush brush = new SolidBrush(e.ForeColor) )
                using( StringFormat format = new StringFormat(StringFormatFlags.NoWrap) )
                {
                    format.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font, brush, bounds, format);
                }
                if( DrawBottomLine )
                {
                    // Bottom is exclusive, so for bounds (0,0,200,20) the line lands on y=19, the
                    // last row inside the item.
                    e.Graphics.DrawLine(SystemPens.ControlDark, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
                }
                if( DrawMiddleLine )
                {
                    // For example, Left 0 and Width 200 give x=100.
                    int middle = bounds.Left + bounds.Width / 2;
                    e.Graphics.DrawLine(SystemPens.ControlDark, middle, bounds.Top, middle, bounds.Bottom);
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
