/*
 * Builds a numeric keypad that places two extra areas beside the base number grid: a right-hand
 * column of three operation keys, and a bottom row of "0", "00" and "." keys. The constructor
 * creates both panels through the base CreateControls. The RefreshLayout override divides the area
 * into a 4x4 cell grid: the number pad keeps 3x3 cells, the operation column takes the remaining
 * width, and the bottom row sits under the number pad. Button_Click routes each key by its Name to
 * clearing, deleting, a modal letter keyboard, confirmation, or plain input.
 */
#region NameSpaceRegion
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using ZalneVio.CommonEntitys;
#endregion

namespace ZalneVio.Controls
{
    /// <summary>
    /// Enter键盘
    /// </summary>
    public class EnterKeyboardControl : BaseNumberKeyboardControl
    {
        #region Property
        /// <summary>
        /// 操作区(右边功能区)
        /// </summary>
        private BasePanel _optPanel;
        /// <summary>
        /// 下方区域(0，00，.)
        /// </summary>
        private BasePanel _downPanel;
        /// <summary>
        /// 操作值
        /// </summary>
        private string[] _optValues = new string[] { "删除", "清空", "确定" };
        /// <summary>
        /// 下方值
        /// </summary>
        protected string[] _downValues = new string[] { "0", "00", "." };
        #endregion

        #region Constructor
        /// <summary>
        /// 构造
        /// </summary>
        public EnterKeyboardControl()
        {
            // InitControl must run first so the operation and bottom panels exist before any
            // layout pass reads them.
            InitControl();
            InitEvent();
        }
        #endregion

        #region Method
        /// <summary>
        /// 初始化操作
        /// </summary>
        protected virtual void InitControl()
        {
            // Buttons are matched by Name, which equals their entry in _optValues. The delete and
            // clear keys replace their text with an icon, while the confirm key keeps its text.
            CreateControls(ref _optPanel, _optValues);
            for (int i = 0; i < _optPanel.Controls.Count; i++)
            {
                CommonPanel tempButton = _optPanel.Controls[i] as CommonPanel;
                switch (tempButton.Name)
                {
                    case "删除":
                        tempButton.TextContent = string.Empty;
                        tempButton.Icon = Theme.GetResToImage("icon_keyboard_delete");
                        break;
                    case "清空":
                        tempButton.TextContent = string.Empty;
                        tempButton.Icon = Theme.GetResToImage("icon_keyboard_clear");
                        break;
                    default:
                        break;
                }
            }

            CreateControls(ref _downPanel, _downValues);
        }
        /// <summary>
        /// 绑定事件
        /// </summary>
        private void InitEvent()
        {
        }

