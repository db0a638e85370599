namespace ZalneVio.ErpPlugin
{
    partial class CalmebexProcurementOrderControl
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalmebexProcurementOrderControl));
            this.btnPayMoney = new ZalneVio.Controls.CommonShortcutsButton();
            this.panelConditions = new ZalneVio.Controls.CommonPanel();
            this.txtSupplier = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.btnCallInProduct = new ZalneVio.Controls.CommonShortcutsButton();
            this.panelOperation.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelPayInfo.SuspendLayout();
            this.topSplitControl.SuspendLayout();
            this.cirTop.SuspendLayout();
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
            // morFinalTotal
            // 
            this.morFinalTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.morFinalTotal.GTextPoint = new System.Drawing.Point(41, 2);
            // 
            // morDiscount
            // 
            this.morDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.morDiscount.GTextPoint = new System.Drawing.Point(41, 2);
            // 
            // morOriginalTotal
            // 
            this.morOriginalTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.morOriginalTotal.GTextPoint = new System.Drawing.Point(41, 2);
            // 
            // morQty
            // 
            this.morQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.morQty.GTextPoint = new System.Drawing.Point(41, 2);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(409, 18);
            this.cirTop.TextContent = "采购入库";
            // 
            // downSplitControl
            // 
            this.downSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnCallInProduct);
            this.cirDown.Controls.Add(this.btnPayMoney);
            this.cirDown.Controls.SetChildIndex(this.btnCallInProduct, 0);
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
            this.btnCancel.Location = new System.Drawing.Point(540, 15);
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
            this.btnPayMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.btnPayMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.btnPayMoney.Location = new System.Drawing.Point(42, 15);
            this.btnPayMoney.MouseEnterBackColorChange = true;
            this.btnPayMoney.MouseEnterCursorChnange = true;
            this.btnPayMoney.Name = "btnPayMoney";
            this.btnPayMoney.OtherText = null;
            this.btnPayMoney.OtherTextColor = System.Drawing.Color.Empty;
            this.btnPayMoney.Radius = 14;
            this.btnPayMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Left;
            this.btnPayMoney.Shortcuts = null;
            this.btnPayMoney.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPayMoney";
            this.btnPayMoney.ShortcutsString = "";
            this.btnPayMoney.Size = new System.Drawing.Size(160, 45);
            this.btnPayMoney.TabIndex = 14;
            this.btnPayMoney.TextContent = "付    款";
            this.btnPayMoney.UseDefaultStyle = false;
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
            this.panelConditions.Controls.Add(this.txtSupplier);
            this.panelConditions.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelConditions.Icon = null;
            this.panelConditions.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.panelConditions.IconPoint = new System.Drawing.Point(0, 0);
            this.panelConditions.Location = new System.Drawing.Point(0, 489);
            this.panelConditions.MouseEnterBackColorChange = false;
            this.panelConditions.MouseEnterCursorChnange = false;
            this.panelConditions.Name = "panelConditions";
            this.panelConditions.OtherText = null;
            this.panelConditions.OtherTextColor = System.Drawing.Color.Empty;
            this.panelConditions.Radius = 14;
            this.panelConditions.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight;
            this.panelConditions.Size = new System.Drawing.Size(400, 41);
            this.panelConditions.TabIndex = 13;
            this.panelConditions.TextContent = "";
            this.panelConditions.UseDefaultStyle = false;
            // 
            // txtSupplier
            // 
            this.txtSupplier.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSupplier.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSupplier.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSupplier.AutoGTextPoint = true;
            this.txtSupplier.AutoLayout = true;
            this.txtSupplier.AutoLayoutSpace = 20;
            this.txtSupplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtSupplier.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtSupplier.BorderWidth = 1;
            this.txtSupplier.Content = "供应商";
            this.txtSupplier.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSupplier.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtSupplier.GTextPoint = new System.Drawing.Point(36, 6);
            this.txtSupplier.Icon = null;
            this.txtSupplier.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.txtSupplier.IconPoint = new System.Drawing.Point(0, 0);
            this.txtSupplier.Location = new System.Drawing.Point(8, 3);
            this.txtSupplier.MouseEnterBackColorChange = false;
            this.txtSupplier.MouseEnterCursorChnange = false;
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.OtherText = null;
            this.txtSupplier.OtherTextColor = System.Drawing.Color.Empty;
            this.txtSupplier.Radius = 14;
            this.txtSupplier.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Left;
            this.txtSupplier.Size = new System.Drawing.Size(384, 35);
            this.txtSupplier.Spac = 10;
            this.txtSupplier.TabIndex = 0;
            this.txtSupplier.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtSupplier.TextContent = "供应商";
            this.txtSupplier.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtSupplier.UseDefaultStyle = false;
            // 
            // btnCallInProduct
            // 
            this.btnCallInProduct.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnCallInProduct.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnCallInProduct.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnCallInProduct.AutoGTextPoint = true;
            this.btnCallInProduct.AutoLayout = true;
            this.btnCallInProduct.AutoLayoutSpace = 20;
            this.btnCallInProduct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(152)))), ((int)(((byte)(241)))));
            this.btnCallInProduct.BorderColor = System.Drawing.Color.Empty;
            this.btnCallInProduct.BorderWidth = 0;
            this.btnCallInProduct.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCallInProduct.ForeColor = System.Drawing.Color.White;
            this.btnCallInProduct.GTextPoint = new System.Drawing.Point(44, 11);
            this.btnCallInProduct.Icon = null;
            this.btnCallInProduct.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.btnCallInProduct.IconPoint = new System.Drawing.Point(0, 0);
            this.btnCallInProduct.Location = new System.Drawing.Point(706, 15);
            this.btnCallInProduct.MouseEnterBackColorChange = true;
            this.btnCallInProduct.MouseEnterCursorChnange = true;
            this.btnCallInProduct.Name = "btnCallInProduct";
            this.btnCallInProduct.OtherText = null;
            this.btnCallInProduct.OtherTextColor = System.Drawing.Color.Empty;
            this.btnCallInProduct.Radius = 14;
            this.btnCallInProduct.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Left;
            this.btnCallInProduct.Shortcuts = null;
            this.btnCallInProduct.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardCallInProduct";
            this.btnCallInProduct.ShortcutsString = "";
            this.btnCallInProduct.Size = new System.Drawing.Size(160, 45);
            this.btnCallInProduct.TabIndex = 19;
            this.btnCallInProduct.TextContent = "调取订单";
            this.btnCallInProduct.UseDefaultStyle = false;
            // 
            // CalmebexProcurementOrderControl
            // 
            this.Name = "CalmebexProcurementOrderControl";
            this.panelOperation.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelPayInfo.ResumeLayout(false);
            this.topSplitControl.ResumeLayout(false);
            this.cirTop.ResumeLayout(false);
            this.downSplitControl.ResumeLayout(false);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelConditions.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ZalneVio.Controls.CommonShortcutsButton btnPayMoney;
        /// <summary>
        /// 条件面板
        /// </summary>
        protected ZalneVio.Controls.CommonPanel panelConditions;
        private ZalneVio.Controls.InputTitleMoreTextBox txtSupplier;
        private ZalneVio.Controls.CommonShortcutsButton btnCallInProduct;
    }
}
