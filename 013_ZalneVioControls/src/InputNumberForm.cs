/*
 * A numeric entry dialog in which the on-screen keyboards type into txtInput while showInput
 * displays either that text or the fixed mask "***". AllowNegative brings the minus-capable
 * keyboard in front of the plain one, and the two are kept at the same location. FormTitle and the
 * flags are read at Load, so they must be set before the form is shown. HiddenInput masks only the
 * initial value and the first edit; every later edit shows the real text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;
using ZalneVio.InterfaceCore;
using ZalneVio.CommonData;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 窗体:数字输入
    /// </summary>
    public partial class InputNumberForm : ContentForm
    {
        /// <summary>
        /// 隐藏输入
        /// </summary>
        public bool HiddenInput { get; set; }

        /// <summary>
        /// 允许负数
        /// </summary>
        public bool AllowNegative { get; set; } = false;

        /// <summary>
        /// 窗体标题
        /// </summary>
        public string FormTitle { get; set; } = "商品折扣";

        /// <summary>
        /// 首次输入时标记，用于切换图案输入功能时
        /// </summary>
        bool _isFirstInput = true;

        /// <summary>
        /// 构造函数
        /// </summary>
        public InputNumberForm()
        {
            // Must run first, because InitEvent wires handlers onto controls it creates.
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        #region 初始化

        private void InitControl()
        {
        }

        private void InitEvent()
        {
            this.Load += InputNumberForm_Load;
            this.Shown += InputNumberForm_Shown;
            this.txtInput.TextChanged += TxtInput_TextChanged;
            // The negative keyboard follows the plain one's location so they overlap exactly, and
            // z-order alone decides which one is visible.
            this.keyboardControl.LocationChanged += (s, e) => { this.negativeKeyboard.Location = this.keyboardControl.Location; };
        }

        /// <summary>
        /// 主题相关设置
        /// </summary>
        protected override void SetTheme()
        {
            this.txtInput.BackColor = Theme.GetResToColor("theme_form_inputnumber_bgcolor");
            this.txtInput.ForeColor = Theme.GetResToColor("theme_form_inputnumber_font_color");
            this.showInput.BackColor = Theme.GetResToColor("theme_form_inputnumber_bgcolor");
            this.showInput.ForeColor = Theme.GetResToColor("theme_form_inputnumber_font_color");
            base.SetTheme();
            // These are set after base.SetTheme, so these values win over any split colours the
            // base applies.
            this.topSplitControl.StartColor = Theme.GetResToColor("theme_form_inputnumber_topsplit_start_color");
            this.topSplitControl.EndColor = Theme.GetResToColor("theme_form_inputnumber_topsplit_end_color");
        }

        #endregion

        #region 窗体逻辑

        private void InputNumberForm_Load(object sender, EventArgs e)
        {
            this.cirTop.TextContent = FormTitle;

            // Matches the display font to the text box so masked and real text render at the same
            // size.
            this.showInput.Font = this.txtInput.Font;//图案密码框字体
            this.keyboardControl.InputDataControl = this.txtInput;//数字输入控件
            this.negativeKeyboard.InputDataControl = this.txtInput;//负数输入控件

            // Both keyboards feed txtInput. Without this, keyboardControl, added to cirContent
            // earlier, stays on top.
            if (AllowNegative)
            {
                //显示在上面
                this.negativeKeyboard.BringToFront();
            }

        }

        private void InputNumberForm_Shown(object sender, EventArgs e)
        {
            string str = this.txtInput.Text;
            // Shown displays "***" when HiddenInput is set, even if the text box is empty.
            if (HiddenInput)
            {
                str = "***";
            }
            this.showInput.TextContent = str;
        }

        private void TxtInput_TextChanged(object sender, EventArgs e)
        {
            // The flag is passed and then cleared, so only the first change is masked. For
            // example, with HiddenInput, typing "5" shows "***", and typing "0" next shows "50".
            SetHiddenInputString(_isFirstInput);
            _isFirstInput = false;
        }

        /// <summary>
        /// 设置图案输入内容
        /// </summary>
        /// <param name="firstInput"></param>
        protected virtual void SetHiddenInputString(bool firstInput)
        {
            // This method is virtual, so subclasses can change how the display text is built.
            string str = this.txtInput.Text;
            if (HiddenInput && firstInput)
            {
                str = "***";
            }

            this.showInput.TextContent = str;
        }

        #endregion
    }
}
