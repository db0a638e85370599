/*
 * Lays out shopping cart rows as a vertical stack of full-width items, where each row grows with
 * the extra detail lines its cart line carries. SetChildControlSize fixes the base row size and
 * SetCompositionProductControlHeight resizes and restacks the rows. CreateChildControls sets the
 * corner rounding of the first row after the base class has built the rows.
 */
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.CashierPlugin
{
    public class ProductShoppingCartProductListControl_v2 : BaseShoppingCartProductListControl
    {
        protected override void SetChildControlSize()
        {
            // Each row spans the control's full width at a height of 70 pixels.
            int width = base.Width;
            int height = 70;
            base.ContentControlSize = new Size(width, height);
        }

        protected override void SetCompositionProductControlHeight()
        {
            // Rows are handled in order because each row is placed under the one before it, and
            // this loop has already set that row's height.
            for (int i = 0; i < base.Controls.Count; i++)
            {
                Product2ShoppingCartControl item = base.Controls[i] as Product2ShoppingCartControl;

                // Only lines with one of these traits get extra height. A qualifying line that
                // adds no extra lines, such as attribute 1 alone, keeps the default height.
                if (item.ProductDetail != null && (item.ProductDetail.ProductAttribute == 1 || item.ProductDetail.IsEnableSerialNumber || (item.ProductDetail.Tastes != null && item.ProductDetail.Tastes.Count > 0) || item.ProductDetail.ProductAttribute == 4 || _showReferencePrice))
                {
                    int itemCount = 0;
                    // Each counted item adds one 20-pixel line. For example, two composition items
                    // with ShowCompositionProduct on, a SequenceNumber of 'AяBя' (two entries once
                    // empty ones are dropped), tastes on a line whose attribute is not 4, and no
                    // packages or reference price give 5 lines, so the row is 100 pixels taller
                    // than the default.
                    if (item.ProductDetail.CompositionOfGoods != null && CommonBasicData.AppConfig.ShowCompositionProduct)
                    {
                        itemCount = item.ProductDetail.CompositionOfGoods.Count;
                    }
                    if (item.ProductDetail.IsEnableSerialNumber && !string.IsNullOrWhiteSpace(item.ProductDetail.SequenceNumber))
                    {
                        string[] sn = item.ProductDetail.SequenceNumber.Split(new char[]
                        {
                            'я'
                        }, System.StringSplitOptions.RemoveEmptyEntries);
                        itemCount += sn.Length;
                    }
                    // Attribute 4 lines get no single taste line; their tastes are counted per
                    // package product below when one matches.
                    if (item.ProductDetail.ProductAttribute != 4)
                    {
                        if (item.ProductDetail.Tastes != null && item.ProductDetail.Tastes.Count > 0)
                        {
                            itemCount++;
                        }
                    }
                    if (item.ProductDetail.PackageProducts != null && item.ProductDetail.PackageProducts.Count > 0)
                    {
                        // Each package product adds a line, plus one more when a taste shares its
                        // OrderDetailId.
                        using (var enumerator = item.ProductDetail.PackageProducts.GetEnumerator())
                        {
                            while (enumerator.MoveNext())
                            {
                                BillOrderDetail4PackageEntity packageProduct = enumerator.Current;
                                itemCount++;
                                if (item.ProductDetail.Tastes != null && item.ProductDetail.Tastes.Count > 0)
                                {
                                    BillOrderDetail4TasteEntity tastesItem = item.ProductDetail.Tastes.Find((BillOrderDetail4TasteEntity t1) => t1.OrderDetailId == packageProduct.OrderDetailId);
                                    if (tastesItem != null)
                                    {
                                        itemCount++;
                                    }
                                }
                            }
                        }
                    }
                    // When the reference price is shown, it adds one line to every qualifying row.
                    if (_showReferencePrice)
                    {
                        itemCount++;
                    }
                    item.Height = ChildControlDefaultSize.Height + itemCount * 20;
                }
                else
                {
                    item.Height = ChildControlDefaultSize.Height;
                }
                // The first row sits at the top, and every later row starts where the previous one
                // ends.
                item.Location = new Point(0, 0);
                if (i != 0)
                {
                    Control bottomControl = base.Controls[i - 1];
                    item.Location = new Point(0, bottomControl.Location.Y + bottomControl.Height);
                }
            }
        }

        protected override void CreateChildControls(Size controlSize, int colCount, int rowCount)
        {
            base.CreateChildControls(controlSize, colCount, rowCount);
            // The first row takes the list's rounding style only when the HomePage flag is set;
            // otherwise its corners are square.
            if (RoundPathStyle.HasFlag(RoundPathStyleEnum.HomePage))
            {
                (base.Controls[0] as CommonPanel).RoundPathStyle = RoundPathStyle;
            }
            else
            {
                (base.Controls[0] as CommonPanel).RoundPathStyle = RoundPathStyleEnum.None;
            }
        }
    }
}
