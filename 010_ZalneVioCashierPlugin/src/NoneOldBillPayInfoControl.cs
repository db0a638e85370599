/*
 * Paints the header of a previous-order payment panel on top of the base painting. It draws a bold
 * title centered horizontally near the top, then three grey labels for amount due, amount received
 * and change, one in each third of the width.
 */
using System.Drawing;

namespace ZalneVio.CashierPlugin
{
    public class NoneOldBillPayInfoControl : BaseOldBillPayInfoControl
    {
        protected override void OnChildPaint(System.Windows.Forms.PaintEventArgs e)
        {

            base.OnChildPaint(e);
            var g = e.Graphics;

            var bru = new SolidBrush(Color.FromArgb(55, 84, 120));
            var str = "上   一   单";
            var fnt = new Font("微软雅黑", 10, FontStyle.Bold);
            var siz = g.MeasureString(str, fnt).ToSize();
            var po = new Point((Width - siz.Width) / 2, 8);

            g.DrawString(str, fnt, bru, po);

            fnt = new Font("微软雅黑", 11.25f, FontStyle.Bold);
            bru = new SolidBrush(Color.FromArgb(152, 152, 152));

            // Each label sits at the same offset inside its third, worked out from the first
            // label's width. For Width 300 and a 40-pixel label, the labels start at X 30, 130 and
            // 230.
            var w = Width / 3;

            str = "应收";
            siz = g.MeasureString(str, fnt).ToSize();
            po = new Point((w - siz.Width) / 2, (Height - siz.Height) / 2 - 5);
            g.DrawString(str, fnt, bru, po);

            str = "实收";
            po.X += w;
            g.DrawString(str, fnt, bru, po);

            str = "找零";
            po.X += w;
            g.DrawString(str, fnt, bru, po);
        }
    }
}
