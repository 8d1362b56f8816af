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
        private Color startColor = SystemColors.Control;
        private Color endColor = SystemColors.Control;

        public IKGradualLabel( IContainer container )
        {
            container.Add(this);
        }

        public Color StartColor
        {
            get { return startColor; }
            set { startColor = value; Invalidate(); }
        }

        public Color EndColor
        {
            get { return endColor; }
            set { endColor = value; Invalidate(); }
        }

        protected override void OnPaintBackground( PaintEventArgs e )
        {
            using( LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, startColor, endColor, LinearGradientMode.Horizontal) )
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
