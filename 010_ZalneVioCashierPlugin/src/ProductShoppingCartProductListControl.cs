/*
 * Sizes the rows of the shopping cart list. Each row starts at the list's full width with a height
 * of 70, then SetCompositionProductControlHeight adds 18 pixels for every extra detail line a row
 * shows and stacks the rows top to bottom.
 */
using System;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.BusinessControls;
using System.Drawing;
using ZalneVio.Entitys.ClientEntity;
namespace ZalneVio.CashierPlugin
{
    public class ProductShoppingCartProductListControl : BaseShoppingCartProductListControl
    {
        protected override void SetChildControlSize()
        {
            int w = this.Width;
            int h = 70;
            this.ContentControlSize = new Size(w, h);
        }

        /// <summary>
        /// Goes through the rows in Controls order. Each row's y is the previous row's y plus its
        /// height, so rows are stacked with no gaps.
        /// </summary>
        protected override void SetCompositionProductControlHeight()
        {
            int i;
            for (i = 0; i < this.Controls.Count; i++)
            {
                Product2ShoppingCartControl control = this.Controls[i] as Product2ShoppingCartControl;
                // Only rows that are attribute 1 or 4, have serial numbers enabled, or have tastes
                // get extra lines. Every other row keeps the default height.
                if (control.ProductDetail != null && (control.ProductDetail.ProductAttribute == 1 || control.ProductDetail.IsEnableSerialNumber || (control.ProductDetail.Tastes?.Count>0 || control.ProductDetail.ProductAttribute==4)))
                {
                    Int32 showRowCount = 0;
                    // Component items count as lines only when the configuration shows composition
                    // products.
                    if (control.ProductDetail.CompositionOfGoods != null && CommonBasicData.AppConfig.ShowCompositionProduct)
                    {
                        showRowCount = control.ProductDetail.CompositionOfGoods.Count;
                    }
                    if (control.ProductDetail.IsEnableSerialNumber)
                    {
                        if (!String.IsNullOrWhiteSpace(control.ProductDetail.SequenceNumber))
                        {
                            // Serial numbers are stored as one string split on 'я', and the empty
                            // pieces are dropped. For example, "AяяB" gives two lines.
                            var sns = control.ProductDetail.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries);
                            showRowCount = showRowCount + sns.Length;
                        }
                    }
					
					//做法
                    
                    if (control.ProductDetail.ProductAttribute != 4)
                    {
						if(control.ProductDetail.Tastes?.Count>0)
							showRowCount++;
                    }
					//套餐
                    if (control.ProductDetail.PackageProducts?.Count>0)
                    {
                        // Each package item gets one line, plus one more when a taste has the same
                        // OrderDetailId.
                        foreach (var item in control.ProductDetail.PackageProducts)
                        {
                            showRowCount++;
                            if (control.ProductDetail.Tastes?.Count>0)
                            {
                                var tasteOfPackage = control.ProductDetail.Tastes.Find(t1 => t1.OrderDetailId == item.OrderDetailId);

                                if (tasteOfPackage != null)
                                {
                                    showRowCount++;
                                }
                            }
                        }
                    }

                    //根据显示的行数计算其高度
                    control.Height = ChildControlDefaultSize.Height + showRowCount * 18;
                }
                else
                {
                    control.Height = ChildControlDefaultSize.Height;
                }
                control.Location = new Point(0, 0);
                if (i != 0)
                {
                    Control lastControl = this.Controls[i - 1];
                    control.Location = new Point(0, lastControl.Location.Y + lastControl.Height);
                }
            }
        }
    }
}
