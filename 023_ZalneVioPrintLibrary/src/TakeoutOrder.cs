/*
 * Turns a takeout order into a receipt print entity and prints it through the shared mixed
 * printing path. The constructor does all the mapping: it starts from an entity filled by
 * GetPublicHeaderDatas, derives the platform label, bill number and times, formats money with two
 * decimals, hides the address for some Meituan orders, and builds product rows, grouped by bag
 * when the order is a bag order. Print calls MixedPrint with the takeout order type and 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.PrintLibrary
{
    public class TakeoutOrder : BasePrint
    {
        public TakeoutOrder(ZalneVio.Entitys.ClientEntity.TakeoutDataEntity takeoutData)
        {
            // A null order returns before header data is requested, so no receipt entity is
            // prepared.
            if (takeoutData == null)
            {
                return;
            }

            // Every field below is set on the instance returned by GetPublicHeaderDatas.
            TakeoutOrderPrintEntity printEntity = GetPublicHeaderDatas<TakeoutOrderPrintEntity>(new TakeoutOrderPrintEntity());
            // This label stays when the platform enum value has no Description attribute.
            string Platform = "未知平台";
            DescriptionAttribute descriptionAttribute = takeoutData.Platform.GetEnumAttribute<DescriptionAttribute>();
            if (descriptionAttribute != null)
            {
                Platform = descriptionAttribute.Description;
            }

            // Group orders get 拼团 appended to whatever label was chosen above.
            if (takeoutData.PtOrder)
            {
                Platform += "拼团";
                // Only BATCH fulfilment lists the group day serial numbers: each becomes '#n ' and
                // the trailing space is trimmed, so day numbers 3 and 7 print as '#3 #7', and the
                // packing notice is set only together with that list.
                if (takeoutData.MerchantFulfillJobMode == "BATCH")
                {
                    string daySns = string.Empty;
                    foreach (var group in takeoutData.PtOrderExtraData.GroupOrders)
                        daySns += $"#{group.DaySn} ";
                    printEntity.PtOrderExtraData = daySns.TrimEnd();
                    printEntity.PtExtraString = "所有拼单需同时出餐并一起打包";
                }
            }

            // For orders from other platforms (Other) the source name from the extension replaces the label, including any
            // group suffix; it falls back to the label only when the extension or name is null.
            if (takeoutData.Platform == InsidePlatformTypeEnum.Other)
            {
                Platform = takeoutData.WaiMaiExtend?.FromName ?? Platform;
            }
            printEntity.PlatformType = Platform;
            printEntity.PlatformCode = takeoutData.PlatformCode;
            // The order ID is the bill number unless a mall extension exists, whose bill number
            // then replaces it even when that value is null.
            string billNumber = takeoutData.OrderID;
            if (takeoutData.MallExtend != null)
            {
                billNumber = takeoutData.MallExtend.BillNumber;
            }
            printEntity.BillNumber = billNumber;
            // Creation time prints as a 24-hour timestamp with seconds.
            printEntity.SettleAccountDateTime = takeoutData.CreateTime.ToString("yyyy-MM-dd HH:mm:ss");
            // The expected delivery time is the default; a mall delivery window below overwrites
            // it.
            printEntity.DeliverTime = takeoutData.ExpectedDeliveryTime;
            printEntity.ModifyDeliveryTimeRemark = takeoutData.WaiMaiExtend?.modifyDeliveryTimeRemark;
            // A mall window prints as begin date and zero-padded time, then '-' and the end time,
            // with '到' plus the end date inserted when the dates differ; begin D1 9:05 to end
            // 11:30 gives 'D1 09:05-11:30', and ending on D2 gives 'D1 09:05到D2 -11:30'.
            var time = takeoutData.MallExtend?.DeliveryTimes;
            if (time != null)
            {
                string endTiem = $"-{time.EndHours:00}:{time.EndMinute:00}";
                if (!time.BeginDate.Equals(time.EndDate))
                {
                    endTiem = $"到{time.EndDate} " +endTiem;
                }
                string deliveryTime = $"{time.BeginDate} {time.BeginHours:00}:{time.BeginMinute:00}" + endTiem;
                printEntity.DeliverTime = time == null ? "-" : deliveryTime;
                // The target date prints as yyyy-MM-dd, or '-' when absent, and is set only when a
                // window exists.
                printEntity.TargetDate = time?.TargetDate?.ToString("yyyy-MM-dd") ?? "-";
            }
            printEntity.BillRemark = takeoutData.BuyerMemo;
            // Money amounts use two decimals, so 12.5 prints as 12.50.
            printEntity.OriginalTotal = takeoutData.WmOrderTotalAmount.ToString("0.00");
            printEntity.PeisongPrice = takeoutData.DlyFee.ToString("0.00");
            printEntity.CanhePrice = takeoutData.LunchBoxFee.ToString("0.00");
            // The discount total sums every discount amount; a null or empty list gives 0.00.
            decimal decDiscount = 0m;
            if (takeoutData.Discounts != null && takeoutData.Discounts.Count > 0)
            {
                decDiscount = takeoutData.Discounts.Sum(d => d.DiscountAmount);
            }
            printEntity.DiscountTotal = decDiscount.ToString("0.00");
            printEntity.FinalTotal = takeoutData.FinalFee.ToString("0.00");
            printEntity.ProductTotalPrice = takeoutData.GoodsTotalFee.ToString("0.00");
            // Address parts are joined without separators, province first and street address last;
            // a null part adds nothing.
            string address = takeoutData.AddProvince + takeoutData.AddCity + takeoutData.AddDistrict + takeoutData.AddAddr;
            // Meituan and Meituan Shangou orders hide the address when a delivery type code is present and is not
            // "2"; with no code, or code "2", the full address prints.
            if (takeoutData.Platform == InsidePlatformTypeEnum.Meituan || takeoutData.Platform == InsidePlatformTypeEnum.MeituanShangou)
            {
                if (!string.IsNullOrWhiteSpace(takeoutData.WmDeliveryTypeCode) && !takeoutData.WmDeliveryTypeCode.Equals("2"))
                {
                    address = "为保护用户隐私，地址隐藏";
                }
            }
            printEntity.TakeDeliveryAddress = address;
            printEntity.CustomerName = takeoutData.AddName;
            printEntity.CustomerPhone = takeoutData.AddMobile;
            printEntity.PrivateCustomerPhone = takeoutData.PrivateMobile;
            // Set before the item check so an order without items still has an empty product list
            // and an empty quantity total.
            printEntity.QtyTotal = string.Empty;
            printEntity.ProductDataList = new List<TakeoutOrderProductEntity>();
            if (takeoutData.OrderItems != null && takeoutData.OrderItems.Count > 0)
            {
                // Bag orders group items by the extension category name, falling back to 其他 when
                // that is blank or missing; each group prints a header row named '口袋:' plus the
                // group name, followed by its items.
                if (takeoutData.BagOrder)
                {
                    Dictionary<string, List<TakeoutProductEntity>> productList = new Dictionary<string, List<TakeoutProductEntity>>();
                    for (int i = 0; i < takeoutData.OrderItems.Count; i++)
                    {
                        TakeoutProductEntity takeoutProduct = takeoutData.OrderItems[i];
                        string njName = takeoutProduct.WaiMaiOrderItemExtend?.WaiMaiCateName;
                        if (string.IsNullOrWhiteSpace(njName))
                        {
                            njName = "其他";
                        }
                        if (productList.ContainsKey(njName))
                        {
                            productList[njName].Add(takeoutProduct);
                        }
                        else
                        {
                            productList.Add(njName, new List<TakeoutProductEntity>() { takeoutProduct });
                        }
                    }

                    foreach (var nj in productList)
                    {
                        // The group header row is created through CreatePrintObject and only its
                        // product name is set.
                        TakeoutOrderProductEntity njProduct = CreatePrintObject<TakeoutOrderProductEntity>();
                        njProduct.ProductName = "口袋:" + nj.Key;
                        printEntity.ProductDataList.Add(njProduct);
                        foreach (TakeoutProductEntity takeoutProduct in nj.Value)
                        {
                            TakeoutOrderProductEntity product = CreatePrintObject<TakeoutOrderProductEntity>();
                            product.ProductNo = takeoutProduct.ProductNo;
                            product.ProductName = takeoutProduct.ProductName;
                            // Price and total use two decimals while quantity uses 0.##, so 2
                            // prints as 2 and 1.5 as 1.5.
                            product.FinalPrice = takeoutProduct.Price.ToString("0.00");
                            product.ProductCount = takeoutProduct.Qty.ToString("0.##");
                            product.StandardName = takeoutProduct.Unit;
                            product.FinalTotal = takeoutProduct.Total.ToString("0.00");
                            // Spec and attribute texts start empty and are replaced by the
                            // extension values joined with 、, so specs large and spicy give
                            // 'large、spicy'.
                            product.ProductUnit = string.Empty;
                            product.ProductAttribute = string.Empty;
                            if (takeoutProduct.WaiMaiOrderItemExtend != null)
                            {
                                if (takeoutProduct.WaiMaiOrderItemExtend.NewSpecs != null)
                                {
                                    product.ProductUnit = string.Join("、", takeoutProduct.WaiMaiOrderItemExtend.NewSpecs.Select(s => s.value));
                                }
                                if (takeoutProduct.WaiMaiOrderItemExtend.Attributes != null)
                                {
                                    product.ProductAttribute = string.Join("、", takeoutProduct.WaiMaiOrderItemExtend.Attributes.Select(a => a.value));
                                }
                            }

                            // The package goods name stays null when the item has no extension.
                            product.PackageGoodsName = takeoutProduct.WaiMaiOrderItemExtend?.PackageGoodsName;
                            printEntity.ProductDataList.Add(product);
                        }
                    }
                }
                else
                {
                    // Items of a non-bag order keep their original order and get the same per-item
                    // mapping as the bag branch, without header rows.
                    foreach (TakeoutProductEntity takeoutProduct in takeoutData.OrderItems)
                    {
                        TakeoutOrderProductEntity product = CreatePrintObject<TakeoutOrderProductEntity>();
                        product.ProductNo = takeoutProduct.ProductNo;
                        product.ProductName = takeoutProduct.ProductName;
                        product.FinalPrice = takeoutProduct.Price.ToString("0.00");
                        product.ProductCount = takeoutProduct.Qty.ToString("0.##");
                        product.StandardName = takeoutProduct.Unit;
                        product.FinalTotal = takeoutProduct.Total.ToString("0.00");
                        product.ProductUnit = string.Empty;
                        product.ProductAttribute = string.Empty;
                        if (takeoutProduct.WaiMaiOrderItemExtend != null)
                        {
                            if (takeoutProduct.WaiMaiOrderItemExtend.NewSpecs != null)
                            {
                                product.ProductUnit = string.Join("、", takeoutProduct.WaiMaiOrderItemExtend.NewSpecs.Select(s => s.value));
                            }
                            if (takeoutProduct.WaiMaiOrderItemExtend.Attributes != null)
                            {
                                product.ProductAttribute = string.Join("、", takeoutProduct.WaiMaiOrderItemExtend.Attributes.Select(a => a.value));
                            }
                        }

                        product.PackageGoodsName = takeoutProduct.WaiMaiOrderItemExtend?.PackageGoodsName;
                        printEntity.ProductDataList.Add(product);
                    }
                }

                // Sums the quantities of the order items, not of the printed rows, so bag header
                // rows add nothing; quantities 2 and 1.5 give 3.5.
                printEntity.QtyTotal = takeoutData.OrderItems.Sum(p => p.Qty).ToString("0.##");
            }
        }

        /// <summary>混合打印外卖</summary>
        /// <returns></returns>
        public override bool Print() => MixedPrint(PrintTypeEnum.TakeoutOrder, 1);
    }
}