        protected override void RefreshLayout(Control control, int totalColumn, int totalRow, int columnOffset, int rowOffset)
        {
            // The incoming grid arguments are overwritten, so this keyboard always lays out as
            // four columns by four rows.
            totalColumn = 4;
            totalRow = 4;

            // Cell size comes from the number panel's size on entry, before it is shrunk below;
            // e.g. width 400 and spacing 8 give (400 - 8*3) / 4 = 94.
            int ts_key_width = (_numberPanel.Width - _spacingDistanceWidth * (totalColumn - 1)) / totalColumn;
            int ts_key_height = (_numberPanel.Height - _spacingDistanceHeight * (totalRow - 1)) / totalRow;

            // The number pad is reduced to three cells plus two gaps, which is 94*3 + 8*2 = 298
            // wide with the numbers above. The rest of this control's width goes to the operation
            // column.
            _numberPanel.Size = new Size(ts_key_width * 3 + _spacingDistanceWidth * 2, ts_key_height * 3 + _spacingDistanceHeight * 2);
            _optPanel.Width = this.Width - _numberPanel.Width;
            _optPanel.Location = new Point(this.Width - _optPanel.Width, 0);

            _fontRange = 1.5f;
            // _fontRange is set just before this pass. The operation column is laid out as one
            // column of four rows, offset horizontally by one spacing.
            base.RefreshLayout(_optPanel, 1, 4, _spacingDistanceWidth, 0);


            //确定按钮的高度设置
            if (_optPanel.Controls.ContainsKey(_optValues[_optValues.Length - 1]))
            {
                // The last operation key (confirm) is stretched from its own top to the panel's
                // bottom, so it covers whatever rows the three keys leave free.
                Control tempCtr = _optPanel.Controls[_optValues[_optValues.Length - 1]];
                tempCtr.Height = _optPanel.Height - tempCtr.Location.Y;
            }

            // The bottom row spans the width left of the operation column and all the height below
            // the number pad, and is then split into three cells.
            _downPanel.Size = new Size(this.Width - _optPanel.Width, this.Height - _numberPanel.Height);
            _downPanel.Location = new Point(0, _numberPanel.Location.Y + _numberPanel.Height);
            base.RefreshLayout(_downPanel, 3, 1, 0, _spacingDistanceHeight);
            base.RefreshLayout(_numberPanel, 3, 3, 0, 0);

            // Only the four outer corner keys are rounded, each only when this control's
            // RoundPathStyle includes that corner. The first number key takes top-left, the first
            // bottom key bottom-left, and the first and last operation keys top-right and
            // bottom-right.
            CommonPanel tempCommonPanel = _numberPanel.Controls[0] as CommonPanel;
            if (RoundPathStyle.HasFlag(RoundPathStyleEnum.LeftTop))
            {
                tempCommonPanel.RoundPathStyle = RoundPathStyleEnum.LeftTop;
            }
            else
            {
                tempCommonPanel.RoundPathStyle = RoundPathStyleEnum.None;
            }
            tempCommonPanel.Radius = 16;

            tempCommonPanel = _downPanel.Controls[0] as CommonPanel;
            if (RoundPathStyle.HasFlag(RoundPathStyleEnum.LeftDown))
            {
                tempCommonPanel.RoundPathStyle = RoundPathStyleEnum.LeftDown;
            }
            else
            {
                tempCommonPanel.RoundPathStyle = RoundPathStyleEnum.None;
            }
            tempCommonPanel.Radius = 16;

            tempCommonPanel = _optPanel.Controls[0] as CommonPanel;
            if (RoundPathStyle.HasFlag(RoundPathStyleEnum.RightTop))
            {
                tempCommonPanel.RoundPathStyle = RoundPathStyleEnum.RightTop;
            }
            else
            {
                tempCommonPanel.RoundPathStyle = RoundPathStyleEnum.None;
            }
            tempCommonPanel.Radius = 16;
            tempCommonPanel = _optPanel.Controls[_optPanel.Controls.Count - 1] as CommonPanel;
            if (RoundPathStyle.HasFlag(RoundPathStyleEnum.RightDown))
            {
                tempCommonPanel.RoundPathStyle = RoundPathStyleEnum.RightDown;
            }
            else
            {
                tempCommonPanel.RoundPathStyle = RoundPathStyleEnum.None;
            }
            tempCommonPanel.Radius = 16;
        }
        /// <summary>
        /// 按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Button_Click(object sender, EventArgs e)
        {
            CommonPanel tempBtn = sender as CommonPanel;
            List<string> tempList = new List<string>() { "清空", "删除" };
            // Only the clear and delete keys are blocked on a read-only input; every other key
            // reaches the switch below.
            if (tempList.Any(s => s.Equals(tempBtn.Name)) && InputDataControl.ReadOnly == true)
            { //只读，禁止输入
                MessageBoxEx.ShowCommonTip(this, "只读控件，禁止输入");
                return;
            }
            switch (tempBtn.Name)
            {
                case "清空":
                    InputDataControl.Text = string.Empty;
                    break;
                case "删除":
                    DeleteContent();
                    break;
                case "abc":
                    //是否显示ABC键盘
                    var keyboardForm = new KeyboardForm
                    {
                        InputDataControl = InputDataControl
                    };
                    // The letter keyboard edits the same input control. If its dialog ends with
                    // anything but OK, the text held in _inputDataControlDefaultText is put back.
                    var dialog = keyboardForm.ShowDialog();
                    if (dialog != DialogResult.OK)
                    {
                        InputDataControl.Text = _inputDataControlDefaultText;
                    }
                    break;
                case "确定":
                    OnEnterClick(sender);
                    break;
                default:
                    // Any key not named above, such as digits, "0", "00" or ".", goes to the base
                    // input handler.
                    OnInputClick(sender, e);
                    break;
            }
        }
        #endregion
    }
}
