/*
 * Builds print data for three kinds of output and passes it on for printing: per-product labels,
 * refund receipts and a sales ranking report. Each class derives from BasePrint. Each constructor
 * starts from GetPublicHeaderDatas, fills in business fields and formats every amount as a string,
 * so Print only has to hand the entity on. ProductTitleBill can spread one bill line over several
 * labels and prints them one by one, keeping count of those that failed. RefundBill turns bill
 * lines, package children and payment records into flat lists, merging repeated payment and
 * discount names. SalesReport either calls SetModelStyle for the "Design" mode or passes its mode
 * to ClientPrintOperation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;
using ZalneVio.CommonLibrary;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 商品标题单
    /// </summary>
    public class ProductTitleBill : BasePrint
    {
        /// <summary>
        /// Number of labels Print still has to send. It starts at 1 and is only raised when
        /// MultipleProductLabel is selected. After a partly failed Print it holds the number that
        /// failed, so a second Print call sends only that many, with page numbering starting again
        /// from 1.
        /// </summary>
        private int _printCount = 1;

        /// <summary>
        /// 打印商品标题单
        /// </summary>
        /// <param name="billProduct"></param>
        public ProductTitleBill(BillOrderDetailEntity billProduct, long? memberUserId)
        {
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MultipleProductLabel").IsSelected)
            {
                // With MultipleProductLabel selected, one label is printed per unit, with
                // fractional quantities rounded up. Example: Qty 2.3 gives 3 labels. A line of no
                // (or a negative) quantity still gets one label.
                _printCount = Math.Max(1, Convert.ToInt32(Math.Ceiling(billProduct.Qty)));
            }
            #region 公用头部信息
            ProductTitleBillPrintEntity printEntity = GetPublicHeaderDatas(new ProductTitleBillPrintEntity());
            // Member details are added only for a real member id; both null and 0 mean no member.
            if (memberUserId.HasValue && memberUserId != 0)
            {
                printEntity.SetMemberInfo(GetMemberPrintDatas, memberUserId.Value);
            }
            #endregion

            #region 业务信息
            // Amounts are split evenly across the labels and each share passes through Price().
            // The final total is worked out from those two shares rather than from the line's own
            // FinalTotal. Example: OriginalTotal 10.00, DiscountTotal 1.00 and 2 labels give 5.00
            // and 0.50, so each label shows 4.50.
            decimal originalTotal = (billProduct.OriginalTotal / _printCount).Price();
            decimal discountTotal = (billProduct.DiscountTotal / _printCount).Price();
            decimal finalTotal = originalTotal - discountTotal;

            printEntity.OriginalTotal = originalTotal.ToString("0.00");
            printEntity.DiscountTotal = discountTotal.ToString("0.00");
            printEntity.FinalTotal = finalTotal.ToString("0.00");
            printEntity.BarCode = billProduct.BarCode;
            printEntity.ProductCode = billProduct.ProductCode;
            string productName = billProduct.ProductName;
            // Because this is an else-if, the promotion prefix wins and a line never gets both
            // markers. A hand-edited price suppresses the promotion prefix even when the original
            // total exceeds the final total.
            if (CommonBasicData.ServerConfig.PrintDiscountProduct && !billProduct.HandUpdatePrice && billProduct.OriginalTotal > billProduct.FinalTotal)
            {//打印促销的商品
                productName = "[促]" + productName;
            }
            else if (!billProduct.IsJoinProject && CommonBasicData.ServerConfig.PrintNotDiscountProduct)
            {
                productName += "[不参与促销]";
            }
            printEntity.ProductName = productName;
            printEntity.StandardName = billProduct.StandardName;
            printEntity.ProductSpec = billProduct.Spec;
            printEntity.ProductRemark = billProduct.Remark;
            printEntity.ShelfLife = billProduct.ShelfLife.ToString();
            printEntity.ProductPrice = billProduct.RetailPrice.ToString("0.00");
            // The per-label final total is scaled back by _printCount before dividing by the full
            // quantity, so the unit price matches the bill line. Example: Qty 3 with FinalTotal
            // 9.00 gives 3.00 per label and 3.00 here. A Qty of 0 prints the label's final total.
            printEntity.FinalPrice = (billProduct.Qty == 0 ? finalTotal : finalTotal * _printCount / billProduct.Qty).ToString("0.00");
            printEntity.ProductQty = billProduct.Qty.ToString("0.###");
            // When the line has tastes, each taste is joined with "、". A taste's price is added in
            // brackets only when it is not zero, for example "少冰、加糖(￥1.00)".
            if (billProduct.ProductAttribute != 4)
            {//套餐商品无口味和折扣
                if (billProduct.Tastes?.Count > 0)
                {
                    printEntity.TasteInfos = string.Join("、", billProduct.Tastes.Select(t => t.TasteName + (t.FinalTotal != 0 ? $"(￥{t.FinalTotal:0.00})" : "")));
                }
            }
            #endregion
        }

        /// <summary>
        /// 打印商品标题单
        /// </summary>
        /// <param name="billProduct"></param>
        public ProductTitleBill(BillOrderDetailEntity billProduct, long? memberUserId, string mealCardNumber)
        {
            // Same label logic as the constructor above. The only difference is that the meal card
            // number is also written to the entity.
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MultipleProductLabel").IsSelected)
            {
                _printCount = Math.Max(1, Convert.ToInt32(Math.Ceiling(billProduct.Qty)));
            }
            #region 公用头部信息
            ProductTitleBillPrintEntity printEntity = GetPublicHeaderDatas(new ProductTitleBillPrintEntity());
            if (memberUserId.HasValue && memberUserId != 0)
            {
                printEntity.SetMemberInfo(GetMemberPrintDatas, memberUserId.Value);
            }
            #endregion

            #region 业务信息
            decimal originalTotal = (billProduct.OriginalTotal / _printCount).Price();
            decimal discountTotal = (billProduct.DiscountTotal / _printCount).Price();
            decimal finalTotal = originalTotal - discountTotal;

            // Stored as given, so a null or empty card number reaches the template unchanged.
            printEntity.MealCardNumber = mealCardNumber;
            printEntity.OriginalTotal = originalTotal.ToString("0.00");
            printEntity.DiscountTotal = discountTotal.ToString("0.00");
            printEntity.FinalTotal = finalTotal.ToString("0.00");
            printEntity.BarCode = billProduct.BarCode;
            printEntity.ProductCode = billProduct.ProductCode;
            string productName = billProduct.ProductName;
            if (CommonBasicData.ServerConfig.PrintDiscountProduct && !billProduct.HandUpdatePrice && billProduct.OriginalTotal > billProduct.FinalTotal)
            {//打印促销的商品
                productName = "[促]" + productName;
            }
            else if (!billProduct.IsJoinProject && CommonBasicData.ServerConfig.PrintNotDiscountProduct)
            {
                productName += "[不参与促销]";
            }
            printEntity.ProductName = productName;
            printEntity.StandardName = billProduct.StandardName;
            printEntity.ProductSpec = billProduct.Spec;
            printEntity.ProductRemark = billProduct.Remark;
            printEntity.ShelfLife = billProduct.ShelfLife.ToString();
            printEntity.ProductPrice = billProduct.RetailPrice.ToString("0.00");
            printEntity.FinalPrice = (billProduct.Qty == 0 ? finalTotal : finalTotal * _printCount / billProduct.Qty).ToString("0.00");
            printEntity.ProductQty = billProduct.Qty.ToString("0.###");
            if (billProduct.ProductAttribute != 4)
            {//套餐商品无口味和折扣
                if (billProduct.Tastes?.Count > 0)
                {
                    printEntity.TasteInfos = string.Join("、", billProduct.Tastes.Select(t => t.TasteName + (t.FinalTotal != 0 ? $"(￥{t.FinalTotal:0.00})" : "")));
                }
            }
            #endregion
        }

        /// <summary>
        /// 打印商品标题单
        /// </summary>
        /// <param name="billProduct"></param>
        public ProductTitleBill(TakeoutProductEntity billProduct)
        {
            #region 公用头部信息
            // Takeout products take no member info and never check MultipleProductLabel, so
            // _printCount stays 1 and one label is printed regardless of quantity.
            ProductTitleBillPrintEntity printEntity = GetPublicHeaderDatas(new ProductTitleBillPrintEntity());
            #endregion

            #region 业务信息
            // Totals come from unit prices times quantity. MaxPrice is the original price and the
            // discount is the difference. Example: MaxPrice 5, Price 4, Qty 2 give original 10.00,
            // final 8.00 and discount 2.00.
            printEntity.OriginalTotal = (billProduct.MaxPrice * billProduct.Qty).ToString("0.00");
            printEntity.FinalTotal = (billProduct.Price * billProduct.Qty).ToString("0.00");
            printEntity.DiscountTotal = ((billProduct.MaxPrice * billProduct.Qty) - (billProduct.Price * billProduct.Qty)).ToString("0.00");
            // BarCode is left null when the takeout item carries no WaiMaiOrderItemExtend.
            printEntity.BarCode = billProduct.WaiMaiOrderItemExtend?.BarCode;
            printEntity.ProductCode = billProduct.ProductNo;
            printEntity.ProductName = billProduct.ProductName;
            // Both StandardName and ProductSpec are filled from Unit. The unit price and the final
            // price both show Price.
            printEntity.StandardName = billProduct.Unit;
            printEntity.ProductSpec = billProduct.Unit;
            printEntity.ProductPrice = billProduct.Price.ToString("0.00");
            printEntity.FinalPrice = billProduct.Price.ToString("0.00");
            printEntity.ProductQty = billProduct.Qty.ToString("0.###");
            printEntity.TasteInfos = billProduct.GoodsProperty;
            #endregion
        }

        /// <summary>
        /// Sends _printCount labels through the same entity. Each pass overwrites the page number
        /// and print time before calling ClientPrintOperation. It returns true only when every
        /// label succeeds.
        /// </summary>
        public override bool Print()
        {
            int finishCount = 0;
            for (int i = 0; i < _printCount; i++)
            {
                // Page text such as "2/3" for the second of three labels.
                string priceTitlePageNumber = $"{i + 1}/{_printCount}";
                string priceTitlePrintDateTime = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                ProductTitleBillPrintEntity printEntity = _printEntity as ProductTitleBillPrintEntity;
                printEntity.PriceTitlePageNumber = priceTitlePageNumber;
                printEntity.PriceTitlePrintDateTime = priceTitlePrintDateTime;
                // The entity is wrapped in a one-item BarCodeDataList before each send. Each pass
                // replaces the list, so it never grows across labels.
                printEntity.BarCodeDataList = new List<ProductTitleBillPrintEntity>() { printEntity };
                _printEntity = printEntity;
                if (ClientPrintOperation(1, PrintTypeEnum.ProductTitle, 0, ""))
                {
                    finishCount++;
                }
            }
            // finishCount can only be lower here, so the remainder is at least 1. Example: 3
            // labels with 2 sent leaves _printCount at 1 and returns false.
            if (finishCount != _printCount)
            {
                _printCount -= finishCount;
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// 退货小票
    /// </summary>
    public class RefundBill : BasePrint
    {
        /// <summary>
        /// 退货小票
        /// </summary>
        /// <param name="bill"></param>
        public RefundBill(BillMasterEntity bill)
        {
            // A null bill leaves the receipt with no entity built at all.
            if (bill == null)
                return;
            #region 公用头部信息
            RefundBillPrintEntity printEntity = GetPublicHeaderDatas(new RefundBillPrintEntity());
            // Practice mode replaces the whole store name. The hang-up marker is only appended
            // outside practice mode.
            if (CommonBasicData.IsPracticeMode)
            {
                printEntity.StoreName = "零售单【练习模式】";
            }
            else if (bill.BillState == BillStateEnum.HangUp)
            {//挂单的打印标识
                printEntity.StoreName += "【挂单】";
            }
            // Stays null when the bill has no ObtainMemberPoint value, and is otherwise printed
            // with no decimals.
            printEntity.BillPoint = bill.ObtainMemberPoint?.ToString("F0");
            MemberPersonEntity memberInfo = null;//提前读取会员信息，方便获取会员折扣
            if (bill.MemberUserId != null && bill.MemberUserId != 0)
            {
                memberInfo = printEntity.SetMemberInfo(GetMemberPrintDatas, bill.MemberUserId.Value);
            }
            #endregion

            #region 业务信息
            printEntity.SettleAccountDateTime = bill.CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
            printEntity.BillNumber = bill.BillNumber;
            printEntity.OriginalTotal = bill.OriginalTotal.ToString("0.##");
            printEntity.DiscountTotal = bill.DiscountTotal.ToString("0.##");
            // The receivable amount is the final total plus the odd change. Example: FinalTotal
            // 99.6 and OddChangePrice 0.4 give "100". A hung-up bill prints 0 for both the
            // receivable and the final total.
            string receivableTotal = (bill.FinalTotal + bill.OddChangePrice).ToString("0.##");
            string finalTotal = bill.FinalTotal.ToString("0.##");
            if (bill.BillState == BillStateEnum.HangUp)
            {
                receivableTotal = "0";
                finalTotal = "0";
            }
            printEntity.ReceivableTotal = receivableTotal;
            printEntity.FinalTotal = finalTotal;
            printEntity.OddChangeTotal = bill.OddChangePrice.ToString("0.##");
            // The quantity total is summed over every line, including zero-quantity lines that the
            // loop below skips.
            printEntity.QtyTotal = bill.ClientBillOrderDetailList.Sum(p => p.Qty).ToString("0.###");
            printEntity.PackagesTotal = bill.PackagesTotal.ToString("0.###");
            printEntity.BillRemark = bill.Remark;

            printEntity.ProductList = new List<PrintProductEntity>();
            for (int i = 0; i < bill.ClientBillOrderDetailList.Count; i++)
            {
                var item = bill.ClientBillOrderDetailList[i];
                // Zero-quantity lines are dropped. This also keeps the per-unit division for
                // FinalPrice from ever dividing by zero.
                if (item.Qty == 0)
                    continue;
                PrintProductEntity product = CreatePrintObject<PrintProductEntity>();
                // ProductNo carries the line's RowIndex, not a product number.
                product.ProductNo = item.RowIndex.ToString();
                string productName = item.ProductName;
                // Markers are checked in order: promotion, then gift, then not joining promotions.
                // Only the first one that matches is applied.
                if (CommonBasicData.ServerConfig.PrintDiscountProduct && !item.HandUpdatePrice && item.OriginalTotal > item.FinalTotal)
                {//打印促销的商品
                    productName = "[促]" + productName;
                }
                else if (item.IsGift)
                {
                    productName = "[赠]" + productName;
                }
                else if (!item.IsJoinProject && CommonBasicData.ServerConfig.PrintNotDiscountProduct)
                {
                    productName += "[不参与促销]";
                }
                product.ProductCode = item.ProductCode;
                product.ProductName = productName;
                product.ProductPyCode = item.ProductPyCode;
                product.ProductBarCode = item.BarCode;
                product.ProductCount = item.Qty.ToString("0.###");
                // The original total is rebuilt from RetailPrice × Qty instead of the line's
                // OriginalTotal field.
                product.ProductOriginalTotal = (item.RetailPrice * item.Qty).ToString("0.##");
                product.OriginalPrice = item.RetailPrice.ToString("0.##");//原价
                product.ServerPrice = item.ServerPrice.ToString("0.##");
                // Taste and package amounts are removed before dividing, so the unit price covers
                // only the product itself. Example: FinalTotal 12, tastes 2, packages 0 and Qty 2
                // give a FinalPrice of 5.
                var realFinalTotal = item.FinalTotal - BusinessDataCalculate.GetProductTasteFinalTotal(item) -
                    BusinessDataCalculate.GetProductPackageFinalTotal(item);
                product.FinalPrice = (realFinalTotal / item.Qty).ToString("0.##");//折后价
                product.FinalTotal = item.FinalTotal.ToString("0.##");
                // DiscountScale holds the line's discount amount, not a ratio.
                product.DiscountScale = item.DiscountTotal.ToString("0.##");
                if (item.ShelfLife > 0)
                {//需求 显示保质期
                    product.ProductShelfLife = item.ShelfLife.ToString();
                }

                product.DiscountProportion = String.Empty;
                product.DiscountProportionSymbol = string.Empty;
                // The ratio is FinalPrice / RetailPrice × 100. Example: 8 / 10 gives "80" and
                // "80%". An exact 100, or a zero retail price, leaves both fields empty.
                if (item.Qty != 0 && item.RetailPrice != 0)
                {
                    decimal discountRatio = (item.FinalPrice / item.RetailPrice) * 100;
                    if (discountRatio != 100)
                    {
                        string discountString = discountRatio.ToString("F0");
                        product.DiscountProportion = discountString;
                        product.DiscountProportionSymbol = discountString + "%";
                    }
                }

                product.MemberPrice = string.Empty;
                product.MemberTotal = string.Empty;
                // Member prices are shown only when the member's card level uses a price other
                // than retail. MemberPrice is the default and the switch swaps in MemberPrice2 to
                // MemberPrice5.
                if (memberInfo != null && memberInfo.MemberUser.MemberCardTypeLevel.IsMemberPrice != (int)MemberPriceSettingEnum.RetailPrice)
                {
                    decimal currPrice = item.MemberPrice;
                    switch (memberInfo.MemberUser.MemberCardTypeLevel.IsMemberPrice)
                    {
                        case (int)MemberPriceSettingEnum.MemberPrice2:
                            currPrice = item.MemberPrice2;
                            break;
                        case (int)MemberPriceSettingEnum.MemberPrice3:
                            currPrice = item.MemberPrice3;
                            break;
                        case (int)MemberPriceSettingEnum.MemberPrice4:
                            currPrice = item.MemberPrice4;
                            break;
                        case (int)MemberPriceSettingEnum.MemberPrice5:
                            currPrice = item.MemberPrice5;
                            break;
                    }
                    // A price equal to int.MaxValue is printed as 0.
                    if (currPrice == int.MaxValue)
                        currPrice = 0M;
                    product.MemberPrice = currPrice.ToString("0.##");
                    product.MemberTotal = (currPrice * item.Qty).ToString("0.##");
                }
                product.StandardName = item.StandardName;
                product.ProductUnit = item.Spec;
                product.ProductModel = item.Model;
                product.ProductRemark = item.Remark;
                if (item.IsEnableSerialNumber)
                {//需求 显示序列号
                    // Serial numbers are split on the 'я' character, empty pieces are dropped and
                    // the rest are joined with commas.
                    string[] serialName = item.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries);
                    product.ProductSerialNumber = string.Join(",", serialName.Select(s => s ?? ""));
                }
                #region 售货员
                product.AssistantName = item.BusinessManName;
                #endregion
                // The parent row is added before its package children, so the children print
                // directly under it.
                printEntity.ProductList.Add(product);
                if (item.ProductAttribute != 4)
                {//套餐商品无口味和折扣
                    if (item.Tastes?.Count > 0)
                    {
                        product.TasteInfos = string.Join("、", item.Tastes.Select(t => t.TasteName + (t.FinalTotal != 0 ? $"(￥{t.FinalTotal:0.##})" : "")));
                    }
                }
                // Each package item becomes its own row with the "(套)" prefix. It carries only
                // name, standard, count and the tastes whose OrderDetailId matches that package
                // item.
                if (item.PackageProducts?.Count > 0)
                {
                    foreach (BillOrderDetail4PackageEntity packageProduct in item.PackageProducts)
                    {
                        var childProduct = CreatePrintObject<PrintProductEntity>();
                        childProduct.ProductName = "(套)" + packageProduct.PackageProductName;
                        childProduct.StandardName = packageProduct.PackageProductStandardName;
                        childProduct.ProductCount = packageProduct.Qty.ToString("0.###");
                        if (item.Tastes?.Count > 0)
                        {
                            List<BillOrderDetail4TasteEntity> taste = item.Tastes.FindAll(t1 => t1.OrderDetailId == packageProduct.OrderDetailId);
                            if (taste?.Count > 0)
                            {
                                childProduct.TasteInfos = string.Join("、", taste.Select(t => t.TasteName + (t.FinalTotal != 0 ? $"(￥{t.FinalTotal:0.##})" : "")));
                            }
                        }
                        printEntity.ProductList.Add(childProduct);
                    }
                }
            }

            //付款方式列表
            printEntity.PayList = new List<PrintPayEntity>();
            //优惠方式列表
            printEntity.DiscountPayList = new List<PrintDiscountPayEntity>();
            // Bill payments whose PaymentWayId is not found in CommonBasicData.PaymentWays are
            // skipped entirely.
            foreach (var billPaymentWay in bill.ClientBillPayDetailList)
            {
                var paymentWay = CommonBasicData.PaymentWays.Find(p => p.Id == billPaymentWay.PaymentWayId);
                if (paymentWay == null) continue;
                if (paymentWay.PaymentWayType == (int)PaymentWayTypeEnum.Payment)//付款方式
                {
                    // Payments with other codes are merged into one row per name. The lookup
                    // matches the bill's PaymentWayName, the amount stored as text is parsed back
                    // and added, and the sum is reformatted. Example: 20 then 30.5 gives "50.5".
                    if ((paymentWay.Code != "00003") && (paymentWay.Code != "00004"))
                    {
                        var currPayment = printEntity.PayList.Find(p => p.PaymentWay.Equals(billPaymentWay.PaymentWayName));
                        if (currPayment == null)
                        {
                            printEntity.PayList.Add(new PrintPayEntity()
                            {
                                PaymentWay = paymentWay.Name,
                                PayAmount = billPaymentWay.Amount.ToString("0.##")
                            });
                        }
                        else
                        {
                            currPayment.PayAmount = (Convert.ToDecimal(currPayment.PayAmount) + billPaymentWay.Amount).ToString("0.##");
                        }
                    }
                    else
                    {//余额支付不进行合并
                        // Payments coded 00003 or 00004 always get a row of their own, even when
                        // their names repeat.
                        printEntity.PayList.Add(new PrintPayEntity()
                        {
                            PaymentWay = paymentWay.Name,
                            PayAmount = billPaymentWay.Amount.ToString("0.##")
                        });
                    }
                }
                else if (paymentWay.Code != "YH004" && paymentWay.Code != "YH007")//优惠方式
                {
                    var discountName = paymentWay.Name;
                    if (billPaymentWay.ProjectPayLog != null)
                    {
                        discountName = billPaymentWay.ProjectPayLog.ProjectMasterName;
                    }

                    var currDiscount = printEntity.DiscountPayList.Find(p => p.DiscountPaymentWay.Equals(discountName));
                    if (currDiscount == null)
                    {
                        printEntity.DiscountPayList.Add(new PrintDiscountPayEntity()
                        {
                            DiscountPaymentWay = discountName,
                            DiscountPayAmount = billPaymentWay.Amount.ToString("0.##")
                        });
                    }
                    else
                    {
                        currDiscount.DiscountPayAmount = (Convert.ToDecimal(currDiscount.DiscountPayAmount) + billPaymentWay.Amount).ToString("0.##");
                    }
                }
                else
                {
                    // Discount entries coded YH004 or YH007 are never merged; each gets its own
                    // row.
                    printEntity.DiscountPayList.Add(new PrintDiscountPayEntity()
                    {
                        DiscountPaymentWay = paymentWay.Name,
                        DiscountPayAmount = billPaymentWay.Amount.ToString("0.##")
                    });
                }
            }
            #endregion
        }

        public override bool Print()
        {
            // Print hands the Refund type and the configured receipt count to MixedPrint.
            return MixedPrint(PrintTypeEnum.Refund, CommonBasicData.ServerConfig.NumberOfPrintReceipts);
        }
    }
    /// <summary>
    /// 销售排行榜
    /// </summary>
    public class SalesReport : BasePrint
    {
        /// <summary>
        /// Holds the mode passed in ("Design" or another operation name) and decides in Print
        /// whether to print.
        /// </summary>
        private string _operationType = string.Empty;

        /// <summary>
        /// 销售报表
        /// </summary>
        /// <param name="salesReportDatas"></param>
        /// <param name="optType">设计；打印；预览</param>
        public SalesReport(List<SalesLeaderboardEntity> salesReportDatas, string optType)
        {
            SalesReportPrintEntity printEntity = GetPublicHeaderDatas(new SalesReportPrintEntity());
            _operationType = optType;

            #region 报表内容
            printEntity.SalesContentList = new List<SalesReportContent>();

            // A null or empty list still yields an empty SalesContentList, so the template always
            // receives a list.
            if (salesReportDatas != null && salesReportDatas.Count > 0)
            {
                for (int i = 0; i < salesReportDatas.Count; i++)
                {
                    var temp = salesReportDatas[i];
                    SalesReportContent content = new SalesReportContent();
                    content.ReportCategory = temp.ProductCategoryName;
                    content.ReportProductCode = temp.ProductCode;
                    content.ReportProductName = temp.ProductName;
                    content.ReportProductStandard = temp.StandardName;
                    // Counts allow up to three decimals while amounts always show two, for example
                    // "1.5" and "3.00".
                    content.ReportSalesCount = temp.SalesCount.ToString("0.###");
                    content.ReportCurrentAmount = temp.OriginalTotal.ToString("0.00");
                    content.ReportPreferentialAmount = temp.DiscountTotal.ToString("0.00");
                    content.ReportAmountReceived = temp.FinalTotal.ToString("0.00");
                    printEntity.SalesContentList.Add(content);
                }
            }
            #endregion
        }

        public override bool Print()
        {
            // The comparison is case-sensitive and exact. "Design" calls SetModelStyle for the
            // ranking template and reports success without printing.
            if (_operationType.Equals("Design"))
            {
                PrintManager.SetModelStyle(PrintTypeEnum.RankingList);
                return true;
            }
            else
            {
                // Every other mode is passed through unchanged as the last argument of
                // ClientPrintOperation.
                return ClientPrintOperation(1, PrintTypeEnum.RankingList, 0, _operationType);
            }
        }
    }
}
