/*
 * Extends the digit grid into a calculator pad with three more containers: an operator column (/ *
 * - +), a column with C and =, and a bottom row with 0, an empty key and a decimal point. The
 * overridden RefreshLayout ignores its arguments and lays out all four containers on a 5 x 4 grid
 * whenever the size changes. Clicks insert no text here: C raises ClearClick, = raises EnterClick,
 * and every other non-blank key raises InputClick for the host to handle.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 计算器软键盘控件
    /// </summary>
    public class CalculatorKeyboardControl : BaseNumberKeyboardControl
    {
        private BasePanel _optPanel = null;  // 运行操作布局
        private BasePanel _optPanel2 = null; // 运行操作布局
        private BasePanel _downPanel = null; // 底部布局
        /// <summary>
        /// Fixed bold font handed to the operator column instead of a measured one.
        /// </summary>
        private readonly Font _optFont = new Font("微软雅黑", 15F, FontStyle.Bold); // 运算键字体

        /// <summary>
        /// 清空单击
        /// </summary>
        public event EventHandler ClearClick;

        /// <summary>
        /// 输入单击
        /// </summary>
        public event EventHandler InputClick;

        private string[] _optValues = new string[] { "/", "*", "-", "+" };
        private string[] _optValues2 = new string[] { "C","=" };


        /// <summary>
        /// Bottom-row keys; the empty middle entry makes a button that ignores clicks. Derived
        /// classes replace this array before InitControl builds the containers.
        /// </summary>
        protected string[] _downValues = new string[] { "0", "", "."};

        /// <summary>
        /// 构造
        /// </summary>
        public CalculatorKeyboardControl() {
            // The base constructor has already built _numberPanel and hooked SizeChanged; this
            // adds the remaining containers.
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        protected virtual void InitControl() {
            CreateControls(ref _optPanel, _optValues);
            CreateControls(ref _optPanel2, _optValues2);
            CreateControls(ref _downPanel, _downValues);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent() {
        }

        /// <summary>
        /// 刷新布局
        /// </summary>
        /// <param name="control">控件集合布局</param>
        /// <param name="totalColumn">列</param>
        /// <param name="totalRow">行</param>
        /// <param name="columnOffset">开始列偏移距离</param>
        /// <param name="rowOffset">开始列行距离</param>
        protected override void RefreshLayout(Control control, int totalColumn, int totalRow, int columnOffset, int rowOffset) {
            // Incoming arguments are overwritten, so callers may pass anything, as
            // ResetRefreshLayout does with null and zeros.
            totalColumn = 5;
            totalRow = 4;

            // Example: width 500, height 400 and gap -1 give columnWidth (500 + 4) / 5 = 100 and
            // rowHeight (400 + 3) / 4 = 100.
            var columnWidth = (this.Width - (_spacingDistanceWidth * (totalColumn - 1))) / totalColumn;
            var rowHeight = (this.Height - (_spacingDistanceHeight * (totalRow - 1))) / totalRow;

            // Digits span three columns and three rows: 300 - 2 = 298 by 298 in the example.
            _numberPanel.Size = new Size((columnWidth * 3) + (_spacingDistanceWidth * 2), (rowHeight * 3) + (_spacingDistanceHeight * 2));
            base.RefreshLayout(_numberPanel, 3, 3, 0, 0);

            // The bottom row gets the height left under the digits and sits at the bottom edge;
            // its layout passes the row gap as start offset.
            _downPanel.Size = new Size(_numberPanel.Width, this.Height - _numberPanel.Height);
            _downPanel.Location = new Point(0, this.Height - _downPanel.Height);
            base.RefreshLayout(_downPanel, 3, 1, 0, _spacingDistanceHeight);

            // The operator column takes half the width right of the digits: (500 - 298) / 2 = 101
            // at x 298.
            _optPanel.Width = (this.Width - _numberPanel.Width) / 2;
            _optPanel.Location = new Point(_numberPanel.Width, 0);
            // Both one-shot settings apply only to the next base call; the base resets them
            // afterwards, so the C/= column measures its own font again.
            _fontRange = 1.5f;

            _buttonTextFont = _optFont;
            base.RefreshLayout(_optPanel, 1, 4, _spacingDistanceWidth, 0);

            
            // The C/= column takes the width that is left, 500 - 399 = 101 at x 399 in the
            // example.
            _optPanel2.Width = this.Width - (_numberPanel.Width + _optPanel.Width);
            _optPanel2.Location = new Point(_numberPanel.Width + _optPanel.Width, 0);
            base.RefreshLayout(_optPanel2, 1, 2, _spacingDistanceWidth, 0);

            // When the QuickMode config is selected, containers are rearranged left to right as
            // operators, C/=, digits, with the bottom row kept under the digits; rounding moves to
            // the bottom row's last key and the operator column's last key.
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected)
            {
                _optPanel.Location = new Point(0, 0);
                _optPanel2.Location = new Point(_optPanel.Location.X + _optPanel.Width, _optPanel.Location.Y);
                _numberPanel.Location = new Point(_optPanel2.Location.X + _optPanel2.Width, _optPanel2.Location.Y);
                _downPanel.Location = new Point(_numberPanel.Location.X, _downPanel.Location.Y);
                var btn = _downPanel.Controls[_downPanel.Controls.Count - 1] as CommonPanel;
                btn.RoundPathStyle = RoundPathStyleEnum.Right;
                btn.Radius = 16;
                btn = _optPanel.Controls[_optPanel.Controls.Count - 1] as CommonPanel;
                btn.RoundPathStyle = RoundPathStyleEnum.Top;
                btn.Radius = 16;
            }
            else
            {
                // Otherwise the bottom row's first key is rounded on top and the = key on the
                // right.
                var btn = _downPanel.Controls[0] as CommonPanel;
                btn.RoundPathStyle = RoundPathStyleEnum.Top;
                btn.Radius = 16;
                btn = _optPanel2.Controls[_optPanel2.Controls.Count - 1] as CommonPanel;
                btn.RoundPathStyle = RoundPathStyleEnum.Right;
                btn.Radius = 16;
            }


        }

        /// <summary>
        /// 按钮单击
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        protected override void Button_Click(object sender, EventArgs e) {
            // Blank keys, such as the empty bottom-row button, are ignored.
            if (string.IsNullOrWhiteSpace((sender as CommonPanel).TextContent)) {
                return;
            }

            // Dispatch is by Name; the base OnInputClick is not called here.
            switch ((sender as CommonPanel).Name) {
                case "C":
                    ClearClick?.Invoke(sender, e);
                    break;
                case "=":
                    this.OnEnterClick(sender);
                    break;
                default:
                    InputClick?.Invoke(sender, e);
                    break;
            }
        }

        /// <summary>
        /// 重置布局
        /// </summary>
        public void ResetRefreshLayout() {
            RefreshLayout(null, 0, 0, 0, 0);
        }
    }
}
