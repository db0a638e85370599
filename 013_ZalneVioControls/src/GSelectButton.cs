/*
 * A panel button that a click selects and that paints itself in the Select* colours while
 * selected. Setting IsSelected raises SelectedChanged only on a change to true, then repaints.
 * OnChildPaint adds the selected look on top of the base drawing: a border ring, a background fill
 * and the text, all faded when hover tinting is on and the mouse is over the control. Deselecting
 * is left to the code that owns the buttons, because a click here only ever sets IsSelected to
 * true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonLibrary;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 选择按钮
    /// </summary>
	public class GSelectButton : CommonPanel
    {
        /// <summary>
        /// 选中背景色
        /// </summary>
        public Color SelectBackColor { get; set; }

        /// <summary>
        /// 选中边框色
        /// </summary>
        public Color SelectBorderColor { get; set; }

        /// <summary>
        /// 选中前景色（字和图标）
        /// </summary>
        public Color SelectForeColor { get; set; }

        #region 字段

        /// <summary>
        /// 是否选中
        /// </summary>
        private bool _isSelected;

        #endregion

        #region 属性

        /// <summary>
        /// 获取或设置是否选中
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // Only a real change is stored. SelectedChanged is raised only when the value
                // becomes true, with null event args; a change to false raises nothing.
                if (_isSelected != value)
                {
                    _isSelected = value;

                    if (_isSelected)
                    {
                        SelectedChanged?.Invoke(this, null);
                    }
                }

                // Repaints on every set, even when the value did not change.
                this.Invalidate();
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 选中后发生
        /// </summary>
        public event EventHandler SelectedChanged;
        #endregion

        #region 构造函数

        /// <summary>
        /// 选择按钮
        /// </summary>
        public GSelectButton()
        {
            InitEvent();
        }

        #endregion


        #region 私有方法

        private void InitEvent()
        {
            // A click always selects and never toggles off, so a selected button stays selected
            // until other code clears it.
            this.Click += (sender, e) => { IsSelected = true; };
        }

        /// <summary>
        /// 自绘绘图
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);

            // While unselected, only the base drawing is shown.
            if (IsSelected)
            {
                Color borderColor = SelectBorderColor;
                Color backColor = SelectBackColor;
                Color foreColor = SelectForeColor;

                //如果启用鼠标事件的时候改变背景色 
                if (this.MouseEnterBackColorChange && _mouseEnter)
                {
                    // On hover the selected colours drop to alpha 200. Background and text are
                    // faded only when they are real colours, because Empty and Transparent are
                    // left as they are.
                    borderColor = Color.FromArgb(200, borderColor);

                    if (backColor != Color.Empty && backColor != Color.Transparent)
                    {
                        backColor = Color.FromArgb(200, backColor);
                    }

                    if (foreColor != Color.Empty && foreColor != Color.Transparent)
                    {
                        foreColor = Color.FromArgb(200, foreColor);
                    }
                }
                #region 绘制控制边框

                Brush bd = new SolidBrush(borderColor);
                // The outer rounded path is filled with the border colour, and the inner path,
                // inset by BorderWidth on every side, is then filled with the background, so only
                // a ring of border colour remains. Example: a 100×40 control with BorderWidth 1
                // gets an inner rectangle of 98×38 at (1,1).
                var bdpath = this.RoundPath(new Rectangle(Point.Empty, this.Size), Padding, Radius);
                e.Graphics.FillPath(bd, bdpath);

                int borderWidth = BorderWidth;
                Point pt = new Point(borderWidth, borderWidth);
                Size sz = new Size(this.Width - (borderWidth * 2), this.Height - (borderWidth * 2));
                bdpath = this.RoundPath(new Rectangle(pt, sz), Padding, Radius);

                //背景色
                e.Graphics.FillPath(new SolidBrush(backColor), bdpath);
                #endregion

                Size txtsz = e.Graphics.MeasureString(TextContent, Font).ToSize();
                // The text position is computed only while GTextPoint is empty and is kept
                // afterwards, so later size changes do not re-centre the text. Example: a 100×40
                // control with 60×20 text gives (20,10).
                if (GTextPoint == Point.Empty)
                {
                    GTextPoint = new Point((this.Width - txtsz.Width) / 2, (this.Height - txtsz.Height) / 2);
                }

                //绘制字
                e.Graphics.DrawString(TextContent, Font, new SolidBrush(foreColor), new Rectangle(GTextPoint, this.Size));
            }
        }
        #endregion
    }
}
