using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 数字文本框
    /// Only digits and one decimal point can be typed; control keys such as Backspace keep their
    /// default handling.
    /// </summary>
    public class NumberTextBox : TextBoxEx
    {
        /// <summary>
        /// 数字文本框
        /// </summary>
        public NumberTextBox()
        {
            this.KeyPress += NumberTextBox_KeyPress;
        }

        private void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
            {
                return;
            }
            // A point is accepted once, and only where the selection it replaces does not already
            // hold the text's point.
            if (e.KeyChar == '.')
            {
                string rest = this.Text.Remove(this.SelectionStart, this.SelectionLength);
                e.Handled = rest.Contains(".");
                return;
            }
            e.Handled = true;
        }
    }
}
