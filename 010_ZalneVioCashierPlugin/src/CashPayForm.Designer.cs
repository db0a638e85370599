namespace ZalneVio.CashierPlugin
{
    partial class CashPayForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashPayForm));
            this.cirDown = new ZalneVio.Controls.CommonDownPanel();
            this.btnOk = new ZalneVio.Controls.CommonPanel();
            this.btnCancel = new ZalneVio.Controls.CommonPanel();
            this.cirTop = new ZalneVio.Controls.CommonTopPanel();
            this.cirContent = new ZalneVio.Controls.CommonContentPanel();
            this.oddChange = new ZalneVio.Controls.ShowMoireTextLabel();
            this.discount = new ZalneVio.Controls.ShowMoireTextLabel();
            this.payMoney = new ZalneVio.Controls.ShowMoireTextLabel();
            this.numberKeyboard = new ZalneVio.Controls.EnterKeyboardControl();
            this.lblTip = new System.Windows.Forms.Label();
            this.lblOddChangeTitle = new System.Windows.Forms.Label();
            this.lblDiscountTitle = new System.Windows.Forms.Label();
            this.lblPayMoneyTitle = new System.Windows.Forms.Label();
            this.inputPayMoney = new ZalneVio.Controls.ShowMoireTextLabel();
            this.txtPayMoney = new ZalneVio.Controls.TextBoxEx();
            this.downSplitControl = new ZalneVio.Controls.ColorGradientBarControl();
            this.topSplitControl = new ZalneVio.Controls.ColorGradientBarControl();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirDown
            // 
            this.cirDown.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirDown.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirDown.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirDown.AutoGTextPoint = true;
            this.cirDown.AutoLayout = true;
            this.cirDown.AutoLayoutSpace = 20;
            this.cirDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cirDown.BorderColor = System.Drawing.Color.Empty;
            this.cirDown.BorderWidth = 0;
            this.cirDown.Controls.Add(this.btnOk);
            this.cirDown.Controls.Add(this.btnCancel);
            this.cirDown.GTextPoint = new System.Drawing.Point(224, 37);
            this.cirDown.Icon = null;
            this.cirDown.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.cirDown.IconPoint = new System.Drawing.Point(0, 0);
            this.cirDown.Location = new System.Drawing.Point(0, 560);
            this.cirDown.MouseEnterBackColorChange = false;
            this.cirDown.MouseEnterCursorChnange = false;
            this.cirDown.Name = "cirDown";
            this.cirDown.Radius = 14;
            this.cirDown.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
            this.cirDown.Size = new System.Drawing.Size(448, 75);
            this.cirDown.TabIndex = 6;
            this.cirDown.TextContent = "";
            // 
            // btnOk
            // 
            this.btnOk.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnOk.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnOk.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnOk.AutoGTextPoint = true;
            this.btnOk.AutoLayout = true;
            this.btnOk.AutoLayoutSpace = 20;
            this.btnOk.BackColor = System.Drawing.Color.Empty;
            this.btnOk.BorderColor = System.Drawing.Color.Empty;
            this.btnOk.BorderWidth = 0;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.GTextPoint = new System.Drawing.Point(31, 10);
            this.btnOk.Icon = null;
            this.btnOk.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnOk.IconPoint = new System.Drawing.Point(0, 0);
            this.btnOk.Location = new System.Drawing.Point(253, 15);
            this.btnOk.MouseEnterBackColorChange = true;
            this.btnOk.MouseEnterCursorChnange = true;
            this.btnOk.Name = "btnOk";
            this.btnOk.Radius = 14;
            this.btnOk.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnOk.Size = new System.Drawing.Size(160, 45);
            this.btnOk.TabIndex = 2;
            this.btnOk.TextContent = "确定(Enter)";
            // 
            // btnCancel
            // 
            this.btnCancel.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnCancel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnCancel.AutoGTextPoint = true;
            this.btnCancel.AutoLayout = true;
            this.btnCancel.AutoLayoutSpace = 20;
            this.btnCancel.BackColor = System.Drawing.Color.Empty;
            this.btnCancel.BorderColor = System.Drawing.Color.Empty;
            this.btnCancel.BorderWidth = 0;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.GTextPoint = new System.Drawing.Point(40, 10);
            this.btnCancel.Icon = null;
            this.btnCancel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnCancel.IconPoint = new System.Drawing.Point(0, 0);
            this.btnCancel.Location = new System.Drawing.Point(73, 15);
            this.btnCancel.MouseEnterBackColorChange = true;
            this.btnCancel.MouseEnterCursorChnange = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 14;
            this.btnCancel.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnCancel.Size = new System.Drawing.Size(160, 45);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.TextContent = "返回(Esc)";
            // 
            // cirTop
            // 
            this.cirTop.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirTop.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirTop.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirTop.AutoGTextPoint = true;
            this.cirTop.AutoLayout = true;
            this.cirTop.AutoLayoutSpace = 20;
            this.cirTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cirTop.BorderColor = System.Drawing.Color.Empty;
            this.cirTop.BorderWidth = 0;
            this.cirTop.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.cirTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cirTop.GTextPoint = new System.Drawing.Point(151, 18);
            this.cirTop.Icon = null;
            this.cirTop.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.cirTop.IconPoint = new System.Drawing.Point(0, 0);
            this.cirTop.Location = new System.Drawing.Point(0, 0);
            this.cirTop.MouseEnterBackColorChange = false;
            this.cirTop.MouseEnterCursorChnange = false;
            this.cirTop.Name = "cirTop";
            this.cirTop.Radius = 14;
            this.cirTop.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Top;
            this.cirTop.Size = new System.Drawing.Size(448, 75);
            this.cirTop.TabIndex = 5;
            this.cirTop.TextContent = "人民币支付";
            // 
            // cirContent
            // 
            this.cirContent.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirContent.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirContent.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirContent.AutoGTextPoint = true;
            this.cirContent.AutoLayout = true;
            this.cirContent.AutoLayoutSpace = 20;
            this.cirContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cirContent.BorderColor = System.Drawing.Color.Empty;
            this.cirContent.BorderWidth = 0;
            this.cirContent.Controls.Add(this.oddChange);
            this.cirContent.Controls.Add(this.discount);
            this.cirContent.Controls.Add(this.payMoney);
            this.cirContent.Controls.Add(this.numberKeyboard);
            this.cirContent.Controls.Add(this.lblTip);
            this.cirContent.Controls.Add(this.lblOddChangeTitle);
            this.cirContent.Controls.Add(this.lblDiscountTitle);
            this.cirContent.Controls.Add(this.lblPayMoneyTitle);
            this.cirContent.Controls.Add(this.inputPayMoney);
            this.cirContent.Controls.Add(this.txtPayMoney);
            this.cirContent.GTextPoint = new System.Drawing.Point(224, 234);
            this.cirContent.Icon = null;
            this.cirContent.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.cirContent.IconPoint = new System.Drawing.Point(0, 0);
            this.cirContent.Location = new System.Drawing.Point(0, 83);
            this.cirContent.MouseEnterBackColorChange = false;
            this.cirContent.MouseEnterCursorChnange = false;
            this.cirContent.Name = "cirContent";
            this.cirContent.Radius = 14;
            this.cirContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.cirContent.Size = new System.Drawing.Size(448, 469);
            this.cirContent.TabIndex = 9;
            this.cirContent.TextContent = "";
            // 
            // oddChange
            // 
            this.oddChange.ActiveBackColor = System.Drawing.Color.Empty;
            this.oddChange.ActiveBorderColor = System.Drawing.Color.Empty;
            this.oddChange.ActiveForeColor = System.Drawing.Color.Empty;
            this.oddChange.AutoGTextPoint = true;
            this.oddChange.AutoLayout = true;
            this.oddChange.AutoLayoutSpace = 20;
            this.oddChange.BackColor = System.Drawing.Color.Empty;
            this.oddChange.BorderColor = System.Drawing.Color.Empty;
            this.oddChange.BorderWidth = 0;
            this.oddChange.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.oddChange.GTextPoint = new System.Drawing.Point(1, 4);
            this.oddChange.Icon = null;
            this.oddChange.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.oddChange.IconPoint = new System.Drawing.Point(0, 0);
            this.oddChange.Location = new System.Drawing.Point(88, 42);
            this.oddChange.MouseEnterBackColorChange = false;
            this.oddChange.MouseEnterCursorChnange = false;
            this.oddChange.Name = "oddChange";
            this.oddChange.Radius = 14;
            this.oddChange.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.oddChange.ShowMoire = false;
            this.oddChange.Size = new System.Drawing.Size(125, 35);
            this.oddChange.TabIndex = 5;
            this.oddChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.oddChange.TextContent = "0.00";
            // 
            // discount
            // 
            this.discount.ActiveBackColor = System.Drawing.Color.Empty;
            this.discount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.discount.ActiveForeColor = System.Drawing.Color.Empty;
            this.discount.AutoGTextPoint = true;
            this.discount.AutoLayout = true;
            this.discount.AutoLayoutSpace = 20;
            this.discount.BackColor = System.Drawing.Color.Empty;
            this.discount.BorderColor = System.Drawing.Color.Empty;
            this.discount.BorderWidth = 0;
            this.discount.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.discount.GTextPoint = new System.Drawing.Point(1, 4);
            this.discount.Icon = null;
            this.discount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.discount.IconPoint = new System.Drawing.Point(0, 0);
            this.discount.Location = new System.Drawing.Point(324, 1);
            this.discount.MouseEnterBackColorChange = false;
            this.discount.MouseEnterCursorChnange = false;
            this.discount.Name = "discount";
            this.discount.Radius = 14;
            this.discount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.discount.ShowMoire = false;
            this.discount.Size = new System.Drawing.Size(125, 35);
            this.discount.TabIndex = 3;
            this.discount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.discount.TextContent = "99999.99";
            // 
            // payMoney
            // 
            this.payMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.payMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.payMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.payMoney.AutoGTextPoint = true;
            this.payMoney.AutoLayout = true;
            this.payMoney.AutoLayoutSpace = 20;
            this.payMoney.BackColor = System.Drawing.Color.Empty;
            this.payMoney.BorderColor = System.Drawing.Color.Empty;
            this.payMoney.BorderWidth = 0;
            this.payMoney.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.payMoney.GTextPoint = new System.Drawing.Point(1, 4);
            this.payMoney.Icon = null;
            this.payMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.payMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.payMoney.Location = new System.Drawing.Point(88, 1);
            this.payMoney.MouseEnterBackColorChange = false;
            this.payMoney.MouseEnterCursorChnange = false;
            this.payMoney.Name = "payMoney";
            this.payMoney.Radius = 14;
            this.payMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.payMoney.ShowMoire = false;
            this.payMoney.Size = new System.Drawing.Size(125, 35);
            this.payMoney.TabIndex = 1;
            this.payMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.payMoney.TextContent = "99999.99";
            // 
            // numberKeyboard
            // 
            this.numberKeyboard.AutoLayout = true;
            this.numberKeyboard.AutoLayoutSpace = 20;
            this.numberKeyboard.BackColor = System.Drawing.Color.Empty;
            this.numberKeyboard.InputDataControl = null;
            this.numberKeyboard.Location = new System.Drawing.Point(19, 163);
            this.numberKeyboard.Name = "numberKeyboard";
            this.numberKeyboard.Radius = 14;
            this.numberKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.numberKeyboard.Size = new System.Drawing.Size(410, 296);
            this.numberKeyboard.TabIndex = 44;
            // 
            // lblTip
            // 
            this.lblTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblTip.Location = new System.Drawing.Point(0, 79);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(448, 25);
            this.lblTip.TabIndex = 6;
            this.lblTip.Text = "输入支付人民币金额";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOddChangeTitle
            // 
            this.lblOddChangeTitle.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblOddChangeTitle.Location = new System.Drawing.Point(0, 41);
            this.lblOddChangeTitle.Name = "lblOddChangeTitle";
            this.lblOddChangeTitle.Size = new System.Drawing.Size(94, 35);
            this.lblOddChangeTitle.TabIndex = 4;
            this.lblOddChangeTitle.Text = "找零金额";
            this.lblOddChangeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDiscountTitle
            // 
            this.lblDiscountTitle.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblDiscountTitle.Location = new System.Drawing.Point(236, 0);
            this.lblDiscountTitle.Name = "lblDiscountTitle";
            this.lblDiscountTitle.Size = new System.Drawing.Size(94, 35);
            this.lblDiscountTitle.TabIndex = 2;
            this.lblDiscountTitle.Text = "优惠金额";
            this.lblDiscountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPayMoneyTitle
            // 
            this.lblPayMoneyTitle.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblPayMoneyTitle.Location = new System.Drawing.Point(0, 0);
            this.lblPayMoneyTitle.Name = "lblPayMoneyTitle";
            this.lblPayMoneyTitle.Size = new System.Drawing.Size(94, 35);
            this.lblPayMoneyTitle.TabIndex = 0;
            this.lblPayMoneyTitle.Text = "待付金额";
            this.lblPayMoneyTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inputPayMoney
            // 
            this.inputPayMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.inputPayMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.inputPayMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.inputPayMoney.AutoGTextPoint = true;
            this.inputPayMoney.AutoLayout = true;
            this.inputPayMoney.AutoLayoutSpace = 20;
            this.inputPayMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(252)))));
            this.inputPayMoney.BorderColor = System.Drawing.Color.Empty;
            this.inputPayMoney.BorderWidth = 0;
            this.inputPayMoney.Font = new System.Drawing.Font("微软雅黑", 28F);
            this.inputPayMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.inputPayMoney.GTextPoint = new System.Drawing.Point(160, -1);
            this.inputPayMoney.Icon = null;
            this.inputPayMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.inputPayMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.inputPayMoney.Location = new System.Drawing.Point(19, 107);
            this.inputPayMoney.MouseEnterBackColorChange = false;
            this.inputPayMoney.MouseEnterCursorChnange = false;
            this.inputPayMoney.Name = "inputPayMoney";
            this.inputPayMoney.Radius = 14;
            this.inputPayMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.inputPayMoney.ShowMoire = false;
            this.inputPayMoney.Size = new System.Drawing.Size(410, 50);
            this.inputPayMoney.TabIndex = 8;
            this.inputPayMoney.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inputPayMoney.TextContent = "0.00";
            // 
            // txtPayMoney
            // 
            this.txtPayMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(252)))));
            this.txtPayMoney.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPayMoney.DefaultText = null;
            this.txtPayMoney.FocusedClearDefaultText = false;
            this.txtPayMoney.Font = new System.Drawing.Font("微软雅黑", 28F);
            this.txtPayMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.txtPayMoney.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtPayMoney.IsPasswordTextBox = false;
            this.txtPayMoney.Location = new System.Drawing.Point(19, 107);
            this.txtPayMoney.MaxLength = 64;
            this.txtPayMoney.Name = "txtPayMoney";
            this.txtPayMoney.Size = new System.Drawing.Size(410, 50);
            this.txtPayMoney.TabIndex = 45;
            // 
            // downSplitControl
            // 
            this.downSplitControl.AutoLayout = true;
            this.downSplitControl.AutoLayoutSpace = 20;
            this.downSplitControl.BackColor = System.Drawing.Color.Empty;
            this.downSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.downSplitControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.downSplitControl.Location = new System.Drawing.Point(0, 552);
            this.downSplitControl.Name = "downSplitControl";
            this.downSplitControl.Radius = 0;
            this.downSplitControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.downSplitControl.Size = new System.Drawing.Size(448, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.White;
            this.downSplitControl.TabIndex = 8;
            // 
            // topSplitControl
            // 
            this.topSplitControl.AutoLayout = true;
            this.topSplitControl.AutoLayoutSpace = 20;
            this.topSplitControl.BackColor = System.Drawing.Color.Empty;
            this.topSplitControl.EndColor = System.Drawing.Color.White;
            this.topSplitControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.topSplitControl.Location = new System.Drawing.Point(0, 75);
            this.topSplitControl.Name = "topSplitControl";
            this.topSplitControl.Radius = 0;
            this.topSplitControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.topSplitControl.Size = new System.Drawing.Size(448, 8);
            this.topSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.topSplitControl.TabIndex = 7;
            // 
            // CashPayForm
            // 
            this.ClientSize = new System.Drawing.Size(448, 635);
            this.Controls.Add(this.cirContent);
            this.Controls.Add(this.downSplitControl);
            this.Controls.Add(this.topSplitControl);
            this.Controls.Add(this.cirTop);
            this.Controls.Add(this.cirDown);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CashPayForm";
            this.Text = "CashPayForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected ZalneVio.Controls.CommonDownPanel cirDown;
        protected ZalneVio.Controls.CommonPanel btnOk;
        protected ZalneVio.Controls.CommonPanel btnCancel;
        protected ZalneVio.Controls.CommonTopPanel cirTop;
        protected ZalneVio.Controls.CommonContentPanel cirContent;
        protected ZalneVio.Controls.ColorGradientBarControl downSplitControl;
        protected ZalneVio.Controls.ColorGradientBarControl topSplitControl;
        private System.Windows.Forms.Label lblPayMoneyTitle;
        private ZalneVio.Controls.ShowMoireTextLabel payMoney;
        private ZalneVio.Controls.ShowMoireTextLabel discount;
        private System.Windows.Forms.Label lblDiscountTitle;
        private ZalneVio.Controls.ShowMoireTextLabel oddChange;
        private System.Windows.Forms.Label lblOddChangeTitle;
        private System.Windows.Forms.Label lblTip;
        private ZalneVio.Controls.ShowMoireTextLabel inputPayMoney;
        private ZalneVio.Controls.EnterKeyboardControl numberKeyboard;
        private ZalneVio.Controls.TextBoxEx txtPayMoney;
    }
}
