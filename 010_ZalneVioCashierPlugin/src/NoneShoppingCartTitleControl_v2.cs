/*
 * Paints the column headings above the cart's product list, choosing one of two layouts from the
 * ShoppingCartProductStyle location config.
 */
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;


namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 无单状态下，购物车商品列表 标题
    /// </summary>
    public class NoneShoppingCartTitleControl_v2 : CommonPanel
    {
        /// <summary>
        /// Headings are redrawn on every paint after the base painting, in a 10-point font and the
        /// control's ForeColor. Each x position is a percentage of the current width, so the
        /// columns follow resizing. The integer maths multiplies before dividing, so a width of 500
        /// gives 295 for 59%.
        /// </summary>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);

            Graphics graphics = e.Graphics;

            // Style 1 is the compact layout with index, name, quantity and subtotal. Any other
            // value gets the wider layout that adds unit price and current price.
            if (CommonLocationConfigs.GetConfigData<LocationTypeConfig>("ShoppingCartProductStyle").TypeValue == 1)
            {
                Font font = new Font("微软雅黑", 10f);
                // The measured height of one sample character centres the text vertically: a bar
                // 40 pixels high with 19-pixel text gives y = 21 / 2 = 10.
                SizeF sizeF = graphics.MeasureString("测", font);
                Size textSize = sizeF.ToSize();
                SolidBrush solidBrush = new SolidBrush(base.ForeColor);
                Point gTextPoint = new Point(5, (base.Height - textSize.Height) / 2);
                graphics.DrawString("序号", font, solidBrush, gTextPoint);
                gTextPoint.X = base.Width * 10 / 100;
                graphics.DrawString("商品名称", font, solidBrush, gTextPoint);
                gTextPoint.X = base.Width * 59 / 100;
                graphics.DrawString("数量", font, solidBrush, gTextPoint);
                gTextPoint.X = base.Width * 78 / 100;
                graphics.DrawString("小计", font, solidBrush, gTextPoint);
            }
            else
            {
                Font font2 = new Font("微软雅黑", 10f);
                SizeF sizeF2 = graphics.MeasureString("测", font2);
                Size textSize2 = sizeF2.ToSize();
                SolidBrush solidBrush2 = new SolidBrush(base.ForeColor);
                Point gTextPoint2 = new Point(18, (base.Height - textSize2.Height) / 2);
                graphics.DrawString("序号", font2, solidBrush2, gTextPoint2);
                gTextPoint2.X = base.Width * 10 / 100;
                graphics.DrawString("商品名称", font2, solidBrush2, gTextPoint2);
                gTextPoint2.X = base.Width * 39 / 100;
                graphics.DrawString("单价", font2, solidBrush2, gTextPoint2);
                gTextPoint2.X = base.Width * 49 / 100;
                graphics.DrawString("数量", font2, solidBrush2, gTextPoint2);
                gTextPoint2.X = base.Width * 59 / 100;
                graphics.DrawString("现价", font2, solidBrush2, gTextPoint2);
                // The subtotal sits at 73% unless the reference cost column is drawn at 69%, which
                // pushes the subtotal to 83%. That column needs both the
                // ShoppingCartProductReferencePrice config to be active and the user to be allowed
                // to see cost price.
                int subTotalPoint = 73;
                if (CommonLocationConfigs.GetConfigData<LocationFontConfig>("ShoppingCartProductReferencePrice").IsActive && CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    gTextPoint2.X = base.Width * 69 / 100;
                    graphics.DrawString("参考成本", font2, solidBrush2, gTextPoint2);
                    subTotalPoint = 83;
                }
                gTextPoint2.X = base.Width * subTotalPoint / 100;
                graphics.DrawString("小计", font2, solidBrush2, gTextPoint2);
            }
        }
    }
}
