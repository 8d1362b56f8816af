/*
 * Builds one fixed toolbar with 22 command buttons and 6 separators. The buttons are created as
 * field initializers, then styled and added to Buttons in the constructor. All public properties
 * forward to Enabled, Visible, Pushed or DropDownMenu of those private buttons, so callers never
 * index into Buttons. Expand has VisibleExpand and ExpandForm but no Enable property, and the
 * separators have only Visible properties. Captions are the only thing that tells the buttons
 * apart from outside, and the tests look buttons up by caption.
 */
using System.Windows.Forms;

namespace Infoking.BizPeri.Windows.Control
{
    /// <summary>
    /// 单据窗体工具栏：每个命令一个按钮，分组之间以分隔条 SepOne 至 SepSix 隔开。
    /// EnableX、VisibleX 设置按钮 X 是否可用、是否显示；单击按钮引发 ToolBar 的 ButtonClick。
    /// </summary>
    public class IKFormToolBar : ToolBar
    {
        /// <summary>
        /// Field initializers run before the constructor body, so every button already exists with
        /// its caption when its Style is set and AddRange places it. The captions are all distinct,
        /// which lets a lookup by Text find exactly one button.
        /// </summary>
        private ToolBarButton btnNew = new ToolBarButton("新增");
        private ToolBarButton btnModify = new ToolBarButton("修改");
        private ToolBarButton btnDelete = new ToolBarButton("删除");
        private ToolBarButton btnEmpty = new ToolBarButton("清空");
        private ToolBarButton btnSubmit = new ToolBarButton("提交");
        /// <summary>
        /// Separators carry no caption; the constructor turns them into Separator style. Their own
        /// Visible flags are the only way to hide them.
        /// </summary>
        private ToolBarButton sepOne = new ToolBarButton();
        private ToolBarButton btnFirst = new ToolBarButton("首笔");
        private ToolBarButton btnPrevious = new ToolBarButton("上笔");
        private ToolBarButton btnNext = new ToolBarButton("下笔");
        private ToolBarButton btnLast = new ToolBarButton("末笔");
        private ToolBarButton sepTwo = new ToolBarButton();
        private ToolBarButton btnPrint = new ToolBarButton("打印");
        private ToolBarButton btnPrintBarCode = new ToolBarButton("打印条码");
        private ToolBarButton sepThree = new ToolBarButton();
        private ToolBarButton btnAudit = new ToolBarButton("审核");
        private ToolBarButton btnUnAudit = new ToolBarButton("反审核");
        private ToolBarButton btnAssess = new ToolBarButton("审批");
        private ToolBarButton btnUnAssess = new ToolBarButton("反审批");
        private ToolBarButton sepFour = new ToolBarButton();
        private ToolBarButton btnCheck = new ToolBarButton("检查");
        private ToolBarButton btnLoad = new ToolBarButton("载入");
        private ToolBarButton btnImport = new ToolBarButton("导入");
        private ToolBarButton btnExport = new ToolBarButton("导出");
        private ToolBarButton sepFive = new ToolBarButton();
        private ToolBarButton btnBlank = new ToolBarButton("空白");
        private ToolBarButton btnExpand = new ToolBarButton("展开");
        private ToolBarButton sepSix = new ToolBarButton();
        private ToolBarButton btnClose = new ToolBarButton("关闭");

        /// <summary>
        /// The AddRange array order is the left-to-right order on the bar. Each separator sits
        /// between two groups; for example, sepOne comes after Submit and before First.
        /// </summary>
        public IKFormToolBar()
        {
            this.sepOne.Style = ToolBarButtonStyle.Separator;
            this.sepTwo.Style = ToolBarButtonStyle.Separator;
            this.sepThree.Style = ToolBarButtonStyle.Separator;
            this.sepFour.Style = ToolBarButtonStyle.Separator;
            this.sepFive.Style = ToolBarButtonStyle.Separator;
            this.sepSix.Style = ToolBarButtonStyle.Separator;
            // DropDownButton style gives Import and Export an arrow that opens their DropDownMenu.
            // The menus are supplied later through ImportDropDownMenu and ExportDropDownMenu.
            this.btnImport.Style = ToolBarButtonStyle.DropDownButton;
            this.btnExport.Style = ToolBarButtonStyle.DropDownButton;
            // ToggleButton style keeps a Pushed state between clicks. ExpandForm reads and writes
            // that state.
            this.btnExpand.Style = ToolBarButtonStyle.ToggleButton;
            this.Buttons.AddRange(new ToolBarButton[] {
                this.btnNew, this.btnModify, this.btnDelete, this.btnEmpty, this.btnSubmit, this.sepOne,
                this.btnFirst, this.btnPrevious, this.btnNext, this.btnLast, this.sepTwo, this.btnPrint,
                this.btnPrintBarCode, this.sepThree, this.btnAudit, this.btnUnAudit, this.btnAssess, this.btnUnAssess,
                this.sepFour, this.btnCheck, this.btnLoad, this.btnImport, this.btnExport, this.sepFive,
                this.btnBlank, this.btnExpand, this.sepSix, this.btnClose });
        }

