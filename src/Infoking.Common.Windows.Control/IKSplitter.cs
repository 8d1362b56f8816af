using System.Windows.Forms;

namespace Infoking.Common.Windows.Control
{
    /// <summary>
    /// 公共控件：分隔条。
    /// </summary>
    public class IKSplitter : Splitter
    {
    }
}
