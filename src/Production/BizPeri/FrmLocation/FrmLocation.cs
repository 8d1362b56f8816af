/*
 * Builds a maximized form with only layout and disposal logic: a title label and a toolbar across
 * the top, a left panel holding a location tree, and a right detail panel. The detail panel has
 * editable number, name, parent warehouse and remark fields, plus read-only creator and mender
 * fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Infoking.Common.Windows.Control;
using Infoking.BizPeri.Windows.Control;


namespace EvtaDor.BizPeri.Client.WinUI
{
    public class FrmLocation : System.Windows.Forms.Form
    {
        private IKPanel pnBottom;
        private IKGradualLabel ikGradualLabel1;
        private IKFormToolBar toolBar;
        private IKPanel pnLeft;
        private IKPanel pnRight;
        private IKLabel lbRemark;
        private IKLabel lbCreateDate;
        private IKLabel lbParentWarehouse;
        private IKLabel lbCreator;
        private IKLabel lbWarehouseName;
        private IKLabel lbWarehouseNo;
        private IKSplitter LRsplt;
        private IKComboBoxEx cbSubjection;
        private IKTextBox txtComment;
        private IKTextBox txtCreator;
        private IKTextBox txtName;
        private IKDateTimeText dttCreateDate;
        private IKDateTimeText dttMendeDate;
        private IKLabel lbMendeDate;
        private IKLabel lbMender;
        private IKTextBox txtMender;
        /// <summary>
        /// Added to the left panel with Visible set to false, so that column stays blank until
        /// other code shows the tree.
        /// </summary>
        private IKHiberaTree LocationTree;
        private IKTextButton tbNo;
        /// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmLocation()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose; base.Dispose still runs
			// on both paths.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLocation));
            this.pnBottom = new Infoking.Common.Windows.Control.IKPanel();
            this.pnRight = new Infoking.Common.Windows.Control.IKPanel();
            this.tbNo = new Infoking.BizPeri.Windows.Control.IKTextButton();
            this.dttMendeDate = new Infoking.BizPeri.Windows.Control.IKDateTimeText();
            this.lbMendeDate = new Infoking.Common.Windows.Control.IKLabel();
            this.lbMender = new Infoking.Common.Windows.Control.IKLabel();
            this.txtMender = new Infoking.Common.Windows.Control.IKTextBox();
            this.dttCreateDate = new Infoking.BizPeri.Windows.Control.IKDateTimeText();
            this.LRsplt = new Infoking.Common.Windows.Control.IKSplitter();
            this.cbSubjection = new Infoking.BizPeri.Windows.Control.IKComboBoxEx();
            this.txtComment = new Infoking.Common.Windows.Control.IKTextBox();
            this.txtCreator = new Infoking.Common.Windows.Control.IKTextBox();
            this.txtName = new Infoking.Common.Windows.Control.IKTextBox();
            this.lbRemark = new Infoking.Common.Windows.Control.IKLabel();
            this.lbCreateDate = new Infoking.Common.Windows.Control.IKLabel();
            this.lbParentWarehouse = new Infoking.Common.Windows.Control.IKLabel();
            this.lbCreator = new Infoking.Common.Windows.Control.IKLabel();
            this.lbWarehouseName = new Infoking.Common.Windows.Control.IKLabel();
            this.lbWarehouseNo = new Infoking.Common.Windows.Control.IKLabel();
            this.pnLeft = new Infoking.Common.Windows.Control.IKPanel();
            this.LocationTree = new Infoking.BizPeri.Windows.Control.IKHiberaTree();
            this.toolBar = new Infoking.BizPeri.Windows.Control.IKFormToolBar();
            this.ikGradualLabel1 = new Infoking.BizPeri.Windows.Control.IKGradualLabel(this.components);
            this.pnBottom.SuspendLayout();
            this.pnRight.SuspendLayout();
            this.pnLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnBottom
            // 
            this.pnBottom.Controls.Add(this.pnRight);
            this.pnBottom.Controls.Add(this.pnLeft);
            this.pnBottom.Controls.Add(this.toolBar);
            this.pnBottom.Controls.Add(this.ikGradualLabel1);
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnBottom.Location = new System.Drawing.Point(0, 0);
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(592, 453);
            this.pnBottom.TabIndex = 0;
            // 
            // pnRight
            // 
            this.pnRight.AutoScroll = true;
            this.pnRight.AutoScrollMinSize = new System.Drawing.Size(340, 385);
            this.pnRight.BackColor = System.Drawing.Color.Lavender;
            this.pnRight.Controls.Add(this.tbNo);
            this.pnRight.Controls.Add(this.dttMendeDate);
            this.pnRight.Controls.Add(this.lbMendeDate);
            this.pnRight.Controls.Add(this.lbMender);
            this.pnRight.Controls.Add(this.txtMender);
            this.pnRight.Controls.Add(this.dttCreateDate);
            this.pnRight.Controls.Add(this.LRsplt);
            this.pnRight.Controls.Add(this.cbSubjection);
            this.pnRight.Controls.Add(this.txtComment);
            this.pnRight.Controls.Add(this.txtCreator);
            this.pnRight.Controls.Add(this.txtName);
            this.pnRight.Controls.Add(this.lbRemark);
            this.pnRight.Controls.Add(this.lbCreateDate);
            this.pnRight.Controls.Add(this.lbParentWarehouse);
            this.pnRight.Controls.Add(this.lbCreator);
            this.pnRight.Controls.Add(this.lbWarehouseName);
            this.pnRight.Controls.Add(this.lbWarehouseNo);
            this.pnRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRight.Location = new System.Drawing.Point(252, 68);
            this.pnRight.Name = "pnRight";
            this.pnRight.Size = new System.Drawing.Size(340, 385);
            this.pnRight.TabIndex = 3;
            // 
            // tbNo
            // 
            this.tbNo.BackColor = System.Drawing.SystemColors.Control;
            this.tbNo.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.tbNo.Location = new System.Drawing.Point(116, 8);
            this.tbNo.Name = "tbNo";
            this.tbNo.ReadOnly = false;
            this.tbNo.Size = new System.Drawing.Size(200, 24);
            this.tbNo.TabIndex = 17;
            // 
            // dttMendeDate
            // 
            this.dttMendeDate.CustomFormat = "";
            this.dttMendeDate.Location = new System.Drawing.Point(116, 252);
            this.dttMendeDate.Name = "dttMendeDate";
            this.dttMendeDate.ReadOnly = true;
            this.dttMendeDate.Size = new System.Drawing.Size(200, 25);
            this.dttMendeDate.TabIndex = 16;
            this.dttMendeDate.TabStop = false;
            // 
            // lbMendeDate
            // 
            this.lbMendeDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbMendeDate.Location = new System.Drawing.Point(4, 256);
            this.lbMendeDate.Name = "lbMendeDate";
            this.lbMendeDate.Size = new System.Drawing.Size(112, 16);
            this.lbMendeDate.TabIndex = 15;
            this.lbMendeDate.Text = "最后修改日期：";
            this.lbMendeDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbMender
            // 
            this.lbMender.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbMender.Location = new System.Drawing.Point(24, 224);
            this.lbMender.Name = "lbMender";
            this.lbMender.Size = new System.Drawing.Size(92, 16);
            this.lbMender.TabIndex = 13;
            this.lbMender.Text = "最后修改人：";
            this.lbMender.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMender
            // 
            this.txtMender.Location = new System.Drawing.Point(116, 220);
            this.txtMender.Name = "txtMender";
            this.txtMender.ReadOnly = true;
            this.txtMender.Size = new System.Drawing.Size(200, 25);
            this.txtMender.TabIndex = 14;
            this.txtMender.TabStop = false;
            // 
            // dttCreateDate
            // 
            this.dttCreateDate.CustomFormat = "";
            this.dttCreateDate.Location = new System.Drawing.Point(116, 188);
            this.dttCreateDate.Name = "dttCreateDate";
            this.dttCreateDate.ReadOnly = true;
            this.dttCreateDate.Size = new System.Drawing.Size(200, 25);
            this.dttCreateDate.TabIndex = 12;
            this.dttCreateDate.TabStop = false;
            // 
            // LRsplt
            // 
            this.LRsplt.Location = new System.Drawing.Point(0, 0);
            this.LRsplt.Name = "LRsplt";
            this.LRsplt.Size = new System.Drawing.Size(3, 385);
            this.LRsplt.TabIndex = 0;
            this.LRsplt.TabStop = false;
            // 
            // cbSubjection
            // 
            this.cbSubjection.AllDisplayNoOnly = true;
            this.cbSubjection.AllowDrop = true;
            this.cbSubjection.AllowNull = true;
            this.cbSubjection.BackColor = System.Drawing.SystemColors.Window;
            this.cbSubjection.CustomComboBoxStyle = Infoking.BizPeri.Windows.Control.CustomComboBoxStyle.Frmlocation;
            this.cbSubjection.DrawBottomLine = true;
            this.cbSubjection.DrawMiddleLine = true;
            this.cbSubjection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbSubjection.DropDownReload = true;
            this.cbSubjection.Location = new System.Drawing.Point(116, 72);
            this.cbSubjection.Name = "cbSubjection";
            this.cbSubjection.Size = new System.Drawing.Size(200, 26);
            this.cbSubjection.TabIndex = 6;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(116, 104);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComment.Size = new System.Drawing.Size(200, 48);
            this.txtComment.TabIndex = 8;
            // 
            // txtCreator
            // 
            this.txtCreator.Location = new System.Drawing.Point(116, 156);
            this.txtCreator.Name = "txtCreator";
            this.txtCreator.ReadOnly = true;
            this.txtCreator.Size = new System.Drawing.Size(200, 25);
            this.txtCreator.TabIndex = 10;
            this.txtCreator.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(116, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 25);
            this.txtName.TabIndex = 4;
            // 
            // lbRemark
            // 
            this.lbRemark.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbRemark.Location = new System.Drawing.Point(48, 112);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new System.Drawing.Size(68, 16);
            this.lbRemark.TabIndex = 7;
            this.lbRemark.Text = "备注：";
            this.lbRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCreateDate
            // 
            this.lbCreateDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbCreateDate.Location = new System.Drawing.Point(36, 192);
            this.lbCreateDate.Name = "lbCreateDate";
            this.lbCreateDate.Size = new System.Drawing.Size(80, 16);
            this.lbCreateDate.TabIndex = 11;
            this.lbCreateDate.Text = "建档时间：";
            this.lbCreateDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbParentWarehouse
            // 
            this.lbParentWarehouse.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbParentWarehouse.Location = new System.Drawing.Point(36, 76);
            this.lbParentWarehouse.Name = "lbParentWarehouse";
            this.lbParentWarehouse.Size = new System.Drawing.Size(80, 16);
            this.lbParentWarehouse.TabIndex = 5;
            this.lbParentWarehouse.Text = "隶属仓库：";
            this.lbParentWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCreator
            // 
            this.lbCreator.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbCreator.Location = new System.Drawing.Point(48, 160);
            this.lbCreator.Name = "lbCreator";
            this.lbCreator.Size = new System.Drawing.Size(68, 16);
            this.lbCreator.TabIndex = 9;
            this.lbCreator.Text = "建档人：";
            this.lbCreator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbWarehouseName
            // 
            this.lbWarehouseName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbWarehouseName.Location = new System.Drawing.Point(36, 44);
            this.lbWarehouseName.Name = "lbWarehouseName";
            this.lbWarehouseName.Size = new System.Drawing.Size(80, 16);
            this.lbWarehouseName.TabIndex = 3;
            this.lbWarehouseName.Text = "库位名称：";
            this.lbWarehouseName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbWarehouseNo
            // 
            this.lbWarehouseNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbWarehouseNo.Location = new System.Drawing.Point(40, 12);
            this.lbWarehouseNo.Name = "lbWarehouseNo";
            this.lbWarehouseNo.Size = new System.Drawing.Size(76, 16);
            this.lbWarehouseNo.TabIndex = 1;
            this.lbWarehouseNo.Text = "库位编号：";
            this.lbWarehouseNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnLeft
            // 
            this.pnLeft.Controls.Add(this.LocationTree);
            this.pnLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnLeft.Location = new System.Drawing.Point(0, 68);
            this.pnLeft.Name = "pnLeft";
            this.pnLeft.Size = new System.Drawing.Size(252, 385);
            this.pnLeft.TabIndex = 2;
            // 
            // LocationTree
            // 
            this.LocationTree.AllExpand = true;
            this.LocationTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocationTree.Location = new System.Drawing.Point(0, 0);
            this.LocationTree.Name = "LocationTree";
            this.LocationTree.RightClickMenu = ((System.Windows.Forms.ContextMenu)(null));
            this.LocationTree.Size = new System.Drawing.Size(252, 385);
            this.LocationTree.TabIndex = 0;
            this.LocationTree.Visible = false;
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.AliceBlue;
            this.toolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBar.EnableAssess = true;
            this.toolBar.EnableAudit = true;
            this.toolBar.EnableBlank = true;
            this.toolBar.EnableCheck = true;
            this.toolBar.EnableClose = true;
            this.toolBar.EnableDelete = true;
            this.toolBar.EnableEmpty = true;
            this.toolBar.EnableExport = true;
            this.toolBar.EnableFirst = true;
            this.toolBar.EnableImport = true;
            this.toolBar.EnableLast = true;
            this.toolBar.EnableLoad = true;
            this.toolBar.EnableModify = true;
            this.toolBar.EnableNew = true;
            this.toolBar.EnableNext = true;
            this.toolBar.EnablePrevious = true;
            this.toolBar.EnablePrint = true;
            this.toolBar.EnablePrintBarCode = true;
            this.toolBar.EnableSubmit = true;
            this.toolBar.EnableUnAssess = true;
            this.toolBar.EnableUnAudit = true;
            this.toolBar.ExpandForm = false;
            this.toolBar.ExportDropDownMenu = ((System.Windows.Forms.Menu)(null));
            this.toolBar.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.toolBar.ImportDropDownMenu = ((System.Windows.Forms.Menu)(null));
            this.toolBar.Location = new System.Drawing.Point(0, 28);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(592, 40);
            this.toolBar.TabIndex = 1;
            this.toolBar.TabStop = false;
            this.toolBar.VisibleAssess = false;
            this.toolBar.VisibleAudit = false;
            this.toolBar.VisibleBlank = false;
            this.toolBar.VisibleCheck = false;
            this.toolBar.VisibleClose = false;
            this.toolBar.VisibleDelete = true;
            this.toolBar.VisibleEmpty = true;
            this.toolBar.VisibleExpand = false;
            this.toolBar.VisibleExport = false;
            this.toolBar.VisibleFirst = true;
            this.toolBar.VisibleImport = false;
            this.toolBar.VisibleLast = true;
            this.toolBar.VisibleLoad = false;
            this.toolBar.VisibleModify = true;
            this.toolBar.VisibleNew = false;
            this.toolBar.VisibleNext = true;
            this.toolBar.VisiblePrevious = true;
            this.toolBar.VisiblePrint = true;
            this.toolBar.VisiblePrintBarCode = false;
            this.toolBar.VisibleSepFive = false;
            this.toolBar.VisibleSepFour = false;
            this.toolBar.VisibleSepOne = true;
            this.toolBar.VisibleSepSix = false;
            this.toolBar.VisibleSepThree = false;
            this.toolBar.VisibleSepTwo = true;
            this.toolBar.VisibleSubmit = true;
            this.toolBar.VisibleUnAssess = false;
            this.toolBar.VisibleUnAudit = false;
            // 
            // ikGradualLabel1
            // 
            this.ikGradualLabel1.BackColor = System.Drawing.Color.Lavender;
            this.ikGradualLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ikGradualLabel1.EndColor = System.Drawing.Color.White;
            this.ikGradualLabel1.Font = new System.Drawing.Font("PMingLiU", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ikGradualLabel1.ForeColor = System.Drawing.Color.White;
            this.ikGradualLabel1.Location = new System.Drawing.Point(0, 0);
            this.ikGradualLabel1.Name = "ikGradualLabel1";
            this.ikGradualLabel1.Size = new System.Drawing.Size(592, 28);
            this.ikGradualLabel1.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(10)), ((System.Byte)(108)), ((System.Byte)(206)));
            this.ikGradualLabel1.TabIndex = 0;
            this.ikGradualLabel1.Text = "仓库库位设置";
            this.ikGradualLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmLocation
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(8, 18);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(592, 453);
            this.Controls.Add(this.pnBottom);
            this.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmLocation";
            this.ShowInTaskbar = false;
            this.Text = "仓库库位设置";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnBottom.ResumeLayout(false);
            this.pnRight.ResumeLayout(false);
            this.pnRight.PerformLayout();
            this.pnLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

    }
}
