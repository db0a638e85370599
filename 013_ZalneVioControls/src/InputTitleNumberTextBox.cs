using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 带标题数字文本框 标题+文本框（显示错误图标及文本提示）
    /// Typed characters are limited by KeyboardType: digits always, one decimal point for
    /// Decimal and MinusDecimal, a leading minus sign for MinusDecimal and MinusNumber. Control
    /// keys keep their default handling. A KeyPress handler added by a form runs after this check
    /// and can decide again.
    /// </summary>
    public class InputTitleNumberTextBox : InputTitleErrorTextBox
    {
        /// <summary>
        /// 键盘类型
        /// </summary>
        public KeyboardTypeEnum KeyboardType { get; set; }

        /// <summary>
        /// 带标题数字文本框
        /// </summary>
        public InputTitleNumberTextBox()
        {
            this._contentTextBox.KeyPress += ContentTextBox_KeyPress;
        }

        private void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
            {
                return;
            }
            // The text as it will be once the key replaces the selection.
            string rest = _contentTextBox.Text.Remove(_contentTextBox.SelectionStart, _contentTextBox.SelectionLength);
            switch (e.KeyChar)
            {
                case '.':
                    bool allowDot = KeyboardType == KeyboardTypeEnum.Decimal || KeyboardType == KeyboardTypeEnum.MinusDecimal;
                    e.Handled = !allowDot || rest.Contains(".");
                    break;
                case '-':
                    bool allowMinus = KeyboardType == KeyboardTypeEnum.MinusDecimal || KeyboardType == KeyboardTypeEnum.MinusNumber;
                    e.Handled = !allowMinus || rest.Contains("-") || _contentTextBox.SelectionStart != 0;
                    break;
                default:
                    e.Handled = true;
                    break;
            }
        }
    }
}
