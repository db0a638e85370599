/*
 * Builds the printable data for a stock-overflow bill from a StockOverflowOrderRequest. It starts
 * from a header entity filled by GetPublicHeaderDatas and takes the store, warehouse and handler
 * from CommonBasicData. It keeps the bill Id in _printControlBillId and adds one row per line plus
 * a grand total. Prices and totals become "***" when the user lacks IsVisibleCostPrice. Print
 * passes PrintTypeEnum.ErpOverflowOrder to MixedPrint after EnsurePrintControlAllowed agrees, and
 * returns its result.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Services;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// ERP 溢出单
    /// </summary>
    public class ErpOverflowOrder : BasePrint
    {
        /// <summary>
        /// 获取控制打印的业务类型
        /// </summary>
        public override PrintTypeEnum? ControlPrintType => PrintTypeEnum.ErpOverflowOrder;

        /// <summary>
        /// ERP 溢出单
        /// </summary>
        public ErpOverflowOrder(StockOverflowOrderRequest bill)
        {
            var printEntity = GetPublicHeaderDatas<VELNOLIAErpStockOverflowOrderPrintEntity>(new VELNOLIAErpStockOverflowOrderPrintEntity());
            printEntity.ErpBillState = bill.Draft ? "草稿" : "记账";
            printEntity.ErpStoreName = CommonBasicData.PosBindInfo.StoreName;
            printEntity.ErpWhsName = CommonBasicData.XZGERPSetting.WhsName;
            printEntity.ErpBillNumber = bill.BillCode;
            printEntity.ErpBillDate = bill.BillDate.ToString("yyyy-MM-dd");
            // The bill Id is stored as text in the inherited _printControlBillId before any
            // printing happens.
            _printControlBillId = bill.Id.ToString();
            printEntity.HandlerName = CommonBasicData.UserInfo.Name;
            printEntity.ErpEnquiryShopName = CommonBasicData.PosBindInfo.StoreName;
            // The header count sums BasicStandardQty rather than the per-row Qty, e.g. 4 + 0.5
            // prints "4.5".
            printEntity.ErpProductCount = bill.BillSerial.Sum(s => s.BasicStandardQty).ToString("0.###");

            printEntity.BillComment = bill.Comment;
            printEntity.BillRemark = bill.Remark;
            printEntity.ProductList = new List<ErpStockOverflowOrderProductEntity>();
            foreach (var item in bill.BillSerial)
            {
                // The price keeps up to six decimals and the total keeps two, e.g. 3.14159 and
                // 6.283 print "3.14159" and "6.28".
                var by = item.Price.ToString("0.######"); var @do = item.Total.ToString("0.##");
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice) { by = "***"; @do = "***"; }
                var printProduct = new ErpStockOverflowOrderProductEntity
                {
                    ProductName = item.ProductName,
                    StandardName = item.StandardName,
                    ProductBarCode = item.BarCode,
                    ProductCount = item.Qty.ToString("0.###"),
                    Price = by,
                    Total = @do,
                    SubUnitName = item.SubUnitName ?? "",
                    SubUnitQty = item.SubUnitQty?.ToString("0.###"),
                };
                printEntity.ProductList.Add(printProduct);
            }
            // The grand total sums the line Totals; with no lines it prints "0", and it is masked
            // by the same flag as the rows.
            var gw = bill.BillSerial.Sum(s => s.Total).ToString("0.##");
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice) { gw = "***"; }
            printEntity.ErpFinalTotal = gw;
        }
        /// <summary>
        /// 打印小票
        /// </summary>
        /// <returns>打印成功</returns>
        public override bool Print()
        {
            if (!EnsurePrintControlAllowed())
                return false;
            return MixedPrint(PrintTypeEnum.ErpOverflowOrder, 1);
        }
    }
}
