/*
 * Draws the panel's text at a position chosen by TextAlign and can overlay slanted lines across
 * the text band. The position is computed into GTextPoint before base.OnChildPaint draws the text.
 * The lines appear only when both this control's ShowMoire and CommonBasicData.ShowMoire2Online
 * are true. A size change resets GTextPoint to Point.Empty.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static ZalneVio.CommonLibrary.ExtensionLibrary;

namespace ZalneVio.Controls
{
    [ToolboxBitmap(typeof(TextBox))]
    [ToolboxItem(true)]
    //显示摩尔纹文本框
    public class ShowMoireTextLabel : CommonPanel
    {
        #region 属性

        /// <summary>
        /// 显示摩尔纹
        /// </summary>
        public new bool ShowMoire { get; set; }

        /// <summary>
        /// 文本对齐
        /// </summary>
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;


        #endregion 属性

        #region 构造函数

        /// <summary>
        /// 构造显示摩尔纹文本框
        /// </summary>
        public ShowMoireTextLabel()
        {
            InitControl();
            InitEvent();
        }

        #endregion 构造函数

        #region 基本方法

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.MouseEnterCursorChnange = false;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.SizeChanged += ShowMoireTextLabel_SizeChanged;
        }

        protected override void OnChildPaint(PaintEventArgs e)
        {
            Size textSize = e.Graphics.MeasureString(this.TextContent, this.Font).ToSize();
            switch (this.TextAlign)
            {
                case ContentAlignment.MiddleLeft:
                    // Left alignment places the text 1 pixel in from the left edge, centred
                    // vertically.
                    this.GTextPoint = new Point(1, (this.Height - textSize.Height) / 2);
                    break;

                case ContentAlignment.MiddleCenter:
                    // Centre alignment resets GTextPoint to Point.Empty, the same value the
                    // SizeChanged handler restores.
                    this.GTextPoint = Point.Empty;
                    break;

                case ContentAlignment.MiddleRight:
                    // Right alignment leaves a 2-pixel gap on the right. With a 200x30 control and
                    // 60x16 text the result is (138, 7).
                    this.GTextPoint = new Point(this.Width - textSize.Width - 2, (this.Height - textSize.Height) / 2);
                    break;

                default:
                    // Top and bottom alignments leave GTextPoint as it was last set.
                    break;
            }

            base.OnChildPaint(e);

            //摩尔纹演示
            for (int i = 0; i < 50 && (this.ShowMoire && CommonBasicData.ShowMoire2Online); i++)
            {
                // Line i runs from x = i*20 - 60 at the text's top to 30 pixels further right at
                // its bottom, so the 50 lines cover x = -60 to 950.
                Point point1 = new Point(i * 20 - 60, this.GTextPoint.Y);
                Point point2 = new Point(i * 20 - 30, point1.Y + textSize.Height);
                e.Graphics.DrawLine(new Pen(this.ForeColor), point1, point2);
            }
        }

        //大小改变时，将文本坐标重置
        private void ShowMoireTextLabel_SizeChanged(object sender, System.EventArgs e)
        {
            this.GTextPoint = Point.Empty;
        }
        #endregion 基本方法
    }
}
