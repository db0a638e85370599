using ZalneVio.CommonEntitys;

namespace ZalneVio.Controls
{
    partial class InputNumberForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputNumberForm));
            this.txtInput = new ZalneVio.Controls.TextBoxEx();
            this.lblTip = new System.Windows.Forms.Label();
            this.keyboardControl = new ZalneVio.Controls.EnterKeyboardControl();
            this.showInput = new ZalneVio.Controls.ShowMoireTextLabel();
            this.negativeKeyboard = new ZalneVio.Controls.MinusEnterKeyboardControl();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(410, 75);
            // 
            // cirDown
            // 
            this.cirDown.GTextPoint = new System.Drawing.Point(205, 37);
            this.cirDown.Location = new System.Drawing.Point(0, 468);
            this.cirDown.Size = new System.Drawing.Size(410, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(229, 241, 252);
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(410, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 460);
            this.downSplitControl.Size = new System.Drawing.Size(410, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.showInput);
            this.cirContent.Controls.Add(this.keyboardControl);
            this.cirContent.Controls.Add(this.lblTip);
            this.cirContent.Controls.Add(this.txtInput);
            this.cirContent.Controls.Add(this.negativeKeyboard);
            this.cirContent.GTextPoint = new System.Drawing.Point(205, 188);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(410, 377);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(124, 137, 159);
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // txtInput
            // 
            this.txtInput.BackColor = System.Drawing.Color.FromArgb(229, 241, 252);
            this.txtInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInput.DefaultText = null;
            this.txtInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtInput.FocusedClearDefaultText = false;
            this.txtInput.Font = new System.Drawing.Font("微软雅黑", 28F);
            this.txtInput.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtInput.InputTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtInput.IsPasswordTextBox = false;
            this.txtInput.Location = new System.Drawing.Point(0, 0);
            this.txtInput.MaxLength = 64;
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(410, 50);
            this.txtInput.TabIndex = 0;
            this.txtInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInput.TextBoxText = "";
            // 
            // lblTip
            // 
            this.lblTip.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTip.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblTip.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblTip.Location = new System.Drawing.Point(0, 50);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(410, 39);
            this.lblTip.TabIndex = 22;
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // keyboardControl
            // 
            this.keyboardControl.AutoLayout = true;
            this.keyboardControl.AutoLayoutSpace = 20;
            this.keyboardControl.BackColor = System.Drawing.Color.Empty;
            this.keyboardControl.InputDataControl = null;
            this.keyboardControl.Location = new System.Drawing.Point(0, 89);
            this.keyboardControl.Name = "keyboardControl";
            this.keyboardControl.Radius = 14;
            this.keyboardControl.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.keyboardControl.Size = new System.Drawing.Size(410, 288);
            this.keyboardControl.TabIndex = 23;
            // 
            // showInput
            // 
            this.showInput.ActiveBackColor = System.Drawing.Color.Empty;
            this.showInput.ActiveBorderColor = System.Drawing.Color.Empty;
            this.showInput.ActiveForeColor = System.Drawing.Color.Empty;
            this.showInput.AutoGTextPoint = true;
            this.showInput.AutoLayout = true;
            this.showInput.AutoLayoutSpace = 20;
            this.showInput.BackColor = System.Drawing.Color.Empty;
            this.showInput.BorderColor = System.Drawing.Color.Empty;
            this.showInput.BorderWidth = 0;
            this.showInput.GTextPoint = new System.Drawing.Point(205, 25);
            this.showInput.Icon = null;
            this.showInput.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.showInput.IconPoint = new System.Drawing.Point(0, 0);
            this.showInput.Location = new System.Drawing.Point(0, 0);
            this.showInput.MouseEnterBackColorChange = false;
            this.showInput.MouseEnterCursorChnange = false;
            this.showInput.Name = "showInput";
            this.showInput.Radius = 0;
            this.showInput.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.showInput.ShowMoire = false;
            this.showInput.Size = new System.Drawing.Size(410, 50);
            this.showInput.TabIndex = 24;
            this.showInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.showInput.TextContent = "";
            this.showInput.UseDefaultStyle = false;
            // 
            // negativeKeyboard
            // 
            this.negativeKeyboard.AutoLayout = true;
            this.negativeKeyboard.AutoLayoutSpace = 20;
            this.negativeKeyboard.BackColor = System.Drawing.Color.Empty;
            this.negativeKeyboard.InputDataControl = null;
            this.negativeKeyboard.Location = new System.Drawing.Point(2, 89);
            this.negativeKeyboard.Name = "negativeKeyboard";
            this.negativeKeyboard.Radius = 14;
            this.negativeKeyboard.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.negativeKeyboard.Size = new System.Drawing.Size(410, 288);
            this.negativeKeyboard.TabIndex = 34;
            // 
            // InputNumberForm
            // 
            this.ClientSize = new System.Drawing.Size(410, 543);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "InputNumberForm";
            this.Text = "InputNumberForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected TextBoxEx txtInput;
        protected System.Windows.Forms.Label lblTip;
        protected EnterKeyboardControl keyboardControl;
        protected ShowMoireTextLabel showInput;
        protected MinusEnterKeyboardControl negativeKeyboard;
    }
}
