/*
 * A TreeView that expands every node whenever it becomes visible while AllExpand is set.
 * RightClickMenu is another name for ContextMenu.
 */
using System;
using System.Windows.Forms;

namespace Infoking.BizPeri.Windows.Control
{
    /// <summary>
    /// 层级树：AllExpand 时每次显示都展开全部节点；右键打开 RightClickMenu。
    /// </summary>
    public class IKHiberaTree : TreeView
    {
        public bool AllExpand { get; set; }

        public ContextMenu RightClickMenu
        {
            get { return ContextMenu; }
            set { ContextMenu = value; }
        }

        protected override void OnVisibleChanged( EventArgs e )
        {
            if( AllExpand && Visible )
            {
                // ExpandAll runs before base, so VisibleChanged handlers already see the expanded
                // tree.
                ExpandAll();
            }
            base.OnVisibleChanged(e);
        }
    }
}
