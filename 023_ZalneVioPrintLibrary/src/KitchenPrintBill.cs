/*
 * Turns either an in-store bill or a takeout order into kitchen-ticket print data. Each
 * constructor asks GetPublicHeaderDatas for a KitchenPrintEntity, fills its header fields and
 * builds a flat ProductList of KitchenPrintProductEntity rows. Print then passes the kitchen print
 * type and the configured receipt count to MixedPrint. The bill constructor keeps only items
 * marked for kitchen printing, and expands composition parts and package items into extra rows and
 * tastes into text. The takeout constructor labels the order with its platform and either groups
 * items into bags by category or lists them in order. A null input returns before any print data
 * is requested.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.PrintLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 厨打订单
    /// </summary>
    public class KitchenPrintBill : BasePrint
    {
        public KitchenPrintBill(BillMasterEntity bill, string orderSource)
        {
            // A null bill returns at once, so no header or product rows are ever requested or
            // filled.
            if (bill == null)
            {
                return;
            }
            //基础数据
            var PrintInfo = GetPublicHeaderDatas(new KitchenPrintEntity());

            // Practice mode replaces the store name entirely, and in that case a hung-up bill gets
            // no hang-up tag.
            if (CommonBasicData.IsPracticeMode)
            {
                PrintInfo.StoreName = "厨打小票【练习模式】";
            }
            else
            {
                if (bill.BillState == BillStateEnum.Hangup)
                {
                    PrintInfo.StoreName += "【挂单】";
                }
            }
            PrintInfo.OrderSource = orderSource;
            PrintInfo.SettleAccountDateTime = bill.CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
            PrintInfo.BillNumber = bill.BillNumber;
            PrintInfo.MealCardNumber = bill.MealCardNumber;
            // The total counts every detail line, including lines not printed because
            // IsAllowKitchenPrint is false; "0.###" drops trailing zeros, so 2.500 prints as "2.5"
            // and 3 as "3".
            PrintInfo.QtyTotal = bill.ClientBillOrderDetailList.Sum(p => p.Qty).ToString("0.###");
            PrintInfo.PackagesTotal = bill.PackagesTotal.ToString("0.###");
            PrintInfo.BillRemark = bill.Remark;

            PrintInfo.ProductList = new List<KitchenPrintProductEntity>();
            for (int i = 0; i < bill.ClientBillOrderDetailList.Count; i++)
            {
                var Product = bill.ClientBillOrderDetailList[i];
                //需要厨打的菜品
                if (Product.IsAllowKitchenPrint)
                {
                    var PrintProduct = CreatePrintObject<KitchenPrintProductEntity>();


                    // The row number comes from the detail's own RowIndex rather than this loop's
                    // counter, so skipped lines leave gaps in the numbering.
                    PrintProduct.ProductNo = Product.RowIndex.ToString();
                    string ProName = Product.ProductName;
                    // The prefix rules are exclusive and checked in order. A promotion tag needs
                    // the config flag, a price not set by hand and a real discount: OriginalTotal
                    // 20 against FinalTotal 15 gives "[促]name". A gift tag comes only when that
                    // fails, and the not-in-promotion suffix only when both fail.
                    if (CommonBasicData.ServerConfig.PrintDiscountProduct
                        && !Product.HandUpdatePrice && Product.OriginalTotal > Product.FinalTotal)
                    {
                        ProName = "[促]" + ProName;
                    }
                    else if (Product.IsGift)
                    {
                        ProName = "[赠]" + ProName;
                    }
                    else
                    {
                        if (!Product.IsJoinProject && CommonBasicData.ServerConfig.PrintNotDiscountProduct)
                        {
                            ProName += "[不参与促销]";
                        }
                    }
                    PrintProduct.ProductName = ProName;
                    PrintProduct.ProductBarCode = Product.BarCode;
                    PrintProduct.ProductCount = Product.Qty.ToString("0.###");
                    // The original total is recomputed as RetailPrice times Qty, e.g. 12.5 × 2 =
                    // "25.00", rather than read from OriginalTotal.
                    PrintProduct.ProductOriginalTotal = (Product.RetailPrice * Product.Qty).ToString("0.00");
                    PrintProduct.OriginalPrice = Product.RetailPrice.ToString("0.00");
                    // The unit final price is derived from the line total, so a 15.00 total over 2
                    // units prints "7.50".
                    PrintProduct.FinalPrice = (Product.FinalTotal / Product.Qty).ToString("0.00");
                    PrintProduct.FinalTotal = Product.FinalTotal.ToString("0.00");
                    PrintProduct.StandardName = Product.StandardName;
                    PrintProduct.ProductUnit = Product.Spec;
                    PrintProduct.ProductModel = Product.Model;
                    PrintProduct.ProductRemark = Product.Remark;
                    PrintProduct.AssistantName = Product.BusinessManName;
                    PrintInfo.ProductList.Add(PrintProduct);

                    // Composition parts are listed only for items whose ProductAttribute is 1, and
                    // only when ShowCompositionProduct is on; they follow their parent row
                    // directly.
                    if (Product.ProductAttribute == 1)
                    {
                        // 明细中是否要展示组合菜品的组成明细
                        if (CommonBasicData.AppConfig.ShowCompositionProduct)
                        {
                            for (int j = 0; j < Product.CompositionOfGoods.Count; j++)
                            {
                                var SubProduct = CreatePrintObject<KitchenPrintProductEntity>();
                                var SubProductInfo = Product.CompositionOfGoods[j];
                                SubProduct.ProductName = " *" + SubProductInfo.Name;
                                SubProduct.StandardName = SubProductInfo.ProductStandardName;
                                // A part's printed count is its per-set quantity times the parent
                                // quantity, e.g. 2 per set × 3 sets = "6".
                                SubProduct.ProductCount = (SubProductInfo.Qty * Product.Qty).ToString("0.###");
                                PrintInfo.ProductList.Add(SubProduct);
                            }
                        }
                    }
                    // Items whose ProductAttribute is 4 get no taste text on their own row.
                    if (Product.ProductAttribute != 4)
                    {
                        if (Product.Tastes?.Count > 0)
                        {
                            // Tastes are joined with "、", and only priced ones get an amount, e.g.
                            // one taste at 2 and one free give "A(￥2.00)、B".
                            PrintProduct.TasteInfos = string.Join("、",Product.Tastes.Select(t => t.TasteName + (t.FinalTotal != 0 ? string.Format("(￥{0:0.00})", t.FinalTotal) : "")));
                        }
                    }
                    // Each package sub-item becomes its own "(套)" row after the parent and any
                    // composition rows.
                    if (Product.PackageProducts?.Count > 0)
                    {
                        foreach (var PackProduct in Product.PackageProducts)
                        {
                            var PrintPackProduct = CreatePrintObject<KitchenPrintProductEntity>();
                            PrintPackProduct.ProductName = "(套)" + PackProduct.PackageProductName;
                            PrintPackProduct.StandardName = PackProduct.PackageProductStandardName;
                            PrintPackProduct.ProductCount = PackProduct.Qty.ToString("0.###");
                            if (Product.Tastes?.Count > 0)
                            {
                                // A sub-item's tastes are taken from the parent's taste list,
                                // matched by OrderDetailId, so a taste appears on the package row
                                // whose detail id it carries.
                                var TasteList = Product.Tastes.FindAll(t1 => t1.OrderDetailId == PackProduct.OrderDetailId);
                                if (TasteList?.Count > 0)
                                {
                                    PrintPackProduct.TasteInfos = string.Join("、", TasteList.Select(t => t.TasteName + (t.FinalTotal != 0 ? string.Format("(￥{0:0.00})", t.FinalTotal) : "")));
                                }
                            }

                            PrintInfo.ProductList.Add(PrintPackProduct);
                        }
                    }
                }
            }
        }
        public KitchenPrintBill(TakeoutDataEntity takeoutData)
        {
            // A null order returns at once without building any print data.
            if (takeoutData == null)
            {
                return;
            }
            //基础数据
            var PrintInfo = GetPublicHeaderDatas(new KitchenPrintEntity());

            if (CommonBasicData.IsPracticeMode)
            {
                PrintInfo.StoreName = "厨打小票【练习模式】";
            }
            // The enum's Description attribute gives the display name; the fixed fallback name is
            // used when the platform value has none.
            var Platform = "未知平台";
            var descriptionAttribute = takeoutData.Platform.GetEnumAttribute<System.ComponentModel.DescriptionAttribute>();
            if (descriptionAttribute != null)
            {
                Platform = descriptionAttribute.Description;
            }
            // Group orders get "拼团" appended to the platform name.
            if (takeoutData.PtOrder)
            {
                Platform += "拼团";
                // 只有一个取餐码的情况下需要展示所有单号
                if (takeoutData.MerchantFulfillJobMode == "BATCH")
                {
                    // For BATCH fulfilment, the day serials of all group orders are concatenated,
                    // e.g. serials 12 and 15 give "#12 #15" after TrimEnd removes the last space.
                    string ncds = string.Empty;
                    foreach (var item in takeoutData.PtOrderExtraData.GroupOrders)
                    {
                        ncds += $"#{item.DaySn} ";
                    }
                    PrintInfo.PtOrderExtraData = ncds.TrimEnd();
                    PrintInfo.PtExtraString = "所有拼单需同时出餐并一起打包";
                }

            }
            PrintInfo.OrderSource = Platform;
            PrintInfo.SettleAccountDateTime = takeoutData.CreateDatetime;
            PrintInfo.DeliverTime = takeoutData.ExpectedDeliveryTime;
            PrintInfo.ModifyDeliveryTimeRemark = takeoutData.WaiMaiExtend?.modifyDeliveryTimeRemark;
            string orderId = takeoutData.OrderID;
            // A mall order prints its own bill number instead of the platform OrderID.
            if (takeoutData.MallExtend != null)
            {
                orderId = takeoutData.MallExtend.BillNumber;
            }
            PrintInfo.BillNumber = orderId;
            PrintInfo.MealCardNumber = takeoutData.PlatformCode;
            PrintInfo.QtyTotal = takeoutData.OrderItems.Sum(p => p.Qty).ToString("0.###");
            // Takeout has no separate package count, so the package total simply repeats the item
            // quantity total.
            PrintInfo.PackagesTotal = PrintInfo.QtyTotal;
            PrintInfo.BillRemark = takeoutData.BuyerMemo;

            PrintInfo.ProductList = new List<KitchenPrintProductEntity>();
            // Bag orders are regrouped by the item's category name, with a blank name filed under
            // "其他". Each group prints a "口袋:" header row followed by its items.
            if (takeoutData.BagOrder)
            {
                Dictionary<string, List<TakeoutProductEntity>> dic = new Dictionary<string, List<TakeoutProductEntity>>();
                for (int i = 0; i < takeoutData.OrderItems.Count; i++)
                {
                    var Product = takeoutData.OrderItems[i];
                    string cateName = Product.WaiMaiOrderItemExtend.WaiMaiCateName;
                    if (string.IsNullOrWhiteSpace(cateName))
                    {
                        cateName = "其他";
                    }
                    // Items keep their original order within a group, because they are appended in
                    // the order-item sequence.
                    if (dic.ContainsKey(cateName))
                    {
                        dic[cateName].Add(Product);
                    }
                    else
                    {
                        dic.Add(cateName, new List<TakeoutProductEntity>() { Product });
                    }
                }
                foreach (var productKv in dic)
                {
                    //口袋显示
                    var cateProduct = CreatePrintObject<KitchenPrintProductEntity>();
                    cateProduct.ProductName = $"口袋:{productKv.Key}";
                    PrintInfo.ProductList.Add(cateProduct);
                    for (int i = 0; i < productKv.Value.Count; i++)
                    {
                        var Product = productKv.Value[i];
                        var PrintProduct = CreatePrintObject<KitchenPrintProductEntity>();
                        // Numbering restarts at 1 inside each bag, so two bags both begin with row
                        // 1.
                        PrintProduct.ProductNo = (i + 1).ToString();
                        PrintProduct.ProductName = Product.ProductName;
                        PrintProduct.ProductBarCode = Product.ProductNo;
                        PrintProduct.ProductCount = Product.Qty.ToString("0.###");
                        // MaxPrice serves as the original price and Price as the final price;
                        // totals are each price times Qty, e.g. 3 units at 8 give "24.00".
                        PrintProduct.ProductOriginalTotal = (Product.MaxPrice * Product.Qty).ToString("0.00");
                        PrintProduct.OriginalPrice = Product.MaxPrice.ToString("0.00");
                        PrintProduct.FinalPrice = Product.Price.ToString("0.00");
                        PrintProduct.FinalTotal = (Product.Qty * Product.Price).ToString("0.00");
                        PrintProduct.StandardName = Product.Unit;
                        PrintProduct.ProductUnit = Product.Unit;
                        // The raw GoodsProperty string is printed as taste text without further
                        // formatting.
                        PrintProduct.TasteInfos = Product.GoodsProperty;
                        PrintInfo.ProductList.Add(PrintProduct);
                    }
                }
            }
            else
            {
                for (int i = 0; i < takeoutData.OrderItems.Count; i++)
                {
                    var Product = takeoutData.OrderItems[i];

                    var PrintProduct = CreatePrintObject<KitchenPrintProductEntity>();
                    // Without bags, rows are numbered 1 upward in the order the items arrive.
                    PrintProduct.ProductNo = (i + 1).ToString();
                    PrintProduct.ProductName = Product.ProductName;
                    PrintProduct.ProductBarCode = Product.ProductNo;
                    PrintProduct.ProductCount = Product.Qty.ToString("0.###");
                    PrintProduct.ProductOriginalTotal = (Product.MaxPrice * Product.Qty).ToString("0.00");
                    PrintProduct.OriginalPrice = Product.MaxPrice.ToString("0.00");
                    PrintProduct.FinalPrice = Product.Price.ToString("0.00");
                    PrintProduct.FinalTotal = (Product.Qty * Product.Price).ToString("0.00");
                    PrintProduct.StandardName = Product.Unit;
                    PrintProduct.ProductUnit = Product.Unit;
                    PrintProduct.TasteInfos = Product.GoodsProperty;
                    PrintInfo.ProductList.Add(PrintProduct);
                }
            }
        }
        /// <summary>
        /// 打印账单
        /// </summary>
        /// <returns></returns>
        public override bool Print()
        {
            // The number of copies comes from the server's NumberOfPrintReceipts setting rather
            // than a fixed value.
            return MixedPrint(PrintTypeEnum.KitchenPrint, CommonBasicData.ServerConfig.NumberOfPrintReceipts);
        }

    }

}
