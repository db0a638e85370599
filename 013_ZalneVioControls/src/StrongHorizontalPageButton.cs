/*
 * Pager built from two StrongDirectionButton children docked to the left and right edges, with a
 * 2-pixel separator between them. Clicks on the children come out as PageUp and PageDown. Each
 * resize splits the width evenly between the two and centres the separator again, while docking
 * keeps both buttons as tall as this control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 强制水平布局的分页组件
    /// </summary>
    public class StrongHorizontalPageButton : CommonPanel
    {
        #region 新建小页面组件
        /// <summary>
        /// 上一页按钮
        /// </summary>
        public StrongDirectionButton PageUpButton { get; set; }

        /// <summary>
        /// 分隔符
        /// </summary>
        private Label _lblSeparator;

        /// <summary>
        /// 下一页按钮
        /// </summary>
        public StrongDirectionButton PageDownButton { get; set; }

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
        public StrongHorizontalPageButton()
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
            //_lblSeparator
            this._lblSeparator = new Label();
            this._lblSeparator.Width = 2;
            this._lblSeparator.BackColor = Color.FromArgb(207, 222, 237);
            // Added before the buttons, so it is first in the Controls collection and therefore
            // top of the z-order, which keeps it visible over the docked buttons.
            this.Controls.Add(this._lblSeparator);

            //_UpPageButton
            this.PageUpButton = new StrongDirectionButton();
            this.PageUpButton.Size = new Size(160, 45);
            // Docking fixes the height and the left edge, so only the width matters; the 160 set
            // above is replaced on the first resize.
            this.PageUpButton.Dock = DockStyle.Left;
            this.PageUpButton.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.LeftBottomRound;
            this.PageUpButton.MouseEnterBackColorChange = true;
            // Up and Down are the only directions for which StrongDirectionButton loads icons.
            this.PageUpButton.DirectionType = CommonEntitys.SmallDirectionTypeEnum.Up;
            this.PageUpButton.Click += (object sender, EventArgs e) =>
            {
                // The sender passed to PageUp is the inner button; the same holds for PageDown
                // below.
                PageUp?.Invoke(sender, e);
            };
            this.Controls.Add(this.PageUpButton);


            //PageDownButton
            this.PageDownButton = new StrongDirectionButton();
            this.PageDownButton.Size = new Size(160, 45);
            this.PageDownButton.Dock = DockStyle.Right;
            this.PageDownButton.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.RightBottomRound;
            this.PageDownButton.MouseEnterBackColorChange = true;
            this.PageDownButton.DirectionType = CommonEntitys.SmallDirectionTypeEnum.Down;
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
            this.SizeChanged += this.HorizontalPageButton_SizeChanged;
        }
        #endregion

        #region 自适应宽高
        /// <summary>
        /// HorizontalPageButton_SizeChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void HorizontalPageButton_SizeChanged(object sender, EventArgs e)
        {
            // The separator is half the height and centred; e.g. 60 high and 301 wide gives 30
            // high at ((301 - 2) / 2, 15) = (149, 15).
            this._lblSeparator.Height = (this.Height * 50) / 100;//50%
            this._lblSeparator.Location = new Point((this.Width - this._lblSeparator.Width) / 2, (this.Height - this._lblSeparator.Height) / 2);
            // An odd width gives the extra pixel to the down button; e.g. 301 splits into 150 and
            // 151.
            int grWidth = this.Width / 2;
            PageUpButton.Width = grWidth;
            PageDownButton.Width = this.Width - grWidth;
        }
        #endregion
    }

}
