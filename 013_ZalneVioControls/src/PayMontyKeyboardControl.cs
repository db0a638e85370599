/*
 * A cash-receipt keyboard: the base class's number panel is laid out as 3 by 3, with a right-hand
 * column of amount keys ￥100, ￥50, ￥20 and ￥10 and a bottom row of 0, . and an icon delete key.
 * RefreshLayout fits the three areas into a 4 by 4 grid. Button_Click sends the delete key to
 * DeleteContent and every other key, amount keys included, to the base input handling.
 */
using ZalneVio.CommonEntitys;
using System;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 收款键盘
    /// </summary>
    public class PayMontyKeyboardControl : BaseNumberKeyboardControl
    {
        /// <summary>
        /// 按钮
        /// </summary>
        private BasePanel _optPanel;
        /// <summary>
        /// Bottom row under the number grid; it is as wide as the grid and fills the height the
        /// grid leaves.
        /// </summary>
        private BasePanel _downPanel;

        /// <summary>
        /// 运算按钮
        /// </summary>
        private string[] _optValues = new[] { "￥100", "￥50", "￥20", "￥10" };

        /// <summary>
        /// 底部按钮
        /// </summary>
        private string[] _downValues = new[] { "0", ".", "删除" };
        #region Ctor

        public PayMontyKeyboardControl()
        {
            InitControl();
            InitEvent();
        }

        #endregion

        #region Init Control

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            CreateControls(ref _optPanel, _optValues);
            CreateControls(ref _downPanel, _downValues);

            // Only the delete key is turned into an icon, matched by the button's Name.
            for (int i = 0; i < _downPanel.Controls.Count; i++)
            {
                CommonPanel button = _downPanel.Controls[i] as CommonPanel;
                if (button.Name == "删除")
                {
                    button.TextContent = string.Empty;
                    button.Icon = Theme.GetResToImage("icon_keyboard_delete");
                }
            }
        }

        #endregion

        private void InitEvent()
        {
        }

        #region Refresh Layout

        /// <summary>
        /// 刷新子控件布局
        /// </summary>
        protected override void RefreshLayout(Control control, int totalColumn, int totalRow, int columnOffset, int rowOffset)
        {
            //内容区占比
            totalColumn = 4;
            // The incoming grid arguments are replaced by a 4 by 4 grid: 3 by 3 for numbers, plus
            // a right column and a bottom row.
            totalRow = 4;
            //数字控件宽高
            int width = (_numberPanel.Width - (_spacingDistanceWidth * (totalColumn - 1))) / totalColumn;
            // With a 320 by 320 number panel and 8 pixel spacing, each cell is (320-24)/4 = 74, so
            // the grid shrinks to 74*3+16 = 238 and the amount column gets the remaining width.
            int height = (_numberPanel.Height - (_spacingDistanceHeight * (totalRow - 1))) / totalRow;
            //修改数字块宽高
            _numberPanel.Size = new System.Drawing.Size(width * 3 + _spacingDistanceWidth * 2, height * 3 + _spacingDistanceHeight * 2);

            //修改运算块宽度、位置
            _optPanel.Width = this.Width - _numberPanel.Width;
            _optPanel.Location = new System.Drawing.Point(this.Width - _optPanel.Width, 0);
            _fontRange = 1.5f;
            base.RefreshLayout(_optPanel, totalColumn: 1, totalRow: 4, columnOffset: _spacingDistanceWidth, rowOffset: 0);

            //修改底部块宽度、位置
            _downPanel.Size = new System.Drawing.Size(this.Width - _optPanel.Width, this.Height - _numberPanel.Height);
            _downPanel.Location = new System.Drawing.Point(0, _numberPanel.Location.Y + _numberPanel.Height);
            // The number grid is laid out last, after its own size has changed. No corners are
            // rounded in this keyboard.
            base.RefreshLayout(_downPanel, totalColumn: 3, totalRow: 1, columnOffset: 0, rowOffset: _spacingDistanceHeight);

            //修改数字块布局
            base.RefreshLayout(_numberPanel, totalColumn: 3, totalRow: 3, columnOffset: 0, rowOffset: 0);
        }

        #endregion

        #region Private Events

        protected override void Button_Click(object sender, EventArgs e)
        {
            // No read-only check is made here before deleting, and the amount keys reach
            // OnInputClick like any digit.
            if ((sender as CommonPanel).Name == "删除")
            {
                this.DeleteContent();
            }
            else
            {
                base.OnInputClick(sender, e);
            }
        }

        #endregion
    }
}
