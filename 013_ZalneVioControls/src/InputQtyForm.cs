/*
 * Dialog for editing a product quantity, with an optional column of quick add or subtract buttons
 * and an optional toggle between the main quantity and a sub-unit quantity. When IsEnableSubUnit
 * is set, AdjustControlCoordinates enlarges the form and builds the two toggle buttons. From then
 * on the box shows one value at a time, while _qtyValue and _subUnitQtyValue keep both.
 * SaveCurrentInput must run before each mode switch or confirm, so the shown text lands in the
 * right field. Keys and keypad clicks share one check in KeyboardControl_BeforeInputClick.
 * BtnOk_Click either returns both values or checks the single quantity against MaxQty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 修改数量控件
    /// </summary>
    public partial class InputQtyForm : InputDecimalForm
    {
        /// <summary>
        /// InitializeComponent must run first, because InitControl and InitEvent use the
        /// designer-created controls.
        /// </summary>
        public InputQtyForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        #region 属性
        /// <summary>
        /// 输入数量
        /// </summary>
        public decimal Result { get; set; }
        /// <summary>
        /// 最大复位数（现在需要传入商品的的最大允许数量）
        /// </summary>
        public decimal MaxQty { get; set; } = int.MaxValue;
        /// <summary>
        /// 允许输入的数量小数点最大数量
        /// </summary>
        public int ValidatekDecimalCount { get; set; } = 3;
        /// <summary>
        /// 是否显示快速修改数量按钮
        /// </summary>
        public bool ShowUpdateQtyInfo { get; set; }
        /// <summary>
        /// 是否数量必须大于0(默认为true，PDA库存盘点可改为false允许输入0)
        /// </summary>
        public bool RequireQtyGreaterThanZero { get; set; } = true;

        #endregion
        #region 字段
        /// <summary>
        /// While true, the next accepted key clears the loaded value before typing.
        /// </summary>
        private bool _isFirstInput = true;//首次用户输入更改
        /// <summary>
        /// Stays empty unless ShowUpdateQtyInfo is set when the form loads.
        /// </summary>
        private List<QuickUpdateQtyInfoEntity> _allUpdateQtyInfo = new List<QuickUpdateQtyInfoEntity>();
        /// <summary>
        /// Set only by SetupSubUnitToggle. It switches Load, TextChanged, Window_KeyDown and
        /// BtnOk_Click into two-value behaviour.
        /// </summary>
        private bool _subUnitToggleVisible = false;       // 副单位Toggle是否显示
        /// <summary>
        /// Decides which field SaveCurrentInput writes to and which tip text is shown.
        /// </summary>
        private bool _isQtyMode = true;                   // true=正好数量模式, false=副单位数量模式
        private CommonPanel _currentToggleButton;          // 当前活跃的Toggle按钮
        /// <summary>
        /// Set true on each actual mode change, so the first key after a switch replaces the shown
        /// value.
        /// </summary>
        private bool _subUnitFirstInput = true;            // Toggle样式下副数量首次输入标记
        private CommonPanel _btnQty;
        private CommonPanel _btnSubUnitQty;
        /// <summary>
        /// Holds the main quantity while the sub-unit value is on screen. It is seeded from Result
        /// at Load.
        /// </summary>
        private decimal _qtyValue;
        /// <summary>
        /// Holds the sub-unit quantity while the main value is on screen. It is seeded from
        /// SubUnitQtyResult at Load.
        /// </summary>
        private decimal _subUnitQtyValue;
        #endregion
        #region 附加属性（Toggle用）
        /// <summary>
        /// 是否启用副单位 Toggle
        /// </summary>
        public bool IsEnableSubUnit { get; set; }
        /// <summary>
        /// 副单位数量结果值
        /// </summary>
        public decimal SubUnitQtyResult { get; set; }
        /// <summary>
        /// 副单位名称（Toggle按钮上使用）
        /// </summary>
        public string SubUnitName { get; set; }
        /// <summary>
        /// 是否优先显示副单位数量（小数商品时传true，默认false）
        /// </summary>
        public bool ShowSubUnitFirst { get; set; }
        #endregion

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            FormTitle = "修改数量";
            this.cirTop.GTextPoint = Point.Empty;
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            //加载
            this.Load += InputQtyForm_Load;
            //TextBox事件
            this.txtInput.KeyPress += TxtInput_KeyPress;
            this.txtInput.TextChanged += TxtInput_TextChanged;
            //键盘点击事件
            keyboardControl.BeforeInputClick += this.KeyboardControl_BeforeInputClick;
            keyboardControl.EnterClick += (sender, e) => this.BtnOk_Click(sender, e);
            negativeKeyboard.BeforeInputClick += this.KeyboardControl_BeforeInputClick;
            negativeKeyboard.EnterClick += (sender, e) => this.BtnOk_Click(sender, e);
            //快速选择按钮
            this.buttonsControl.ContentControlClick += this.ButtonsControl_ContentControlClick;
        }
        /// <summary>
        /// IsEnableSubUnit must already be set when this runs. The form grows to 596 high and the
        /// toggle buttons are built before the base layout runs.
        /// </summary>
        protected override void AdjustControlCoordinates()
        {
            if (IsEnableSubUnit)
            {
                this.Height = 596;
                SetupSubUnitToggle();
            }
            base.AdjustControlCoordinates();
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            decimal result;
            if (!decimal.TryParse(this.txtInput.Text, out result))
            {
                this.lblTip.ForeColor = Color.Red;
                this.lblTip.Text = "请输入正确的数字";
                return;
            }
            // In toggle mode, the shown text is first saved into its field and both fields are
            // returned. MaxQty is not checked on this path.
            if (_subUnitToggleVisible)
            {
                SaveCurrentInput();
                // If RequireQtyGreaterThanZero is set, the main quantity must be above 0.
                // Otherwise only the case where both are zero or negative fails. For example, a
                // quantity of 0 with a sub-unit of 2.5 passes when the flag is false.
                if (RequireQtyGreaterThanZero)
                {
                    if (_qtyValue <= 0)
                    {
                        this.lblTip.ForeColor = Color.Red;
                        this.lblTip.Text = "数量必须大于0";
                        return;
                    }
                }
                else
                {
                    if (_qtyValue <= 0 && _subUnitQtyValue <= 0)
                    {
                        this.lblTip.ForeColor = Color.Red;
                        this.lblTip.Text = "数量和副单位数量不能同时为0";
                        return;
                    }
                }
                this.Result = _qtyValue;
                this.SubUnitQtyResult = _subUnitQtyValue;
                this.DialogResultOKClose();
                return;
            }
            // A MaxQty of int.MaxValue means no limit. For example, with MaxQty 5, entering 6
            // shows the error and keeps the dialog open.
            if (this.MaxQty != int.MaxValue && this.MaxQty < result)
            {
                this.lblTip.ForeColor = Color.Red;
                this.lblTip.Text = "输入的数量超过最大数量";
                return;
            }
            this.Result = result;
            this.DialogResultOKClose();
        }

        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // F1/F2 are taken over only when the toggle exists. Every other key, and every key
            // without the toggle, goes to the base handler.
            if (_subUnitToggleVisible)
            {
                switch (e.KeyCode)
                {
                    case Keys.F1:
                        SwitchToQtyMode();
                        return;
                    case Keys.F2:
                        SwitchToSubUnitQtyMode();
                        return;
                }
            }
            base.Window_KeyDown(sender, e);
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InputQtyForm_Load(object sender, EventArgs e)
        {
            // When quick buttons exist, the form and each strip are widened by 135 to make room
            // for the 135-wide button column.
            if (ShowUpdateQtyInfo)
            {
                this._allUpdateQtyInfo = IocService.DBOperaion<ILocalSystemDataBLL, List<QuickUpdateQtyInfoEntity>>(DatabaseOperationEnum.GetAllQuickUpdateQtyInfoList, 0, int.MaxValue);
                if (this._allUpdateQtyInfo.Count > 0)
                {
                    int appendWidth = 135;
                    this.Width += appendWidth;
                    this.cirTop.Width += appendWidth;
                    topSplitControl.Width += appendWidth;
                    this.cirContent.Width += appendWidth;
                    this.downSplitControl.Width += appendWidth;
                    this.cirDown.Width += appendWidth;
                    this.cirDown.ControlHorizontalConterAutoLayoutDESC();
                    this.buttonsControl.SetDatas(_allUpdateQtyInfo);
                }
            }
            // The incoming Result and SubUnitQtyResult become the two stored values before either
            // is shown.
            if (_subUnitToggleVisible)
            {
                _qtyValue = Result;
                _subUnitQtyValue = SubUnitQtyResult;
                if (ShowSubUnitFirst)
                {
                    txtInput.Text = _subUnitQtyValue.ToString("0.###");
                    // _isQtyMode is cleared before the switch. That way SaveCurrentInput writes
                    // the shown sub-unit text back to _subUnitQtyValue instead of overwriting
                    // _qtyValue, and the text-replacing branch is skipped.
                    _isQtyMode = false;
                    SwitchToSubUnitQtyMode();
                }
                else
                {
                    txtInput.Text = _qtyValue.ToString("0.###");
                    _currentToggleButton = _btnQty;
                }
            }
            else
            {
                // "0.###" shows up to three decimals without trailing zeros, so 2.500 displays as
                // "2.5".
                this.txtInput.Text = Result.ToString("0.###");
            }
        }
        private void TxtInput_TextChanged(object sender, EventArgs e)
        {
            this.lblTip.ForeColor = Color.FromArgb(153, 153, 153);
            // The tip names the sub-unit only while the toggle is showing the sub-unit value.
            if (_subUnitToggleVisible && !_isQtyMode)
            {
                var subUnitLabel = string.IsNullOrEmpty(SubUnitName) ? "副单位数量" : "副单位数量(" + SubUnitName + ")";
                lblTip.Text = "输入" + subUnitLabel;
            }
            else
            {
                lblTip.Text = "输入要修改的数量";
            }
        }
        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Physical keys other than Backspace and Enter reuse the keypad check, so typing and
            // clicking follow the same rules.
            if (e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar(Keys.Enter))
            {
                var args = new InputClickKeyPressEventArgs(e.KeyChar.ToString());
                KeyboardControl_BeforeInputClick(sender, args);
                e.Handled = args.Handled;
            }
        }

        private void KeyboardControl_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            //Toggle首次输入时清空副数量
            if (_subUnitFirstInput)
            {
                // Clears the value shown after a mode switch, so the first key starts a new
                // number.
                txtInput.Text = string.Empty;
                _subUnitFirstInput = false;
            }
            //第一次输入时，清空，重新输入
            if (_isFirstInput)
            {
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }
            //限定数量小数点最大3位 大于负数允许
            e.Handled = !this.txtInput.Text.Trim().ValidateNumber(e.KeyString, true, this.ValidatekDecimalCount, this.AllowNegative);
            string _InputText = this.txtInput.Text + e.KeyString;
            // When the key replaces a selection, the candidate text is built by inserting at
            // RemoveStartIndex instead of appending.
            if (e.RemoveCount > 0 && e.RemoveStartIndex <= txtInput.Text.Length)
            {
                _InputText = txtInput.Text.Insert(e.RemoveStartIndex, e.KeyString);
            }
            if (!e.Handled)
            {
                // Rejects leading double zeros such as "00" or "-00", while "0.5" passes.
                if (_InputText.StartsWith("-00") || _InputText.StartsWith("00"))
                {
                    e.Handled = true;
                }
            }
            if (!e.Handled && _isFirstInput)
            {
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }
        }
        /// <summary>
        /// 快速加减数量点击事件
        /// </summary>
        private void ButtonsControl_ContentControlClick(object sender, EventArgs e)
        {
            // Quick buttons add their Qty to the current box value, so the box must hold a number
            // first.
            decimal result;
            if (!decimal.TryParse(this.txtInput.Text, out result))
            {
                this.lblTip.ForeColor = Color.Red;
                this.lblTip.Text = "请输入正确的数字";
                return;
            }
            // The clicked control's Tag is read as the QuickUpdateQtyInfoEntity whose Qty is the
            // step to add.
            var updateQtyInfo = (sender as Control).Tag as QuickUpdateQtyInfoEntity;
            //计算值
            var computeResult = result + updateQtyInfo.Qty;
            //判断最大范围
            if (this.MaxQty != int.MaxValue && this.MaxQty < computeResult)
            {
                this.lblTip.ForeColor = Color.Red;
                this.lblTip.Text = "输入的数量超过最大数量";
                return;
            }
            // Here zero is rejected whatever RequireQtyGreaterThanZero says. For example, 2 plus a
            // step of -2 gives 0 and is refused, while a step of -1 gives 1 and is kept.
            if (computeResult <= 0)
            {
                this.lblTip.ForeColor = Color.Red;
                this.lblTip.Text = "输入的数量不能小于等于0";
                return;
            }
            //赋值
            this.txtInput.Text = computeResult.ToString("0.###");
            //光标聚焦到最后面
            txtInput.SelectionStart = txtInput.TextLength;
        }
        /// <summary>
        /// 设置副单位Toggle按钮
        /// </summary>
        private void SetupSubUnitToggle()
        {
            // Marks toggle mode before the buttons exist. Load and the key handlers depend on this
            // flag.
            _subUnitToggleVisible = true;

            var qtyBtnLabel = "数量(F1)";
            var subUnitLabel = string.IsNullOrEmpty(SubUnitName) ? "副单位数量" : "副单位数量(" + SubUnitName + ")";

            // The active button uses the darker colour. The quantity button starts active to match
            // the default _isQtyMode.
            _btnQty = new CommonPanel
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
                RoundPathStyle = CommonEntitys.RoundPathStyleEnum.Right,
                Size = new Size(180, 35),
                TextContent = qtyBtnLabel,
                UseDefaultStyle = false
            };

            _btnSubUnitQty = new CommonPanel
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
                RoundPathStyle = CommonEntitys.RoundPathStyleEnum.Right,
                Size = new Size(180, 35),
                TextContent = subUnitLabel + "(F2)",
                UseDefaultStyle = false
            };

            // Clicking either button does the same as pressing F1 or F2.
            _btnQty.Click += (s, ea) => SwitchToQtyMode();
            _btnSubUnitQty.Click += (s, ea) => SwitchToSubUnitQtyMode();

            cirContent.Controls.Add(this._btnSubUnitQty);
            cirContent.Controls.Add(this._btnQty);
            // After both are added, each is moved to index 0 so the buttons draw above the other
            // content.
            cirContent.Controls.SetChildIndex(this._btnQty, 0);
            cirContent.Controls.SetChildIndex(this._btnSubUnitQty, 0);

            // Both keypads move down to 134 to leave room for the toggle button row.
            keyboardControl.Location = new Point(0, 134);
            negativeKeyboard.Location = new Point(0, 134);
        }
        /// <summary>
        /// 切换到数量模式
        /// </summary>
        private void SwitchToQtyMode()
        {
            // Saves the outgoing value first. The text is swapped only when the mode really
            // changes, and clicking the active button just reselects its text.
            SaveCurrentInput();
            if (!_isQtyMode)
            {
                txtInput.Text = _qtyValue.ToString("0.###");
                _isQtyMode = true;
                _subUnitFirstInput = true;
            }
            _currentToggleButton = _btnQty;
            _btnQty.BackColor = Color.FromArgb(97, 111, 154);
            _btnSubUnitQty.BackColor = Color.FromArgb(108, 152, 200);
            lblTip.ForeColor = Color.FromArgb(153, 153, 153);
            lblTip.Text = "输入要修改的数量";
            txtInput.SelectAll();
            Invalidate();
        }
        /// <summary>
        /// 切换到副单位数量模式
        /// </summary>
        private void SwitchToSubUnitQtyMode()
        {
            // Saves the outgoing value first. The text is swapped only when the mode really
            // changes, and clicking the active button just reselects its text.
            SaveCurrentInput();
            if (_isQtyMode)
            {
                txtInput.Text = _subUnitQtyValue.ToString("0.###");
                _isQtyMode = false;
                _subUnitFirstInput = true;
            }
            _currentToggleButton = _btnSubUnitQty;
            _btnSubUnitQty.BackColor = Color.FromArgb(97, 111, 154);
            _btnQty.BackColor = Color.FromArgb(108, 152, 200);
            lblTip.ForeColor = Color.FromArgb(153, 153, 153);
            var subUnitLabel = string.IsNullOrEmpty(SubUnitName) ? "副单位数量" : "副单位数量(" + SubUnitName + ")";
            lblTip.Text = "输入" + subUnitLabel;
            txtInput.SelectAll();
            Invalidate();
        }
        /// <summary>
        /// 保存当前输入值到对应字段
        /// </summary>
        private void SaveCurrentInput()
        {
            decimal result;
            // Text that does not parse, such as an empty box, leaves the stored value unchanged.
            if (decimal.TryParse(txtInput.Text, out result))
            {
                if (_isQtyMode)
                    _qtyValue = result;
                else
                    _subUnitQtyValue = result;
            }
        }
    }
}
