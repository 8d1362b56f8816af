/*
 * A DateTimePicker whose CustomFormat setter also picks Format: null or empty selects Long, and
 * any other string selects Custom. ReadOnly filters input messages in WndProc, while Value set
 * from code still changes.
 */
using System.Windows.Forms;

namespace Infoking.BizPeri.Windows.Control
{
    /// <summary>
    /// 日期文本：按 CustomFormat 显示日期（为空时用标准格式），ReadOnly 时用户不能修改。
    /// </summary>
    public class IKDateTimeText : DateTimePicker
    {
        public new string CustomFormat
        {
            get { return base.CustomFormat; }
            set
            {
                base.CustomFormat = value;
                Format = string.IsNullOrEmpty(value) ? DateTimePickerFormat.Long : DateTimePickerFormat.Custom;
            }
        }

        public bool ReadOnly { get; set; }

        protected override void WndProc( ref Message m )
        {
            // 只读时丢弃键盘消息（0x100-0x108）与鼠标按键、滚轮消息（0x201-0x20E）
            if( ReadOnly && (m.Msg >= 0x100 && m.Msg <= 0x108 || m.Msg >= 0x201 && m.Msg <= 0x20E) )
            {
                // Because base is not called, the native picker never sees the message.
                return;
            }
            base.WndProc(ref m);
        }
    }
}
