/*
 * Lets the user enter a number in txtInput through one of two on-screen keyboards placed at the
 * same spot. The minus-capable keyboard is raised on top when AllowNegative is set. showInput
 * mirrors the typed text, masking it as "***" when HiddenInput is set. The options and FormTitle
 * are read in Load and Shown, so they must be set before the form is shown.
 */
using ZalneVio.Resources;
using System;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 通用输入浮点数字界面
    /// </summary>
    public partial class InputDecimalForm : ContentForm
    {
        /// <summary>
        /// The mask is applied at Shown and on the first text change only; later changes display
        /// the real text.
        /// </summary>
        public bool HiddenInput { get; set; }

        public bool AllowNegative { get; set; }

        /// <summary>
        /// 界面标题
        /// </summary>
        public string FormTitle { get; set; } = "商品折扣";

        /// <summary>
        /// 第一次输入
        /// </summary>
        bool _isFirstInput = true;

        public InputDecimalForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitControl()
        {
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        void InitEvent()
        {
            this.Load += InputNumberForm_Load;
            this.Shown += InputNumberForm_Shown;
            this.txtInput.TextChanged += TxtInput_TextChanged;
            // Keeps the negative keyboard exactly over the normal one whenever layout moves it.
            this.keyboardControl.LocationChanged += ((sender, e) => 
            {
                this.negativeKeyboard.Location = this.keyboardControl.Location;
            });
        }

        protected override void SetTheme()
        {
            txtInput.BackColor = Theme.GetResToColor("theme_form_inputnumber_bgcolor");
            txtInput.ForeColor = Theme.GetResToColor("theme_form_inputnumber_font_color");
            showInput.BackColor = Theme.GetResToColor("theme_form_inputnumber_bgcolor");
            showInput.ForeColor = Theme.GetResToColor("theme_form_inputnumber_font_color");
            // The split colors are set after base.SetTheme, so these values stay in place even if
            // the base also assigns them.
            base.SetTheme();
            this.topSplitControl.StartColor = Theme.GetResToColor("theme_form_inputnumber_topsplit_start_color");
            this.topSplitControl.EndColor = Theme.GetResToColor("theme_form_inputnumber_topsplit_end_color");
        }

        void InputNumberForm_Load(object sender, EventArgs e)
        {
            cirTop.TextContent = this.FormTitle;
            this.showInput.Font = this.txtInput.Font;
            keyboardControl.InputDataControl = txtInput;
            this.negativeKeyboard.InputDataControl = txtInput;
            // Both keyboards write to txtInput; BringToFront puts the minus keyboard above the
            // other so it is the one shown and clicked.
            if (AllowNegative)
            {
                this.negativeKeyboard.BringToFront();
            }
        }

        void InputNumberForm_Shown(object sender, EventArgs e)
        {
            string showText = txtInput.Text;

            if (HiddenInput)
            {
                showText = "***";
            }
            this.showInput.TextContent = showText;
        }

        void TxtInput_TextChanged(object sender, EventArgs e)
        {
            SetHiddenInputString(_isFirstInput);
            _isFirstInput = false;
        }

        /// <summary>
        /// Virtual so derived forms can change how the entered text is displayed.
        /// </summary>
        protected virtual void SetHiddenInputString(bool firstInput)
        {
            string showText = txtInput.Text;
            if (HiddenInput & firstInput)
            {
                showText = "***";
            }
            showInput.TextContent = showText;
        }
    }
}
