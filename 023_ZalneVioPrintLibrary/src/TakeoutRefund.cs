/*
 * Builds a takeout refund receipt print entity from a takeout order and prints it through the
 * mixed printing path with the refund type. It repeats the header part of the takeout order
 * mapping: platform label with group suffix and batch serial list, platform code, bill number,
 * creation time and buyer memo, but sets no amounts, address or items. Unlike the order receipt,
 * an Other platform keeps its Description label instead of the extension source name.
 */
using System;
using System.ComponentModel;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.PrintLibrary
{
    public class TakeoutRefund : BasePrint
    {
        public TakeoutRefund(ZalneVio.Entitys.ClientEntity.TakeoutDataEntity takeoutData)
        {
            // A null order returns before header data is requested, leaving no entity prepared.
            if (takeoutData == null)
            {
                return;
            }

            TakeoutRefundPrintEntity printEntity = GetPublicHeaderDatas<TakeoutRefundPrintEntity>(new TakeoutRefundPrintEntity());
            string Platform = "未知平台";
            DescriptionAttribute descriptionAttribute = takeoutData.Platform.GetEnumAttribute<DescriptionAttribute>();
            if (descriptionAttribute != null)
            {
                Platform = descriptionAttribute.Description;
            }

            if (takeoutData.PtOrder)
            {
                Platform += "拼团";
                // In BATCH mode the day serial numbers print as '#n' separated by single spaces.
                if (takeoutData.MerchantFulfillJobMode == "BATCH")
                {
                    string daySns = string.Empty;
                    foreach (var group in takeoutData.PtOrderExtraData.GroupOrders)
                        daySns += $"#{group.DaySn} ";
                    printEntity.PtOrderExtraData = daySns.TrimEnd();
                    printEntity.PtExtraString = "所有拼单需同时出餐并一起打包";
                }
            }
            printEntity.PlatformType = Platform;
            printEntity.PlatformCode = takeoutData.PlatformCode;
            // The mall extension bill number replaces the order ID whenever the extension exists.
            string billNumber = takeoutData.OrderID;
            if (takeoutData.MallExtend != null)
            {
                billNumber = takeoutData.MallExtend.BillNumber;
            }
            printEntity.BillNumber = billNumber;
            printEntity.SettleAccountDateTime = takeoutData.CreateTime.ToString("yyyy-MM-dd HH:mm:ss");
            printEntity.BillRemark = takeoutData.BuyerMemo;
        }

        /// <summary>混合打印外卖退款</summary>
        /// <returns></returns>
        public override bool Print() => MixedPrint(PrintTypeEnum.TakeoutRefund, 1);
    }
}