        /// <summary>
        /// The Enable properties forward straight to the button's Enabled flag. A disabled button
        /// stays in the layout and keeps its position in Buttons.
        /// </summary>
        public bool EnableNew
        {
            get { return btnNew.Enabled; }
            set { btnNew.Enabled = value; }
        }

        public bool EnableModify
        {
            get { return btnModify.Enabled; }
            set { btnModify.Enabled = value; }
        }

        public bool EnableDelete
        {
            get { return btnDelete.Enabled; }
            set { btnDelete.Enabled = value; }
        }

        public bool EnableEmpty
        {
            get { return btnEmpty.Enabled; }
            set { btnEmpty.Enabled = value; }
        }

        public bool EnableSubmit
        {
            get { return btnSubmit.Enabled; }
            set { btnSubmit.Enabled = value; }
        }

        public bool EnableFirst
        {
            get { return btnFirst.Enabled; }
            set { btnFirst.Enabled = value; }
        }

        public bool EnablePrevious
        {
            get { return btnPrevious.Enabled; }
            set { btnPrevious.Enabled = value; }
        }

        public bool EnableNext
        {
            get { return btnNext.Enabled; }
            set { btnNext.Enabled = value; }
        }

        public bool EnableLast
        {
            get { return btnLast.Enabled; }
            set { btnLast.Enabled = value; }
        }

        public bool EnablePrint
        {
            get { return btnPrint.Enabled; }
            set { btnPrint.Enabled = value; }
        }

        public bool EnablePrintBarCode
        {
            get { return btnPrintBarCode.Enabled; }
            set { btnPrintBarCode.Enabled = value; }
        }

        public bool EnableAudit
        {
            get { return btnAudit.Enabled; }
            set { btnAudit.Enabled = value; }
        }

        public bool EnableUnAudit
        {
            get { return btnUnAudit.Enabled; }
            set { btnUnAudit.Enabled = value; }
        }

        public bool EnableAssess
        {
            get { return btnAssess.Enabled; }
            set { btnAssess.Enabled = value; }
        }

        public bool EnableUnAssess
        {
            get { return btnUnAssess.Enabled; }
            set { btnUnAssess.Enabled = value; }
        }

        public bool EnableCheck
        {
            get { return btnCheck.Enabled; }
            set { btnCheck.Enabled = value; }
        }

        public bool EnableLoad
        {
            get { return btnLoad.Enabled; }
            set { btnLoad.Enabled = value; }
        }

        public bool EnableImport
        {
            get { return btnImport.Enabled; }
            set { btnImport.Enabled = value; }
        }

        public bool EnableExport
        {
            get { return btnExport.Enabled; }
            set { btnExport.Enabled = value; }
        }

        public bool EnableBlank
        {
            get { return btnBlank.Enabled; }
            set { btnBlank.Enabled = value; }
        }

        public bool EnableClose
        {
            get { return btnClose.Enabled; }
            set { btnClose.Enabled = value; }
        }

        /// <summary>
        /// The Visible properties forward to the button's Visible flag. A hidden button stays in
        /// Buttons, so positions in Buttons do not shift when buttons are hidden. Hiding every
        /// button of a group leaves its separator in place.
        /// </summary>
        public bool VisibleNew
        {
            get { return btnNew.Visible; }
            set { btnNew.Visible = value; }
        }

        public bool VisibleModify
        {
            get { return btnModify.Visible; }
            set { btnModify.Visible = value; }
        }

        public bool VisibleDelete
        {
            get { return btnDelete.Visible; }
            set { btnDelete.Visible = value; }
        }

        public bool VisibleEmpty
        {
            get { return btnEmpty.Visible; }
            set { btnEmpty.Visible = value; }
        }

