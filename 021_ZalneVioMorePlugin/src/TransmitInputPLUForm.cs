/*
 * Dialog for entering a positive numeric code of at most PLULength digits: typed keys are filtered
 * to digits and backspace, and OK either turns the hint red or zero-pads the text into Result and
 * closes. The constructor's text goes into both the title and the hint. Set PLULength before the
 * form loads, because Load applies it to MaxLength and to the hint.
 */
using ZalneVio.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    public partial class TransmitInputPLUForm : InputNumberForm
    {
        private string _titleTypeString { get; set; }
        /// <summary>
        /// 输入结果
        /// </summary>
        public string Result { get; set; }
        /// <summary>
        /// PLU 长度
        /// </summary>
        public int PLULength { get; set; } = 4;

        public TransmitInputPLUForm(string titleTyepString)
            : base()
        {
            _titleTypeString = titleTyepString;
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            FormTitle = "输入" + _titleTypeString;
            cirTop.GTextPoint = Point.Empty;
        }

        private void InitEvent()
        {
            this.Load += TransmitInputPLUForm_Load;
            txtInput.KeyPress += TxtInput_KeyPress;
            txtInput.TextChanged += (sender, e)
                =>
            {
                // Editing after a failed OK turns the hint back to grey.
                lblTip.ForeColor = Color.FromArgb(153, 153, 153);
            };
        }

        protected override void SetTheme()
        {
            this.txtInput.BackColor = this.Theme.GetResToColor("theme_form_inputnumber_bgcolor");
            this.txtInput.ForeColor = this.Theme.GetResToColor("theme_form_inputnumber_font_color");
            base.SetTheme();
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            //商品编码校验
            int code;
            // Empty text, zero and values outside int range all fail; "0" is rejected and "7"
            // passes.
            if (!int.TryParse(this.txtInput.Text, out code) || code <= 0)
            {
                lblTip.ForeColor = Color.Red;
            }
            else
            {
                // With PLULength 4, "7" becomes "0007".
                Result = this.txtInput.Text.PadLeft(PLULength, '0');
                DialogResultOKClose();
            }
        }

        private void TransmitInputPLUForm_Load(object sender, EventArgs e)
        {
            txtInput.MaxLength = PLULength;
            // With PLULength 4 the hint's upper bound reads 9999.
            lblTip.Text = "请输入 1 到 " + new string('9', PLULength) + " 的" + _titleTypeString;
        }

        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Control key(删除)
            if (e.KeyChar == 8)
                return;
            //过滤非数字类字符
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                // Marking the key handled keeps it out of the box; backspace (8) was let through
                // above.
                e.Handled = true;
                return;
            }
        }
    }
}
