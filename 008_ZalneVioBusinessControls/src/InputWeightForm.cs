/*
 * Dialog that records a weight for one product, either from live scale readings or typed by the
 * cashier, and optionally a changed unit price. The caller calls SetProductInfo, shows the dialog,
 * and after an OK close reads ResultWeight and ProductPrice. On Load the form subscribes to the
 * shared scale drive; readings are passed to the UI thread and written into the single input box
 * until the cashier types a weight. When the price is shown, a toggle row (the buttons or F1/F2)
 * switches that box between weight and price. Each switch first stores the box into _weightValue
 * or _priceValue, and OK copies those working values to the result properties.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.WeighLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.BusinessControls
{
    /// <summary>
    /// 称重输入界面
    /// 显示秤的实时重量，也可手动输入重量；显示价格时可改单价
    /// </summary>
    public class InputWeightForm : InputDecimalForm
    {
        /// <summary>
        /// Builds the weigh dialog. The caller sets ShowPrice and calls SetProductInfo, then
        /// reads ResultWeight and ProductPrice back after an OK close.
        /// </summary>
        public InputWeightForm()
        {
            InitControl();
            InitEvent();
        }

        #region 属性
        /// <summary>
        /// 是否显示价格
        /// </summary>
        public bool ShowPrice { get; set; } = true;
        /// <summary>
        /// 不显示价格时代替价格的字符
        /// </summary>
        public string ShowPriceString { get; set; } = "***";
        /// <summary>
        /// 是否允许重量为0
        /// </summary>
        public bool AllowZero { get; set; }
        /// <summary>
        /// 商品单价（确定后为输入的单价）
        /// </summary>
        public decimal ProductPrice { get; set; }
        /// <summary>
        /// 称重结果重量
        /// </summary>
        public decimal ResultWeight { get; set; }
        #endregion

        #region 字段
        private string _productName = string.Empty;     // 商品名称
        private string _standardName = string.Empty;    // 商品规格
        private bool _isFirstInput = true;              // 首次用户输入更改
        private bool _manualInput = false;              // 已手动输入重量，不再跟随秤的重量
        private bool _isWeightMode = true;              // true=重量模式, false=单价模式
        /// <summary>
        /// Working weight, filled by scale readings or typed text. It stays 0 until either arrives,
        /// and OK copies it to ResultWeight.
        /// </summary>
        private decimal _weightValue;
        /// <summary>
        /// Working unit price, seeded by SetProductInfo and edited in price mode. OK copies it to
        /// ProductPrice only when ShowPrice is true.
        /// </summary>
        private decimal _priceValue;
        private WeighDrive _weightDrive;
        private CommonPanel _btnWeight;
        private CommonPanel _btnPrice;
        #endregion

        /// <summary>
        /// 设置商品信息
        /// </summary>
        /// <param name="price">单价</param>
        /// <param name="productName">商品名称</param>
        /// <param name="standardName">商品规格</param>
        public void SetProductInfo(decimal price, string productName, string standardName)
        {
            // Call this before the form loads, because Load builds the tip text from these values.
            // ProductPrice feeds the tip, and _priceValue is the copy the cashier edits.
            ProductPrice = price;
            _priceValue = price;
            _productName = productName ?? string.Empty;
            _standardName = standardName ?? string.Empty;
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            FormTitle = "称重";
            this.cirTop.GTextPoint = Point.Empty;
            this.txtInput.ForeColor = Color.FromArgb(81, 100, 152);
            // Both keypads write into the same text box, so every path of input ends in txtInput.
            this.keyboardControl.InputDataControl = this.txtInput;
            this.negativeKeyboard.InputDataControl = this.txtInput;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += InputWeightForm_Load;
            this.FormClosed += InputWeightForm_FormClosed;
            this.txtInput.KeyPress += TxtInput_KeyPress;
            this.txtInput.TextChanged += TxtInput_TextChanged;
            keyboardControl.BeforeInputClick += this.KeyboardControl_BeforeInputClick;
            // Enter on the on-screen keypad goes through the same validation as the OK button.
            keyboardControl.EnterClick += (sender, e) => this.BtnOk_Click(sender, e);
        }

        protected override void AdjustControlCoordinates()
        {
            // The weight/price toggle is only offered while the price is shown; the extra height
            // leaves room for its row.
            if (ShowPrice && _btnWeight == null)
            {
                // The toggle is created only once: the null check keeps repeated layout passes
                // from adding it again. The height is set before the base layout runs.
                this.Height = 596;
                SetupPriceToggle();
            }
            base.AdjustControlCoordinates();
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            decimal result;
            // The box must parse before it is saved, so bad text shows a red tip and the stored
            // values stay as they were.
            if (!decimal.TryParse(this.txtInput.Text, out result))
            {
                this.lblTip.ForeColor = Color.Red;
                this.lblTip.Text = "请输入正确的数字";
                return;
            }
            // This stores the box into the field of the current mode. In price mode the weight is
            // still whatever the scale or earlier typing left, for example 0.350, while the typed
            // text becomes the price.
            SaveCurrentInput();
            // Negative weights are always rejected. Zero is rejected unless AllowZero is set, so
            // an empty scale cannot be confirmed by default.
            if (_weightValue < 0 || (_weightValue == 0 && !AllowZero))
            {
                this.lblTip.ForeColor = Color.Red;
                this.lblTip.Text = "重量必须大于0";
                return;
            }
            // With the price hidden, the caller's price is returned unchanged.
            if (ShowPrice)
            {
                ProductPrice = _priceValue;
            }
            ResultWeight = _weightValue;
            this.DialogResultOKClose();
        }

        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 and F2 are taken only when the toggle exists. The switch methods use _btnWeight
            // and _btnPrice, so they must not run without it.
            if (_btnWeight != null)
            {
                switch (e.KeyCode)
                {
                    case Keys.F1:
                        SwitchToWeightMode();
                        return;
                    case Keys.F2:
                        SwitchToPriceMode();
                        return;
                }
            }
            base.Window_KeyDown(sender, e);
        }

        /// <summary>
        /// 初始化数据，开始接收秤的重量
        /// </summary>
        private void InputWeightForm_Load(object sender, EventArgs e)
        {
            // Before any reading arrives, _weightValue is 0, so the box shows "0.000".
            this.txtInput.Text = _weightValue.ToString("0.000");
            SetTipText();
            // This is a static member of WeighDrive. When it is null no scale readings arrive and
            // only typed input is possible.
            _weightDrive = WeighDrive.WeightDrice;
            if (_weightDrive != null)
            {
                _weightDrive.WeightResult += WeightDrive_WeightResult;
            }
        }

        private void InputWeightForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_weightDrive != null)
            {
                // Unsubscribing stops the shared drive from calling into this closed form.
                _weightDrive.WeightResult -= WeightDrive_WeightResult;
            }
        }

        /// <summary>
        /// 秤的重量，sender 为重量。公斤显示精度时与称重控件一样按两倍显示
        /// </summary>
        private void WeightDrive_WeightResult(object sender, EventArgs e)
        {
            decimal weight = Convert.ToDecimal(sender);
            if (CommonBasicData.AppConfig.IsKGWeight)
            {
                weight *= 2;
            }
            // Readings can arrive before the handle exists or after disposal. BeginInvoke would
            // fail then, so the reading is dropped.
            if (!IsHandleCreated || IsDisposed)
            {
                return;
            }
            // The event may be raised off the UI thread. BeginInvoke moves the field and text
            // updates onto it.
            BeginInvoke(new Action(() =>
            {
                // Once the cashier types a weight the scale no longer overwrites it.
                if (_manualInput)
                {
                    return;
                }
                // In price mode the weight is still tracked but not displayed, so switching back
                // shows the latest reading.
                _weightValue = weight;
                if (_isWeightMode)
                {
                    this.txtInput.Text = weight.ToString("0.000");
                }
            }));
        }

        private void TxtInput_TextChanged(object sender, EventArgs e)
        {
            // SetTipText also resets the tip colour to grey, which clears a red error as soon as
            // the text changes.
            SetTipText();
        }

        /// <summary>
        /// 提示：商品名称、规格、单价
        /// </summary>
        private void SetTipText()
        {
            this.lblTip.ForeColor = Color.FromArgb(153, 153, 153);
            // The tip always shows ProductPrice, so a price typed in price mode appears there only
            // after OK.
            string price = ShowPrice ? ProductPrice.ToString("0.00") : ShowPriceString;
            this.lblTip.Text = $"{_productName} {_standardName}  单价：{price}";
        }

        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and Enter pass through untouched. Every other physical key goes through
            // the same check as a keypad key, and setting Handled rejects the character.
            if (e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar(Keys.Enter))
            {
                var args = new InputClickKeyPressEventArgs(e.KeyChar.ToString());
                KeyboardControl_BeforeInputClick(sender, args);
                e.Handled = args.Handled;
            }
        }

        private void KeyboardControl_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            //第一次输入时，清空，重新输入
            if (_isFirstInput)
            {
                // The first key replaces the value that was preloaded. For example, "0.350" from
                // the scale followed by "1" becomes "1".
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }
            if (_isWeightMode)
            {
                // A typed price does not stop scale updates; only typing in weight mode does.
                _manualInput = true;
            }
            //重量最多3位小数，单价最多2位小数
            e.Handled = !this.txtInput.Text.Trim().ValidateNumber(e.KeyString, true, _isWeightMode ? 3 : 2);
            // This builds the text as it would look after the key, to test for a leading double
            // zero.
            string inputText = this.txtInput.Text + e.KeyString;
            if (e.RemoveCount > 0)
            {
                // When a selection is replaced, the key goes at the selection start. Math.Min
                // keeps the index within the text so Insert does not throw.
                inputText = txtInput.Text.Insert(Math.Min(e.RemoveStartIndex, txtInput.Text.Length), e.KeyString);
            }
            // This blocks entries such as "0" followed by "0", which would give "00".
            if (!e.Handled && inputText.StartsWith("00"))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 设置重量/单价切换按钮
        /// </summary>
        private void SetupPriceToggle()
        {
            // The darker colour marks the active mode and the lighter one the inactive mode.
            // Weight starts active, matching _isWeightMode.
            _btnWeight = new CommonPanel
            {
                AutoGTextPoint = true,
                BackColor = Color.FromArgb(97, 111, 154),
                BorderWidth = 0,
                Font = new Font("微软雅黑", 11),
                ForeColor = Color.White,
                Location = new Point(24, 93),
                MouseEnterBackColorChange = true,
                MouseEnterCursorChnange = true,
                Radius = 14,
                RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right,
                Size = new Size(180, 35),
                TextContent = "重量(F1)",
                UseDefaultStyle = false
            };

            _btnPrice = new CommonPanel
            {
                AutoGTextPoint = true,
                BackColor = Color.FromArgb(108, 152, 200),
                BorderWidth = 0,
                Font = new Font("微软雅黑", 11),
                ForeColor = Color.White,
                Location = new Point(212, 93),
                MouseEnterBackColorChange = true,
                MouseEnterCursorChnange = true,
                Radius = 14,
                RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right,
                Size = new Size(180, 35),
                TextContent = "单价(F2)",
                UseDefaultStyle = false
            };

            _btnWeight.Click += (s, ea) => SwitchToWeightMode();
            _btnPrice.Click += (s, ea) => SwitchToPriceMode();

            cirContent.Controls.Add(this._btnPrice);
            cirContent.Controls.Add(this._btnWeight);
            // Index 0 is the front of the z-order. Setting weight and then price puts both buttons
            // above the existing content, with price frontmost.
            cirContent.Controls.SetChildIndex(this._btnWeight, 0);
            cirContent.Controls.SetChildIndex(this._btnPrice, 0);

            // The keypads move down so the toggle row stays clear above them.
            keyboardControl.Location = new Point(0, 134);
            // Both keypads move together because either one may be showing.
            negativeKeyboard.Location = new Point(0, 134);
        }

        /// <summary>
        /// 切换到重量模式
        /// </summary>
        private void SwitchToWeightMode()
        {
            // The box is saved first so text typed in the current mode is not lost when the box is
            // overwritten.
            SaveCurrentInput();
            if (!_isWeightMode)
            {
                _isWeightMode = true;
                txtInput.Text = _weightValue.ToString("0.000");
                // The text is reloaded only on a real change of mode. The next key then replaces
                // the shown value instead of appending to it.
                _isFirstInput = true;
            }
            _btnWeight.BackColor = Color.FromArgb(97, 111, 154);
            _btnPrice.BackColor = Color.FromArgb(108, 152, 200);
            txtInput.SelectAll();
            Invalidate(true);
        }

        /// <summary>
        /// 切换到单价模式
        /// </summary>
        private void SwitchToPriceMode()
        {
            SaveCurrentInput();
            if (_isWeightMode)
            {
                _isWeightMode = false;
                // The price uses two decimals here, matching the two-place limit on typed prices.
                txtInput.Text = _priceValue.ToString("0.00");
                _isFirstInput = true;
            }
            _btnPrice.BackColor = Color.FromArgb(97, 111, 154);
            _btnWeight.BackColor = Color.FromArgb(108, 152, 200);
            txtInput.SelectAll();
            Invalidate(true);
        }

        /// <summary>
        /// 保存当前输入值到对应字段
        /// </summary>
        private void SaveCurrentInput()
        {
            // In weight mode the parsed value goes to _weightValue, otherwise to _priceValue.
            decimal result;
            // Text that does not parse, such as "", leaves the stored value unchanged.
            if (decimal.TryParse(txtInput.Text, out result))
            {
                if (_isWeightMode)
                    _weightValue = result;
                else
                    _priceValue = result;
            }
        }
    }
}
