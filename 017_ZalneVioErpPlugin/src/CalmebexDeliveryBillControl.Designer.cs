namespace ZalneVio.ErpPlugin
{
    partial class CalmebexDeliveryBillControl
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
            // components is disposed only on an explicit Dispose; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelConditions = new ZalneVio.Controls.CommonPanel();
            this.txtWarehouse = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.txtOrganization = new ZalneVio.Controls.InputTitleMoreTextBox();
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
            this.panelOperation.Location = new System.Drawing.Point(0, 398);
            // 
            // pageButton
            // 
            this.pageButton.Location = new System.Drawing.Point(302, 8);
            // 
            // panelShoppingCart
            // 
            this.panelShoppingCart.Size = new System.Drawing.Size(400, 279);
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // panelStandard
            // 
            this.panelStandard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.panelStandard.ContentControlSize = new System.Drawing.Size(140, 130);
            this.panelStandard.PageCount = 5;
            // 
            // downColor3
            // 
            this.downColor3.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // downColor2
            // 
            this.downColor2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // btnDynamic
            // 
            this.btnDynamic.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(223)))));
            this.btnDynamic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDynamic.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.btnDynamic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.btnDynamic.GTextPoint = new System.Drawing.Point(15, 8);
            this.btnDynamic.Location = new System.Drawing.Point(204, 8);
            this.btnDynamic.TextContent = "更多功能";
            // 
            // btnProductDelete
            // 
            this.btnProductDelete.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(223)))));
            this.btnProductDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnProductDelete.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.btnProductDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.btnProductDelete.Location = new System.Drawing.Point(106, 8);
            // 
            // btnUpdateQty
            // 
            this.btnUpdateQty.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(223)))));
            this.btnUpdateQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnUpdateQty.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.btnUpdateQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.btnUpdateQty.Location = new System.Drawing.Point(8, 7);
            // 
            // btnPost
            // 
            this.btnPost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnPost.Location = new System.Drawing.Point(388, 15);
            // 
            // btnDraft
            // 
            this.btnDraft.Location = new System.Drawing.Point(208, 15);
            // 
            // topColor2
            // 
            this.topColor2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // topColor1
            // 
            this.topColor1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // downColor1
            // 
            this.downColor1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            // 
            // cirTop
            // 
            this.cirTop.TextContent = "配送单";
            // 
            // downSplitControl
            // 
            this.downSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.panelConditions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelConditions.AutoGTextPoint = true;
            this.panelConditions.AutoLayout = true;
            this.panelConditions.AutoLayoutSpace = 8;
            this.panelConditions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelConditions.BorderColor = System.Drawing.Color.Empty;
            this.panelConditions.BorderWidth = 0;
            this.panelConditions.Controls.Add(this.txtWarehouse);
            this.panelConditions.Controls.Add(this.txtOrganization);
            this.panelConditions.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelConditions.Icon = null;
            this.panelConditions.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OnlyShowIcon;
            this.panelConditions.IconPoint = new System.Drawing.Point(0, 0);
            this.panelConditions.Location = new System.Drawing.Point(0, 448);
            this.panelConditions.MouseEnterBackColorChange = false;
            this.panelConditions.MouseEnterCursorChnange = false;
            this.panelConditions.Name = "panelConditions";
            this.panelConditions.Radius = 14;
            this.panelConditions.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLineOtherFillet;
            this.panelConditions.Size = new System.Drawing.Size(400, 82);
            this.panelConditions.TabIndex = 14;
            this.panelConditions.TextContent = "";
            this.panelConditions.UseDefaultStyle = false;
            // 
            // txtWarehouse
            // 
            this.txtWarehouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWarehouse.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtWarehouse.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtWarehouse.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtWarehouse.AutoGTextPoint = true;
            this.txtWarehouse.AutoLayout = true;
            this.txtWarehouse.AutoLayoutSpace = 20;
            this.txtWarehouse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtWarehouse.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtWarehouse.BorderWidth = 1;
            this.txtWarehouse.Content = "要货仓库";
            this.txtWarehouse.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWarehouse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtWarehouse.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtWarehouse.Icon = null;
            this.txtWarehouse.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OnlyShowIcon;
            this.txtWarehouse.IconPoint = new System.Drawing.Point(0, 0);
            this.txtWarehouse.Location = new System.Drawing.Point(8, 44);
            this.txtWarehouse.MouseEnterBackColorChange = false;
            this.txtWarehouse.MouseEnterCursorChnange = false;
            this.txtWarehouse.Name = "txtWarehouse";
            this.txtWarehouse.Radius = 14;
            this.txtWarehouse.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllCorners;
            this.txtWarehouse.Size = new System.Drawing.Size(384, 35);
            this.txtWarehouse.Spac = 10;
            this.txtWarehouse.TabIndex = 0;
            this.txtWarehouse.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtWarehouse.TextContent = "要货仓库";
            this.txtWarehouse.UseDefaultStyle = false;
            // 
            // txtOrganization
            // 
            this.txtOrganization.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrganization.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtOrganization.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtOrganization.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtOrganization.AutoGTextPoint = true;
            this.txtOrganization.AutoLayout = true;
            this.txtOrganization.AutoLayoutSpace = 20;
            this.txtOrganization.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtOrganization.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtOrganization.BorderWidth = 1;
            this.txtOrganization.Content = "要货机构";
            this.txtOrganization.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrganization.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtOrganization.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtOrganization.Icon = null;
            this.txtOrganization.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OnlyShowIcon;
            this.txtOrganization.IconPoint = new System.Drawing.Point(0, 0);
            this.txtOrganization.Location = new System.Drawing.Point(8, 3);
            this.txtOrganization.MouseEnterBackColorChange = false;
            this.txtOrganization.MouseEnterCursorChnange = false;
            this.txtOrganization.Name = "txtOrganization";
            this.txtOrganization.Radius = 14;
            this.txtOrganization.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllCorners;
            this.txtOrganization.Size = new System.Drawing.Size(384, 35);
            this.txtOrganization.Spac = 10;
            this.txtOrganization.TabIndex = 0;
            this.txtOrganization.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtOrganization.TextContent = "要货机构";
            this.txtOrganization.UseDefaultStyle = false;
            // 
            // CalmebexTransfersOrderControl
            // 
            this.Name = "CalmebexTransfersOrderControl";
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

        /// <summary>
        /// Protected so subclasses can reach it; Load shrinks and moves it when a selector is
        /// hidden.
        /// </summary>
        protected Controls.CommonPanel panelConditions;
        private Controls.InputTitleMoreTextBox txtWarehouse;
        private Controls.InputTitleMoreTextBox txtOrganization;
    }
}
