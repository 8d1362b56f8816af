using System;
using System.Windows.Forms;

namespace Infoking.BizPeri.Windows.Control
{
    /// <summary>
    /// 层级树：AllExpand 时每次显示都展开全部节点；右键打开 RightClickMenu。
    /// </summary>
    public class IKHiberaTree : TreeView
    {
        private bool allExpand;

        public bool AllExpand
        {
            get { return allExpand; }
            set { allExpand = value; }
        }

        public ContextMenu RightClickMenu
        {
            get { return ContextMenu; }
            set { ContextMenu = value; }
        }

        protected override void OnVisibleChanged( EventArgs e )
        {
            if( allExpand && Visible )
            {
                ExpandAll();
            }
            base.OnVisibleChanged(e);
        }
    }
}
