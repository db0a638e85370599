/*
 * Sets up the inherited operation button as a hidden, 75-pixel "读卡(F2)" button. Whenever its
 * visibility changes, it docks the button at the right edge and narrows the text box to end 10
 * pixels before it.
 */
using System;
using System.Drawing;

namespace ZalneVio.Controls 
{
    /// <summary>
    /// 带操作按钮的TextBox 标题+操作按钮+TextBox+错误信息
    /// </summary>
    public class InputTitleReadCardTextBox : InputTitleOperationButtonTextBox
    {
        public InputTitleReadCardTextBox()
        {
            InitControl();
            InitEvent();
        }

        void InitControl()
        {
            //设置默认不显示按钮
            OperationButton.Width = 75;
            OperationButton.Visible = false;
            OperationButton.TextContent = "读卡(F2)";
        }

        void InitEvent()
        {
            OperationButton.VisibleChanged += new EventHandler(ReadCardButton_VisibleChanged);
        }

        void ReadCardButton_VisibleChanged(object sender, EventArgs e)
        {
            int y = (this.Height - OperationButton.Height) / 2;

            OperationButton.Location = new Point(this.Width - OperationButton.Width, y);
            // Example: width 348, TextBoxPoint X 105, button at X 273 gives a width of
            // 348-105-(75+10) = 158.
            _contentTextBox.Size= new Size(this.Width - TextBoxPoint.X - (this.Width - OperationButton.Location.X + 10), 20);
            _contentTextBox.Location = new Point(TextBoxPoint.X, (this.Height - _contentTextBox.Height) / 2);
        }
    }
}
