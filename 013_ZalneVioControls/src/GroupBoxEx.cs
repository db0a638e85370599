/*
 * Panel that paints a group frame in one of three ControlStyle layouts: a bordered box with a
 * vertical sign bar beside the caption, a rounded title strip with a centered caption, or a border
 * whose top edge runs through the caption. Borders are drawn as an outer rounded shape filled with
 * BorderColor, overlaid by a content shape inset by BorderWidth. ControlAutoHeightLayoutASC lays
 * out the children through ControlAutoLayoutASC, then sizes the panel to the last child plus a
 * bottom gap derived from the caption metrics of the chosen style.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 分组panel
    /// </summary>
    public class GroupBoxEx : BasePanel
    {
        #region #属性
        /// <summary>
        /// 内容区域背景颜色
        /// </summary>
        public Color ContentBackColor { set; get; }

        /// <summary>
        /// 控件样式
        /// </summary>
        public GroupBoxExTypeEnum ControlStyle { set; get; }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor { set; get; }

        /// <summary>
        /// 边框粗细
        /// </summary>
        public int BorderWidth { set; get; }

        /// <summary>
        /// 组合框名称
        /// </summary>
        public string GroupText { set; get; }

        /// <summary>
        /// 内容区域高度补偿
        /// </summary>
        public int ContentAreaHeightOffset { set; get; }

        /// <summary>
        /// 符号颜色
        /// </summary>
        public Color SignBorderColor { set; get; }

        /// <summary>
        /// 符号粗细
        /// </summary>
        public int SignBorderWidth { set; get; }

        /// <summary>
        /// 组合框名称和组合框框体的间距
        /// </summary>
        public int GroupTextStartPointX { set; get; } = 15;

        /// <summary>
        /// 标题背景颜色
        /// </summary>
        public Color TitleBackColor { set; get; }

        /// <summary>
        /// title大小
        /// </summary>
        public Size TitleSize { set; get; }
        #endregion

        #region #构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public GroupBoxEx() : base()
        {
            InitControl();
        }
        #endregion

        #region #控件初始化
        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitControl()
        {  
        }
        #endregion

        #region #重写
        /// <summary>
        /// 绘制处理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            //组合框名称尺寸
            var subHeight = e.Graphics.MeasureString(GroupText, this.Font).ToSize();

            // subHeight holds the caption's measured size; Sign uses its height to end the sign
            // bar, and the default style uses it to offset the border.
            switch (ControlStyle)
            {
                case GroupBoxExTypeEnum.Sign://符号类型
                    {
                        //边框
                        var borderPoint = new Point(0, 0);
                        var borderPath = new Rectangle(borderPoint, new Size(this.Width, this.Height)).RoundPath(Padding.Empty, this.Radius, RoundPathStyleEnum.全角);
                        e.Graphics.FillPath(new SolidBrush(BorderColor), borderPath);

                        //内容去除
                        borderPoint = new Point(BorderWidth, BorderWidth);
                        // Inset by BorderWidth on every side and filled with ContentBackColor,
                        // leaving a BorderColor ring. ContentAreaHeightOffset lengthens the
                        // content fill, or shortens it if negative.
                        var contentPath = new Rectangle(borderPoint, new Size(this.Width - BorderWidth * 2, this.Height - BorderWidth * 2 + ContentAreaHeightOffset)).RoundPath(Padding.Empty, this.Radius, RoundPathStyleEnum.全角);
                        e.Graphics.FillPath(new SolidBrush(ContentBackColor), contentPath);

                        //左侧符号设置
                        Point startPoint = new Point(GroupTextStartPointX - SignBorderWidth - 8, 5);
                        // The bar sits 8 pixels plus its own thickness left of the caption and
                        // runs from y 5 to the caption height; with GroupTextStartPointX 15 and
                        // SignBorderWidth 3 it is drawn at x 4.
                        Point endPoint = new Point(GroupTextStartPointX - SignBorderWidth - 8, subHeight.Height);
                        e.Graphics.DrawLine(new Pen(SignBorderColor, SignBorderWidth), startPoint, endPoint);

                        if (!string.IsNullOrEmpty(GroupText))
                        {
                            e.Graphics.DrawString(GroupText, this.Font, new SolidBrush(this.ForeColor), new Point(GroupTextStartPointX, 2));
                        }
                    }
                    break;
                case GroupBoxExTypeEnum.Title:
                    {

                        // Title style draws no border, only a rounded TitleSize strip at the
                        // top-left using half the panel radius.
                        var titlePath = new Rectangle(Point.Empty, TitleSize).RoundPath(Padding.Empty, this.Radius / 2, RoundPathStyleEnum.全角);
                        e.Graphics.FillPath(new SolidBrush(TitleBackColor), titlePath);
                        if (!string.IsNullOrEmpty(GroupText))
                        {
                            subHeight = e.Graphics.MeasureString(GroupText, this.Font).ToSize();
                            // The caption is centered across the whole control width, not the
                            // TitleSize width, and vertically within the title height; Width 300
                            // and an 80-pixel caption put it at x 110.
                            e.Graphics.DrawString(GroupText, this.Font,
                                    new SolidBrush(this.ForeColor), new Point((this.Width - subHeight.Width) / 2, (TitleSize.Height - subHeight.Height) / 2));
                        }
                    }
                    break;
                default:
                    {
                        //边框
                        var borderPoint = new Point(0, subHeight.Height / 2);
                        // The border starts half the caption height down, so the caption drawn
                        // near y 1 straddles the top edge; a 20-pixel caption puts the border at y
                        // 10.
                        var borderPath = new Rectangle(borderPoint, new Size(this.Width, this.Height - borderPoint.Y)).RoundPath(Padding.Empty, this.Radius, RoundPathStyleEnum.全角);
                        e.Graphics.FillPath(new SolidBrush(BorderColor), borderPath);

                        //内容去除
                        borderPoint = new Point(BorderWidth, borderPoint.Y + BorderWidth);
                        // The content is inset from that lowered top as well as from the sides.
                        var contentPath = new Rectangle(borderPoint, new Size(this.Width - BorderWidth * 2, this.Height - borderPoint.Y - BorderWidth * 2 + ContentAreaHeightOffset)).RoundPath(Padding.Empty, this.Radius, RoundPathStyleEnum.全角);
                        e.Graphics.FillPath(new SolidBrush(ContentBackColor), contentPath);


                        if (!string.IsNullOrEmpty(GroupText))
                        {
                            e.Graphics.DrawString(GroupText, this.Font,
                                     new SolidBrush(this.ForeColor), new Point(GroupTextStartPointX, 1));
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 自动高度计算
        /// </summary>
        public void ControlAutoHeightLayoutASC(Padding padding, bool childAutoSize)
        {
            // Without children there is nothing to measure, and the height stays unchanged.
            if (this.Controls.Count <= 0) { return; }

            //自动布局
            ControlAutoLayoutASC(padding, childAutoSize);

            //最后一记录
            var lastControl = this.Controls[this.Controls.Count - 1];

            //名称计算
            var groupTextSize = this.CreateGraphics().MeasureString(GroupText, this.Font).ToSize();

            //离底边距离
            var newPaddingHeight = 0;

            // The gap below the last child is padding.Top less the space the caption takes up in
            // each style.
            switch (ControlStyle)
            {
                case GroupBoxExTypeEnum.Sign:
                    // With padding.Top 20 and a 21-pixel caption, the gap is 20 - 18 = 2.
                    newPaddingHeight = padding.Top - (groupTextSize.Height + 2 - 5);
                    break;
                case GroupBoxExTypeEnum.Title:
                    newPaddingHeight = padding.Top - TitleSize.Height;
                    break;
                default:
                    // With padding.Top 20 and a 20-pixel caption, the gap is 20 - 8 = 12.
                    newPaddingHeight = padding.Top - (groupTextSize.Height / 2 - 2);
                    break;
            }

            // The last control in Controls is taken as the lowest one: a child at y 100 that is 30
            // high, with a 12-pixel gap, makes the panel 142 high.
            this.Height = lastControl.Location.Y + lastControl.Height + newPaddingHeight;
        }
        #endregion
    }
}
