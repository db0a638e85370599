/*
 * Paints the previous-bill payment panel on top of the base painting. It draws a rounded 40-pixel
 * strip on the left holding three stacked characters, then the receivable, received and change
 * captions centred in three equal columns across the remaining width.
 */
using System.Windows.Forms;
using System.Drawing;
using ZalneVio.CommonData;
using System.Drawing.Drawing2D;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;

namespace ZalneVio.CashierPlugin
{
    public class ProductOldBillPayInfoControl : BaseOldBillPayInfoControl
    {
        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);
            Graphics g = e.Graphics;

            // The strip is rounded only on its left side and uses the base Radius, with the left
            // 40 pixels filled in a light colour.
            GraphicsPath leftBgPath = ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, new Size(40, this.Height)), Padding.Empty, base.Radius, RoundPathStyleEnum.Left);
            SolidBrush redBgBrush = new SolidBrush(System.Drawing.Color.FromArgb(244, 248, 253));
            g.FillPath(redBgBrush, leftBgPath);

            int tmpH = 25;
            SolidBrush whiteBrush = new SolidBrush(System.Drawing.Color.FromArgb(55, 84, 120));
            string text = "上";
            Font f = new System.Drawing.Font("微软雅黑", 10F, FontStyle.Bold);
            Size size = g.MeasureString(text, f).ToSize();
            // Each character is centred in the 40-pixel strip, with its top 25 pixels above H/3,
            // 2H/3 and H. For a height of 90 that gives y = 5, 35 and 65.
            Point point = new Point((40 - size.Width) / 2, this.Height / 3 - tmpH);
            g.DrawString(text, f, whiteBrush, point);
            point.Y = this.Height / 3 * 2 - tmpH;
            text = "一";
            g.DrawString(text, f, whiteBrush, point);
            point.Y = this.Height - tmpH;
            text = "单";
            g.DrawString(text, f, whiteBrush, point);


            f = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            whiteBrush = new SolidBrush(System.Drawing.Color.FromArgb(152, 152, 152));
            // Columns are one third of the width after the strip. For a width of 340, hTmp = 100
            // and the captions start at (100 - w)/2 + 40, then 100 and 200 pixels further right.
            int hTmp = (this.Width - 40) / 3;
            text = "应收";
            size = g.MeasureString(text, f).ToSize();
            // The captions sit 15 pixels above vertical centre. Only the first is measured, and
            // the other two reuse its offset within their columns.
            point = new Point((hTmp - size.Width) / 2 + 40, (this.Height - size.Height) / 2 - 15);
            g.DrawString(text, f, whiteBrush, point);

            text = "实收";
            point.X += hTmp;
            g.DrawString(text, f, whiteBrush, point);

            text = "找零";
            point.X += hTmp;
            g.DrawString(text, f, whiteBrush, point);
        }
    }
}
