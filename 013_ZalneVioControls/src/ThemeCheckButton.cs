/*
 * Selectable tile that toggles IsChecked on each click and draws all of its own content: its
 * caption in the bottom-right corner and a selected or unselected radio image in the bottom-left.
 * When Icon is set, it also draws the icon cut to a rounded rectangle filling the area above, with
 * a grey outline around it.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Resources;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 单选框
    /// </summary>
    public class ThemeCheckButton : CommonPanel
    {
        #region 属性
        private bool _isChecked;
        /// <summary>
        /// 是否被选择
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return this._isChecked;
            }

            set
            {
                // Every assignment repaints, including one that repeats the current value; no
                // event tells listeners about the change.
                this._isChecked = value;
                this.Invalidate();
            }
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ThemeCheckButton()
        {
            this.InitEvent();
        }
        #endregion

        #region 绑定事件

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Click += this.GCheckButton_Click;
        }

        #endregion

        #region override OnChildPaint

        /// <summary>
        /// OnChildPaint
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            Size grFontSize = e.Graphics.MeasureString(this.TextContent, this.Font).ToSize();
            // The caption is placed 8 pixels in from the right and bottom edges.
            this.GTextPoint = new Point(this.Width - grFontSize.Width - 8, this.Height - grFontSize.Height - 8);
            e.Graphics.DrawString(this.TextContent, this.Font, new SolidBrush(this.ForeColor), GTextPoint);

            //绘制状态
            Image grCheckImage = Theme.GetResToImage("radio_check_unselect");
            if (this.IsChecked)
            {
                grCheckImage = Theme.GetResToImage("radio_check_selected");
            }
            // The radio image sits 8 pixels from the left and bottom edges; its height also
            // decides how much room is left for the icon.
            e.Graphics.DrawImage(grCheckImage, new Point(8, this.Height - grCheckImage.Height - 8));

            //绘图
            if (this.Icon != null)
            {
                //icon区域
                grFontSize = new Size(this.Width - (5 * 2), this.Height - grCheckImage.Height - 8 - 10);
                // The icon area is inset 5 pixels on the left, right and top, and its height
                // leaves room for the radio image, its 8-pixel margin and 10 more pixels; e.g.
                // 120x140 with a 20-high radio image gives a 110x102 area drawn at (5,5).
                Point grPoint = new Point(5, 5);
                // The rounded path is built at the origin because it is used to cut the image,
                // which is then placed separately at (5,5).
                System.Drawing.Drawing2D.GraphicsPath grPath = CommonLibrary.ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, grFontSize), Padding.Empty, 8, CommonEntitys.RoundPathStyleEnum.AllRound);
                Image grImage = ExtensionLibrary.CutImageEllipse(this.Icon, grFontSize, grPath);
                e.Graphics.DrawImage(grImage, grPoint);

                //描边
                grPoint = new Point(3, 3);
                // The outline box is inset 3 instead of 5, so it is 2 pixels larger on each side,
                // and the 4-pixel grey pen straddles the icon's edge; the example above gives
                // 114x106 at (3,3).
                grFontSize = new Size(this.Width - (3 * 2), this.Height - grCheckImage.Height - 8 - 6);
                grPath = CommonLibrary.ExtensionLibrary.RoundPath(new Rectangle(grPoint, grFontSize), Padding.Empty, 8, CommonEntitys.RoundPathStyleEnum.AllRound);
                e.Graphics.DrawPath(new Pen(Color.FromArgb(152, 152, 152), 4), grPath);
            }
        }

        #endregion

        #region 事件 改变选择状态

        /// <summary>
        /// 改变选择状态
        /// </summary>
        /// <param name="sender">传入的对象</param>
        /// <param name="e">事件参数</param>
        private void GCheckButton_Click(object sender, EventArgs e)
        {
            // Each click toggles the state; since no event reports it, callers read IsChecked.
            this.IsChecked = !this.IsChecked;
        }
        #endregion
    }
}
