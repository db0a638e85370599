/*
 * Composite pager made of two SmallDirectionButton children split by a thin separator label,
 * coloured from the small-page theme keys. Clicks on the two children are forwarded as the PageUp
 * and PageDown events. Each size change lays out the children again: the width is split in half,
 * and each half gets a rounded style on its outer corners.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 分页组件
    /// </summary>
    public class DirectionPageButton : CommonPanel
    {
        #region 新建小页面组件
        /// <summary>
        /// 上一页按钮
        /// </summary>
        public SmallDirectionButton PageUpButton { get; set; }

        /// <summary>
        /// 分隔符
        /// </summary>
        public Label LblSeparator { get; set; }

        /// <summary>
        /// 下一页按钮
        /// </summary>
        public SmallDirectionButton PageDownButton { get; set; }

        /// <summary>
        /// 上一页事件
        /// </summary>
        public event EventHandler PageUp;

        /// <summary>
        /// 下一页事件
        /// </summary>
        public event EventHandler PageDown;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DirectionPageButton()
        {
            InitControl();
            InitEvent();
        }
        #endregion

        #region 新建小页面组件
        /// <summary>
        /// InitComponent
        /// </summary>
        private void InitControl()
        {
            // These colours take effect at construction; SetTheme sets the same keys again when
            // the theme is reapplied.
            this.BackColor = Theme.GetResToColor("theme_samll_page_bgcolor");
            this.BorderColor = Theme.GetResToColor("theme_samll_page_border_color");
            this.BorderWidth = 1;
            this.MouseEnterCursorChnange = false;

            //_LblSeparator
            this.LblSeparator = new Label();
            // A 1-pixel-wide label serves as the vertical divider; its height and position are set
            // only in the SizeChanged handler.
            this.LblSeparator.Width = 1;
            this.LblSeparator.BackColor = Color.FromArgb(56, 78, 139);
            this.Controls.Add(this.LblSeparator);

            //_UpPageButton
            this.PageUpButton = new SmallDirectionButton();
            this.PageUpButton.BorderWidth = 0;
            this.PageUpButton.Size = new Size(160, 45);
            this.PageUpButton.MouseEnterBackColorChange = true;
            // The SizeChanged switch handles only Up and Left on this button, so this value
            // decides whether any layout happens at all.
            this.PageUpButton.DirectionType = CommonEntitys.SmallDirectionTypeEnum.Left;
            // Subscribers to PageUp receive the inner button as sender, not this pager; the same
            // holds for PageDown.
            this.PageUpButton.Click += (object sender, EventArgs e) =>
            {
                PageUp?.Invoke(sender, e);
            };
            this.Controls.Add(this.PageUpButton);

            //PageDownButton
            this.PageDownButton = new SmallDirectionButton();
            this.PageDownButton.BorderWidth = 0;
            this.PageDownButton.Size = new Size(160, 45);
            this.PageDownButton.MouseEnterBackColorChange = true;
            this.PageDownButton.DirectionType = CommonEntitys.SmallDirectionTypeEnum.Right;
            this.PageDownButton.Click += (object sender, EventArgs e) =>
            {
                PageDown?.Invoke(sender, e);
            };
            this.Controls.Add(this.PageDownButton);
        }
        #endregion

        #region 添加文本按钮后,link到上一页、下一页事件
        /// <summary>
        /// InitEvent
        /// </summary>
        private void InitEvent()
        {
            this.SizeChanged += this.DirectionPageButton_SizeChanged;
        }
        #endregion

        #region override SetTheme
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_samll_page_bgcolor");
            this.BorderColor = Theme.GetResToColor("theme_samll_page_border_color");
            base.SetTheme();
        }
        #endregion

        #region 自适应宽高
        /// <summary>
        /// DirectionPageButton_SizeChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void DirectionPageButton_SizeChanged(object sender, EventArgs e)
        {
            // Layout depends on the up button's DirectionType. The Up and Left branches are
            // identical, and any other value leaves the children where they are.
            switch (this.PageUpButton.DirectionType)
            {
                case CommonEntitys.SmallDirectionTypeEnum.Up:
                    // The separator is 45% of the height and centred; e.g. height 50 gives 22
                    // after integer division, placed at y = 14.
                    this.LblSeparator.Height = (this.Height * 45) / 100;//45%
                    this.LblSeparator.Location = new Point((this.Width - this.LblSeparator.Width) / 2, (this.Height - this.LblSeparator.Height) / 2);

                    int newWidth = (this.Width / 2) - (BorderWidth);
                    PageUpButton.Size = new Size(newWidth, this.Height - (BorderWidth * 2));
                    PageUpButton.Location = new Point(BorderWidth, BorderWidth);
                    PageUpButton.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.LeftRound;

                    PageDownButton.Size = new Size(this.Width - newWidth, PageUpButton.Height);
                    PageDownButton.Location = new Point(this.Width - PageDownButton.Width - BorderWidth, BorderWidth);
                    PageDownButton.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.RightRound;
                    break;
                case CommonEntitys.SmallDirectionTypeEnum.Left:
                    this.LblSeparator.Height = (this.Height * 45) / 100;//45%
                    this.LblSeparator.Location = new Point((this.Width - this.LblSeparator.Width) / 2, (this.Height - this.LblSeparator.Height) / 2);

                    // Worked example for width 321, height 50 and BorderWidth 1: the up button is
                    // 159 wide at (1,1), and the down button is 321 - 159 = 162 wide at x = 321 -
                    // 162 - 1 = 158; both are 48 high.
                    int newWidthLeft = (this.Width / 2) - (BorderWidth);
                    PageUpButton.Size = new Size(newWidthLeft, this.Height - (BorderWidth * 2));
                    PageUpButton.Location = new Point(BorderWidth, BorderWidth);
                    // Only the outer corners of the pair are rounded: left ones on the up button,
                    // right ones on the down button.
                    PageUpButton.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.LeftRound;

                    PageDownButton.Size = new Size(this.Width - newWidthLeft, PageUpButton.Height);
                    PageDownButton.Location = new Point(this.Width - PageDownButton.Width - BorderWidth, BorderWidth);
                    PageDownButton.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.RightRound;
                    break;
            }

        }
        #endregion
    }

}
