/*
 * A numeric enter keyboard built on BaseNumberKeyboardControl, with a right-hand column of delete,
 * clear, abc and 确定 keys and a bottom row of 0, 00 and a decimal point. The constructor builds
 * both panels and turns the first three operator keys into icons. RefreshLayout splits the control
 * into a 4 by 4 grid, shrinks the base number panel to 3 by 3 and rounds the four outer corners.
 * Button_Click dispatches on the button Name: editing keys are refused on a read-only input, abc
 * hands the same input to a modal full keyboard form, 确定 raises the enter click, and other keys go
 * to the base input handling.
 */
using ZalneVio.CommonEntitys;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// ABC回车数据输入键盘
    /// </summary>
    public class LetterEnterKeyboardControl : BaseNumberKeyboardControl
    {
        /// <summary>
        /// 按钮
        /// </summary>
        private BasePanel _optPanel;
        /// <summary>
        /// Bottom row under the number grid, built from _downValues; RefreshLayout gives its first
        /// button the rounded bottom-left corner.
        /// </summary>
        private BasePanel _downPanel;

        /// <summary>
        /// 运算按钮
        /// </summary>
        private string[] _optValues = new[] { "删除", "清空", "abc", "确定" };

        /// <summary>
        /// 底部按钮
        /// </summary>
        private string[] _downValues = new[] { "0", "00", "." };


        #region Ctor

        public LetterEnterKeyboardControl()
        {
            // InitControl must run before any layout, since RefreshLayout reads both panels and
            // their child buttons by index.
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
            // The three icon keys have their text cleared so only the icon shows; 确定 keeps
            // whatever text CreateControls gave it.
            CreateControls(ref _optPanel, _optValues);
            for (int i = 0; i < _optPanel.Controls.Count; i++)
            {
                CommonPanel button = _optPanel.Controls[i] as CommonPanel;
                switch (button.Name)
                {
                    case "删除":
                        button.TextContent = string.Empty;
                        button.Icon = Theme.GetResToImage("icon_keyboard_delete");
                        break;
                    case "清空":
                        button.TextContent = string.Empty;
                        button.Icon = Theme.GetResToImage("icon_keyboard_clear");
                        break;
                    case "abc":
                        button.TextContent = string.Empty;
                        button.Icon = Theme.GetResToImage("icon_keybord");
                        break;
                    default:
                        break;
                }
            }
            CreateControls(ref _downPanel, _downValues);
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
            // The incoming grid arguments are discarded. The whole control is treated as a 4 by 4
            // grid: numbers take 3 by 3, the operator column takes the fourth column and the
            // bottom row takes the fourth row.
            totalRow = 4;
            //数字控件宽高
            int width = (this._numberPanel.Width - (this._spacingDistanceWidth * (totalColumn - 1))) / totalColumn;
            // Example: a 400 by 300 number panel with both spacings 8 gives cells (400-24)/4 = 94
            // wide and (300-24)/4 = 69 tall, so the panel shrinks to 94*3+16 = 298 by 69*3+16 =
            // 223.
            int height = (this._numberPanel.Height - (this._spacingDistanceHeight * (totalRow - 1))) / totalRow;
            //修改数字块宽高
            this._numberPanel.Size = new System.Drawing.Size(width * 3 + this._spacingDistanceWidth * 2, height * 3 + this._spacingDistanceHeight * 2);

            //修改运算块宽度、位置
            this._optPanel.Width = this.Width - this._numberPanel.Width;
            // The operator column takes all the width left of the resized number grid and is
            // pinned to the right edge, so the number grid has to be resized first or this width
            // would be wrong.
            this._optPanel.Location = new System.Drawing.Point(this.Width - this._optPanel.Width, 0);
            _fontRange = 1.5f;
            base.RefreshLayout(this._optPanel, totalColumn: 1, totalRow: 4, columnOffset: this._spacingDistanceWidth, rowOffset: 0);

            //修改底部块宽度、位置
            this._downPanel.Size = new System.Drawing.Size(this.Width - this._optPanel.Width, this.Height - this._numberPanel.Height);
            // The bottom row has the number grid's width, because it is the control width minus
            // the operator column. It fills the remaining height directly below the grid.
            this._downPanel.Location = new System.Drawing.Point(0, this._numberPanel.Location.Y + this._numberPanel.Height);
            base.RefreshLayout(this._downPanel, totalColumn: 3, totalRow: 1, columnOffset: 0, rowOffset: this._spacingDistanceHeight);

            //修改数字块布局
            base.RefreshLayout(this._numberPanel, totalColumn: 3, totalRow: 3, columnOffset: 0, rowOffset: 0);

            //数字块左上角范围改变
            CommonPanel contentPanel_1 = _numberPanel.Controls[0] as CommonPanel;
            // Only the four outer corner keys get radius 16: the first number key at top-left, the
            // first bottom key at bottom-left, and the first and last operator keys on the right.
            // Indexes 0 and Count-1 require the panels to already hold their buttons.
            contentPanel_1.RoundPathStyle = RoundPathStyleEnum.LeftTop;
            contentPanel_1.Radius = 16;
            //数字块左下角范围改变
            CommonPanel contentPanel_2 = _downPanel.Controls[0] as CommonPanel;
            contentPanel_2.RoundPathStyle = RoundPathStyleEnum.LeftBottom;
            contentPanel_2.Radius = 16;
            //运算块右上角范围改变
            CommonPanel opertionPanel_1 = _optPanel.Controls[0] as CommonPanel;
            opertionPanel_1.RoundPathStyle = RoundPathStyleEnum.RightTop;
            opertionPanel_1.Radius = 16;
            //运算块右下角范围改变
            CommonPanel opertionPanel_2 = _optPanel.Controls[_optPanel.Controls.Count - 1] as CommonPanel;
            opertionPanel_2.RoundPathStyle = RoundPathStyleEnum.RightBottom;
            opertionPanel_2.Radius = 16;
        }

        #endregion

        #region Private Events

        protected override void Button_Click(object sender, EventArgs e)
        {
            CommonPanel tempBtn = sender as CommonPanel;
            // Clear and delete are refused with a tip when the input is read-only. The abc branch
            // repeats that check itself, while 确定 and character keys get no such check here.
            if (new List<string> { "清空", "删除" }.Any(s => s.Equals(tempBtn.Name)))
            {
                if (InputDataControl.ReadOnly)
                {
                    MessageBoxEx.ShowCommonTip(this, "只读控件，禁止输入");
                    return;
                }
            }
            switch (tempBtn.Name)
            {
                case "清空":
                    InputDataControl.Text = string.Empty;
                    break;
                case "删除":
                    this.DeleteContent();
                    break;
                case "abc":
                    if (InputDataControl.ReadOnly)
                    {
                        MessageBoxEx.ShowCommonTip(this, "只读控件，禁止输入");
                        return;
                    }
                    // abc opens a modal full keyboard form on the same input. If the form closes
                    // with anything but OK, the text is restored to _inputDataControlDefaultText,
                    // which drops the edits made in the form.
                    var kf = new KeyboardForm();
                    kf.InputDataControl = InputDataControl;
                    if (kf.ShowDialog() != DialogResult.OK)
                    {
                        InputDataControl.Text = _inputDataControlDefaultText;
                    }
                    break;
                case "确定":
                    this.OnEnterClick(sender);
                    break;
                default:
                    // Digits, 00 and . fall through to the base input handling.
                    base.OnInputClick(sender, e);
                    break;
            }
        }
        #endregion
    }
}
