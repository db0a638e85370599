using ZalneVio.Controls;
namespace ZalneVio.ErpPlugin
{
    partial class VELLEZOBranchDemandGoodsOrderControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelConditions = new ZalneVio.Controls.CommonPanel();
            this.txtOutWarehouses = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.morQty = new ZalneVio.Controls.ShowMoireTextLabel();
            this.lblQty = new System.Windows.Forms.Label();
            this.btnDraft = new ZalneVio.Controls.CommonShortcutsButton();
            this.panelOperation.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelPayInfo.SuspendLayout();
            this.topSplitControl.SuspendLayout();
            this.downSplitControl.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelConditions.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOperation
            // 
            this.panelOperation.BackColor = System.Drawing.Color.FromArgb(250, 249, 249);
            // 
            // pageButton
            // 
            this.pageButton.Location = new System.Drawing.Point(302, 8);
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // panelPayInfo
            // 
            this.panelPayInfo.Controls.Add(this.morQty);
            this.panelPayInfo.Controls.Add(this.lblQty);
            // 
            // panelStandard
            // 
            this.panelStandard.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.panelStandard.ContentControlSize = new System.Drawing.Size(120, 105);
            this.panelStandard.PageCount = 7;
            // 
            // downColor1
            // 
            this.downColor1.EndColor = System.Drawing.Color.FromArgb(254, 254, 254);
            this.downColor1.StartColor = System.Drawing.Color.FromArgb(239, 239, 239);
            // 
            // downColor3
            // 
            this.downColor3.StartColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // downColor2
            // 
            this.downColor2.StartColor = System.Drawing.Color.FromArgb(234, 243, 253);
            // 
            // btnDynamic
            // 
            this.btnDynamic.ActiveBackColor = System.Drawing.Color.FromArgb(180, 223, 255);
            this.btnDynamic.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnDynamic.BorderColor = System.Drawing.Color.FromArgb(81, 100, 152);
            this.btnDynamic.ForeColor = System.Drawing.Color.FromArgb(81, 100, 152);
            this.btnDynamic.GTextPoint = new System.Drawing.Point(15, 8);
            this.btnDynamic.Location = new System.Drawing.Point(204, 8);
            this.btnDynamic.TextContent = "更多功能";
            // 
            // btnProductDelete
            // 
            this.btnProductDelete.ActiveBackColor = System.Drawing.Color.FromArgb(180, 223, 255);
            this.btnProductDelete.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnProductDelete.BorderColor = System.Drawing.Color.FromArgb(81, 100, 152);
            this.btnProductDelete.ForeColor = System.Drawing.Color.FromArgb(81, 100, 152);
            this.btnProductDelete.Location = new System.Drawing.Point(106, 8);
            // 
            // btnUpdateQty
            // 
            this.btnUpdateQty.ActiveBackColor = System.Drawing.Color.FromArgb(180, 223, 255);
            this.btnUpdateQty.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnUpdateQty.BorderColor = System.Drawing.Color.FromArgb(81, 100, 152);
            this.btnUpdateQty.ForeColor = System.Drawing.Color.FromArgb(81, 100, 152);
            this.btnUpdateQty.Location = new System.Drawing.Point(8, 7);
            // 
            // topColor1
            // 
            this.topColor1.EndColor = System.Drawing.Color.FromArgb(234, 243, 253);
            // 
            // topColor2
            // 
            this.topColor2.EndColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(8, 150, 255);
            // 
            // topSplitControl
            // 
            this.topSplitControl.StartColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(354, 18);
            this.cirTop.TextContent = "分支机构要货申请";
            // 
            // downSplitControl
            // 
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnDraft);
            this.cirDown.Controls.SetChildIndex(this.btnDraft, 0);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.panelConditions);
            this.cirContent.Controls.SetChildIndex(this.panelPayInfo, 0);
            this.cirContent.Controls.SetChildIndex(this.panelSearch, 0);
            this.cirContent.Controls.SetChildIndex(this.panelShoppingCart, 0);
            this.cirContent.Controls.SetChildIndex(this.panelOperation, 0);
            this.cirContent.Controls.SetChildIndex(this.panelStandard, 0);
            this.cirContent.Controls.SetChildIndex(this.panelCategory, 0);
            this.cirContent.Controls.SetChildIndex(this.panelConditions, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(540, 15);
            // 
            // panelConditions
            // 
            this.panelConditions.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelConditions.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelConditions.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelConditions.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panelConditions.AutoGTextPoint = true;
            this.panelConditions.AutoLayout = true;
            this.panelConditions.AutoLayoutSpace = 8;
            this.panelConditions.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panelConditions.BorderColor = System.Drawing.Color.Empty;
            this.panelConditions.BorderWidth = 0;
            this.panelConditions.Controls.Add(this.txtOutWarehouses);
            this.panelConditions.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelConditions.Icon = null;
            this.panelConditions.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelConditions.IconPoint = new System.Drawing.Point(0, 0);
            this.panelConditions.Location = new System.Drawing.Point(0, 489);
            this.panelConditions.MouseEnterBackColorChange = false;
            this.panelConditions.MouseEnterCursorChnange = false;
            this.panelConditions.Name = "panelConditions";
            this.panelConditions.Radius = 14;
            this.panelConditions.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.panelConditions.Size = new System.Drawing.Size(400, 41);
            this.panelConditions.TabIndex = 15;
            this.panelConditions.TextContent = "";
            this.panelConditions.UseDefaultStyle = false;
            // 
            // txtOutWarehouses
            // 
            this.txtOutWarehouses.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtOutWarehouses.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtOutWarehouses.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtOutWarehouses.AutoGTextPoint = true;
            this.txtOutWarehouses.AutoLayout = true;
            this.txtOutWarehouses.AutoLayoutSpace = 20;
            this.txtOutWarehouses.BorderWidth = 1;
            this.txtOutWarehouses.Content = "出库仓库";
            this.txtOutWarehouses.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOutWarehouses.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtOutWarehouses.Icon = null;
            this.txtOutWarehouses.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtOutWarehouses.IconPoint = new System.Drawing.Point(0, 0);
            this.txtOutWarehouses.Location = new System.Drawing.Point(8, 3);
            this.txtOutWarehouses.MouseEnterBackColorChange = false;
            this.txtOutWarehouses.MouseEnterCursorChnange = false;
            this.txtOutWarehouses.Name = "txtInWarehouses";
            this.txtOutWarehouses.Radius = 14;
            this.txtOutWarehouses.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtOutWarehouses.Size = new System.Drawing.Size(384, 35);
            this.txtOutWarehouses.Spac = 10;
            this.txtOutWarehouses.TabIndex = 0;
            this.txtOutWarehouses.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtOutWarehouses.TextContent = "出库仓库";
            this.txtOutWarehouses.UseDefaultStyle = false;
            // 
            // morQty
            // 
            this.morQty.ActiveBackColor = System.Drawing.Color.Empty;
            this.morQty.ActiveBorderColor = System.Drawing.Color.Empty;
            this.morQty.ActiveForeColor = System.Drawing.Color.Empty;
            this.morQty.AutoGTextPoint = true;
            this.morQty.AutoLayout = true;
            this.morQty.AutoLayoutSpace = 20;
            this.morQty.BackColor = System.Drawing.Color.Empty;
            this.morQty.BorderColor = System.Drawing.Color.Empty;
            this.morQty.BorderWidth = 0;
            this.morQty.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.morQty.ForeColor = System.Drawing.Color.FromArgb(66, 73, 94);
            this.morQty.GTextPoint = new System.Drawing.Point(191, 2);
            this.morQty.Icon = null;
            this.morQty.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.morQty.IconPoint = new System.Drawing.Point(0, 0);
            this.morQty.Location = new System.Drawing.Point(0, 30);
            this.morQty.MouseEnterBackColorChange = false;
            this.morQty.MouseEnterCursorChnange = false;
            this.morQty.Name = "morQty";
            this.morQty.Radius = 14;
            this.morQty.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.morQty.ShowMoire = false;
            this.morQty.Size = new System.Drawing.Size(400, 30);
            this.morQty.TabIndex = 75;
            this.morQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.morQty.TextContent = "0";
            this.morQty.UseDefaultStyle = false;
            // 
            // lblQty
            // 
            this.lblQty.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblQty.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblQty.Location = new System.Drawing.Point(0, 0);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(400, 25);
            this.lblQty.TabIndex = 74;
            this.lblQty.Text = "数量";
            this.lblQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDraft
            // 
            this.btnDraft.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDraft.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDraft.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDraft.AutoGTextPoint = true;
            this.btnDraft.AutoLayout = true;
            this.btnDraft.AutoLayoutSpace = 20;
            this.btnDraft.BackColor = System.Drawing.Color.FromArgb(93, 92, 131);
            this.btnDraft.BorderColor = System.Drawing.Color.Empty;
            this.btnDraft.BorderWidth = 0;
            this.btnDraft.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDraft.ForeColor = System.Drawing.Color.White;
            this.btnDraft.GTextPoint = new System.Drawing.Point(51, 11);
            this.btnDraft.Icon = null;
            this.btnDraft.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnDraft.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDraft.Location = new System.Drawing.Point(208, 15);
            this.btnDraft.MouseEnterBackColorChange = true;
            this.btnDraft.MouseEnterCursorChnange = true;
            this.btnDraft.Name = "btnDraft";
            this.btnDraft.Radius = 14;
            this.btnDraft.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnDraft.Shortcuts = null;
            this.btnDraft.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft";
            this.btnDraft.ShortcutsString = "";
            this.btnDraft.Size = new System.Drawing.Size(160, 45);
            this.btnDraft.TabIndex = 21;
            this.btnDraft.TextContent = "保   存";
            this.btnDraft.UseDefaultStyle = false;
            // 
            // VELLEZOBranchDemandGoodsOrderControl
            // 
            this.Name = "VELLEZOBranchDemandGoodsOrderControl";
            this.panelOperation.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelPayInfo.ResumeLayout(false);
            this.topSplitControl.ResumeLayout(false);
            this.downSplitControl.ResumeLayout(false);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelConditions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected CommonPanel panelConditions;
        private InputTitleMoreTextBox txtOutWarehouses;
        private ShowMoireTextLabel morQty;
        private System.Windows.Forms.Label lblQty;
        protected CommonShortcutsButton btnDraft;
    }
}
