/*
 * Collects a bill-level reduction amount, typed either as the reduction itself (F1) or as the
 * final amount collected (F2, turned into a reduction by subtracting it from MaxSpecial). Before
 * showing the form the caller sets MaxSpecial and DiscountTotal, and may preset Result, which Load
 * shows as the starting text. Physical key presses and on-screen keyboard clicks both pass through
 * KeyboardControl_BeforeInputClick. That method clears the preset text on the first accepted key
 * and drops invalid characters. On OK the amount is checked against MaxSpecial and the user's bill
 * discount cap, and may ask a higher-authority user, before Result is set and the dialog closes
 * with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonData;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 小票改价界面
    /// </summary>
    public class InputBillSpecialForm : InputDecimalForm
    {
        #region 属性
        /// <summary>
        /// 之前折扣金额
        /// </summary>
        public decimal DiscountTotal { get; set; }
        /// <summary>
        /// 最大可减免金额
        /// </summary>
        public decimal MaxSpecial { get; set; }
        /// <summary>
        /// 返回的结果
        /// </summary>
        public decimal Result { get; set; }
        #endregion

        #region 字段
        //第一次录入直接覆盖
        private bool _isFirstInput = true;
        // 当前界面的按钮
        private CommonPanel _currentButton;
        #endregion

        #region 构造方法
        public InputBillSpecialForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        #endregion

        #region 初始化界面设置
        private void InitControl()
        {
            // Runs after InitializeComponent, so it replaces the title text point set by the
            // designer.
            cirTop.GTextPoint = Point.Empty;
        }
        #endregion

        #region 初始化界面事件
        private void InitEvent()
        {
            //界面加载事件
            Load += InputPriceForm_Load;
            //输入框按键控制
            txtInput.KeyPress += TxtInput_KeyPress;
            //输入框改变事件
            txtInput.TextChanged += (sender, e) =>
            {
                // Any edit puts the prompt back to grey, which clears a red error left by a failed
                // OK.
                lblTip.ForeColor = Color.FromArgb(153, 153, 153);
                lblTip.Text = "输入要减免的金额";
            };
            //减免金额按钮点击事件
            btnSpecialTotal.Click += BtnUpdate_Click;
            //实收金额按钮点击事件
            btnFinalTotal.Click += BtnUpdate_Click;
            //键盘按钮点击事件
            keyboardControl.BeforeInputClick += KeyboardControl_BeforeInputClick;
            //回车按钮
            keyboardControl.EnterClick += (sender, e) => { BtnOk_Click(sender, e); };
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
            switch (e.KeyCode)
            {
                case Keys.F1://减免金额
                    // The EventArgs is passed as null because BtnUpdate_Click only uses the
                    // sender.
                    BtnUpdate_Click(btnSpecialTotal, null);
                    break;
                case Keys.F2://实收金额
                    BtnUpdate_Click(btnFinalTotal, null);
                    break;
                default:
                    base.Window_KeyDown(sender, e);
                    break;
            }
        }
        /// <summary>
        /// 确认按钮的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            //校验
            if (!decimal.TryParse(txtInput.Text, out decimal val))
            {
                lblTip.ForeColor = Color.Red;
                lblTip.Text = "请输入正确的金额";
                return;
            }
            // The check runs before the final-amount conversion, so a final amount above
            // MaxSpecial is also rejected.
            if (val > MaxSpecial)
            {
                lblTip.ForeColor = Color.Red;
                lblTip.Text = "输入的金额超过最大可减免金额，请重新输入";
                return;
            }
            //如果是实际金额
            if (_currentButton == btnFinalTotal)
            {
                // Turns a final amount into a reduction: with MaxSpecial 50 and an input of 42,
                // the reduction is 8.
                val = MaxSpecial - val;
            }
            //判断是否允许录入单据优惠
            if (CommonBasicData.UserInfo.BillMaxDiscountTotal > 0 && val + DiscountTotal > CommonBasicData.UserInfo.BillMaxDiscountTotal)
            {
                // Reached only when the user's cap is positive and this reduction plus the earlier
                // DiscountTotal goes over it, e.g. cap 20, DiscountTotal 15, reduction 8 gives 23.
                // A cap of 0 or less skips the check.
                if (!MessageBoxEx.ShowQuestion("优惠权限不足,是否录入更高权限的用户?"))
                {
                    return;
                }
                // The authority check is given the combined amount, not just this reduction.
                var result = AuthorityForm.VerificationAuthorityBillDiscountTotal("PosRight.CheckOut.BillReduction", val + DiscountTotal);

                // A null result returns without a message and leaves the form open.
                if (!result.HasValue)
                {
                    return;
                }
                // A false result means the other user's limit also fails, so the form shows an
                // error and stays open.
                if (result == false)
                {
                    lblTip.ForeColor = Color.Red;
                    lblTip.Text = "录入的用户优惠权限不足，请重新输入";
                    return;
                }
            }
            //结算金额
            Result = val;
            //关闭界面
            DialogResultOKClose();
        }
        #endregion

        #region 界面或控件事件
        private void InputPriceForm_Load(object sender, EventArgs e)
        {
            //获取默认的选中
            _currentButton = btnSpecialTotal;

            // Shows the preset Result with two decimals, e.g. 12.5 becomes "12.50".
            txtInput.Text = Result.ToString("0.00");
        }

        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (char 8) and Enter are passed to the textbox unchecked. Every other
            // character goes through the same check as an on-screen key, and its Handled flag is
            // copied back.
            if (e.KeyChar != 8 && e.KeyChar != '\r')
            {
                //模拟按键
                InputClickKeyPressEventArgs args = new InputClickKeyPressEventArgs(e.KeyChar.ToString());
                KeyboardControl_BeforeInputClick(sender, args);
                e.Handled = args.Handled;
            }
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            // Only an actual mode change resets _isFirstInput and swaps the highlight. The current
            // text stays, and the next key replaces it.
            if (sender != _currentButton)
            {
                //第一次输入
                _isFirstInput = true;
                // The sender is assumed to be a CommonPanel; both mode buttons are.
                var con = sender as CommonPanel;
                //改变选中的按钮背景色
                con.BackColor = Color.FromArgb(97, 111, 154);
                //改变原来按钮的背景色
                _currentButton.BackColor = Color.FromArgb(108, 152, 200);
                _currentButton = con;
            }
            //重绘整个界面
            Invalidate();
        }

        /// <summary>
        /// The first key since Load or a mode change clears the text, so the preset value is
        /// replaced rather than appended to.
        /// </summary>
        private void KeyboardControl_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            //第一次输入
            if (_isFirstInput)
            {
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }
            //校验
            e.Handled = !txtInput.Text.Trim().ValidateNumber(e.KeyString, true, 2);
            // ValidateNumber judges the key against the trimmed text with the options given;
            // Handled = true makes the keyboard drop the key.
            string str = txtInput.Text + e.KeyString;
            // With a selection, the key is placed at the selection start to build the text that
            // would result.
            if (e.RemoveCount > 0 && txtInput.Text.Length > 0)
            {
                //有选中文本
                str = txtInput.Text.Insert(e.RemoveStartIndex, e.KeyString);
            }
            // Refuses a leading double zero, e.g. typing "0" after "0".
            if (!e.Handled && str.StartsWith("00"))
            {
                e.Handled = true;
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

        private IContainer components = null;
        #endregion


        /// <summary>
        /// These two mode buttons are the only values _currentButton takes; Load starts it on
        /// btnSpecialTotal, and OK compares against btnFinalTotal.
        /// </summary>
        private CommonPanel btnSpecialTotal;
        private CommonPanel btnFinalTotal;

        #region 自动生成的代码
        /// <summary>
        /// Designer code that adds the two mode buttons to cirContent, starts btnSpecialTotal in
        /// the selected color and moves the inherited controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InputBillSpecialForm));
            this.btnSpecialTotal = new ZalneVio.Controls.CommonPanel();
            this.btnFinalTotal = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // keyboardControl
            // 
            this.keyboardControl.InputDataControl = this.txtInput;
            this.keyboardControl.Location = new System.Drawing.Point(0, 134);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(146, 18);
            this.cirTop.TextContent = "商品改价";
            // 
            // cirDown
            // 
            this.cirDown.GTextPoint = new System.Drawing.Point(205, 37);
            this.cirDown.Location = new System.Drawing.Point(0, 513);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 505);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.btnFinalTotal);
            this.cirContent.Controls.Add(this.btnSpecialTotal);
            this.cirContent.GTextPoint = new System.Drawing.Point(205, 211);
            this.cirContent.Size = new System.Drawing.Size(410, 422);
            this.cirContent.Controls.SetChildIndex(this.txtInput, 0);
            this.cirContent.Controls.SetChildIndex(this.lblTip, 0);
            this.cirContent.Controls.SetChildIndex(this.keyboardControl, 0);
            this.cirContent.Controls.SetChildIndex(this.btnSpecialTotal, 0);
            this.cirContent.Controls.SetChildIndex(this.btnFinalTotal, 0);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(215, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(35, 15);
            // 
            // btnSpecialTotal
            // 
            this.btnSpecialTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSpecialTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSpecialTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSpecialTotal.AutoGTextPoint = true;
            this.btnSpecialTotal.AutoLayout = true;
            this.btnSpecialTotal.AutoLayoutSpace = 20;
            this.btnSpecialTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(111)))), ((int)(((byte)(154)))));
            this.btnSpecialTotal.BorderColor = System.Drawing.Color.Empty;
            this.btnSpecialTotal.BorderWidth = 0;
            this.btnSpecialTotal.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnSpecialTotal.ForeColor = System.Drawing.Color.White;
            this.btnSpecialTotal.GTextPoint = new System.Drawing.Point(4, 7);
            this.btnSpecialTotal.Icon = null;
            this.btnSpecialTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnSpecialTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSpecialTotal.Location = new System.Drawing.Point(89, 92);
            this.btnSpecialTotal.MouseEnterBackColorChange = true;
            this.btnSpecialTotal.MouseEnterCursorChnange = true;
            this.btnSpecialTotal.Name = "btnSpecialTotal";
            this.btnSpecialTotal.Radius = 14;
            this.btnSpecialTotal.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)(30));
            this.btnSpecialTotal.Size = new System.Drawing.Size(100, 35);
            this.btnSpecialTotal.TabIndex = 24;
            this.btnSpecialTotal.TextContent = "减免金额(F1)";
            // 
            // btnFinalTotal
            // 
            this.btnFinalTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnFinalTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnFinalTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnFinalTotal.AutoGTextPoint = true;
            this.btnFinalTotal.AutoLayout = true;
            this.btnFinalTotal.AutoLayoutSpace = 20;
            this.btnFinalTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(152)))), ((int)(((byte)(200)))));
            this.btnFinalTotal.BorderColor = System.Drawing.Color.Empty;
            this.btnFinalTotal.BorderWidth = 0;
            this.btnFinalTotal.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnFinalTotal.ForeColor = System.Drawing.Color.White;
            this.btnFinalTotal.GTextPoint = new System.Drawing.Point(4, 7);
            this.btnFinalTotal.Icon = null;
            this.btnFinalTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnFinalTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.btnFinalTotal.Location = new System.Drawing.Point(223, 92);
            this.btnFinalTotal.MouseEnterBackColorChange = true;
            this.btnFinalTotal.MouseEnterCursorChnange = true;
            this.btnFinalTotal.Name = "btnFinalTotal";
            this.btnFinalTotal.Radius = 14;
            this.btnFinalTotal.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)(30));
            this.btnFinalTotal.Size = new System.Drawing.Size(100, 35);
            this.btnFinalTotal.TabIndex = 25;
            this.btnFinalTotal.TextContent = "实收金额(F2)";
            // 
            // InputBillSpecialForm
            // 
            this.ClientSize = new System.Drawing.Size(410, 588);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InputBillSpecialForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
