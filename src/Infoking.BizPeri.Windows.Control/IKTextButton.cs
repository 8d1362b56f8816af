/*
 * A UserControl that joins a TextBox and a 24-pixel "..." Button docked to the right. Text and
 * ReadOnly forward to the inner TextBox, so the control's Text is always the typed content.
 */
using System.Windows.Forms;

namespace Infoking.BizPeri.Windows.Control
{
    /// <summary>
    /// 文本按钮：右侧带一个小按钮的文本框，合为一个控件。
    /// </summary>
    public class IKTextButton : UserControl
    {
        private TextBox textBox = new TextBox();
        private Button button = new Button();

        public IKTextButton()
        {
            this.button.Dock = DockStyle.Right;
            this.button.Text = "...";
            this.button.Width = 24;
            this.textBox.Dock = DockStyle.Fill;
            // WinForms docks the control added last first. The button therefore claims the right
            // edge, and the Fill textbox takes only the space to its left.
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.button);
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public bool ReadOnly
        {
            get { return textBox.ReadOnly; }
            set { textBox.ReadOnly = value; }
        }
    }
}
