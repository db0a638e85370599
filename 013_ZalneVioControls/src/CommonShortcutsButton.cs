/*
 * Button that paints itself entirely: a rounded border and fill whose colours shift while the
 * mouse is over it, an optional icon, and centred caption text with the resolved shortcut added in
 * parentheses. The shortcut text comes from the inherited GetShortcutsString. It is worked out
 * again during each paint, and also when the control moves to a new parent, through
 * RefreshControl, which then asks for a repaint.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 常用快捷按钮
    /// </summary>
    public class CommonShortcutsButton : ShortcutsButton
    {
        #region 构造函数

        public CommonShortcutsButton()
        {
            InitControl();
            InitEvent();
        }

        #endregion

        #region override OnLoad

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {

        }

        #endregion

        #region 绑定事件

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.ParentChanged += CommonShortcutsButton_ParentChanged;
        }

        #endregion

        #region override OnChildPaint

        /// <summary>
        /// OnChildPaint(绘制控件子元素)
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            Color grBorderColor = this.BorderColor;
            Color grBackColor = this.BackColor;
            Color grForeColor = this.ForeColor;
            // Hover colours apply only when MouseEnterBackColorChange is on and the mouse is
            // inside. A real border or back colour is dimmed to alpha 150 unless an Active colour
            // overrides it. An empty or transparent one becomes black at alpha 80, so the hover
            // still shows.
            if (this.MouseEnterBackColorChange && this._mouseEnter)
            {
                if (grBorderColor != Color.Empty && grBorderColor != Color.Transparent)
                {
                    grBorderColor = Color.FromArgb(150, this.BorderColor);
                    if (this.ActiveBorderColor != Color.Empty)
                    {
                        grBorderColor = this.ActiveBorderColor;
                    }
                }
                else
                {
                    grBorderColor = Color.FromArgb(80, Color.Black);
                }
                if (grBackColor != Color.Empty && grBackColor != Color.Transparent)
                {
                    grBackColor = Color.FromArgb(150, this.BackColor);
                    if (this.ActiveBackColor != Color.Empty)
                    {
                        grBackColor = this.ActiveBackColor;
                    }
                }
                else
                {
                    grBackColor = Color.FromArgb(80, Color.Black);
                }
                // The text colour changes only when both the normal and the active fore colours
                // are set; otherwise it keeps ForeColor.
                if (grForeColor != Color.Empty && grForeColor != Color.Transparent && this.ActiveForeColor != Color.Empty)
                {
                    grForeColor = this.ActiveForeColor;
                }
            }

            // The border is drawn by filling the outer rounded shape first and then filling the
            // back colour inset by BorderWidth on every side, so only a ring of border colour
            // remains; e.g. 100x40 with BorderWidth 2 gives an inner shape at (2,2) of 96x36.
            Brush grBorderBrush = new SolidBrush(grBorderColor);
            GraphicsPath grborderPath = CommonLibrary.ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, this.Size), this.Padding, Radius, RoundPathStyle);
            e.Graphics.FillPath(grBorderBrush, grborderPath);
            int xd = BorderWidth;
            Point grPoint = new Point(xd, xd);
            Size grSize = new Size(this.Width - (xd * 2), this.Height - (xd * 2));
            grborderPath = CommonLibrary.ExtensionLibrary.RoundPath(new Rectangle(grPoint, grSize), this.Padding, Radius, RoundPathStyle);
            Brush grBackBrush = new SolidBrush(grBackColor);
            e.Graphics.FillPath(grBackBrush, grborderPath);

            if (this.Icon != null)
            {
                // An empty IconPoint means centred; the computed point is stored, so later paints
                // reuse it even after the control is resized.
                if (this.IconPoint == Point.Empty)
                {
                    this.IconPoint = new Point((this.Width - this.Icon.Width) / 2, (this.Height - this.Icon.Height) / 2);
                }
                // Ellipse mode replaces Icon itself with its elliptically cut version on each
                // paint where it applies.
                if (this.IconDrawType == IconDrawTypeEnum.Ellipse)
                {
                    this.Icon = CommonLibrary.ExtensionLibrary.CutImageEllipse(this.Icon, this.Icon.Size);
                }

                e.Graphics.DrawImage(this.Icon, this.IconPoint);
            }

            string grText = this.TextContent;
            // When a shortcut id is set, the shortcut text is resolved again and, if non-empty,
            // added to the caption; Tag receives the Shortcuts entity, which is still null if no
            // match was found.
            if (!string.IsNullOrEmpty(this.ShortcutsKeyId))
            {
                this.ShortcutsString = this.GetShortcutsString();
                if (!string.IsNullOrEmpty(this.ShortcutsString))
                {
                    grText = TextContent + "(" + this.ShortcutsString + ")";
                }
                this.Tag = Shortcuts;
            }

            Size grSizeF = e.Graphics.MeasureString(grText, this.Font).ToSize();
            this.GTextPoint = new Point((this.Width - grSizeF.Width) / 2, (this.Height - grSizeF.Height) / 2);

            //当按钮文本的左边界超，限制
            if (GTextPoint.X <= 0)
            {
                // Text wider than the control gets zero or a negative X from the centring formula;
                // e.g. width 100 and text width 120 give X = -10, which is clamped here to 1 so
                // the text starts at the left edge.
                this.GTextPoint = new Point(1, GTextPoint.Y);
            }


            // Drawing into a rectangle of the full control size anchored at GTextPoint makes long
            // text wrap and clip inside that area instead of running on one line.
            e.Graphics.DrawString(grText, this.Font, new SolidBrush(grForeColor), new Rectangle(GTextPoint, this.Size));
        }
        #endregion

        #region event CommonShortcutsButton_ParentChanged(控件的父窗体改变)

        private void CommonShortcutsButton_ParentChanged(object sender, System.EventArgs e)
        {
            // Resolves the shortcut text again once the control is placed in a new parent.
            this.RefreshControl();
        }

        #endregion

        #region Method

        /// <summary>
        /// 重绘控件
        /// </summary>
        public override void RefreshControl()
        {
            this.ShortcutsString = this.GetShortcutsString();
            this.Invalidate();
        }

        #endregion
    }

}
