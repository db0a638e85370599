/*
 * Sizes and stacks the shopping-cart rows. Each row gets the default height plus 17 pixels for
 * every extra sub-line it shows: composition items, serial numbers, tastes and package children.
 * The rows are then laid out top to bottom with no gap, each one right below the one before it.
 */
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 无阴影购物车商品列表
    /// </summary>
    public class NoneShoppingCartProductListControl_v2 : BaseShoppingCartProductListControl
    {
        protected override void SetChildControlSize()
        {
            // Every row template spans the full list width and is 67 pixels tall.
            var w = this.Width;
            var h = 32 + 35;
            ContentControlSize = new Size(w, h);
        }

        protected override void SetCompositionProductControlHeight()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                var cell = this.Controls[i] as Product2ShoppingCartControl;
                //套餐商品或加购商品
                if (cell.ProductDetail != null && (cell.ProductDetail.ProductAttribute == (int)ProductAttributeEnum.Combination || cell.ProductDetail.IsEnableSerialNumber || cell.ProductDetail.Tastes?.Count > 0 || cell.ProductDetail.ProductAttribute == (int)ProductAttributeEnum.Package)) //--套餐或启用序列号
                {
                    // Counts the sub-lines under this row. Only combination, serial-numbered,
                    // taste-bearing or package products reach here; all other rows keep the
                    // default height.
                    int count = 0; //的商品数量

                    if (cell.ProductDetail.CompositionOfGoods != null && CommonData.CommonBasicData.AppConfig.ShowCompositionProduct)
                    {
                        count = cell.ProductDetail.CompositionOfGoods.Count;
                    }
                    if (cell.ProductDetail.IsEnableSerialNumber && !string.IsNullOrWhiteSpace(cell.ProductDetail.SequenceNumber))//--启用序列号
                    {
                        // Empty pieces are dropped, so a trailing or doubled separator adds no
                        // line.
                        var list = cell.ProductDetail.SequenceNumber.Split(new[] { 'я' }, System.StringSplitOptions.RemoveEmptyEntries);
                        count += (list.Length);
                    }
                    // Package products skip this single taste line, because their tastes are
                    // counted per child in the loop below.
                    if (cell.ProductDetail.ProductAttribute != (int)ProductAttributeEnum.Package)
                    {
                        if (cell.ProductDetail.Tastes?.Count > 0)//--子商品含有加购品
                        {
                            count += 1;
                        }
                    }
                    if (cell.ProductDetail.PackageProducts?.Count > 0)//--子商品含有加购品
                    {
                        foreach (var item in cell.ProductDetail.PackageProducts)
                        {
                            count += 1;//子商品

                            if ((cell.ProductDetail.Tastes?.Count > 0) && cell.ProductDetail.Tastes.Find(t1 => t1.OrderDetailId == item.OrderDetailId) != null)
                            {
                                count += 1;//---子商品加购品
                            }
                        }
                    }
                    // Example: a combination with 3 composition items shown and one taste gives
                    // count 4, so the height is the default plus 68.
                    cell.Height = ChildControlDefaultSize.Height + (count * 17);

                }
                else
                {
                    cell.Height = ChildControlDefaultSize.Height;
                }
                // Rows are placed in Controls order. Row i reads the position and height that row
                // i-1 got earlier in this same pass, so each height must be set before the next
                // row is placed.
                cell.Location = new Point(0, 0);
                if (i != 0)
                {
                    var previousLine = this.Controls[i - 1];
                    cell.Location = new Point(0, previousLine.Location.Y + (previousLine.Height));
                }
            }
        }
    }
}
