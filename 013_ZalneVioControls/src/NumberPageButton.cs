/*
 * Builds a paging bar from five child controls: previous and next buttons at the ends, and between
 * them a "current/total" label, a number input and a jump button. Clicks on the end buttons are
 * passed on as PageUp and PageDown. The jump button and Enter in the input both go through Jump,
 * which checks the typed number against the stored total before raising PageJump. SetNumberPage is
 * the only place the stored page and total change, and it also clears the input. The children are
 * placed again on every resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 带页码的分页组件
    /// Previous page and next page buttons on the two sides; between them the current and total
    /// page, a page number box and a jump button. Jumping checks the number against the total
    /// set by SetNumberPage and raises PageJump with it.
    /// </summary>
    public class NumberPageButton : CommonPanel
    {
        #region 字段

        /// <summary>
        /// 上一页按钮
        /// </summary>
        private SmallDirectionButton _pageUpButton;

        /// <summary>
        /// 下一页按钮
        /// </summary>
        private SmallDirectionButton _pageDownButton;

        /// <summary>
        /// 页码显示
        /// </summary>
        private CommonPanel _lblPage;

        /// <summary>
        /// 页码输入
        /// </summary>
        private NumberTextBox _txtPage;

        /// <summary>
        /// 跳转按钮
        /// </summary>
        private CommonPanel _btnJump;

        /// <summary>
        /// 当前页
        /// </summary>
        private int _currentPage = 1;

        /// <summary>
        /// 总页数
        /// </summary>
        private int _pageTotal = 1;

        #endregion

        #region 事件

        /// <summary>
        /// 上一页事件
        /// </summary>
        public event EventHandler PageUp;

        /// <summary>
        /// 下一页事件
        /// </summary>
        public event EventHandler PageDown;

        /// <summary>
        /// 跳转页事件（参数为页码）
        /// </summary>
        public event EventHandler<int> PageJump;

        #endregion

        #region 构造函数

        /// <summary>
        /// 带页码的分页组件
        /// </summary>
        public NumberPageButton()
        {
            // InitControl must run first because InitEvent attaches handlers to the child controls
            // that InitControl creates; in the other order those fields would still be null.
            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化

        private void InitControl()
        {
            this.BorderWidth = 1;
            this.MouseEnterCursorChnange = false;
            // This assignment runs before InitEvent subscribes to SizeChanged, so it does not
            // itself call RefreshControlLayout.
            this.Size = new Size(495, 45);

            _pageUpButton = new SmallDirectionButton { BorderWidth = 0, MouseEnterBackColorChange = true, DirectionType = CommonEntitys.SmallDirectionTypeEnum.Left };
            _pageDownButton = new SmallDirectionButton { BorderWidth = 0, MouseEnterBackColorChange = true, DirectionType = CommonEntitys.SmallDirectionTypeEnum.Right };
            _lblPage = new CommonPanel { BorderWidth = 0, Radius = 0, MouseEnterCursorChnange = false, Font = new Font("微软雅黑", 11F) };
            // MaxLength 6 limits the input to at most six characters, so int.TryParse in Jump can
            // never see a value too large for an int.
            _txtPage = new NumberTextBox { BorderStyle = BorderStyle.None, TextAlign = HorizontalAlignment.Center, MaxLength = 6, Font = new Font("微软雅黑", 11F) };
            _btnJump = new CommonPanel { BorderWidth = 0, Radius = 6, MouseEnterBackColorChange = true, TextContent = "跳转", ForeColor = Color.White, Font = new Font("微软雅黑", 10F) };
            this.Controls.Add(_pageUpButton);
            this.Controls.Add(_lblPage);
            this.Controls.Add(_txtPage);
            this.Controls.Add(_btnJump);
            this.Controls.Add(_pageDownButton);
            // Starts the label at "1/1" with an empty input, so the control shows a valid state
            // before any caller sets real values.
            SetNumberPage(1, 1);
        }

        private void InitEvent()
        {
            this.SizeChanged += (sender, e) => { RefreshControlLayout(); };
            // The inner button is the sender, as with DirectionPageButton.
            _pageUpButton.Click += (sender, e) => { PageUp?.Invoke(sender, e); };
            // PageDown, like PageUp, gets the inner button as sender. PageJump gets this control
            // as sender.
            _pageDownButton.Click += (sender, e) => { PageDown?.Invoke(sender, e); };
            _btnJump.Click += (sender, e) => { Jump(); };
            _txtPage.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Marks the Enter keystroke as handled so it is not passed on to the text box
                    // as a KeyPress; Enter only triggers Jump.
                    e.SuppressKeyPress = true;
                    Jump();
                }
            };
        }

        /// <summary>
        /// 主题相关设置
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_samll_page_bgcolor");
            this.BorderColor = Theme.GetResToColor("theme_samll_page_border_color");
            // The label and the input read the same background and font colour keys.
            _lblPage.BackColor = Theme.GetResToColor("theme_samll_page_number_bgcolor");
            _lblPage.ForeColor = Theme.GetResToColor("theme_samll_page_number_font_color");
            _txtPage.BackColor = Theme.GetResToColor("theme_samll_page_number_bgcolor");
            _txtPage.ForeColor = Theme.GetResToColor("theme_samll_page_number_font_color");
            _btnJump.BackColor = Theme.GetResToColor("theme_samll_page_number_okbutton_bgcolor");
            _btnJump.BorderColor = Theme.GetResToColor("theme_samll_page_number_border_color");
            // The base theme step runs after all child colours are set.
            base.SetTheme();
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 设置页码
        /// </summary>
        /// <param name="currentPage">当前页</param>
        /// <param name="pageTotal">总页数</param>
        public void SetNumberPage(int currentPage, int pageTotal)
        {
            // The current page is stored as given and is not clamped, so a caller can make the
            // label read "0/1" or "7/5"; only the total is bounded.
            _currentPage = currentPage;
            // Keeps the total at least 1, so Jump's valid range 1..total is never empty:
            // SetNumberPage(3, 0) shows "3/1" and accepts only page 1.
            _pageTotal = Math.Max(pageTotal, 1);
            _lblPage.TextContent = $"{_currentPage}/{_pageTotal}";
            // GTextPoint is reset after the text changes, and Invalidate repaints the label with
            // the new text.
            _lblPage.GTextPoint = Point.Empty;
            _lblPage.Invalidate();
            // Clears the typed page whenever the page data is set again.
            _txtPage.Text = string.Empty;
        }

        #endregion

        #region 私有方法

        private void Jump()
        {
            // One test rejects blank input (after Trim, TryParse fails), non-numbers and
            // out-of-range pages. With total 5, "7" shows the tip "请输入1-5之间的页码", and " 3 " is
            // trimmed and raises PageJump with 3.
            if (!int.TryParse(_txtPage.Text.Trim(), out int page) || page < 1 || page > _pageTotal)
            {
                MessageBoxEx.ShowCommonTip(this, $"请输入1-{_pageTotal}之间的页码");
                return;
            }
            // Jump does not change _currentPage. The label only changes when a caller calls
            // SetNumberPage again.
            PageJump?.Invoke(this, page);
        }

        /// <summary>
        /// 布局：左右为翻页按钮（各 30%），中间为页码、输入框和跳转按钮
        /// </summary>
        private void RefreshControlLayout()
        {
            // Traced with the default 495×45 size and BorderWidth 1: height 43 and each side
            // button 148 wide (495*30/100, truncated). Previous sits at x=1, next at x=346, and
            // the middle strip starts at 149 and is 197 wide.
            int border = Math.Max(this.BorderWidth, 0);
            int height = this.Height - border * 2;
            int buttonWidth = this.Width * 30 / 100;
            _pageUpButton.Bounds = new Rectangle(border, border, buttonWidth, height);
            _pageDownButton.Bounds = new Rectangle(this.Width - border - buttonWidth, border, buttonWidth, height);
            int middleLeft = border + buttonWidth;
            int middleWidth = this.Width - border * 2 - buttonWidth * 2;
            // The middle strip is split into thirds: label, input, button. In the trace part is
            // 65, so the label spans 149..214. The input starts at x=216 and is 61 wide. The
            // button starts at x=281, is 63 wide and 28 high, and sits at y=8.
            int part = middleWidth / 3;
            _lblPage.Bounds = new Rectangle(middleLeft, border, part, height);
            int textHeight = _txtPage.PreferredHeight;
            // The input keeps its PreferredHeight and is centred vertically, not stretched.
            // Math.Max keeps its width at least 1 when the control is very narrow.
            _txtPage.Bounds = new Rectangle(middleLeft + part + 2, (this.Height - textHeight) / 2, Math.Max(part - 4, 1), textHeight);
            _btnJump.Bounds = new Rectangle(middleLeft + part * 2 + 2, border + height / 6, Math.Max(middleWidth - part * 2 - 4, 1), height * 2 / 3);
            // After the bounds change, GTextPoint and IconPoint are reset to Point.Empty on the
            // children that draw text or icons.
            _lblPage.GTextPoint = Point.Empty;
            _btnJump.GTextPoint = Point.Empty;
            _pageUpButton.IconPoint = Point.Empty;
            _pageDownButton.IconPoint = Point.Empty;
        }

        #endregion
    }
}
