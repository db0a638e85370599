/*
 * Paints the last bill's panel, with the "实收" (received) and "找零" (change) labels stacked from the
 * bottom. OldBillPayInfoControl_SizeChanged sets the icon and places the two value controls in the
 * bottom rows of a three-way height split, next to those labels.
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
    public class OldBillPayInfoControl_v2 : BaseOldBillPayInfoControl
    {
        #region
        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);
            Graphics g = e.Graphics;
            Font font = new Font("微软雅黑", 11F, FontStyle.Bold);
            SolidBrush brush = new SolidBrush(Theme.GetResToColor("theme_common_title_text_color")); ;
            string drawString = "找零";
            Size size = g.MeasureString(drawString, font).ToSize();
            // The change label is placed 11 px above the bottom edge; the received label sits one
            // label height plus 11 px above it.
            Point drawPoint = new Point(0, Height - size.Height - 11);
            g.DrawString(drawString, font, brush, drawPoint);

            drawString = "实收";
            drawPoint = new Point(0, drawPoint.Y - size.Height - 11);
            g.DrawString(drawString, font, brush, drawPoint);
        }


        protected override void OldBillPayInfoControl_SizeChanged(object sender, EventArgs e)
        {
            // Each resize puts the icon at the top-left corner and reloads it from the theme.
            IconPoint = new Point(2, 2);
            Icon = Theme.GetResToImage("icon_oldbill");
            // Each row is a third of the height. For example, Height 120 gives h = 40: the change
            // value at y = 75 and the received value at y = 35.
            int h = Height / 3;
            // Value controls start 40 px from the left, to the right of the labels.
            int labelWidth = 40;
            _cTotalMoireControl.Size = new Size(Width - labelWidth, h);
            _cTotalMoireControl.Location = new Point(labelWidth, (Height - h - 5));
            _cTotalMoireControl.TextAlign = ContentAlignment.MiddleLeft;
            _fTotalMoireControl.Size = new Size(Width - labelWidth, h);
            _fTotalMoireControl.Location = new Point(labelWidth, _cTotalMoireControl.Location.Y - h);
            _fTotalMoireControl.TextAlign = ContentAlignment.MiddleLeft;
            Invalidate();
        }



        #endregion

        #region 构造函数
        public OldBillPayInfoControl_v2()
        {

        }
        #endregion
    }
}