        public bool VisibleSubmit
        {
            get { return btnSubmit.Visible; }
            set { btnSubmit.Visible = value; }
        }

        public bool VisibleFirst
        {
            get { return btnFirst.Visible; }
            set { btnFirst.Visible = value; }
        }

        public bool VisiblePrevious
        {
            get { return btnPrevious.Visible; }
            set { btnPrevious.Visible = value; }
        }

        public bool VisibleNext
        {
            get { return btnNext.Visible; }
            set { btnNext.Visible = value; }
        }

        public bool VisibleLast
        {
            get { return btnLast.Visible; }
            set { btnLast.Visible = value; }
        }

        public bool VisiblePrint
        {
            get { return btnPrint.Visible; }
            set { btnPrint.Visible = value; }
        }

        public bool VisiblePrintBarCode
        {
            get { return btnPrintBarCode.Visible; }
            set { btnPrintBarCode.Visible = value; }
        }

        public bool VisibleAudit
        {
            get { return btnAudit.Visible; }
            set { btnAudit.Visible = value; }
        }

        public bool VisibleUnAudit
        {
            get { return btnUnAudit.Visible; }
            set { btnUnAudit.Visible = value; }
        }

        public bool VisibleAssess
        {
            get { return btnAssess.Visible; }
            set { btnAssess.Visible = value; }
        }

        public bool VisibleUnAssess
        {
            get { return btnUnAssess.Visible; }
            set { btnUnAssess.Visible = value; }
        }

        public bool VisibleCheck
        {
            get { return btnCheck.Visible; }
            set { btnCheck.Visible = value; }
        }

        public bool VisibleLoad
        {
            get { return btnLoad.Visible; }
            set { btnLoad.Visible = value; }
        }

        public bool VisibleImport
        {
            get { return btnImport.Visible; }
            set { btnImport.Visible = value; }
        }

        public bool VisibleExport
        {
            get { return btnExport.Visible; }
            set { btnExport.Visible = value; }
        }

        public bool VisibleBlank
        {
            get { return btnBlank.Visible; }
            set { btnBlank.Visible = value; }
        }

        public bool VisibleExpand
        {
            get { return btnExpand.Visible; }
            set { btnExpand.Visible = value; }
        }

        public bool VisibleClose
        {
            get { return btnClose.Visible; }
            set { btnClose.Visible = value; }
        }

        /// <summary>
        /// Separator visibility is independent of the buttons. To drop a whole group, hide its
        /// buttons and one neighbouring separator as well, or two separators end up side by side.
        /// </summary>
        public bool VisibleSepOne
        {
            get { return sepOne.Visible; }
            set { sepOne.Visible = value; }
        }

        public bool VisibleSepTwo
        {
            get { return sepTwo.Visible; }
            set { sepTwo.Visible = value; }
        }

        public bool VisibleSepThree
        {
            get { return sepThree.Visible; }
            set { sepThree.Visible = value; }
        }

        public bool VisibleSepFour
        {
            get { return sepFour.Visible; }
            set { sepFour.Visible = value; }
        }

        public bool VisibleSepFive
        {
            get { return sepFive.Visible; }
            set { sepFive.Visible = value; }
        }

        public bool VisibleSepSix
        {
            get { return sepSix.Visible; }
            set { sepSix.Visible = value; }
        }

        /// <summary>
        /// Setting Pushed from code changes how the toggle looks without a user click. A form can
        /// therefore start with the expand state already on.
        /// </summary>
        public bool ExpandForm
        {
            get { return btnExpand.Pushed; }
            set { btnExpand.Pushed = value; }
        }

        // Mono 的 ToolBarButton 不接受 null 菜单，值未变时不再设置
        public Menu ImportDropDownMenu
        {
            // The comparison is by reference. For example, assigning null while the menu is
            // already null (as right after construction) makes no call into the button. A new,
            // different menu replaces the old one, which is not disposed here.
            get { return btnImport.DropDownMenu; }
            set { if( value != btnImport.DropDownMenu ) btnImport.DropDownMenu = value; }
        }

        public Menu ExportDropDownMenu
        {
            get { return btnExport.DropDownMenu; }
            // Same reference check as for ImportDropDownMenu; assigning the menu already set does
            // nothing.
            set { if( value != btnExport.DropDownMenu ) btnExport.DropDownMenu = value; }
        }
    }
}
