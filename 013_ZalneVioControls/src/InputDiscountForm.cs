/*
 * Product discount dialog with three input modes: a percentage (F1), a price after discount (F2),
 * or a discount amount over the line (F3). Every mode is turned into a percentage on OK. The
 * caller sets DiscountValue (unit price), DiscountQty, CheckPermissions and DiscountTotalNegative.
 * On OK the form writes DiscountRate and Result = DiscountValue × rate / 100, then closes. Mode
 * buttons route through Window_KeyDown, which sets max length, preset text and prompt, then calls
 * BtnUpdate_Click to move the highlight and pick which keyboard is in front. Key presses from both
 * on-screen keyboards and the textbox share KeyboardControl_BeforeInputClick.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 折扣界面
    /// </summary>
    public class InputDiscountForm : InputNumberForm
    {
        #region 属性
        /// <summary>
        /// 是否check权限
        /// </summary>
        public bool CheckPermissions { get; set; } = true;
        /// <summary>
        /// 数量
        /// </summary>
        public decimal DiscountQty { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal DiscountValue { get; set; }
        /// <summary>
        /// 折扣值 取值必须在0到100之间
        /// </summary>
        public decimal DiscountRate { get; set; }
        /// <summary>
        /// 折扣结果 例如 10 支 折扣为9.9值为 99
        /// </summary>
        public decimal Result { get; private set; }
        /// <summary>
        /// 折扣金额可以为负数
        /// </summary>
        public bool DiscountTotalNegative { get; set; }
        #endregion

        #region 字段
        //第一次录入直接覆盖
        private bool _isFirstInput = true;
        // 当前界面的按钮
        private CommonPanel _currentButton;
        #endregion

        #region 构造方法
        public InputDiscountForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        #endregion

        #region 初始化界面设置
        private void InitControl()
        {
            // Percentage mode is the starting mode, so input is capped at three characters, enough
            // for "100".
            cirTop.GTextPoint = Point.Empty;
            //设置最大输入长度
            txtInput.MaxLength = 3;
        }
        #endregion

        #region 初始化界面事件
        /// <summary>
        /// Each mode button fakes its function key through Window_KeyDown, so clicks and F1–F3 run
        /// the same code.
        /// </summary>
        private void InitEvent()
        {
            //折扣按钮点击
            btnDiscount.Click += (sender, e) => { Window_KeyDown(btnDiscount, new KeyEventArgs(Keys.F1)); };
            //折后单价按钮点击
            btnDiscountPrice.Click += (sender, e) => { Window_KeyDown(btnDiscount, new KeyEventArgs(Keys.F2)); };
            //折扣金额按钮点击
            btnDiscountTotal.Click += (sender, e) => { Window_KeyDown(btnDiscount, new KeyEventArgs(Keys.F3)); };
            //输入框改变事件
            txtInput.TextChanged += TxtInput_TextChanged;
            //输入框按键事件
            txtInput.KeyPress += TxtInput_KeyPress;
            //界面加载事件
            Load += InputDiscountForm_Load;
            //键盘按钮点击事件
            keyboardControl.BeforeInputClick += KeyboardControl_BeforeInputClick;
            //回车按钮
            keyboardControl.EnterClick += (sender, e) => { BtnOk_Click(sender, e); };
            //负数键盘按钮点击事件
            negativeKeyboard.BeforeInputClick += KeyboardControl_BeforeInputClick;
            //负数键盘回车按钮
            negativeKeyboard.EnterClick += (sender, e) => { BtnOk_Click(sender, e); };
        }
        #endregion

        #region 重写父类方法
        /// <summary>
        /// 快捷按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            //处理小数点
            var dotKeys = keyboardControl.Controls.Find(".", true);
            (dotKeys[0] as CommonPanel).TextContent = ".";
            // The dot key found just above gets its "." label back on every call, and only the F1
            // case blanks it again. Each mode case sets max length, preset text and grey prompt,
            // then highlights its button; other keys go to the base form.
            switch (e.KeyCode)
            {
                case Keys.F1://折扣
                    (dotKeys[0] as CommonPanel).TextContent = "";
                    txtInput.MaxLength = 3;
                    // The percentage starts at 100, meaning no discount.
                    txtInput.Text = "100";
                    lblTip.ForeColor = Color.FromArgb(153, 153, 153);
                    lblTip.Text = "输入要修改的折扣";
                    BtnUpdate_Click(btnDiscount, null);
                    break;
                case Keys.F2://折后单价
                    txtInput.MaxLength = 10;
                    // Starts from the current unit price, e.g. 12.50 shows as "12.5".
                    txtInput.Text = DiscountValue.ToString("0.##");
                    lblTip.ForeColor = Color.FromArgb(153, 153, 153);
                    lblTip.Text = "输入折扣后的单价";
                    BtnUpdate_Click(btnDiscountPrice, null);
                    break;
                case Keys.F3://折扣金额
                    txtInput.MaxLength = 10;
                    // Starts from the full line total, e.g. price 5 × qty 3 shows as "15".
                    txtInput.Text = (DiscountValue * DiscountQty).ToString("0.##");
                    lblTip.ForeColor = Color.FromArgb(153, 153, 153);
                    lblTip.Text = "输入要折扣的金额";
                    BtnUpdate_Click(btnDiscountTotal, null);
                    break;
                default:
                    base.Window_KeyDown(sender, e);
                    break;
            }
        }
        /// <summary>
        /// 确定按钮的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // 100 is the default, but every branch below either replaces it or returns early.
            decimal discountValue = 100;
            // The mode is chosen by the highlighted button, not by how the text was typed.
            if (_currentButton == btnDiscountPrice)
            {
                //校验
                if (!decimal.TryParse(txtInput.Text, out decimal val) || val > DiscountValue)
                {
                    lblTip.ForeColor = Color.Red;
                    lblTip.Text = "请输入正确的折后单价";
                    return;
                }
                // The price after discount becomes a percentage of the unit price, e.g. 8 of 10
                // gives 80. A zero unit price gives 100, which avoids dividing by zero.
                discountValue = DiscountValue == 0 ? 100 : (val / DiscountValue) * 100;
            }
            else if (_currentButton == btnDiscountTotal)
            {
                // Line total; its sign decides the range the discount amount must fall in.
                var total = DiscountValue * DiscountQty;

                //校验
                if (!decimal.TryParse(txtInput.Text, out decimal val) || (total > 0 && (val > total || val < 0)) || (total < 0 && (val < total || val > 0)) || (total == 0 && val != 0))
                {
                    // Reached on unparsable text, or when the amount is outside 0..total on the
                    // total's side of zero, or is nonzero when the total is zero.
                    lblTip.ForeColor = Color.Red;
                    lblTip.Text = "请输入正确的折扣金额";
                    return;
                }
                // Price 10, qty 3, amount 6: 100 − 6/30×100 = 80. For a total of −30 and an amount
                // of −6 the result is also 80.
                discountValue = total == 0 ? 100 : 100 - ((val / (DiscountValue * DiscountQty)) * 100);
            }
            else
            {
                //校验
                if (!decimal.TryParse(txtInput.Text, out discountValue) || discountValue > 100)
                {
                    // In percentage mode the text is parsed straight into the rate, and anything
                    // above 100 is rejected.
                    lblTip.ForeColor = Color.Red;
                    lblTip.Text = "请输入正确的折扣";
                    return;
                }
            }
            //折扣低于用户的最小折扣时需要更高权限的用户
            if (CheckPermissions && CommonBasicData.UserInfo.ProductMinDiscountPercent > 0 && discountValue < CommonBasicData.UserInfo.ProductMinDiscountPercent)
            {
                // Asked only when CheckPermissions is on, the user's minimum percent is positive,
                // and the rate is below it, e.g. a minimum of 80 with a rate of 70.
                if (!MessageBoxEx.ShowQuestion("折扣优惠权限不足,是否录入更高权限的用户?"))
                {
                    return;
                }
                // Returns a nullable result: null leaves the form open with no message, and false
                // shows an error.
                var result = AuthorityForm.VerificationAuthorityBillDiscountRate("PosRight.CheckOut.BillDiscount", discountValue);

                if (!result.HasValue)
                {
                    return;
                }
                if (result == false)
                {
                    lblTip.ForeColor = Color.Red;
                    lblTip.Text = "录入的用户优惠权限不足，请重新输入";
                    return;
                }
            }
            //显示折扣值
            DiscountRate = discountValue;
            // Result is the discounted unit price, e.g. price 10 at rate 80 gives 8.
            Result = DiscountValue * discountValue / 100;
            //关闭界面
            DialogResultOKClose();
        }
        #endregion

        #region 界面或控件事件
        /// <summary>
        /// Starts in percentage mode at 100. The matching max length of 3 was already set in
        /// InitControl.
        /// </summary>
        private void InputDiscountForm_Load(object sender, EventArgs e)
        {
            //获取默认的选中
            _currentButton = btnDiscount;
            //设置界面的值
            txtInput.Text = "100";
        }

        /// <summary>
        /// Runs on every mode key, even for the current mode, so keyboard choice, selection and
        /// redraw always refresh.
        /// </summary>
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            //折扣金额如果为负数，就需要切换失键盘
            if (sender == btnDiscountTotal && DiscountTotalNegative)
            {
                // The keyboard that can type a minus sign comes forward only for the amount mode
                // when DiscountTotalNegative is set. Every other case sends it back.
                negativeKeyboard.BringToFront();
            }
            else
            {
                negativeKeyboard.SendToBack();
            }
            if (sender != _currentButton)
            {
                //第一次输入
                _isFirstInput = true;
                var con = sender as CommonPanel;
                //改变选中的按钮背景色
                con.BackColor = Color.FromArgb(97, 111, 154);
                //改变原来按钮的背景色
                _currentButton.BackColor = Color.FromArgb(108, 152, 200);
                _currentButton = con;
            }
            //设置全部的值
            txtInput.SelectAll();
            // Passes whether the next key will replace the text; this is true right after a mode
            // change.
            SetHiddenInputString(_isFirstInput);
            //重绘整个界面
            Invalidate();
        }

        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and Enter pass straight to the textbox; other characters get the on-screen
            // keyboard check.
            if (e.KeyChar != 8 && e.KeyChar != '\r')
            {
                //模拟按键
                InputClickKeyPressEventArgs args = new InputClickKeyPressEventArgs(e.KeyChar.ToString());
                KeyboardControl_BeforeInputClick(sender, args);
                e.Handled = args.Handled;
            }
        }

        /// <summary>
        /// Also fires when Window_KeyDown presets the text, so the prompt always matches the
        /// current mode and red errors are cleared.
        /// </summary>
        private void TxtInput_TextChanged(object sender, EventArgs e)
        {
            if (_currentButton == btnDiscountPrice)
            {
                lblTip.ForeColor = Color.FromArgb(153, 153, 153);
                lblTip.Text = "输入折扣后的单价";
            }
            else if (_currentButton == btnDiscountTotal)
            {
                lblTip.ForeColor = Color.FromArgb(153, 153, 153);
                lblTip.Text = "输入要折扣的金额";
            }
            else
            {
                lblTip.ForeColor = Color.FromArgb(153, 153, 153);
                lblTip.Text = "输入要修改的折扣";
            }
        }

        /// <summary>
        /// Shared by both on-screen keyboards and the textbox; the first accepted key after Load or
        /// a mode change clears the preset text.
        /// </summary>
        private void KeyboardControl_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            //第一次输入
            if (_isFirstInput)
            {
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }
            //是否需要验证负数
            var negative = false;
            // A minus sign is allowed only in amount mode and only when the caller set
            // DiscountTotalNegative.
            if (_currentButton == btnDiscountTotal && DiscountTotalNegative)
            {
                negative = true;
            }
            //校验
            e.Handled = !txtInput.Text.Trim().ValidateNumber(e.KeyString, _currentButton != btnDiscount, 2, negative);
            string str = txtInput.Text + e.KeyString;
            if (e.RemoveCount > 0 && e.RemoveStartIndex <= txtInput.Text.Length)
            {
                //有选中文本
                str = txtInput.Text.Insert(e.RemoveStartIndex, e.KeyString);
            }
            if (!e.Handled)
            {
                // Refuses leading double zeros with or without a minus, e.g. "-0" followed by "0".
                if (str.StartsWith("-00") || str.StartsWith("00"))
                {
                    e.Handled = true;
                }
            }
            //使第一次录入的时候强制覆盖
            if (!e.Handled && _isFirstInput)
            {
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }
        }
        #endregion

        #region 注销
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        #endregion


        /// <summary>
        /// The three mode buttons; _currentButton always points at one of them after Load.
        /// </summary>
        private CommonPanel btnDiscountPrice;
        private CommonPanel btnDiscount;
        private CommonPanel btnDiscountTotal;

        #region 自动生成的代码
        /// <summary>
        /// Designer code that adds the three mode buttons, starts btnDiscount in the selected color
        /// and moves inherited controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDiscountPrice = new ZalneVio.Controls.CommonPanel();
            this.btnDiscount = new ZalneVio.Controls.CommonPanel();
            this.btnDiscountTotal = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // keyboardControl
            // 
            this.keyboardControl.InputDataControl = this.txtInput;
            this.keyboardControl.Location = new System.Drawing.Point(0, 134);
            // 
            // showInput
            // 
            this.showInput.GTextPoint = new System.Drawing.Point(205, 25);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(146, 18);
            this.cirTop.TextContent = "商品折扣";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 513);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 505);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.btnDiscountTotal);
            this.cirContent.Controls.Add(this.btnDiscountPrice);
            this.cirContent.Controls.Add(this.btnDiscount);
            this.cirContent.Controls.SetChildIndex(this.txtInput, 0);
            this.cirContent.Controls.SetChildIndex(this.lblTip, 0);
            this.cirContent.Controls.SetChildIndex(this.keyboardControl, 0);
            this.cirContent.Controls.SetChildIndex(this.btnDiscount, 0);
            this.cirContent.Controls.SetChildIndex(this.btnDiscountPrice, 0);
            this.cirContent.Controls.SetChildIndex(this.btnDiscountTotal, 0);
            this.cirContent.Controls.SetChildIndex(this.showInput, 0);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(215, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(35, 15);
            // 
            // btnDiscountPrice
            // 
            this.btnDiscountPrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDiscountPrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDiscountPrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDiscountPrice.AutoGTextPoint = true;
            this.btnDiscountPrice.AutoLayout = true;
            this.btnDiscountPrice.AutoLayoutSpace = 20;
            this.btnDiscountPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(152)))), ((int)(((byte)(200)))));
            this.btnDiscountPrice.BorderColor = System.Drawing.Color.Empty;
            this.btnDiscountPrice.BorderWidth = 0;
            this.btnDiscountPrice.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnDiscountPrice.ForeColor = System.Drawing.Color.White;
            this.btnDiscountPrice.GTextPoint = new System.Drawing.Point(4, 7);
            this.btnDiscountPrice.Icon = null;
            this.btnDiscountPrice.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnDiscountPrice.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDiscountPrice.Location = new System.Drawing.Point(152, 93);
            this.btnDiscountPrice.MouseEnterBackColorChange = true;
            this.btnDiscountPrice.MouseEnterCursorChnange = true;
            this.btnDiscountPrice.Name = "btnDiscountPrice";
            this.btnDiscountPrice.Radius = 14;
            this.btnDiscountPrice.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)(30));
            this.btnDiscountPrice.Size = new System.Drawing.Size(100, 35);
            this.btnDiscountPrice.TabIndex = 27;
            this.btnDiscountPrice.TextContent = "折后单价(F2)";
            this.btnDiscountPrice.UseDefaultStyle = false;
            // 
            // btnDiscount
            // 
            this.btnDiscount.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDiscount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDiscount.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDiscount.AutoGTextPoint = true;
            this.btnDiscount.AutoLayout = true;
            this.btnDiscount.AutoLayoutSpace = 20;
            this.btnDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(111)))), ((int)(((byte)(154)))));
            this.btnDiscount.BorderColor = System.Drawing.Color.Empty;
            this.btnDiscount.BorderWidth = 0;
            this.btnDiscount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnDiscount.ForeColor = System.Drawing.Color.White;
            this.btnDiscount.GTextPoint = new System.Drawing.Point(19, 7);
            this.btnDiscount.Icon = null;
            this.btnDiscount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnDiscount.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDiscount.Location = new System.Drawing.Point(24, 93);
            this.btnDiscount.MouseEnterBackColorChange = true;
            this.btnDiscount.MouseEnterCursorChnange = true;
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Radius = 14;
            this.btnDiscount.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)(30));
            this.btnDiscount.Size = new System.Drawing.Size(100, 35);
            this.btnDiscount.TabIndex = 26;
            this.btnDiscount.TextContent = "折扣(F1)";
            this.btnDiscount.UseDefaultStyle = false;
            // 
            // btnDiscountTotal
            // 
            this.btnDiscountTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDiscountTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDiscountTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDiscountTotal.AutoGTextPoint = true;
            this.btnDiscountTotal.AutoLayout = true;
            this.btnDiscountTotal.AutoLayoutSpace = 20;
            this.btnDiscountTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(152)))), ((int)(((byte)(200)))));
            this.btnDiscountTotal.BorderColor = System.Drawing.Color.Empty;
            this.btnDiscountTotal.BorderWidth = 0;
            this.btnDiscountTotal.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnDiscountTotal.ForeColor = System.Drawing.Color.White;
            this.btnDiscountTotal.GTextPoint = new System.Drawing.Point(4, 7);
            this.btnDiscountTotal.Icon = null;
            this.btnDiscountTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnDiscountTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDiscountTotal.Location = new System.Drawing.Point(280, 93);
            this.btnDiscountTotal.MouseEnterBackColorChange = true;
            this.btnDiscountTotal.MouseEnterCursorChnange = true;
            this.btnDiscountTotal.Name = "btnDiscountTotal";
            this.btnDiscountTotal.Radius = 14;
            this.btnDiscountTotal.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)(30));
            this.btnDiscountTotal.Size = new System.Drawing.Size(100, 35);
            this.btnDiscountTotal.TabIndex = 28;
            this.btnDiscountTotal.TextContent = "折扣金额(F3)";
            this.btnDiscountTotal.UseDefaultStyle = false;
            // 
            // InputDiscountForm
            // 
            this.ClientSize = new System.Drawing.Size(410, 588);
            this.Name = "InputDiscountForm";
            this.Text = "InputDiscountForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
