namespace ZalneVio.CashierPlugin
{
    partial class QuickCashPayForm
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickCashPayForm));
            this.panelQuickContent = new ZalneVio.Controls.CommonContentPanel();
            this.commonPanel1 = new ZalneVio.Controls.CommonPanel();
            this.txtPayMoney = new ZalneVio.Controls.TextBoxEx();
            this.lblRepresentation = new System.Windows.Forms.Label();
            this.picDel = new ZalneVio.Controls.CommonPanel();
            this.calculatorKey = new ZalneVio.Controls.CalculatorKeyboardControl();
            this.cirPaymentWays = new ZalneVio.Controls.PaymentWayListControl();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPaymentWay = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPayMoney = new System.Windows.Forms.Label();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelQuickContent.SuspendLayout();
            this.commonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(341, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(800, 75);
            this.cirTop.TextContent = "快速收银";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 535);
            this.cirDown.Size = new System.Drawing.Size(800, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(800, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 527);
            this.downSplitControl.Size = new System.Drawing.Size(800, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.panelQuickContent);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(800, 444);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // panelQuickContent
            // 
            this.panelQuickContent.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelQuickContent.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelQuickContent.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelQuickContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelQuickContent.AutoGTextPoint = true;
            this.panelQuickContent.AutoLayout = true;
            this.panelQuickContent.AutoLayoutSpace = 20;
            this.panelQuickContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelQuickContent.BorderColor = System.Drawing.Color.Empty;
            this.panelQuickContent.BorderWidth = 0;
            this.panelQuickContent.Controls.Add(this.commonPanel1);
            this.panelQuickContent.Controls.Add(this.calculatorKey);
            this.panelQuickContent.Controls.Add(this.cirPaymentWays);
            this.panelQuickContent.Controls.Add(this.label2);
            this.panelQuickContent.Controls.Add(this.lblPaymentWay);
            this.panelQuickContent.Controls.Add(this.label1);
            this.panelQuickContent.Controls.Add(this.lblPayMoney);
            this.panelQuickContent.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelQuickContent.Icon = null;
            this.panelQuickContent.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FixedSize;
            this.panelQuickContent.IconPoint = new System.Drawing.Point(0, 0);
            this.panelQuickContent.Location = new System.Drawing.Point(8, 6);
            this.panelQuickContent.MouseEnterBackColorChange = false;
            this.panelQuickContent.MouseEnterCursorChnange = false;
            this.panelQuickContent.Name = "panelQuickContent";
            this.panelQuickContent.Radius = 14;
            this.panelQuickContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeftAndTopRightAndBottomRight;
            this.panelQuickContent.Size = new System.Drawing.Size(776, 428);
            this.panelQuickContent.TabIndex = 14;
            this.panelQuickContent.TextContent = "";
            this.panelQuickContent.UseDefaultStyle = false;
            // 
            // commonPanel1
            // 
            this.commonPanel1.ActiveBackColor = System.Drawing.Color.Empty;
            this.commonPanel1.ActiveBorderColor = System.Drawing.Color.Empty;
            this.commonPanel1.ActiveForeColor = System.Drawing.Color.Empty;
            this.commonPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commonPanel1.AutoGTextPoint = true;
            this.commonPanel1.AutoLayout = true;
            this.commonPanel1.AutoLayoutSpace = 20;
            this.commonPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.commonPanel1.BorderColor = System.Drawing.Color.Empty;
            this.commonPanel1.BorderWidth = 1;
            this.commonPanel1.Controls.Add(this.txtPayMoney);
            this.commonPanel1.Controls.Add(this.lblRepresentation);
            this.commonPanel1.Controls.Add(this.picDel);
            this.commonPanel1.GTextPoint = new System.Drawing.Point(37, 11);
            this.commonPanel1.Icon = null;
            this.commonPanel1.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FixedSize;
            this.commonPanel1.IconPoint = new System.Drawing.Point(0, 0);
            this.commonPanel1.Location = new System.Drawing.Point(46, 58);
            this.commonPanel1.MouseEnterBackColorChange = false;
            this.commonPanel1.MouseEnterCursorChnange = false;
            this.commonPanel1.Name = "commonPanel1";
            this.commonPanel1.Radius = 14;
            this.commonPanel1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftAndBottomRight;
            this.commonPanel1.Size = new System.Drawing.Size(323, 77);
            this.commonPanel1.TabIndex = 20;
            this.commonPanel1.TextContent = "";
            this.commonPanel1.UseDefaultStyle = false;
            // 
            // txtPayMoney
            // 
            this.txtPayMoney.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPayMoney.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPayMoney.DefaultText = null;
            this.txtPayMoney.FocusedClearDefaultText = false;
            this.txtPayMoney.Font = new System.Drawing.Font("微软雅黑", 19F);
            this.txtPayMoney.IsPasswordTextBox = false;
            this.txtPayMoney.Location = new System.Drawing.Point(16, 32);
            this.txtPayMoney.MaxLength = 15;
            this.txtPayMoney.Name = "txtPayMoney";
            this.txtPayMoney.ReadOnly = true;
            this.txtPayMoney.Size = new System.Drawing.Size(250, 34);
            this.txtPayMoney.TabIndex = 15;
            this.txtPayMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPayMoney.TextBoxText = "";
            // 
            // lblRepresentation
            // 
            this.lblRepresentation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRepresentation.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRepresentation.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblRepresentation.Location = new System.Drawing.Point(16, 6);
            this.lblRepresentation.Name = "lblRepresentation";
            this.lblRepresentation.Size = new System.Drawing.Size(250, 23);
            this.lblRepresentation.TabIndex = 14;
            this.lblRepresentation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picDel
            // 
            this.picDel.ActiveBackColor = System.Drawing.Color.Empty;
            this.picDel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.picDel.ActiveForeColor = System.Drawing.Color.Empty;
            this.picDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picDel.AutoGTextPoint = true;
            this.picDel.AutoLayout = true;
            this.picDel.AutoLayoutSpace = 20;
            this.picDel.BackColor = System.Drawing.Color.Empty;
            this.picDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picDel.BorderColor = System.Drawing.Color.Empty;
            this.picDel.BorderWidth = 0;
            this.picDel.GTextPoint = new System.Drawing.Point(17, 17);
            this.picDel.Icon = null;
            this.picDel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FixedSize;
            this.picDel.IconPoint = new System.Drawing.Point(0, 0);
            this.picDel.Location = new System.Drawing.Point(277, 32);
            this.picDel.MouseEnterBackColorChange = false;
            this.picDel.MouseEnterCursorChnange = true;
            this.picDel.Name = "picDel";
            this.picDel.Radius = 14;
            this.picDel.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeftAndTopRightAndBottomRight;
            this.picDel.Size = new System.Drawing.Size(35, 35);
            this.picDel.TabIndex = 13;
            this.picDel.TextContent = "";
            this.picDel.UseDefaultStyle = false;
            // 
            // calculatorKey
            // 
            this.calculatorKey.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.calculatorKey.AutoLayout = true;
            this.calculatorKey.AutoLayoutSpace = 20;
            this.calculatorKey.BackColor = System.Drawing.Color.WhiteSmoke;
            this.calculatorKey.InputDataControl = null;
            this.calculatorKey.Location = new System.Drawing.Point(46, 135);
            this.calculatorKey.Name = "calculatorKey";
            this.calculatorKey.Radius = 14;
            this.calculatorKey.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeftAndBottomLeftAndBottomRight;
            this.calculatorKey.Size = new System.Drawing.Size(323, 265);
            this.calculatorKey.TabIndex = 19;
            // 
            // cirPaymentWays
            // 
            this.cirPaymentWays.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirPaymentWays.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirPaymentWays.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirPaymentWays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cirPaymentWays.AutoContentControlSize = true;
            this.cirPaymentWays.AutoGTextPoint = true;
            this.cirPaymentWays.AutoLayout = true;
            this.cirPaymentWays.AutoLayoutSpace = 20;
            this.cirPaymentWays.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cirPaymentWays.BorderColor = System.Drawing.Color.Empty;
            this.cirPaymentWays.BorderWidth = 0;
            this.cirPaymentWays.ContentControlSize = new System.Drawing.Size(100, 40);
            this.cirPaymentWays.ContentPagingPadding = new System.Windows.Forms.Padding(8);
            this.cirPaymentWays.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.ArabicNumerals;
            this.cirPaymentWays.CurrentPage = 1;
            this.cirPaymentWays.CurrentSelectControl = null;
            this.cirPaymentWays.CurrentSelectData = null;
            this.cirPaymentWays.DataCountTotal = 0;
            this.cirPaymentWays.GTextPoint = new System.Drawing.Point(37, 11);
            this.cirPaymentWays.Icon = null;
            this.cirPaymentWays.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FixedSize;
            this.cirPaymentWays.IconPoint = new System.Drawing.Point(0, 0);
            this.cirPaymentWays.Location = new System.Drawing.Point(433, 58);
            this.cirPaymentWays.MouseEnterBackColorChange = false;
            this.cirPaymentWays.MouseEnterCursorChnange = false;
            this.cirPaymentWays.Name = "cirPaymentWays";
            this.cirPaymentWays.PageCount = 8;
            this.cirPaymentWays.PageTotal = 0;
            this.cirPaymentWays.Radius = 14;
            this.cirPaymentWays.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeftAndTopRightAndBottomRight;
            this.cirPaymentWays.Size = new System.Drawing.Size(320, 342);
            this.cirPaymentWays.TabIndex = 18;
            this.cirPaymentWays.TextContent = "";
            this.cirPaymentWays.UseDefaultStyle = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.label2.Location = new System.Drawing.Point(429, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 24);
            this.label2.TabIndex = 17;
            this.label2.Text = "支付方式";
            // 
            // lblPaymentWay
            // 
            this.lblPaymentWay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPaymentWay.Location = new System.Drawing.Point(410, 13);
            this.lblPaymentWay.Name = "lblPaymentWay";
            this.lblPaymentWay.Size = new System.Drawing.Size(4, 24);
            this.lblPaymentWay.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.label1.Location = new System.Drawing.Point(42, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 24);
            this.label1.TabIndex = 15;
            this.label1.Text = "收款金额";
            // 
            // lblPayMoney
            // 
            this.lblPayMoney.Location = new System.Drawing.Point(23, 13);
            this.lblPayMoney.Name = "lblPayMoney";
            this.lblPayMoney.Size = new System.Drawing.Size(4, 24);
            this.lblPayMoney.TabIndex = 14;
            // 
            // QuickCashPayForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 610);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "QuickCashPayForm";
            this.Text = "QuickCashPayForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelQuickContent.ResumeLayout(false);
            this.panelQuickContent.PerformLayout();
            this.commonPanel1.ResumeLayout(false);
            this.commonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private ZalneVio.Controls.CommonContentPanel panelQuickContent;
        private ZalneVio.Controls.CalculatorKeyboardControl calculatorKey;
        private ZalneVio.Controls.PaymentWayListControl cirPaymentWays;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPaymentWay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPayMoney;
        private ZalneVio.Controls.CommonPanel picDel;
        private ZalneVio.Controls.CommonPanel commonPanel1;
        private ZalneVio.Controls.TextBoxEx txtPayMoney;
        private System.Windows.Forms.Label lblRepresentation;
    }
}
