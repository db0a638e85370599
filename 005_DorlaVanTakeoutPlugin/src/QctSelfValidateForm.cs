/*
 * Checks a pickup code typed on an on-screen keyboard against ExtractCode and closes with an OK
 * result only on an exact match. The keyboard writes into txtInput, and its Enter key runs the
 * same check as the OK button. A wrong code turns the tip label red, and any edit to the input
 * restores the grey prompt.
 */
using System;
using System.Windows.Forms;
using ZalneVio.Controls;

using ZalneVio.Entitys.ClientEntity;


namespace DorlaVan.TakeoutPlugin
{
    /// <summary>
    /// 提货码校验窗口
    /// </summary>
    public partial class QctSelfValidateForm : ContentForm
    {
        /// <summary>
        /// 初始化类<see cref="QctSelfValidateForm"/>
        /// </summary>
        public QctSelfValidateForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.keyboardControl.InputDataControl = this.txtInput;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.txtInput.TextChanged += TxtInput_TextChanged;
            this.keyboardControl.EnterClick += BtnOk_Click;
        }

        /// <summary>
        /// 设置主体
        /// </summary>
        protected override void SetTheme()
        {
            this.txtInput.BackColor = this.Theme.GetResToColor("theme_form_inputnumber_bgcolor");
            this.txtInput.ForeColor = this.Theme.GetResToColor("theme_form_inputnumber_font_color");

            base.SetTheme();
            // These are set after base.SetTheme, so they replace whatever the base call assigns to
            // the split control.
            this.topSplitControl.StartColor = this.Theme.GetResToColor("theme_form_inputnumber_topsplit_start_color");
            this.topSplitControl.EndColor = this.Theme.GetResToColor("theme_form_inputnumber_topsplit_end_color");
        }

        /// <summary>
        /// 确定
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // The comparison is ordinal and case-sensitive, with no trimming: code "AB12" rejects
            // both "ab12" and "AB12 ". A null ExtractCode never matches, so the form cannot close
            // with OK.
            if (ExtractCode != null && ExtractCode.Equals(txtInput.Text))
            {
                DialogResultOKClose();
            }
            else
            {
                lblTip.Text = "提货码输入错误";
                lblTip.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// 输入框输入改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtInput_TextChanged(object sender, EventArgs e)
        {
            lblTip.Text = "请输入提货码";
            // This is the same grey as the designer's initial tip color, so the label returns to
            // its starting look.
            lblTip.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
        }

        /// <summary>
        /// 提货码
        /// </summary>
        public string ExtractCode { get; set; }
    }
}
