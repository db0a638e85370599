/*
 * Turns a bill into the data for a settlement receipt and prints it. The constructor fills one
 * SettleAccountBillPrintEntity in a fixed order: header totals, optional member data, an optional
 * invoice link, one product line per non-zero-quantity order row followed by its child lines, then
 * payment lines, discount lines and issued coupons. Most amounts are turned into display strings
 * as they are set. It reads shared settings from CommonBasicData, may cache the invoice URL there,
 * and may save the invoice link back onto the bill. Print sends the receipt type and the
 * configured copy count to MixedPrint.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.PrintLibrary
{
    public class SettleAccountBill : BasePrint
    {
        public SettleAccountBill(BillMasterEntity bill)
        {
            // A null bill ends the constructor at once, before any receipt data is built.
            if (bill == null)
                return;
            // Practice mode replaces the whole store name with a fixed title. Only outside
            // practice mode does a hung-up bill get a suffix appended to the store name.
            SettleAccountBillPrintEntity headerDatas = GetPublicHeaderDatas<SettleAccountBillPrintEntity>(new SettleAccountBillPrintEntity());
            if (CommonBasicData.IsPracticeMode)//练习模式
                headerDatas.StoreName = "零售单【练习模式】";
            else if (bill.BillState == BillStateEnum.Hangup)
                headerDatas.StoreName = headerDatas.StoreName + "【挂单】";
            // "F0" prints the points rounded to a whole number. A null ObtainMemberPoint leaves
            // BillPoint null.
            headerDatas.BillPoint = bill.ObtainMemberPoint?.ToString("F0");
            MemberPersonEntity memberDatas = null;
            // A MemberUserId that is null or 0 skips the member lookup. memberDatas then stays
            // null, and every product line's member price columns stay empty.
            if (((bill.MemberUserId) ?? 0) != 0L)
                memberDatas = headerDatas.SetMemberInfo(this.GetMemberPrintDatas, bill.MemberUserId.Value);
            headerDatas.SettleAccountDateTime = bill.CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
            // Only the printed number is replaced in practice mode. The invoice link further down
            // still uses the real bill.BillNumber.
            headerDatas.BillNumber = CommonBasicData.IsPracticeMode ? "练习模式生成单据" : bill.BillNumber;
            headerDatas.MealCardNumber = bill.MealCardNumber;
            headerDatas.OriginalTotal = bill.OriginalTotal.ToString("0.##");
            headerDatas.DiscountTotal = bill.DiscountTotal.ToString("0.##");
            // Receivable is the final total plus odd change, e.g. 99.5 + 0.5 gives "100", because
            // "0.##" drops trailing zeros. A hung-up bill prints "0" instead.
            string receivableTotal = (bill.FinalTotal + bill.OddChangePrice).ToString("0.##");
            if (bill.BillState == BillStateEnum.Hangup)
                receivableTotal = "0";
            headerDatas.ReceivableTotal = receivableTotal;
            headerDatas.FinalTotal = bill.FinalTotal.ToString("0.##");
            headerDatas.OddChangeTotal = bill.OddChangePrice.ToString("0.##");
            // Sums the quantities of all order rows. Zero-quantity rows add nothing, even though
            // they get no product line below.
            headerDatas.QtyTotal = bill.ClientBillOrderDetailList.Sum(p => p.Qty).ToString("0.###");
            headerDatas.PackagesTotal = bill.PackagesTotal.ToString("0.###");
            headerDatas.BillRemark = bill.Remark;
            // The whole invoice block runs only when the local "PrintTaxReceiptInfo" option is
            // selected.
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintTaxReceiptInfo").IsSelected)
            {
                #region 获取税盘信息
                ManageTaxTrayResponse defTaxTray = this.GetStoreTaxTray();
                if (defTaxTray != null)
                {
                    PosInfoEntity posBindInfo = CommonBasicData.PosBindInfo;
                    try
                    {
                        // The invoice URL is fetched once and cached in CommonBasicData, blocking
                        // on .Result. If the request throws, the error is logged and the link is
                        // still built with whatever URL is cached.
                        if (string.IsNullOrEmpty(CommonBasicData.InvoiceUrl))
                            CommonBasicData.InvoiceUrl = IocService.NetworkRequestAsync<ISystemAPI, string>(NetworkRequestEnum.GetInvoiceUrl, new object[0]).Result;
                    }
                    catch (Exception ex)
                    {
                        LogLibrary.ErrorLoggerWrite("获取开票地址信息错误", ex);
                    }
                    // The d parameter is always 0.
                    string discounTypeStr = "&d=0";
                    // The payment-platform parameters come only from the first payment that has a
                    // VeltaTroLog. They are appended only when its PaymentPlatform is positive.
                    BillVeltaTroLogEntity payDetailEntity = bill.ClientBillPayDetailList.Find(s => s.VeltaTroLog != null)?.VeltaTroLog;
                    string billPayStr = "";
                    if (payDetailEntity != null && payDetailEntity.PaymentPlatform > 0)
                    {
                        billPayStr = string.Format("$e={0}$f={1}", payDetailEntity.Transaction_Id, payDetailEntity.PaymentPlatform);
                    }
                    // Produces url?tenantId=T&billNumber=N&a=equipment&b=tax number&c=drawer&d=0.
                    // It is followed by $e=transaction$f=platform when a platform payment was
                    // found.
                    string invoiceLink = $"{CommonBasicData.InvoiceUrl}?tenantId={posBindInfo.TenantId}&billNumber={bill.BillNumber}&a={defTaxTray.EquipmentNumber}&b={defTaxTray.TaxNumber}&c={defTaxTray.Drawer}{discounTypeStr}{billPayStr}";
                    LogLibrary.DebugLoggerWrite("发票信息：" + invoiceLink);
                    headerDatas.TaxTray = invoiceLink;
                    // The link is written to the bill and saved only when the bill has none yet. A
                    // failed save is only logged, and the receipt still shows the link.
                    if (string.IsNullOrEmpty(bill.TaxTray))
                    {
                        bill.TaxTray = invoiceLink;
                        if (!IocService.DBOperaion<IBillBLL, bool>(DatabaseOperationEnum.UpdateBillMaster, new object[] { bill }))
                        {
                            LogLibrary.ErrorLoggerWrite("修改开票信息失败", bill.TryToJson());
                        }
                    }
                }
                else
                {
                    // Without a tax tray the receipt has no invoice link, and only a debug log
                    // records the store.
                    LogLibrary.DebugLoggerWrite($"获取到的税盘信息为空，StoreId：{CommonBasicData.PosBindInfo.StoreId}");
                }
                #endregion
            }
            headerDatas.ProductList = new List<PrintProductEntity>();
            for (int index = 0; index < bill.ClientBillOrderDetailList.Count; ++index)
            {
                BillOrderDetailEntity part = bill.ClientBillOrderDetailList[index];
                // Zero-quantity rows are skipped entirely, along with their composition, package
                // and taste lines. This also keeps the division by Qty below from dividing by
                // zero.
                if (!(part.Qty == 0.0M))
                {
                    PrintProductEntity printObject = this.CreatePrintObject<PrintProductEntity>();
                    printObject.ProductNo = part.RowIndex.ToString();
                    string productName = part.ProductName;
                    // Label precedence is gift first, then promotion. A row is marked promoted
                    // only when its price was not changed by hand and its original total exceeds
                    // its final total. The not-in-promotion suffix applies only when neither
                    // earlier branch matched.
                    if (CommonBasicData.ServerConfig.PrintDiscountProduct && part.IsGift)
                        productName = "[赠]" + productName;
                    else if (CommonBasicData.ServerConfig.PrintDiscountProduct && !part.HandUpdatePrice && part.OriginalTotal > part.FinalTotal)
                        productName = "[促]" + productName;
                    else if (!part.IsJoinProject && CommonBasicData.ServerConfig.PrintNotDiscountProduct)
                        productName += "[不参与促销]";
                    printObject.ProductCode = part.ProductCode;
                    printObject.ProductName = productName;
                    printObject.ProductPyCode = part.ProductPyCode;
                    printObject.ProductBarCode = part.BarCode;
                    printObject.ProductCount = part.Qty.ToString("0.###");
                    printObject.ProductOriginalTotal = (part.RetailPrice * part.Qty).ToString("0.##");
                    printObject.OriginalPrice = part.RetailPrice.ToString("0.##");
                    printObject.ServerPrice = part.ServerPrice.ToString("0.##");
                    // The unit price excludes tastes and package add-ons. E.g. FinalTotal 26 minus
                    // taste 2 minus package 0, divided by Qty 2, prints "12". FinalTotal on the
                    // next lines still includes them.
                    decimal productOwnTotal = part.FinalTotal - BusinessDataCalculate.GetProductTasteFinalTotal(part) - BusinessDataCalculate.GetProductPackageFinalTotal(part);
                    printObject.FinalPrice = (productOwnTotal / part.Qty).ToString("0.##");
                    printObject.FinalTotal = part.FinalTotal.ToString("0.##");
                    printObject.DiscountScale = part.DiscountTotal.ToString("0.##");
                    if (part.ShelfLife > 0)
                    {
                        printObject.ProductShelfLife = part.ShelfLife.ToString();
                    }
                    printObject.DiscountProportion = string.Empty;
                    printObject.DiscountProportionSymbol = string.Empty;
                    if (part.Qty != 0M && part.RetailPrice != 0M)
                    {
                        // E.g. FinalPrice 8, ShareDiscountTotal 0 and RetailPrice 10 give 80,
                        // printed as "80" and "80%". Exactly 100 leaves both fields empty, as does
                        // a zero retail price.
                        decimal discountPercent = (part.FinalPrice - part.ShareDiscountTotal) / part.RetailPrice * 100M;
                        if (discountPercent != 100M)
                        {
                            string proportion = discountPercent.ToString("F0");
                            printObject.DiscountProportion = proportion;
                            printObject.DiscountProportionSymbol = proportion + "%";
                        }
                    }
                    printObject.MemberPrice = string.Empty;
                    printObject.MemberTotal = string.Empty;
                    if (memberDatas != null && memberDatas.MemberUser.MemberCardTypeLevel.IsMemberPrice != 0)
                    {
                        Decimal memberPrice = part.MemberPrice;
                        // Levels 2 to 5 pick the matching price tier. Level 1 or any other
                        // non-zero level keeps MemberPrice.
                        switch (memberDatas.MemberUser.MemberCardTypeLevel.IsMemberPrice)
                        {
                            case 2:
                                memberPrice = part.MemberPrice2;
                                break;
                            case 3:
                                memberPrice = part.MemberPrice3;
                                break;
                            case 4:
                                memberPrice = part.MemberPrice4;
                                break;
                            case 5:
                                memberPrice = part.MemberPrice5;
                                break;
                        }
                        // A member price equal to int.MaxValue is printed as 0.
                        if (memberPrice == int.MaxValue)
                            memberPrice = 0.0M;
                        printObject.MemberPrice = memberPrice.ToString("0.##");
                        printObject.MemberTotal = (memberPrice * part.Qty).ToString("0.##");
                    }
                    printObject.StandardName = part.StandardName;
                    printObject.ProductUnit = part.Spec;
                    printObject.ProductModel = part.Model;
                    printObject.ProductRemark = part.Remark;
                    if (part.IsEnableSerialNumber)
                    {
                        // Serial numbers are split on the 'я' character, empty pieces are dropped,
                        // and the rest are joined with commas.
                        string[] source = part.SequenceNumber.Split(new char[1]
                        {
              'я'
                        }, StringSplitOptions.RemoveEmptyEntries);
                        printObject.ProductSerialNumber = string.Join(",", source.Select(s => s ?? ""));
                    }
                    printObject.AssistantName = part.BusinessManName;
                    headerDatas.ProductList.Add(printObject);
                    // Composition lines are added right after their parent line. Each quantity is
                    // the component quantity times the row quantity, e.g. 2 × 3 prints "6".
                    if (part.ProductAttribute == 1 && CommonBasicData.AppConfig.ShowCompositionProduct)
                    {
                        for (int index2 = 0; index2 < part.CompositionOfGoods.Count; ++index2)
                        {
                            PrintProductEntity printObject2 = this.CreatePrintObject<PrintProductEntity>();
                            ProductWithBaseProductComponentEntity compositionOfGood = part.CompositionOfGoods[index2];
                            printObject2.ProductName = " *" + compositionOfGood.Name;
                            printObject2.StandardName = compositionOfGood.ProductStandardName;
                            printObject2.ProductCount = (compositionOfGood.Qty * part.Qty).ToString("0.###");
                            headerDatas.ProductList.Add(printObject2);
                        }
                    }
                    // Tastes are joined with "、", and each shows "(￥x)" only when its FinalTotal
                    // is non-zero. E.g. two tastes costing 0 and 2 print as the first name, then
                    // "、", then the second name followed by "(￥2)". Rows with ProductAttribute 4
                    // get no taste text here.
                    if (part.ProductAttribute != 4 && part.Tastes?.Count > 0)
                        printObject.TasteInfos = string.Join("、", part.Tastes.Select(t => t.TasteName + (t.FinalTotal != 0M ? $"(￥{t.FinalTotal:0.##})" : "")));
                    if (part.PackageProducts?.Count > 0)
                    {
                        // Package lines follow any composition lines and print each package item's
                        // own Qty, not multiplied by the row quantity.
                        foreach (BillOrderDetail4PackageEntity p1 in part.PackageProducts)
                        {
                            PrintProductEntity printObject2 = this.CreatePrintObject<PrintProductEntity>();
                            printObject2.ProductName = "(套)" + p1.PackageProductName;
                            printObject2.StandardName = p1.PackageProductStandardName;
                            printObject2.ProductCount = p1.Qty.ToString("0.###");
                            if (part.Tastes?.Count > 0)
                            {
                                // A package line shows only the tastes whose OrderDetailId matches
                                // that package item.
                                List<BillOrderDetail4TasteEntity> packageTastes = part.Tastes?.FindAll(t1 => t1.OrderDetailId == p1.OrderDetailId);
                                if (packageTastes?.Count > 0)
                                    printObject2.TasteInfos = string.Join("、", packageTastes.Select(t => t.TasteName + (t.FinalTotal != 0M ? $"(￥{t.FinalTotal:0.##})" : "")));
                            }
                            headerDatas.ProductList.Add(printObject2);
                        }
                    }
                }
            }
            headerDatas.PayList = new List<PrintPayEntity>();
            headerDatas.DiscountPayList = new List<PrintDiscountPayEntity>();
            foreach (BillPayDetailEntity billPaymentWay in bill.ClientBillPayDetailList)
            {
                // Payments whose PaymentWayId is not in CommonBasicData.PaymentWays are left off
                // the receipt.
                PaymentWayEntity paymentWayEntity = CommonBasicData.PaymentWays.Find(p => p.Id == billPaymentWay.PaymentWayId);
                if (paymentWayEntity != null)
                {
                    if (paymentWayEntity.PaymentWayType == (int)PaymentWayTypeEnum.Payment)
                    {
                        // Payments with these two codes always get a line of their own. All other
                        // payment-type entries are merged into an existing line when its
                        // PaymentWay equals the payment's PaymentWayName.
                        if (paymentWayEntity.Code != "00003" && paymentWayEntity.Code != "00004")
                        {
                            // When merging, the stored amount string is parsed back to decimal and
                            // added to, e.g. "10" plus 5.5 becomes "15.5".
                            PrintPayEntity printPayEntity = headerDatas.PayList.Find(p => p.PaymentWay.Equals(billPaymentWay.PaymentWayName));
                            if (printPayEntity == null)
                                headerDatas.PayList.Add(new PrintPayEntity()
                                {
                                    PaymentWay = paymentWayEntity.Name,
                                    PayAmount = billPaymentWay.Amount.ToString("0.##")
                                });
                            else
                                printPayEntity.PayAmount = (Convert.ToDecimal((object)printPayEntity.PayAmount) + billPaymentWay.Amount).ToString("0.##");
                        }
                        else
                            headerDatas.PayList.Add(new PrintPayEntity()
                            {
                                PaymentWay = paymentWayEntity.Name,
                                PayAmount = billPaymentWay.Amount.ToString("0.##")
                            });
                    }
                    else
                    {
                        decimal giftCardSurplus;
                        // Entries with these two codes always add a separate discount line: one
                        // from the coupon log, one from the gift card log with its remaining
                        // balance. continue skips the name-based merge below.
                        switch (paymentWayEntity.Code)
                        {
                            case "YH004":
                                headerDatas.DiscountPayList.Add(new PrintDiscountPayEntity()
                                {
                                    DiscountPaymentWay = billPaymentWay.CouponPayLog.CouponName,
                                    DiscountPayAmount = billPaymentWay.Amount.ToString("0.##")
                                });
                                continue;
                            case "YH007":
                                giftCardSurplus = billPaymentWay.GiftCardPayLog.SurplusAmount;
                                headerDatas.DiscountPayList.Add(new PrintDiscountPayEntity()
                                {
                                    DiscountPaymentWay = billPaymentWay.GiftCardPayLog.GiftCardName,
                                    DiscountPayAmount = string.Format("{0:0.##}", billPaymentWay.Amount),
                                    DiscountOtherInfo = string.Format("{0:0.##}", giftCardSurplus),
                                    GiftCardSurplusAmount = string.Format("本次消费后余额：{0:0.##}", giftCardSurplus)
                                });
                                continue;
                        }
                        // Other discounts are named after their project when a ProjectPayLog
                        // exists. Entries with the same name are summed into one line, the same
                        // way as payments.
                        string discountName = paymentWayEntity.Name;
                        if (billPaymentWay.ProjectPayLog != null)
                        {
                            discountName = billPaymentWay.ProjectPayLog.ProjectMasterName;
                        }
                        PrintDiscountPayEntity discountPayEntity = headerDatas.DiscountPayList.Find(p => p.DiscountPaymentWay.Equals(discountName));
                        if (discountPayEntity == null)
                            headerDatas.DiscountPayList.Add(new PrintDiscountPayEntity()
                            {
                                DiscountPaymentWay = discountName,
                                DiscountPayAmount = billPaymentWay.Amount.ToString("0.##")
                            });
                        else
                            discountPayEntity.DiscountPayAmount = (Convert.ToDecimal((object)discountPayEntity.DiscountPayAmount) + billPaymentWay.Amount).ToString("0.##");
                    }
                }
            }
            // Every gift coupon on the bill is listed by name and number, with no merging.
            headerDatas.CouponsList = new List<PrintCouponEntity>();
            foreach (GiftCouponResponse giftCoupon in bill.GiftCoupons)
                headerDatas.CouponsList.Add(new PrintCouponEntity()
                {
                    CouponName = giftCoupon.CouponName,
                    CouponNo = giftCoupon.CouponNo
                });
        }

        public override bool Print()
        {
            // The receipt is printed as PrintTypeEnum.SettleAccount, repeated for the
            // NumberOfPrintReceipts copies set in the server config.
            return this.MixedPrint(PrintTypeEnum.SettleAccount, CommonBasicData.ServerConfig.NumberOfPrintReceipts);
        }
    }
}
