using System;
using System.Windows.Forms;
using ZalneVio.CommonLibrary;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 数字键盘输入窗体（基类）
    /// The number keyboard that a derived form assigns to _keyboardControl writes into txtInput.
    /// Keys and typed characters are checked as a non-negative number with at most DecimalCount
    /// decimals; the keyboard's Enter key runs BtnOk_Click.
    /// </summary>
    public partial class KeyboardBaseNumberForm : ContentForm
    {
        #region 属性

        /// <summary>
        /// 允许输入的小数位数（0 时不允许小数）
        /// </summary>
        protected int DecimalCount { get; set; } = 2;

        /// <summary>
        /// 数字键盘（派生窗体在构造时设置）
        /// </summary>
        protected BaseNumberKeyboardControl _keyboardControl;

        #endregion

        #region 构造函数

        /// <summary>
        /// 数字键盘输入窗体
        /// </summary>
        public KeyboardBaseNumberForm()
        {
            InitializeComponent();
            InitEvent();
        }

        #endregion

        #region 初始化

        private void InitEvent()
        {
            this.Load += KeyboardBaseNumberForm_Load;
            this.Shown += (sender, e) => { txtInput.Focus(); txtInput.SelectAll(); };
            this.txtInput.KeyPress += TxtInput_KeyPress;
        }

        /// <summary>
        /// 主题相关设置
        /// </summary>
        protected override void SetTheme()
        {
            this.txtInput.BackColor = Theme.GetResToColor("theme_form_inputnumber_bgcolor");
            this.txtInput.ForeColor = Theme.GetResToColor("theme_form_inputnumber_font_color");
            base.SetTheme();
        }

        #endregion

        #region 事件

        private void KeyboardBaseNumberForm_Load(object sender, EventArgs e)
        {
            // The keyboard is set by the derived form after this constructor has run, so it is
            // joined to the input here.
            if (_keyboardControl == null)
            {
                return;
            }
            _keyboardControl.InputDataControl = txtInput;
            _keyboardControl.BeforeInputClick += KeyboardControl_BeforeInputClick;
            _keyboardControl.EnterClick += (s, args) => { BtnOk_Click(s, args); };
        }

        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and Enter keep their default handling; other characters get the same check
            // as the keyboard.
            if (e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar(Keys.Enter))
            {
                InputKeyPressCheck(sender, e, KeyboardControl_BeforeInputClick);
            }
        }

        /// <summary>
        /// 输入验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void KeyboardControl_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            e.Handled = !ExtensionLibrary.ValidateNumber(txtInput.Text.Trim(), e.KeyString, DecimalCount != 0, DecimalCount);
        }

        #endregion
    }
}
