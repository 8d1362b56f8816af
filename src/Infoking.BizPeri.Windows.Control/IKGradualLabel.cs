/*
 * Replaces background painting with a horizontal linear gradient over the client area, StartColor
 * at the left edge and EndColor at the right. IKLabel's OnPaint then draws the text on top. The
 * constructor adds the label to the given container, which ties its disposal to that container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Infoking.Common.Windows.Control;

namespace Infoking.BizPeri.Windows.Control
{
    /// <summary>
    /// 渐变标签：背景自左向右由 StartColor 渐变到 EndColor，文字画在其上。
    /// </summary>
    public class IKGradualLabel : IKLabel
    {
        public IKGradualLabel( IContainer container )
        {
            container.Add(this);
        }

        public Color StartColor { get; set; }

        public Color EndColor { get; set; }

        protected override void OnPaintBackground( PaintEventArgs e )
        {
            using( LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, StartColor, EndColor, LinearGradientMode.Horizontal) )
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
