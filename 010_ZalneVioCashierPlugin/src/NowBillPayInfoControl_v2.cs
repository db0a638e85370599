/*
 * Paints the current bill's totals panel: one row each for quantity total, discount total, an
 * optional reference cost total, and amount total. OnChildPaint draws the themed rounded
 * background and the label column. NowBillPayInfoControl_SizeChanged places the value controls to
 * the right in the same rows. Both split the height into _rowCount rows and both check
 * _showReferenceTotal, so labels and values stay on matching rows.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.CommonData;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 账单支付信息控件
    /// </summary>
    public class NowBillPayInfoControl_v2 : BaseNowBillPayInfoControl
    {
        #region
        protected override void OnChildPaint(PaintEventArgs e)
        {
            // The base paints first; everything below is drawn over it, including a full
            // background fill.
            base.OnChildPaint(e);
            Color borderColor = BorderColor;
            Color backColor = BackColor;
            Color foreColor = ForeColor;
            // Hover colors use the same rules as the member panel: alpha-faded or active colors,
            // with black at alpha 80 as the fallback.
            if (MouseEnterBackColorChange && _mouseEnter)
            {
                if (borderColor != Color.Empty && backColor != Color.Transparent)
                {
                    borderColor = Color.FromArgb(150, BorderColor);
                    if (ActiveBorderColor != Color.Empty)
                    {
                        borderColor = ActiveBorderColor;
                    }
                }
                else
                {
                    borderColor = Color.FromArgb(80, Color.Black);
                }

                if (backColor != Color.Empty && backColor != Color.Transparent)
                {
                    backColor = Color.FromArgb(150, BackColor);
                    if (ActiveBackColor != Color.Empty)
                    {
                        backColor = ActiveBackColor;
                    }
                }
                else
                {
                    backColor = Color.FromArgb(80, Color.Black);
                }

                if (foreColor != Color.Empty && foreColor != Color.Transparent && ActiveForeColor != Color.Empty)
                {
                    foreColor = ActiveForeColor;
                }
            }
            // The border ring comes from filling the full rounded shape and then an inset shape
            // that is BorderWidth smaller on each side.
            Brush borderBrush = new SolidBrush(borderColor);
            GraphicsPath gp = ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, Size), Padding, Radius, RoundPathStyle);
            e.Graphics.FillPath(borderBrush, gp);
            int offset = BorderWidth;
            Point backColorPoint = new Point(offset, offset);
            Size backColorSize = new Size(Width - offset * 2, Height - offset * 2);
            gp = ExtensionLibrary.RoundPath(new Rectangle(backColorPoint, backColorSize), Padding, Radius, RoundPathStyle);
            e.Graphics.FillPath(new SolidBrush(backColor), gp);

            Graphics g = e.Graphics;
            // Row height; for example, Height 160 with _rowCount 4 gives 40 px rows.
            int h = Height / _rowCount;
            Font font = new Font("微软雅黑", 12F, FontStyle.Bold);
            SolidBrush brush = new SolidBrush(Theme.GetResToColor("theme_common_title_text_color"));
            string drawString = "数量合计";
            Size size = g.MeasureString(drawString, font).ToSize();
            // Labels sit 8 px from the left, centered vertically in the first row; each later
            // label moves down one row height.
            Point drawPoint = new Point(8, (h - size.Height) / 2);
            g.DrawString(drawString, font, brush, drawPoint);
            drawString = "优惠合计";
            drawPoint.Y += h;
            g.DrawString(drawString, font, brush, drawPoint);
            // The reference cost row is drawn only when enabled, which moves the amount label down
            // one row.
            if (_showReferenceTotal)
            {
                drawString = "参考成本合计";
                drawPoint.Y += h;
                g.DrawString(drawString, font, brush, drawPoint);
            }
            drawString = "金额合计";
            drawPoint.Y += h;
            g.DrawString(drawString, font, brush, drawPoint);
        }

        protected override void NowBillPayInfoControl_SizeChanged(object sender, EventArgs e)
        {
            // Value controls start 80 px from the left and fill the rest of the width.
            int labelWidth = 80;
            int h = Height / _rowCount;
            _countMoireControl.Size = new Size(Width - labelWidth, h);
            _countMoireControl.Location = new Point(labelWidth, 0);
            _countMoireControl.TextAlign = ContentAlignment.MiddleLeft;
            _dicountMoireControl.Size = new Size(Width - labelWidth, h);
            _dicountMoireControl.Location = new Point(labelWidth, h);
            _dicountMoireControl.TextAlign = ContentAlignment.MiddleLeft;
            // index is the next free row: 2 after the quantity and discount rows.
            int index = 2;
            _referenceMoireControl.Visible = _showReferenceTotal;
            if (_showReferenceTotal)
            {
                _referenceMoireControl.Size = new Size(Width - labelWidth, h);
                // This control sits 30 px further right than the others. For example, labelWidth
                // 80 puts it at x = 110.
                _referenceMoireControl.Location = new Point(labelWidth + 30, h * index);
                _referenceMoireControl.TextAlign = ContentAlignment.MiddleLeft;
                index++;
            }
            _totalMoireControl.Size = new Size(Width - labelWidth, h);
            // The amount row is row 2, or row 3 when the reference cost row is shown.
            _totalMoireControl.Location = new Point(labelWidth, h * index);
            _totalMoireControl.TextAlign = ContentAlignment.MiddleLeft;
            Invalidate();
        }



        #endregion

        #region 构造函数
        public NowBillPayInfoControl_v2()
        {

        }
        #endregion


    }
}
