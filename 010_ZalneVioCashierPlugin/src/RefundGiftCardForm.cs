/*
 * Builds the refund dialog's layout: five card-detail labels, the card-number search box, the
 * discount and refund-amount inputs, and the payment-method combo box, all placed in the content
 * panel. The constructor calls InitializeComponent before InitControl and InitEvent, so these
 * controls exist before they are configured and their events are wired.
 */
namespace ZalneVio.CashierPlugin
{
    partial class RefundGiftCardForm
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
            // The components container is disposed only on explicit disposal, not from a
            // finalizer; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDate = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblAmount = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblCardName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblCardCode = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblState = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDiscount = new ZalneVio.Controls.InputTitleNumberTextBox();
            this.txtTotal = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.cmbPaymentWay = new ZalneVio.Controls.InputTitleComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(241, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(629, 75);
            this.cirTop.TextContent = "礼品卡退卡";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 585);
            this.cirDown.Size = new System.Drawing.Size(629, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(629, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 577);
            this.downSplitControl.Size = new System.Drawing.Size(629, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.label1);
            this.cirContent.Controls.Add(this.cmbPaymentWay);
            this.cirContent.Controls.Add(this.txtTotal);
            this.cirContent.Controls.Add(this.txtDiscount);
            this.cirContent.Controls.Add(this.label9);
            this.cirContent.Controls.Add(this.txtSearch);
            this.cirContent.Controls.Add(this.lblState);
            this.cirContent.Controls.Add(this.lblDate);
            this.cirContent.Controls.Add(this.lblAmount);
            this.cirContent.Controls.Add(this.lblCardName);
            this.cirContent.Controls.Add(this.lblCardCode);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(629, 490);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(343, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(163, 15);
            // 
            // lblDate
            // 
            this.lblDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblDate.AutoGTextPoint = true;
            this.lblDate.AutoLayout = true;
            this.lblDate.AutoLayoutSpace = 20;
            this.lblDate.BackColor = System.Drawing.Color.Empty;
            this.lblDate.BorderColor = System.Drawing.Color.Empty;
            this.lblDate.BorderWidth = 0;
            this.lblDate.DefaultTextContent = "";
            this.lblDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDate.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblDate.Icon = null;
            this.lblDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize;
            this.lblDate.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDate.Location = new System.Drawing.Point(58, 205);
            this.lblDate.MouseEnterBackColorChange = false;
            this.lblDate.MouseEnterCursorChnange = false;
            this.lblDate.Name = "lblDate";
            this.lblDate.Radius = 14;
            this.lblDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.lblDate.Size = new System.Drawing.Size(511, 22);
            this.lblDate.Space = 5;
            this.lblDate.TabIndex = 3;
            this.lblDate.TextContent = "-";
            this.lblDate.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblDate.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDate.TitleText = "失效日期";
            this.lblDate.UseDefaultStyle = false;
            // 
            // lblAmount
            // 
            this.lblAmount.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblAmount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblAmount.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblAmount.AutoGTextPoint = true;
            this.lblAmount.AutoLayout = true;
            this.lblAmount.AutoLayoutSpace = 20;
            this.lblAmount.BackColor = System.Drawing.Color.Empty;
            this.lblAmount.BorderColor = System.Drawing.Color.Empty;
            this.lblAmount.BorderWidth = 0;
            this.lblAmount.DefaultTextContent = "";
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblAmount.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblAmount.Icon = null;
            this.lblAmount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize;
            this.lblAmount.IconPoint = new System.Drawing.Point(0, 0);
            this.lblAmount.Location = new System.Drawing.Point(58, 169);
            this.lblAmount.MouseEnterBackColorChange = false;
            this.lblAmount.MouseEnterCursorChnange = false;
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Radius = 14;
            this.lblAmount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.lblAmount.Size = new System.Drawing.Size(511, 22);
            this.lblAmount.Space = 5;
            this.lblAmount.TabIndex = 4;
            this.lblAmount.TextContent = "-";
            this.lblAmount.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblAmount.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAmount.TitleText = "剩余金额";
            this.lblAmount.UseDefaultStyle = false;
            // 
            // lblCardName
            // 
            this.lblCardName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCardName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCardName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCardName.AutoGTextPoint = true;
            this.lblCardName.AutoLayout = true;
            this.lblCardName.AutoLayoutSpace = 20;
            this.lblCardName.BackColor = System.Drawing.Color.Empty;
            this.lblCardName.BorderColor = System.Drawing.Color.Empty;
            this.lblCardName.BorderWidth = 0;
            this.lblCardName.DefaultTextContent = "";
            this.lblCardName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCardName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCardName.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblCardName.Icon = null;
            this.lblCardName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize;
            this.lblCardName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCardName.Location = new System.Drawing.Point(58, 136);
            this.lblCardName.MouseEnterBackColorChange = false;
            this.lblCardName.MouseEnterCursorChnange = false;
            this.lblCardName.Name = "lblCardName";
            this.lblCardName.Radius = 14;
            this.lblCardName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.lblCardName.Size = new System.Drawing.Size(511, 22);
            this.lblCardName.Space = 5;
            this.lblCardName.TabIndex = 5;
            this.lblCardName.TextContent = "-";
            this.lblCardName.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblCardName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCardName.TitleText = "礼品卡名称";
            this.lblCardName.UseDefaultStyle = false;
            // 
            // lblCardCode
            // 
            this.lblCardCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCardCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCardCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCardCode.AutoGTextPoint = true;
            this.lblCardCode.AutoLayout = true;
            this.lblCardCode.AutoLayoutSpace = 20;
            this.lblCardCode.BackColor = System.Drawing.Color.Empty;
            this.lblCardCode.BorderColor = System.Drawing.Color.Empty;
            this.lblCardCode.BorderWidth = 0;
            this.lblCardCode.DefaultTextContent = "";
            this.lblCardCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCardCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCardCode.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblCardCode.Icon = null;
            this.lblCardCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize;
            this.lblCardCode.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCardCode.Location = new System.Drawing.Point(58, 102);
            this.lblCardCode.MouseEnterBackColorChange = false;
            this.lblCardCode.MouseEnterCursorChnange = false;
            this.lblCardCode.Name = "lblCardCode";
            this.lblCardCode.Radius = 14;
            this.lblCardCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.lblCardCode.Size = new System.Drawing.Size(511, 22);
            this.lblCardCode.Space = 5;
            this.lblCardCode.TabIndex = 2;
            this.lblCardCode.TextContent = "-";
            this.lblCardCode.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblCardCode.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCardCode.TitleText = "礼品卡卡号";
            this.lblCardCode.UseDefaultStyle = false;
            // 
            // lblState
            // 
            this.lblState.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblState.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblState.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblState.AutoGTextPoint = true;
            this.lblState.AutoLayout = true;
            this.lblState.AutoLayoutSpace = 20;
            this.lblState.BackColor = System.Drawing.Color.Empty;
            this.lblState.BorderColor = System.Drawing.Color.Empty;
            this.lblState.BorderWidth = 0;
            this.lblState.DefaultTextContent = "";
            this.lblState.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblState.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblState.Icon = null;
            this.lblState.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize;
            this.lblState.IconPoint = new System.Drawing.Point(0, 0);
            this.lblState.Location = new System.Drawing.Point(58, 241);
            this.lblState.MouseEnterBackColorChange = false;
            this.lblState.MouseEnterCursorChnange = false;
            this.lblState.Name = "lblState";
            this.lblState.Radius = 14;
            this.lblState.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.lblState.Size = new System.Drawing.Size(511, 22);
            this.lblState.Space = 5;
            this.lblState.TabIndex = 6;
            this.lblState.TextContent = "-";
            this.lblState.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblState.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblState.TitleText = "卡片状态";
            this.lblState.UseDefaultStyle = false;
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.AutoGTextPoint = true;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.GTextPoint = new System.Drawing.Point(37, 11);
            this.txtSearch.Icon = null;
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize;
            this.txtSearch.IconPoint = new System.Drawing.Point(26, 0);
            this.txtSearch.Location = new System.Drawing.Point(58, 19);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.txtSearch.Size = new System.Drawing.Size(511, 40);
            this.txtSearch.TabIndex = 7;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(160)))), ((int)(((byte)(128)))));
            this.label9.Location = new System.Drawing.Point(15, 271);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(600, 25);
            this.label9.TabIndex = 55;
            this.label9.Text = "- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -" +
    " - - \r\n";
            // 
            // txtDiscount
            // 
            this.txtDiscount.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtDiscount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtDiscount.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtDiscount.AutoGTextPoint = true;
            this.txtDiscount.AutoLayout = true;
            this.txtDiscount.AutoLayoutSpace = 20;
            this.txtDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtDiscount.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtDiscount.BorderWidth = 1;
            this.txtDiscount.Content = "";
            this.txtDiscount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtDiscount.GTextPoint = new System.Drawing.Point(1, 6);
            this.txtDiscount.Icon = null;
            this.txtDiscount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize;
            this.txtDiscount.IconPoint = new System.Drawing.Point(0, 0);
            this.txtDiscount.KeyboardType = ZalneVio.Controls.KeyboardTypeEnum.OriKeyboard;
            this.txtDiscount.Location = new System.Drawing.Point(58, 304);
            this.txtDiscount.MouseEnterBackColorChange = false;
            this.txtDiscount.MouseEnterCursorChnange = false;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Radius = 14;
            this.txtDiscount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.txtDiscount.Size = new System.Drawing.Size(511, 35);
            this.txtDiscount.Spac = 10;
            this.txtDiscount.TabIndex = 56;
            this.txtDiscount.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtDiscount.TextContent = "退款折扣(%)";
            this.txtDiscount.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtDiscount.UseDefaultStyle = false;
            // 
            // txtTotal
            // 
            this.txtTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtTotal.AutoGTextPoint = true;
            this.txtTotal.AutoLayout = true;
            this.txtTotal.AutoLayoutSpace = 20;
            this.txtTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtTotal.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtTotal.BorderWidth = 1;
            this.txtTotal.Content = "";
            this.txtTotal.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtTotal.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtTotal.Icon = null;
            this.txtTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize;
            this.txtTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.txtTotal.Location = new System.Drawing.Point(58, 351);
            this.txtTotal.MouseEnterBackColorChange = false;
            this.txtTotal.MouseEnterCursorChnange = false;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Radius = 14;
            this.txtTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.txtTotal.Size = new System.Drawing.Size(511, 35);
            this.txtTotal.Spac = 10;
            this.txtTotal.TabIndex = 57;
            this.txtTotal.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtTotal.TextContent = "退款金额";
            this.txtTotal.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtTotal.UseDefaultStyle = false;
            // 
            // cmbPaymentWay
            // 
            this.cmbPaymentWay.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbPaymentWay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbPaymentWay.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbPaymentWay.AutoGTextPoint = true;
            this.cmbPaymentWay.AutoLayout = true;
            this.cmbPaymentWay.AutoLayoutSpace = 20;
            this.cmbPaymentWay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbPaymentWay.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbPaymentWay.BorderWidth = 1;
            this.cmbPaymentWay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbPaymentWay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbPaymentWay.GTextPoint = new System.Drawing.Point(19, 6);
            this.cmbPaymentWay.Icon = null;
            this.cmbPaymentWay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize;
            this.cmbPaymentWay.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbPaymentWay.Location = new System.Drawing.Point(58, 398);
            this.cmbPaymentWay.MouseEnterBackColorChange = false;
            this.cmbPaymentWay.MouseEnterCursorChnange = false;
            this.cmbPaymentWay.Name = "cmbPaymentWay";
            this.cmbPaymentWay.Radius = 14;
            this.cmbPaymentWay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.cmbPaymentWay.Size = new System.Drawing.Size(511, 35);
            this.cmbPaymentWay.Spac = 10;
            this.cmbPaymentWay.TabIndex = 58;
            this.cmbPaymentWay.TextContent = "付款方式";
            this.cmbPaymentWay.TitleWidth = 112;
            this.cmbPaymentWay.UseDefaultStyle = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(160)))), ((int)(((byte)(128)))));
            this.label1.Location = new System.Drawing.Point(15, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 25);
            this.label1.TabIndex = 59;
            this.label1.Text = "- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -" +
    " - - \r\n";
            // 
            // RefundGiftCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 663);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "RefundGiftCardForm";
            this.Text = "RefundGiftCardForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.ShowOrdinaryTextLabel lblDate;
        private Controls.ShowOrdinaryTextLabel lblAmount;
        private Controls.ShowOrdinaryTextLabel lblCardName;
        private Controls.ShowOrdinaryTextLabel lblCardCode;
        private Controls.ShowOrdinaryTextLabel lblState;
        private Controls.InputSearchEnterTextBox txtSearch;
        private System.Windows.Forms.Label label9;
        private Controls.InputTitleNumberTextBox txtDiscount;
        private Controls.InputTitleErrorTextBox txtTotal;
        /// <summary>
        /// Item positions in this combo box match _paymentWays, so the selected index picks the
        /// payment way sent with the refund.
        /// </summary>
        private Controls.InputTitleComboBox cmbPaymentWay;
        private System.Windows.Forms.Label label1;
    }
}
