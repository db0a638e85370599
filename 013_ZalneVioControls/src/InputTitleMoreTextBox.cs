namespace ZalneVio.Controls
{
    /// <summary>
    /// 带标题文本框（右侧带"更多"选择按钮） 标题+文本框+更多按钮+错误信息
    /// The form opens its selector from OperationButton.Click and writes the choice to Content.
    /// </summary>
    public class InputTitleMoreTextBox : InputTitleOperationButtonTextBox
    {
        /// <summary>
        /// 带标题文本框（右侧带"更多"选择按钮）
        /// </summary>
        public InputTitleMoreTextBox()
        {
            InitControl();
        }

        private void InitControl()
        {
            OperationButton.Width = 60;
            OperationButton.TextContent = "更多";
            OperationButton.MouseEnterCursorChnange = true;
            OperationButton.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.TopRight | CommonEntitys.RoundPathStyleEnum.BottomRight;
        }

        /// <summary>
        /// 设置鼠标悬停时的提示内容（控件和文本框）
        /// </summary>
        /// <param name="content">提示内容</param>
        public void SetToolTipContent(string content)
        {
            _toolTip.SetToolTip(this, content);
            _toolTip.SetToolTip(this.TextBox, content);
        }
    }
}
