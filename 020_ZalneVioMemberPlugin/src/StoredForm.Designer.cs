using ZalneVio.Controls;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 会员储值界面
    /// </summary>
    partial class StoredForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoredForm));
            this.panelRadioButton = new ZalneVio.Controls.CommonPanel();
            this.radSetMeal = new System.Windows.Forms.RadioButton();
            this.radFreedom = new System.Windows.Forms.RadioButton();
            this.cmbSetMeal = new ZalneVio.Controls.InputTitleComboBox();
            this.cmbPaymentWay = new ZalneVio.Controls.InputTitleComboBox();
            this.txtGiveMoney = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtPoint = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtStoredMoney = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.keyboard = new ZalneVio.Controls.EnterKeyboardControl();
            this.notDotKeyboard = new ZalneVio.Controls.NotDotEnterKeyboardControl();
            this.btnStoredHistory = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelRadioButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "会员储值";
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.TextContent = "会员储值";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 596);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 588);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.btnStoredHistory);
            this.cirContent.Controls.Add(this.panelRadioButton);
            this.cirContent.Controls.Add(this.cmbPaymentWay);
            this.cirContent.Controls.Add(this.txtPoint);
            this.cirContent.Controls.Add(this.txtGiveMoney);
            this.cirContent.Controls.Add(this.cmbSetMeal);
            this.cirContent.Controls.Add(this.txtStoredMoney);
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.Add(this.notDotKeyboard);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Controls.SetChildIndex(this.notDotKeyboard, 0);
            this.cirContent.Controls.SetChildIndex(this.keyboard, 0);
            this.cirContent.Controls.SetChildIndex(this.txtStoredMoney, 0);
            this.cirContent.Controls.SetChildIndex(this.cmbSetMeal, 0);
            this.cirContent.Controls.SetChildIndex(this._currentTextBox, 0);
            this.cirContent.Controls.SetChildIndex(this.txtGiveMoney, 0);
            this.cirContent.Controls.SetChildIndex(this.txtPoint, 0);
            this.cirContent.Controls.SetChildIndex(this.cmbPaymentWay, 0);
            this.cirContent.Controls.SetChildIndex(this.panelRadioButton, 0);
            this.cirContent.Controls.SetChildIndex(this.btnStoredHistory, 0);
            // 
            // panelRadioButton
            // 
            this.panelRadioButton.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelRadioButton.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelRadioButton.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelRadioButton.AllConetnt = "";
            this.panelRadioButton.AutoGTextPoint = true;
            this.panelRadioButton.AutoLayout = true;
            this.panelRadioButton.AutoLayoutSpace = 20;
            this.panelRadioButton.BackColor = System.Drawing.Color.Empty;
            this.panelRadioButton.BorderColor = System.Drawing.Color.Empty;
            this.panelRadioButton.BorderWidth = 0;
            this.panelRadioButton.Controls.Add(this.radSetMeal);
            this.panelRadioButton.Controls.Add(this.radFreedom);
            this.panelRadioButton.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelRadioButton.Icon = null;
            this.panelRadioButton.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelRadioButton.IconPoint = new System.Drawing.Point(0, 0);
            this.panelRadioButton.Location = new System.Drawing.Point(491, 5);
            this.panelRadioButton.MouseEnterBackColorChange = false;
            this.panelRadioButton.MouseEnterCursorChnange = false;
            this.panelRadioButton.Name = "panelRadioButton";
            this.panelRadioButton.Radius = 14;
            this.panelRadioButton.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftRightTopRoundPath;
            this.panelRadioButton.Size = new System.Drawing.Size(336, 35);
            this.panelRadioButton.TabIndex = 100;
            this.panelRadioButton.TextContent = "";
            this.panelRadioButton.UseDefaultStyle = false;
            // 
            // radSetMeal
            // 
            this.radSetMeal.AutoSize = true;
            this.radSetMeal.Checked = true;
            this.radSetMeal.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.radSetMeal.Location = new System.Drawing.Point(3, 5);
            this.radSetMeal.Name = "radSetMeal";
            this.radSetMeal.Size = new System.Drawing.Size(92, 25);
            this.radSetMeal.TabIndex = 66;
            this.radSetMeal.TabStop = true;
            this.radSetMeal.Text = "套餐储值";
            this.radSetMeal.UseVisualStyleBackColor = true;
            // 
            // radFreedom
            // 
            this.radFreedom.AutoSize = true;
            this.radFreedom.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.radFreedom.Location = new System.Drawing.Point(115, 5);
            this.radFreedom.Name = "radFreedom";
            this.radFreedom.Size = new System.Drawing.Size(92, 25);
            this.radFreedom.TabIndex = 65;
            this.radFreedom.Text = "任意储值";
            this.radFreedom.UseVisualStyleBackColor = true;
            // 
            // cmbSetMeal
            // 
            this.cmbSetMeal.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbSetMeal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbSetMeal.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbSetMeal.AllConetnt = "储值套餐";
            this.cmbSetMeal.AutoGTextPoint = true;
            this.cmbSetMeal.AutoLayout = true;
            this.cmbSetMeal.AutoLayoutSpace = 20;
            this.cmbSetMeal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbSetMeal.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbSetMeal.BorderWidth = 1;
            this.cmbSetMeal.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbSetMeal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbSetMeal.GTextPoint = new System.Drawing.Point(19, 6);
            this.cmbSetMeal.Icon = null;
            this.cmbSetMeal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.cmbSetMeal.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbSetMeal.Location = new System.Drawing.Point(490, 43);
            this.cmbSetMeal.MouseEnterBackColorChange = false;
            this.cmbSetMeal.MouseEnterCursorChnange = false;
            this.cmbSetMeal.Name = "cmbSetMeal";
            this.cmbSetMeal.Radius = 14;
            this.cmbSetMeal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftRightTopRoundPath;
            this.cmbSetMeal.Size = new System.Drawing.Size(336, 35);
            this.cmbSetMeal.Spac = 10;
            this.cmbSetMeal.TabIndex = 1;
            this.cmbSetMeal.TextContent = "储值套餐";
            this.cmbSetMeal.TitleWidth = 112;
            this.cmbSetMeal.UseDefaultStyle = false;
            // 
            // cmbPaymentWay
            // 
            this.cmbPaymentWay.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbPaymentWay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbPaymentWay.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbPaymentWay.AllConetnt = "付款方式";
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
            this.cmbPaymentWay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.cmbPaymentWay.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbPaymentWay.Location = new System.Drawing.Point(490, 157);
            this.cmbPaymentWay.MouseEnterBackColorChange = false;
            this.cmbPaymentWay.MouseEnterCursorChnange = false;
            this.cmbPaymentWay.Name = "cmbPaymentWay";
            this.cmbPaymentWay.Radius = 14;
            this.cmbPaymentWay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftRightTopRoundPath;
            this.cmbPaymentWay.Size = new System.Drawing.Size(336, 35);
            this.cmbPaymentWay.Spac = 10;
            this.cmbPaymentWay.TabIndex = 8;
            this.cmbPaymentWay.TextContent = "付款方式";
            this.cmbPaymentWay.TitleWidth = 112;
            this.cmbPaymentWay.UseDefaultStyle = false;
            // 
            // txtGiveMoney
            // 
            this.txtGiveMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtGiveMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtGiveMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtGiveMoney.AllConetnt = "赠送金额";
            this.txtGiveMoney.AutoGTextPoint = true;
            this.txtGiveMoney.AutoLayout = true;
            this.txtGiveMoney.AutoLayoutSpace = 20;
            this.txtGiveMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtGiveMoney.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtGiveMoney.BorderWidth = 1;
            this.txtGiveMoney.Content = "";
            this.txtGiveMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtGiveMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtGiveMoney.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtGiveMoney.Icon = null;
            this.txtGiveMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtGiveMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.txtGiveMoney.Location = new System.Drawing.Point(490, 81);
            this.txtGiveMoney.MouseEnterBackColorChange = false;
            this.txtGiveMoney.MouseEnterCursorChnange = false;
            this.txtGiveMoney.Name = "txtGiveMoney";
            this.txtGiveMoney.Radius = 14;
            this.txtGiveMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftRightTopRoundPath;
            this.txtGiveMoney.Size = new System.Drawing.Size(336, 35);
            this.txtGiveMoney.Spac = 10;
            this.txtGiveMoney.TabIndex = 4;
            this.txtGiveMoney.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtGiveMoney.TextContent = "赠送金额";
            this.txtGiveMoney.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtGiveMoney.UseDefaultStyle = false;
            // 
            // txtPoint
            // 
            this.txtPoint.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtPoint.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtPoint.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtPoint.AllConetnt = "赠送积分";
            this.txtPoint.AutoGTextPoint = true;
            this.txtPoint.AutoLayout = true;
            this.txtPoint.AutoLayoutSpace = 20;
            this.txtPoint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPoint.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtPoint.BorderWidth = 1;
            this.txtPoint.Content = "";
            this.txtPoint.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtPoint.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtPoint.Icon = null;
            this.txtPoint.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtPoint.IconPoint = new System.Drawing.Point(0, 0);
            this.txtPoint.Location = new System.Drawing.Point(490, 119);
            this.txtPoint.MouseEnterBackColorChange = false;
            this.txtPoint.MouseEnterCursorChnange = false;
            this.txtPoint.Name = "txtPoint";
            this.txtPoint.Radius = 14;
            this.txtPoint.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftRightTopRoundPath;
            this.txtPoint.Size = new System.Drawing.Size(336, 35);
            this.txtPoint.Spac = 10;
            this.txtPoint.TabIndex = 5;
            this.txtPoint.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtPoint.TextContent = "赠送积分";
            this.txtPoint.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtPoint.UseDefaultStyle = false;
            // 
            // txtStoredMoney
            // 
            this.txtStoredMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtStoredMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtStoredMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtStoredMoney.AllConetnt = "储值金额";
            this.txtStoredMoney.AutoGTextPoint = true;
            this.txtStoredMoney.AutoLayout = true;
            this.txtStoredMoney.AutoLayoutSpace = 20;
            this.txtStoredMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtStoredMoney.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtStoredMoney.BorderWidth = 1;
            this.txtStoredMoney.Content = "";
            this.txtStoredMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStoredMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtStoredMoney.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtStoredMoney.Icon = null;
            this.txtStoredMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtStoredMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.txtStoredMoney.Location = new System.Drawing.Point(490, 43);
            this.txtStoredMoney.MouseEnterBackColorChange = false;
            this.txtStoredMoney.MouseEnterCursorChnange = false;
            this.txtStoredMoney.Name = "txtStoredMoney";
            this.txtStoredMoney.Radius = 14;
            this.txtStoredMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftRightTopRoundPath;
            this.txtStoredMoney.Size = new System.Drawing.Size(336, 35);
            this.txtStoredMoney.Spac = 10;
            this.txtStoredMoney.TabIndex = 3;
            this.txtStoredMoney.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtStoredMoney.TextContent = "储值金额";
            this.txtStoredMoney.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtStoredMoney.UseDefaultStyle = false;
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(483, 199);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftRightTopRoundPath;
            this.keyboard.Size = new System.Drawing.Size(350, 296);
            this.keyboard.TabIndex = 101;
            // 
            // notDotKeyboard
            // 
            this.notDotKeyboard.AutoLayout = true;
            this.notDotKeyboard.AutoLayoutSpace = 20;
            this.notDotKeyboard.BackColor = System.Drawing.Color.Empty;
            this.notDotKeyboard.InputDataControl = null;
            this.notDotKeyboard.Location = new System.Drawing.Point(483, 199);
            this.notDotKeyboard.Name = "notDotKeyboard";
            this.notDotKeyboard.Radius = 14;
            this.notDotKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftRightTopRoundPath;
            this.notDotKeyboard.Size = new System.Drawing.Size(350, 296);
            this.notDotKeyboard.TabIndex = 102;
            // 
            // btnStoredHistory
            // 
            this.btnStoredHistory.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnStoredHistory.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnStoredHistory.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnStoredHistory.AllConetnt = "储值历史";
            this.btnStoredHistory.AutoGTextPoint = true;
            this.btnStoredHistory.AutoLayout = true;
            this.btnStoredHistory.AutoLayoutSpace = 20;
            this.btnStoredHistory.BackColor = System.Drawing.Color.Empty;
            this.btnStoredHistory.BorderColor = System.Drawing.Color.Empty;
            this.btnStoredHistory.BorderWidth = 1;
            this.btnStoredHistory.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnStoredHistory.GTextPoint = new System.Drawing.Point(8, 4);
            this.btnStoredHistory.Icon = null;
            this.btnStoredHistory.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnStoredHistory.IconPoint = new System.Drawing.Point(0, 0);
            this.btnStoredHistory.Location = new System.Drawing.Point(752, 8);
            this.btnStoredHistory.MouseEnterBackColorChange = false;
            this.btnStoredHistory.MouseEnterCursorChnange = true;
            this.btnStoredHistory.Name = "btnStoredHistory";
            this.btnStoredHistory.Radius = 8;
            this.btnStoredHistory.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftRightTopRoundPath;
            this.btnStoredHistory.Size = new System.Drawing.Size(75, 28);
            this.btnStoredHistory.TabIndex = 103;
            this.btnStoredHistory.TextContent = "储值历史";
            this.btnStoredHistory.UseDefaultStyle = false;
            // 
            // StoredForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StoredForm";
            this.Text = "StoredForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.panelRadioButton.ResumeLayout(false);
            this.panelRadioButton.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private CommonPanel panelRadioButton;
        private System.Windows.Forms.RadioButton radSetMeal;
        private System.Windows.Forms.RadioButton radFreedom;
        private InputTitleComboBox cmbSetMeal;
        private InputTitleComboBox cmbPaymentWay;
        private InputTitleErrorTextBox txtGiveMoney;
        private InputTitleErrorTextBox txtPoint;
        private InputTitleErrorTextBox txtStoredMoney;
        private EnterKeyboardControl keyboard;
        private NotDotEnterKeyboardControl notDotKeyboard;
        private ZalneVio.Controls.CommonPanel btnStoredHistory;

    }
}
