/*
 * Builds the printable data for a stock-loss bill from either a StockLoseOrderRequest or a
 * VELLEZOPostLoseBillRequest. Each path starts from a header entity filled by
 * GetPublicHeaderDatas. The first path takes the store, warehouse and handler from CommonBasicData
 * and keeps the bill Id in _printControlBillId. It also prints per-line prices and a grand total,
 * masked as "***" for users without IsVisibleCostPrice. The second path takes the store and
 * handler from VELLEZOStoreSettingInfo and prints only names, units and quantities. Print hands
 * PrintTypeEnum.ErpLoseOrder to MixedPrint once EnsurePrintControlAllowed agrees.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Services;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// ERP 损耗单
    /// </summary>
    public class ErpLoseOrder : BasePrint
    {
        /// <summary>
        /// 获取控制打印的业务类型
        /// </summary>
        public override PrintTypeEnum? ControlPrintType => PrintTypeEnum.ErpLoseOrder;

        /// <summary>
        /// ERP 损耗单
        /// </summary>
        public ErpLoseOrder(StockLoseOrderRequest bill)
        {
            var printEntity = GetPublicHeaderDatas<VELNOLIAErpStockLoseOrderPrintEntity>(new VELNOLIAErpStockLoseOrderPrintEntity());
            printEntity.ErpBillState = bill.Draft ? "草稿" : "记账";
            printEntity.ErpStoreName = CommonBasicData.PosBindInfo.StoreName;
            printEntity.ErpWhsName = CommonBasicData.XZGERPSetting.WhsName;
            printEntity.ErpBillNumber = bill.BillCode;
            printEntity.ErpBillDate = bill.BillDate.ToString("yyyy-MM-dd");
            // The bill Id is stored as text in the inherited _printControlBillId; the VELLEZO
            // constructor does not assign it.
            _printControlBillId = bill.Id.ToString();
            printEntity.HandlerName = CommonBasicData.UserInfo.Name;
            printEntity.ErpEnquiryShopName = CommonBasicData.PosBindInfo.StoreName;
            // The header count sums BasicStandardQty, not the Qty printed on each row, e.g. 2 +
            // 1.5 prints "3.5".
            printEntity.ErpProductCount = bill.BillSerial.Sum(s => s.BasicStandardQty).ToString("0.###");

            printEntity.BillComment = bill.Comment;
            printEntity.BillRemark = bill.Remark;
            printEntity.ProductList = new List<ErpStockLoseOrderProductEntity>();
            foreach (var item in bill.BillSerial)
            {
                // The price keeps up to six decimals, e.g. 0.125 prints "0.125", while the line
                // total keeps two.
                var by = item.Price.ToString("0.######"); var @do = item.Total.ToString("0.##");
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice) { by = "***"; @do = "***"; }
                // A null SubUnitName prints as an empty string, while a null SubUnitQty stays null
                // through the ?. call.
                var printProduct = new ErpStockLoseOrderProductEntity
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
            // The grand total sums the line Totals, e.g. 12.5 + 7.25 prints "19.75"; with no lines
            // it prints "0".
            var gw = bill.BillSerial.Sum(s => s.Total).ToString("0.##");
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice) { gw = "***"; }
            printEntity.ErpFinalTotal = gw;
        }
        /// <summary>
        /// ERP 损耗单
        /// </summary>
        public ErpLoseOrder(VELLEZOPostLoseBillRequest bill)
        {
            var printEntity = GetPublicHeaderDatas<VELLEZOErpLoseOrderPrintEntity>(new VELLEZOErpLoseOrderPrintEntity());
            printEntity.ErpBillState = bill.IsCheck == 0 ? "草稿" : "记账";
            printEntity.ErpBillNumber = bill.BillCode;
            // The date string is copied as received and is not parsed or reformatted.
            printEntity.ErpBillDate = bill.BillDate;//单据日期
            printEntity.ErpStoreName = CommonBasicData.VELLEZOStoreSettingInfo.BranchName;
            printEntity.HandlerName = CommonBasicData.VELLEZOStoreSettingInfo.EmployeeName;

            printEntity.VELLEZOErpDeptName = bill.DName;
            printEntity.VELLEZOErpOutWhsName = bill.KName;
            // The header count sums MQty over Detail; an empty Detail prints "0".
            printEntity.ErpProductCount = bill.Detail.Sum(s=>s.MQty).ToString("0.###");//商品数量

            printEntity.ProductList = new List<VELLEZOErpTransfersOrderProductEntity>();
            foreach (var item in bill.Detail)
            {
                var printProduct = new VELLEZOErpTransfersOrderProductEntity();
                printProduct.ProductName = item.PName;//商品名称
                printProduct.StandardName = item.MUnitName;//首单位名称  
                printProduct.ProductCount = item.MQty.ToString("0.###");//数量 
                printEntity.ProductList.Add(printProduct);
            }
        }
        /// <summary>
        /// 打印小票
        /// </summary>
        /// <returns>打印成功</returns>
        public override bool Print()
        {
            // When control is refused, MixedPrint is never called and false is returned.
            if (!EnsurePrintControlAllowed())
                return false;
            return MixedPrint(PrintTypeEnum.ErpLoseOrder, 1);
        }
    }
}
