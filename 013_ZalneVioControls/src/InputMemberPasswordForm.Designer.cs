using ZalneVio.CommonEntitys;

namespace ZalneVio.Controls
{
    partial class InputMemberPasswordForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputMemberPasswordForm));
            this.txtMemberName = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtCheckValue = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.inputKeyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.btnGetCode = new ZalneVio.Controls.CommonPanel();
            this.txtMemberCardNumber = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtMemberPhone = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(263, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(699, 75);
            this.cirTop.TextContent = "会员消费校验";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 417);
            this.cirDown.Size = new System.Drawing.Size(699, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(699, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 409);
            this.downSplitControl.Size = new System.Drawing.Size(699, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtMemberPhone);
            this.cirContent.Controls.Add(this.txtMemberCardNumber);
            this.cirContent.Controls.Add(this.btnGetCode);
            this.cirContent.Controls.Add(this.inputKeyboard);
            this.cirContent.Controls.Add(this.txtCheckValue);
            this.cirContent.Controls.Add(this.txtMemberName);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(699, 326);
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
            // txtMemberName
            // 
            this.txtMemberName.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtMemberName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtMemberName.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtMemberName.AutoGTextPoint = true;
            this.txtMemberName.AutoLayout = true;
            this.txtMemberName.AutoLayoutSpace = 20;
            this.txtMemberName.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtMemberName.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtMemberName.BorderWidth = 1;
            this.txtMemberName.Content = "";
            this.txtMemberName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMemberName.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtMemberName.GTextPoint = new System.Drawing.Point(19, 8);
            this.txtMemberName.Icon = null;
            this.txtMemberName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtMemberName.IconPoint = new System.Drawing.Point(0, 0);
            this.txtMemberName.Location = new System.Drawing.Point(31, 71);
            this.txtMemberName.MouseEnterBackColorChange = false;
            this.txtMemberName.MouseEnterCursorChnange = false;
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Radius = 14;
            this.txtMemberName.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.txtMemberName.Size = new System.Drawing.Size(307, 40);
            this.txtMemberName.Spac = 10;
            this.txtMemberName.TabIndex = 3;
            this.txtMemberName.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtMemberName.TextContent = "会员名称";
            // 
            // txtCheckValue
            // 
            this.txtCheckValue.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtCheckValue.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtCheckValue.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtCheckValue.AutoGTextPoint = true;
            this.txtCheckValue.AutoLayout = true;
            this.txtCheckValue.AutoLayoutSpace = 20;
            this.txtCheckValue.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtCheckValue.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtCheckValue.BorderWidth = 1;
            this.txtCheckValue.Content = "";
            this.txtCheckValue.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCheckValue.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtCheckValue.GTextPoint = new System.Drawing.Point(36, 8);
            this.txtCheckValue.Icon = null;
            this.txtCheckValue.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtCheckValue.IconPoint = new System.Drawing.Point(0, 0);
            this.txtCheckValue.Location = new System.Drawing.Point(31, 173);
            this.txtCheckValue.MouseEnterBackColorChange = false;
            this.txtCheckValue.MouseEnterCursorChnange = false;
            this.txtCheckValue.Name = "txtCheckValue";
            this.txtCheckValue.Radius = 14;
            this.txtCheckValue.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.txtCheckValue.Size = new System.Drawing.Size(307, 40);
            this.txtCheckValue.Spac = 10;
            this.txtCheckValue.TabIndex = 4;
            this.txtCheckValue.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtCheckValue.TextContent = "验证码";
            // 
            // inputKeyboard
            // 
            this.inputKeyboard.AutoLayout = true;
            this.inputKeyboard.AutoLayoutSpace = 20;
            this.inputKeyboard.BackColor = System.Drawing.Color.Empty;
            this.inputKeyboard.InputDataControl = null;
            this.inputKeyboard.Location = new System.Drawing.Point(356, 20);
            this.inputKeyboard.Name = "inputKeyboard";
            this.inputKeyboard.Radius = 14;
            this.inputKeyboard.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.inputKeyboard.Size = new System.Drawing.Size(319, 273);
            this.inputKeyboard.TabIndex = 5;
            // 
            // btnGetCode
            // 
            this.btnGetCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnGetCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnGetCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnGetCode.AutoGTextPoint = true;
            this.btnGetCode.AutoLayout = true;
            this.btnGetCode.AutoLayoutSpace = 20;
            this.btnGetCode.BackColor = System.Drawing.Color.FromArgb(152, 152, 152);
            this.btnGetCode.BorderColor = System.Drawing.Color.Empty;
            this.btnGetCode.BorderWidth = 0;
            this.btnGetCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnGetCode.ForeColor = System.Drawing.Color.White;
            this.btnGetCode.GTextPoint = new System.Drawing.Point(103, 11);
            this.btnGetCode.Icon = null;
            this.btnGetCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnGetCode.IconPoint = new System.Drawing.Point(0, 0);
            this.btnGetCode.Location = new System.Drawing.Point(31, 247);
            this.btnGetCode.MouseEnterBackColorChange = true;
            this.btnGetCode.MouseEnterCursorChnange = true;
            this.btnGetCode.Name = "btnGetCode";
            this.btnGetCode.Radius = 14;
            this.btnGetCode.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.btnGetCode.Size = new System.Drawing.Size(307, 45);
            this.btnGetCode.TabIndex = 7;
            this.btnGetCode.TextContent = "获 取 验 证 码";
            this.btnGetCode.Visible = false;
            // 
            // txtMemberCardNumber
            // 
            this.txtMemberCardNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtMemberCardNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtMemberCardNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtMemberCardNumber.AutoGTextPoint = true;
            this.txtMemberCardNumber.AutoLayout = true;
            this.txtMemberCardNumber.AutoLayoutSpace = 20;
            this.txtMemberCardNumber.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtMemberCardNumber.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtMemberCardNumber.BorderWidth = 1;
            this.txtMemberCardNumber.Content = "";
            this.txtMemberCardNumber.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMemberCardNumber.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtMemberCardNumber.GTextPoint = new System.Drawing.Point(19, 8);
            this.txtMemberCardNumber.Icon = null;
            this.txtMemberCardNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtMemberCardNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.txtMemberCardNumber.Location = new System.Drawing.Point(31, 20);
            this.txtMemberCardNumber.MouseEnterBackColorChange = false;
            this.txtMemberCardNumber.MouseEnterCursorChnange = false;
            this.txtMemberCardNumber.Name = "txtMemberCardNumber";
            this.txtMemberCardNumber.Radius = 14;
            this.txtMemberCardNumber.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.txtMemberCardNumber.Size = new System.Drawing.Size(307, 40);
            this.txtMemberCardNumber.Spac = 10;
            this.txtMemberCardNumber.TabIndex = 4;
            this.txtMemberCardNumber.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtMemberCardNumber.TextContent = "会员卡号";
            // 
            // txtMemberPhone
            // 
            this.txtMemberPhone.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtMemberPhone.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtMemberPhone.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtMemberPhone.AutoGTextPoint = true;
            this.txtMemberPhone.AutoLayout = true;
            this.txtMemberPhone.AutoLayoutSpace = 20;
            this.txtMemberPhone.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtMemberPhone.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtMemberPhone.BorderWidth = 1;
            this.txtMemberPhone.Content = "";
            this.txtMemberPhone.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMemberPhone.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtMemberPhone.GTextPoint = new System.Drawing.Point(3, 8);
            this.txtMemberPhone.Icon = null;
            this.txtMemberPhone.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtMemberPhone.IconPoint = new System.Drawing.Point(0, 0);
            this.txtMemberPhone.Location = new System.Drawing.Point(31, 122);
            this.txtMemberPhone.MouseEnterBackColorChange = false;
            this.txtMemberPhone.MouseEnterCursorChnange = false;
            this.txtMemberPhone.Name = "txtMemberPhone";
            this.txtMemberPhone.Radius = 14;
            this.txtMemberPhone.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.txtMemberPhone.Size = new System.Drawing.Size(307, 40);
            this.txtMemberPhone.Spac = 10;
            this.txtMemberPhone.TabIndex = 8;
            this.txtMemberPhone.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtMemberPhone.TextContent = "会员手机号";
            // 
            // InputMemberPasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 492);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "InputMemberPasswordForm";
            this.Text = "InputMemberPasswordForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private InputTitleErrorTextBox txtMemberName;
        private InputTitleErrorTextBox txtCheckValue;
        private LetterEnterKeyboardControl inputKeyboard;
        private CommonPanel btnGetCode;
        private InputTitleErrorTextBox txtMemberPhone;
        private InputTitleErrorTextBox txtMemberCardNumber;
    }
}
