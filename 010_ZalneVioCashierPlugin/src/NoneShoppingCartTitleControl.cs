/*
 * Paints the cart's column headings. The serial number starts at 18 pixels, then product name,
 * unit price, quantity and subtotal start at 12%, 46%, 59% and 73% of the width, all on one
 * vertically centered line.
 */
using ZalneVio.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 无阴影购物车商品标题
    /// </summary>
    public class NoneShoppingCartTitleControl : CommonPanel
    {
        protected override void OnChildPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnChildPaint(e);
            var g = e.Graphics;

            var font = new Font("微软雅黑", 10);
            // The height of one sample glyph is used to center every heading vertically.
            var siz = g.MeasureString("测", font).ToSize();

            var bru = new SolidBrush(ForeColor);
            var po = new Point(18, (Height - siz.Height) / 2);

            g.DrawString("序号", font, bru, po);

            // For Width 500 these headings start at 60, 230, 295 and 365.
            po.X = Width * 12 / 100;
            g.DrawString("商品名称", font, bru, po);

            po.X = Width * 46 / 100;
            g.DrawString("单价", font, bru, po);

            po.X = Width * 59 / 100;
            g.DrawString("数量", font, bru, po);

            po.X = Width * 73 / 100;

            g.DrawString("小计", font, bru, po);
        }
    }
}
