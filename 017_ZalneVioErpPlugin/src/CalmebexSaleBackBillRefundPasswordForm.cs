/*
 * A two-step refund confirmation dialog. In the first step the user re-enters the refund amount on
 * a numeric keypad, and it must equal the RefundAmount the caller set. The amount panel is then
 * hidden and a password is typed on a letter keypad. On load, the refundable amount is read from
 * the first item of Data.Members, and the dialog cancels itself if RefundAmount exceeds it. The OK
 * button and both keypads' Enter keys all run BtnOk_Click, which picks the step from
 * enterPanel.Visible and stores Password before the base OK handling.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.NetworkEntity;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    public class CalmebexSaleBackBillRefundPasswordForm : ContentForm
    {
        /// <summary>
        ///     记录当前NumberKeyboard焦点位于哪个输入框
        /// </summary>
        protected TextBoxEx _currentTextBox;
        /// <summary>
        /// 订单支付记录
        /// </summary>
        public OperERPRefundPasswordServerErrorResponse Data { get; set; }
        /// <summary>
        /// 记录数据：可退款金额
        /// </summary>
        public decimal RefundableAmount { get; set; }
        /// <summary>
        /// 记录数据：退款金额
        /// </summary>
        public decimal RefundAmount { get; set; }
        /// <summary>
        /// 记录数据：订单总金额
        /// </summary>
        public decimal TotalMoney { get; set; }
        /// <summary>
        /// 记录数据：密码
        /// </summary>
        public string Password { get; set; }

        public CalmebexSaleBackBillRefundPasswordForm()
        {

            InitializeComponent();
            InitControl();
            // Must follow InitializeComponent, because the handlers attach to controls the
            // designer code creates.
            InitEvent();
        }

        private void InitControl()
        {

        }



        /// <summary>
        ///     初始化事件
        /// </summary>
        private void InitEvent()
        {
            Load += CalmebexSaleBackBillRefundPasswordForm_Load;
            Shown += CalmebexSaleBackBillRefundPasswordForm_Shown;
            txtRefundMoney.TextBox.GotFocus += Control_GotFocus;
            txtInputPassword.TextBox.GotFocus += Control_GotFocus;
            txtRefundMoney.TextBox.KeyPress += TextBox_KeyPress;
            keyboard.EnterClick += Keyboard_EnterClick;
            notDotKeyboard.EnterClick += Keyboard_EnterClick;
            notDotKeyboard.BeforeInputClick += Keyboard_BeforeInputClick;
        }
        /// <summary>
        ///     确认
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            decimal refundAmount;
            // A failed parse leaves 0, so an empty or invalid entry passes only when RefundAmount
            // is 0.
            decimal.TryParse(txtRefundMoney.Content, out refundAmount);
            //记账时输入的退款金额与有传入的退款金额，不相等时退款金额有误
            if (refundAmount != RefundAmount)
            {
                MessageBoxEx.ShowCommonTip(this, "输入的退款金额有误");
                return;
            }
            // A visible panel means step one. Hiding it and notDotKeyboard uncovers the password
            // box and letter keypad underneath, and focusing the box makes Control_GotFocus bind
            // that keypad.
            if (enterPanel.Visible)
            {
                cirTop.TextContent = "密码验证";
                cirTop.GTextPoint = Point.Empty;
                enterPanel.Visible = false;
                notDotKeyboard.Visible = false;
                txtInputPassword.TextBox.Focus();
            }
            else
            {
                // Step two: the amount is rechecked above on every press, so the password is
                // accepted only alongside a matching amount.
                if (string.IsNullOrWhiteSpace(txtInputPassword.Content))
                {
                    MessageBoxEx.ShowCommonTip(this, "退款密码不能为空");
                    return;
                }
                Password = txtInputPassword.Content;
                base.BtnOk_Click(sender, e);
            }
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CalmebexSaleBackBillRefundPasswordForm_Load(object sender, EventArgs e)
        {
            // Data must be set before the form loads. An empty Members list makes members[0]
            // throw.
            var members = Data.Members.ToList();
            RefundableAmount = members[0];
            if (RefundAmount > RefundableAmount)
            {
                MessageBoxEx.ShowMessage("退款金额错误", $"单据退款金额【{RefundAmount:0.##}】大于可退款金额【{RefundableAmount:0.##}】，不能记账！");
                base.DialogResultCancelClose();
                // Returning skips filling the labels, since the form is already closing.
                return;
            }
            lblSupMoney.TextContent = RefundableAmount.ToString("0.##");
            lblRefundMoney.TextContent = RefundAmount.ToString("0.##");
            lblTotalMoney.TextContent = TotalMoney.ToString("0.##");
        }

        private void CalmebexSaleBackBillRefundPasswordForm_Shown(object sender, EventArgs e)
        {
            txtRefundMoney.TextBox.Focus();
        }

        /// <summary>
        ///     在输入框按键按下时检查阻止一些不合法的按键
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) and Enter (13) pass through. Every other key goes through the same
            // validator the on-screen keypad uses, so typed and tapped input follow one rule.
            if (e.KeyChar != (char)8 && e.KeyChar != (char)13)
            {
                InputKeyPressCheck(sender, e, Keyboard_BeforeInputClick);
            }
        }
        /// <summary>
        ///     Textbox获取焦点处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_GotFocus(object sender, EventArgs e)
        {
            _currentTextBox = sender as TextBoxEx;
            // The refund box gets the numeric keypad; any other box, here the password, gets the
            // letter keypad.
            if (_currentTextBox == txtRefundMoney.TextBox)
            {
                notDotKeyboard.InputDataControl = _currentTextBox;
            }
            else
            {
                keyboard.InputDataControl = _currentTextBox;
            }
        }
        /// <summary>
        ///     Keyboard输入按钮点击前事件
        /// </summary>
        /// <param name="sender"> /// 事件发送者 /// </param>
        /// <param name="e"> /// 事件参数 /// </param>
        protected void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            if (_currentTextBox == txtRefundMoney.TextBox)//退款金额
            {
                //最大整数位为9位，允许两位小数
                e.Handled = !(_currentTextBox.Text.Trim().ValidateNumber(e.KeyString, true, 2, false, false, 999999999m));
                // Predicts the text after this key, used only for the leading-zero rule. For
                // example, "0" plus "0" gives "00" and is rejected, while "0" plus "." gives "0."
                // and is allowed.
                var nextValue = _currentTextBox.Text + e.KeyString;
                if (e.RemoveCount > 0)
                {
                    // When the key replaces a selection, the key string is inserted at the
                    // selection start instead of appended.
                    nextValue = _currentTextBox.Text.Insert(e.RemoveStartIndex, e.KeyString);
                }
                //禁止00开头
                if (!e.Handled && nextValue.StartsWith("00"))
                {
                    e.Handled = true;

                }
            }
        }

        /// <summary>
        ///     键盘输入完成
        /// </summary>
        private void Keyboard_EnterClick(object sender, EventArgs e)
        {
            // Routing Enter to the OK handler keeps the step logic in one place.
            BtnOk_Click(sender, e);
        }

        #region 设计器生成的代码

        private System.ComponentModel.IContainer components;
        private LetterEnterKeyboardControl keyboard;
        private EnterKeyboardControl notDotKeyboard;
        private ShowOrdinaryTextLabel lblTotalMoney;
        private ShowOrdinaryTextLabel lblRefundMoney;
        private ShowOrdinaryTextLabel lblSupMoney;
        private InputTitleErrorTextBox txtRefundMoney;
        private InputTitleErrorTextBox txtInputPassword;
        private CommonPanel enterPanel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// enterPanel and txtInputPassword share a location, as do both keypads. Because enterPanel
        /// and notDotKeyboard are added to cirContent first, they sit in front, which step one
        /// relies on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            keyboard = new LetterEnterKeyboardControl();
            notDotKeyboard = new EnterKeyboardControl();
            lblTotalMoney = new ShowOrdinaryTextLabel();
            lblRefundMoney = new ShowOrdinaryTextLabel();
            lblSupMoney = new ShowOrdinaryTextLabel();
            txtRefundMoney = new InputTitleErrorTextBox();
            txtInputPassword = new InputTitleErrorTextBox();
            enterPanel = new CommonPanel();
            cirDown.SuspendLayout();
            cirContent.SuspendLayout();
            enterPanel.SuspendLayout();
            SuspendLayout();
            // 
            // cirTop
            // 
            cirTop.GTextPoint = new Point(359, 18);
            cirTop.Location = new Point(4, 4);
            cirTop.TextContent = "支付通退款";
            // 
            // cirDown
            // 
            cirDown.Location = new Point(4, 585);
            // 
            // topSplitControl
            // 
            topSplitControl.Location = new Point(4, 79);
            // 
            // downSplitControl
            // 
            downSplitControl.Location = new Point(4, 577);
            // 
            // cirContent
            // 
            cirContent.Controls.Add(enterPanel);
            cirContent.Controls.Add(txtInputPassword);
            cirContent.Controls.Add(notDotKeyboard);
            cirContent.Controls.Add(keyboard);
            cirContent.Location = new Point(4, 87);
            // 
            // btnOk
            // 
            btnOk.Location = new Point(442, 15);
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(262, 15);
            // 
            // keyboard
            // 
            keyboard.AutoLayout = true;
            keyboard.AutoLayoutSpace = 20;
            keyboard.BackColor = Color.Empty;
            keyboard.InputDataControl = null;
            keyboard.Location = new Point(476, 34);
            keyboard.Name = "keyboard";
            keyboard.Radius = 14;
            keyboard.RoundPathStyle = RoundPathStyleEnum.All;
            keyboard.Size = new Size(356, 296);
            keyboard.TabIndex = 10;
            // 
            // notDotKeyboard
            // 
            notDotKeyboard.AutoLayout = true;
            notDotKeyboard.AutoLayoutSpace = 20;
            notDotKeyboard.BackColor = Color.Empty;
            notDotKeyboard.InputDataControl = null;
            notDotKeyboard.Location = new Point(476, 34);
            notDotKeyboard.Name = "notDotKeyboard";
            notDotKeyboard.Radius = 14;
            notDotKeyboard.RoundPathStyle = RoundPathStyleEnum.All;
            notDotKeyboard.Size = new Size(356, 296);
            notDotKeyboard.TabIndex = 102;
            // 
            // lblTotalMoney
            // 
            lblTotalMoney.ActiveBackColor = Color.Empty;
            lblTotalMoney.ActiveBorderColor = Color.Empty;
            lblTotalMoney.ActiveForeColor = Color.Empty;
            lblTotalMoney.AutoGTextPoint = true;
            lblTotalMoney.AutoLayout = true;
            lblTotalMoney.AutoLayoutSpace = 20;
            lblTotalMoney.BackColor = Color.Empty;
            lblTotalMoney.BorderColor = Color.Empty;
            lblTotalMoney.BorderWidth = 0;
            lblTotalMoney.DefaultTextContent = "-";
            lblTotalMoney.Font = new Font("微软雅黑", 13f);
            lblTotalMoney.ForeColor = Color.FromArgb(51, 51, 51);
            lblTotalMoney.GTextPoint = new Point(200, 0);
            lblTotalMoney.Icon = null;
            lblTotalMoney.IconDrawType = IconDrawTypeEnum.None;
            lblTotalMoney.IconPoint = new Point(0, 0);
            lblTotalMoney.Location = new Point(0, 62);
            lblTotalMoney.MouseEnterBackColorChange = false;
            lblTotalMoney.MouseEnterCursorChnange = false;
            lblTotalMoney.Name = "lblTotalMoney";
            lblTotalMoney.Radius = 14;
            lblTotalMoney.RoundPathStyle = RoundPathStyleEnum.All;
            lblTotalMoney.Size = new Size(414, 25);
            lblTotalMoney.Space = 10;
            lblTotalMoney.TabIndex = 105;
            lblTotalMoney.TextContent = "-";
            lblTotalMoney.TitleFont = new Font("微软雅黑", 13f);
            lblTotalMoney.TitleForeColor = Color.FromArgb(102, 102, 102);
            lblTotalMoney.TitleText = "订单总金额";
            lblTotalMoney.UseDefaultStyle = false;
            // 
            // lblRefundMoney
            // 
            lblRefundMoney.ActiveBackColor = Color.Empty;
            lblRefundMoney.ActiveBorderColor = Color.Empty;
            lblRefundMoney.ActiveForeColor = Color.Empty;
            lblRefundMoney.AutoGTextPoint = true;
            lblRefundMoney.AutoLayout = true;
            lblRefundMoney.AutoLayoutSpace = 20;
            lblRefundMoney.BackColor = Color.Empty;
            lblRefundMoney.BorderColor = Color.Empty;
            lblRefundMoney.BorderWidth = 0;
            lblRefundMoney.DefaultTextContent = "-";
            lblRefundMoney.Font = new Font("微软雅黑", 13f);
            lblRefundMoney.ForeColor = Color.FromArgb(51, 51, 51);
            lblRefundMoney.GTextPoint = new Point(200, 0);
            lblRefundMoney.Icon = null;
            lblRefundMoney.IconDrawType = IconDrawTypeEnum.None;
            lblRefundMoney.IconPoint = new Point(0, 0);
            lblRefundMoney.Location = new Point(0, 31);
            lblRefundMoney.MouseEnterBackColorChange = false;
            lblRefundMoney.MouseEnterCursorChnange = false;
            lblRefundMoney.Name = "lblRefundMoney";
            lblRefundMoney.Radius = 14;
            lblRefundMoney.RoundPathStyle = RoundPathStyleEnum.All;
            lblRefundMoney.Size = new Size(414, 25);
            lblRefundMoney.Space = 10;
            lblRefundMoney.TabIndex = 104;
            lblRefundMoney.TextContent = "-";
            lblRefundMoney.TitleFont = new Font("微软雅黑", 13f);
            lblRefundMoney.TitleForeColor = Color.FromArgb(102, 102, 102);
            lblRefundMoney.TitleText = "本次退款金额";
            lblRefundMoney.UseDefaultStyle = false;
            // 
            // lblSupMoney
            // 
            lblSupMoney.ActiveBackColor = Color.Empty;
            lblSupMoney.ActiveBorderColor = Color.Empty;
            lblSupMoney.ActiveForeColor = Color.Empty;
            lblSupMoney.AutoGTextPoint = true;
            lblSupMoney.AutoLayout = true;
            lblSupMoney.AutoLayoutSpace = 20;
            lblSupMoney.BackColor = Color.Empty;
            lblSupMoney.BorderColor = Color.Empty;
            lblSupMoney.BorderWidth = 0;
            lblSupMoney.DefaultTextContent = "-";
            lblSupMoney.Font = new Font("微软雅黑", 13f);
            lblSupMoney.ForeColor = Color.FromArgb(51, 51, 51);
            lblSupMoney.GTextPoint = new Point(200, 0);
            lblSupMoney.Icon = null;
            lblSupMoney.IconDrawType = IconDrawTypeEnum.None;
            lblSupMoney.IconPoint = new Point(0, 0);
            lblSupMoney.Location = new Point(0, 0);
            lblSupMoney.MouseEnterBackColorChange = false;
            lblSupMoney.MouseEnterCursorChnange = false;
            lblSupMoney.Name = "lblSupMoney";
            lblSupMoney.Radius = 14;
            lblSupMoney.RoundPathStyle = RoundPathStyleEnum.All;
            lblSupMoney.Size = new Size(414, 25);
            lblSupMoney.Space = 10;
            lblSupMoney.TabIndex = 103;
            lblSupMoney.TextContent = "-";
            lblSupMoney.TitleFont = new Font("微软雅黑", 13f);
            lblSupMoney.TitleForeColor = Color.FromArgb(102, 102, 102);
            lblSupMoney.TitleText = "支付通可退金额";
            lblSupMoney.UseDefaultStyle = false;
            // 
            // txtRefundMoney
            // 
            txtRefundMoney.ActiveBackColor = Color.Empty;
            txtRefundMoney.ActiveBorderColor = Color.Empty;
            txtRefundMoney.ActiveForeColor = Color.Empty;
            txtRefundMoney.AutoGTextPoint = true;
            txtRefundMoney.AutoLayout = true;
            txtRefundMoney.AutoLayoutSpace = 20;
            txtRefundMoney.BackColor = Color.FromArgb(255, 255, 255);
            txtRefundMoney.BorderColor = Color.Gainsboro;
            txtRefundMoney.BorderWidth = 1;
            txtRefundMoney.Content = "";
            txtRefundMoney.Font = new Font("微软雅黑", 12f);
            txtRefundMoney.ForeColor = Color.FromArgb(77, 77, 77);
            txtRefundMoney.GTextPoint = new Point(32, 6);
            txtRefundMoney.Icon = null;
            txtRefundMoney.IconDrawType = IconDrawTypeEnum.None;
            txtRefundMoney.IconPoint = new Point(0, 0);
            txtRefundMoney.Location = new Point(0, 93);
            txtRefundMoney.MouseEnterBackColorChange = false;
            txtRefundMoney.MouseEnterCursorChnange = false;
            txtRefundMoney.Name = "txtRefundMoney";
            txtRefundMoney.Radius = 14;
            txtRefundMoney.RoundPathStyle = RoundPathStyleEnum.All;
            txtRefundMoney.Size = new Size(414, 35);
            txtRefundMoney.Spac = 10;
            txtRefundMoney.TabIndex = 106;
            txtRefundMoney.TextBoxPoint = new Point(200, 6);
            txtRefundMoney.TextContent = "请再次输入退款金额";
            txtRefundMoney.TipErrorTextPoint = new Point(0, 0);
            txtRefundMoney.UseDefaultStyle = false;
            // 
            // txtInputPassword
            // 
            txtInputPassword.ActiveBackColor = Color.Empty;
            txtInputPassword.ActiveBorderColor = Color.Empty;
            txtInputPassword.ActiveForeColor = Color.Empty;
            txtInputPassword.AutoGTextPoint = true;
            txtInputPassword.AutoLayout = true;
            txtInputPassword.AutoLayoutSpace = 20;
            txtInputPassword.BackColor = Color.FromArgb(255, 255, 255);
            txtInputPassword.BorderColor = Color.Gainsboro;
            txtInputPassword.BorderWidth = 1;
            txtInputPassword.Content = "";
            txtInputPassword.Font = new Font("微软雅黑", 12f);
            txtInputPassword.ForeColor = Color.FromArgb(77, 77, 77);
            txtInputPassword.GTextPoint = new Point(48, 6);
            txtInputPassword.Icon = null;
            txtInputPassword.IconDrawType = IconDrawTypeEnum.None;
            txtInputPassword.IconPoint = new Point(0, 0);
            txtInputPassword.Location = new Point(13, 34);
            txtInputPassword.MouseEnterBackColorChange = false;
            txtInputPassword.MouseEnterCursorChnange = false;
            txtInputPassword.Name = "txtInputPassword";
            txtInputPassword.Radius = 14;
            txtInputPassword.RoundPathStyle = RoundPathStyleEnum.All;
            txtInputPassword.Size = new Size(414, 35);
            txtInputPassword.Spac = 10;
            txtInputPassword.TabIndex = 107;
            txtInputPassword.TextBoxPoint = new Point(150, 6);
            txtInputPassword.TextContent = "请输入密码";
            txtInputPassword.TipErrorTextPoint = new Point(0, 0);
            txtInputPassword.UseDefaultStyle = false;
            txtInputPassword.TextBox.IsPasswordTextBox = true;
            // 
            // enterPanel
            // 
            enterPanel.ActiveBackColor = Color.Empty;
            enterPanel.ActiveBorderColor = Color.Empty;
            enterPanel.ActiveForeColor = Color.Empty;
            enterPanel.AutoGTextPoint = true;
            enterPanel.AutoLayout = true;
            enterPanel.AutoLayoutSpace = 20;
            enterPanel.BackColor = Color.Empty;
            enterPanel.BorderColor = Color.Empty;
            enterPanel.BorderWidth = 0;
            enterPanel.Controls.Add(lblSupMoney);
            enterPanel.Controls.Add(lblRefundMoney);
            enterPanel.Controls.Add(txtRefundMoney);
            enterPanel.Controls.Add(lblTotalMoney);
            enterPanel.GTextPoint = new Point(37, 11);
            enterPanel.Icon = null;
            enterPanel.IconDrawType = IconDrawTypeEnum.None;
            enterPanel.IconPoint = new Point(0, 0);
            enterPanel.Location = new Point(13, 34);
            enterPanel.MouseEnterBackColorChange = false;
            enterPanel.MouseEnterCursorChnange = true;
            enterPanel.Name = "enterPanel";
            enterPanel.Radius = 14;
            enterPanel.RoundPathStyle = RoundPathStyleEnum.All;
            enterPanel.Size = new Size(457, 205);
            enterPanel.TabIndex = 108;
            enterPanel.TextContent = "";
            enterPanel.UseDefaultStyle = false;
            // 
            // CalmebexSaleBackBillRefundPasswordForm
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(873, 664);
            Location = new Point(0, 0);
            Name = "CalmebexSaleBackBillRefundPasswordForm";
            Text = "CalmebexSaleBackBillRefundPasswordForm";
            cirDown.ResumeLayout(false);
            cirContent.ResumeLayout(false);
            enterPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
