namespace ZalneVio.ErpPlugin
{
    partial class VELLEZORefundOrderControl
    {
        /// <summary> 必需的设计器变量。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 清理所有正在使用的资源。</summary>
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

        /// <summary> 设计器支持所需的方法 - 不要
        ///  使用代码编辑器修改此方法的内容。</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnPayMoney = new ZalneVio.Controls.CommonShortcutsButton();
            this.btnPost = new ZalneVio.Controls.CommonShortcutsButton();
            this.btnDraft = new ZalneVio.Controls.CommonShortcutsButton();
            this.morFinalTotal = new ZalneVio.Controls.ShowMoireTextLabel();
            this.morDiscount = new ZalneVio.Controls.ShowMoireTextLabel();
            this.morOriginalTotal = new ZalneVio.Controls.ShowMoireTextLabel();
            this.morQty = new ZalneVio.Controls.ShowMoireTextLabel();
            this.lblOriginalTotal = new System.Windows.Forms.Label();
            this.lblFinalTotal = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.panelConditions = new ZalneVio.Controls.CommonPanel();
            this.txtContacts = new ZalneVio.Controls.InputTitleMoreTextBox();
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
            // pageButton
            // 
            this.pageButton.Location = new System.Drawing.Point(302, 8);
            // 
            // panelPayInfo
            // 
            this.panelPayInfo.Controls.Add(this.morFinalTotal);
            this.panelPayInfo.Controls.Add(this.morDiscount);
            this.panelPayInfo.Controls.Add(this.morOriginalTotal);
            this.panelPayInfo.Controls.Add(this.morQty);
            this.panelPayInfo.Controls.Add(this.lblOriginalTotal);
            this.panelPayInfo.Controls.Add(this.lblFinalTotal);
            this.panelPayInfo.Controls.Add(this.lblDiscount);
            this.panelPayInfo.Controls.Add(this.lblQty);
            // 
            // panelStandard
            // 
            this.panelStandard.ContentControlSize = new System.Drawing.Size(120, 105);
            this.panelStandard.PageCount = 7;
            // 
            // btnDynamic
            // 
            this.btnDynamic.GTextPoint = new System.Drawing.Point(15, 8);
            this.btnDynamic.Location = new System.Drawing.Point(204, 8);
            this.btnDynamic.TextContent = "更多功能";
            // 
            // btnProductDelete
            // 
            this.btnProductDelete.Location = new System.Drawing.Point(106, 8);
            // 
            // btnUpdateQty
            // 
            this.btnUpdateQty.Location = new System.Drawing.Point(8, 7);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(409, 18);
            this.cirTop.TextContent = "采购退货";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnPost);
            this.cirDown.Controls.Add(this.btnDraft);
            this.cirDown.Controls.Add(this.btnPayMoney);
            this.cirDown.Controls.SetChildIndex(this.btnPayMoney, 0);
            this.cirDown.Controls.SetChildIndex(this.btnDraft, 0);
            this.cirDown.Controls.SetChildIndex(this.btnPost, 0);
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
            this.btnCancel.Location = new System.Drawing.Point(586, 15);
            // 
            // btnPayMoney
            // 
            this.btnPayMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnPayMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnPayMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnPayMoney.AutoGTextPoint = true;
            this.btnPayMoney.AutoLayout = true;
            this.btnPayMoney.AutoLayoutSpace = 20;
            this.btnPayMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnPayMoney.BorderColor = System.Drawing.Color.Empty;
            this.btnPayMoney.BorderWidth = 0;
            this.btnPayMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPayMoney.ForeColor = System.Drawing.Color.White;
            this.btnPayMoney.GTextPoint = new System.Drawing.Point(51, 11);
            this.btnPayMoney.Icon = null;
            this.btnPayMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stream;
            this.btnPayMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.btnPayMoney.Location = new System.Drawing.Point(42, 15);
            this.btnPayMoney.MouseEnterBackColorChange = true;
            this.btnPayMoney.MouseEnterCursorChnange = true;
            this.btnPayMoney.Name = "btnPayMoney";
            this.btnPayMoney.Radius = 14;
            this.btnPayMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight_BottomLeft_BottomRight;
            this.btnPayMoney.Shortcuts = null;
            this.btnPayMoney.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPayMoney";
            this.btnPayMoney.ShortcutsString = "";
            this.btnPayMoney.Size = new System.Drawing.Size(160, 45);
            this.btnPayMoney.TabIndex = 14;
            this.btnPayMoney.TextContent = "付    款";
            // 
            // btnPost
            // 
            this.btnPost.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnPost.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnPost.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnPost.AutoGTextPoint = true;
            this.btnPost.AutoLayout = true;
            this.btnPost.AutoLayoutSpace = 20;
            this.btnPost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnPost.BorderColor = System.Drawing.Color.Empty;
            this.btnPost.BorderWidth = 0;
            this.btnPost.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPost.ForeColor = System.Drawing.Color.White;
            this.btnPost.GTextPoint = new System.Drawing.Point(51, 11);
            this.btnPost.Icon = null;
            this.btnPost.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stream;
            this.btnPost.IconPoint = new System.Drawing.Point(0, 0);
            this.btnPost.Location = new System.Drawing.Point(387, 15);
            this.btnPost.MouseEnterBackColorChange = true;
            this.btnPost.MouseEnterCursorChnange = true;
            this.btnPost.Name = "btnPost";
            this.btnPost.Radius = 14;
            this.btnPost.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight_BottomLeft_BottomRight;
            this.btnPost.Shortcuts = null;
            this.btnPost.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost";
            this.btnPost.ShortcutsString = "";
            this.btnPost.Size = new System.Drawing.Size(160, 45);
            this.btnPost.TabIndex = 20;
            this.btnPost.TextContent = "记    账";
            // 
            // btnDraft
            // 
            this.btnDraft.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDraft.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDraft.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDraft.AutoGTextPoint = true;
            this.btnDraft.AutoLayout = true;
            this.btnDraft.AutoLayoutSpace = 20;
            this.btnDraft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(92)))), ((int)(((byte)(131)))));
            this.btnDraft.BorderColor = System.Drawing.Color.Empty;
            this.btnDraft.BorderWidth = 0;
            this.btnDraft.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDraft.ForeColor = System.Drawing.Color.White;
            this.btnDraft.GTextPoint = new System.Drawing.Point(51, 11);
            this.btnDraft.Icon = null;
            this.btnDraft.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stream;
            this.btnDraft.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDraft.Location = new System.Drawing.Point(221, 15);
            this.btnDraft.MouseEnterBackColorChange = true;
            this.btnDraft.MouseEnterCursorChnange = true;
            this.btnDraft.Name = "btnDraft";
            this.btnDraft.Radius = 14;
            this.btnDraft.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight_BottomLeft_BottomRight;
            this.btnDraft.Shortcuts = null;
            this.btnDraft.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft";
            this.btnDraft.ShortcutsString = "";
            this.btnDraft.Size = new System.Drawing.Size(160, 45);
            this.btnDraft.TabIndex = 19;
            this.btnDraft.TextContent = "草    稿";
            // 
            // morFinalTotal
            // 
            this.morFinalTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.morFinalTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.morFinalTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.morFinalTotal.AutoGTextPoint = true;
            this.morFinalTotal.AutoLayout = true;
            this.morFinalTotal.AutoLayoutSpace = 20;
            this.morFinalTotal.BackColor = System.Drawing.Color.Empty;
            this.morFinalTotal.BorderColor = System.Drawing.Color.Empty;
            this.morFinalTotal.BorderWidth = 0;
            this.morFinalTotal.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.morFinalTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.morFinalTotal.GTextPoint = new System.Drawing.Point(41, 2);
            this.morFinalTotal.Icon = null;
            this.morFinalTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stream;
            this.morFinalTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.morFinalTotal.Location = new System.Drawing.Point(300, 30);
            this.morFinalTotal.MouseEnterBackColorChange = false;
            this.morFinalTotal.MouseEnterCursorChnange = false;
            this.morFinalTotal.Name = "morFinalTotal";
            this.morFinalTotal.Radius = 14;
            this.morFinalTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight_BottomLeft_BottomRight;
            this.morFinalTotal.ShowMoire = false;
            this.morFinalTotal.Size = new System.Drawing.Size(100, 30);
            this.morFinalTotal.TabIndex = 72;
            this.morFinalTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.morFinalTotal.TextContent = "0";
            // 
            // morDiscount
            // 
            this.morDiscount.ActiveBackColor = System.Drawing.Color.Empty;
            this.morDiscount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.morDiscount.ActiveForeColor = System.Drawing.Color.Empty;
            this.morDiscount.AutoGTextPoint = true;
            this.morDiscount.AutoLayout = true;
            this.morDiscount.AutoLayoutSpace = 20;
            this.morDiscount.BackColor = System.Drawing.Color.Empty;
            this.morDiscount.BorderColor = System.Drawing.Color.Empty;
            this.morDiscount.BorderWidth = 0;
            this.morDiscount.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.morDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.morDiscount.GTextPoint = new System.Drawing.Point(41, 2);
            this.morDiscount.Icon = null;
            this.morDiscount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stream;
            this.morDiscount.IconPoint = new System.Drawing.Point(0, 0);
            this.morDiscount.Location = new System.Drawing.Point(100, 30);
            this.morDiscount.MouseEnterBackColorChange = false;
            this.morDiscount.MouseEnterCursorChnange = false;
            this.morDiscount.Name = "morDiscount";
            this.morDiscount.Radius = 14;
            this.morDiscount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight_BottomLeft_BottomRight;
            this.morDiscount.ShowMoire = false;
            this.morDiscount.Size = new System.Drawing.Size(100, 30);
            this.morDiscount.TabIndex = 70;
            this.morDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.morDiscount.TextContent = "0";
            // 
            // morOriginalTotal
            // 
            this.morOriginalTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.morOriginalTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.morOriginalTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.morOriginalTotal.AutoGTextPoint = true;
            this.morOriginalTotal.AutoLayout = true;
            this.morOriginalTotal.AutoLayoutSpace = 20;
            this.morOriginalTotal.BackColor = System.Drawing.Color.Empty;
            this.morOriginalTotal.BorderColor = System.Drawing.Color.Empty;
            this.morOriginalTotal.BorderWidth = 0;
            this.morOriginalTotal.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.morOriginalTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.morOriginalTotal.GTextPoint = new System.Drawing.Point(41, 2);
            this.morOriginalTotal.Icon = null;
            this.morOriginalTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stream;
            this.morOriginalTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.morOriginalTotal.Location = new System.Drawing.Point(200, 30);
            this.morOriginalTotal.MouseEnterBackColorChange = false;
            this.morOriginalTotal.MouseEnterCursorChnange = false;
            this.morOriginalTotal.Name = "morOriginalTotal";
            this.morOriginalTotal.Radius = 14;
            this.morOriginalTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight_BottomLeft_BottomRight;
            this.morOriginalTotal.ShowMoire = false;
            this.morOriginalTotal.Size = new System.Drawing.Size(100, 30);
            this.morOriginalTotal.TabIndex = 71;
            this.morOriginalTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.morOriginalTotal.TextContent = "0";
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
            this.morQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.morQty.GTextPoint = new System.Drawing.Point(41, 2);
            this.morQty.Icon = null;
            this.morQty.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stream;
            this.morQty.IconPoint = new System.Drawing.Point(0, 0);
            this.morQty.Location = new System.Drawing.Point(0, 30);
            this.morQty.MouseEnterBackColorChange = false;
            this.morQty.MouseEnterCursorChnange = false;
            this.morQty.Name = "morQty";
            this.morQty.Radius = 14;
            this.morQty.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight_BottomLeft_BottomRight;
            this.morQty.ShowMoire = false;
            this.morQty.Size = new System.Drawing.Size(100, 30);
            this.morQty.TabIndex = 69;
            this.morQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.morQty.TextContent = "0";
            // 
            // lblOriginalTotal
            // 
            this.lblOriginalTotal.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblOriginalTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblOriginalTotal.Location = new System.Drawing.Point(200, 0);
            this.lblOriginalTotal.Name = "lblOriginalTotal";
            this.lblOriginalTotal.Size = new System.Drawing.Size(100, 25);
            this.lblOriginalTotal.TabIndex = 68;
            this.lblOriginalTotal.Text = "金额";
            this.lblOriginalTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFinalTotal
            // 
            this.lblFinalTotal.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblFinalTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblFinalTotal.Location = new System.Drawing.Point(300, 0);
            this.lblFinalTotal.Name = "lblFinalTotal";
            this.lblFinalTotal.Size = new System.Drawing.Size(100, 25);
            this.lblFinalTotal.TabIndex = 67;
            this.lblFinalTotal.Text = "应收";
            this.lblFinalTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDiscount.Location = new System.Drawing.Point(100, 0);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(100, 25);
            this.lblDiscount.TabIndex = 66;
            this.lblDiscount.Text = "抹零金额";
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQty
            // 
            this.lblQty.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblQty.Location = new System.Drawing.Point(0, 0);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(100, 25);
            this.lblQty.TabIndex = 65;
            this.lblQty.Text = "数量";
            this.lblQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.panelConditions.BorderWidth = 0;
            this.panelConditions.Controls.Add(this.txtContacts);
            this.panelConditions.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelConditions.Icon = null;
            this.panelConditions.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stream;
            this.panelConditions.IconPoint = new System.Drawing.Point(0, 0);
            this.panelConditions.Location = new System.Drawing.Point(0, 489);
            this.panelConditions.MouseEnterBackColorChange = false;
            this.panelConditions.MouseEnterCursorChnange = false;
            this.panelConditions.Name = "panelConditions";
            this.panelConditions.Radius = 14;
            this.panelConditions.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight;
            this.panelConditions.Size = new System.Drawing.Size(400, 41);
            this.panelConditions.TabIndex = 14;
            this.panelConditions.TextContent = "";
            // 
            // txtContacts
            // 
            this.txtContacts.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtContacts.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtContacts.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtContacts.AutoGTextPoint = true;
            this.txtContacts.AutoLayout = true;
            this.txtContacts.AutoLayoutSpace = 20;
            this.txtContacts.BorderWidth = 1;
            this.txtContacts.Content = "往来单位";
            this.txtContacts.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtContacts.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtContacts.Icon = null;
            this.txtContacts.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stream;
            this.txtContacts.IconPoint = new System.Drawing.Point(0, 0);
            this.txtContacts.Location = new System.Drawing.Point(8, 3);
            this.txtContacts.MouseEnterBackColorChange = false;
            this.txtContacts.MouseEnterCursorChnange = false;
            this.txtContacts.Name = "txtContacts";
            this.txtContacts.Radius = 14;
            this.txtContacts.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight_BottomLeft_BottomRight;
            this.txtContacts.Size = new System.Drawing.Size(384, 35);
            this.txtContacts.Spac = 10;
            this.txtContacts.TabIndex = 0;
            this.txtContacts.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtContacts.TextContent = "往来单位";
            // 
            // VELLEZORefundOrderControl
            // 
            this.Name = "VELLEZORefundOrderControl";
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
        private ZalneVio.Controls.CommonShortcutsButton btnPayMoney;
        private ZalneVio.Controls.ShowMoireTextLabel morFinalTotal;
        private ZalneVio.Controls.ShowMoireTextLabel morDiscount;
        private ZalneVio.Controls.ShowMoireTextLabel morOriginalTotal;
        private ZalneVio.Controls.ShowMoireTextLabel morQty;
        private System.Windows.Forms.Label lblOriginalTotal;
        private System.Windows.Forms.Label lblFinalTotal;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label lblQty;
        protected ZalneVio.Controls.CommonShortcutsButton btnPost;
        protected ZalneVio.Controls.CommonShortcutsButton btnDraft;
        protected ZalneVio.Controls.CommonPanel panelConditions;
        private ZalneVio.Controls.InputTitleMoreTextBox txtContacts;
    }
}
