/*
 * Builds the printable data for a sales-return receipt from a SaleBackBillRequest. It fills a
 * header entity via GetPublicHeaderDatas, then adds bill, store, supplier and warehouse fields,
 * money summaries, one product row per line and one row per payment. The bill Id goes into
 * _printControlBillId. Amounts are masked as "***" under IsVisibleWholePrice rather than the
 * cost-price flag used by the stock and purchase receipts. Print hands
 * PrintTypeEnum.ErpBackSaleBill to MixedPrint once EnsurePrintControlAllowed agrees.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Services;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// ERP 退货单小票
    /// </summary>
    public class ErpSaleBackBill : BasePrint
    {
        /// <summary>
        /// 获取控制打印的业务类型
        /// </summary>
        public override PrintTypeEnum? ControlPrintType => PrintTypeEnum.ErpBackSaleBill;

        /// <summary>
        /// ERP 退货单小票
        /// </summary>
        public ErpSaleBackBill(SaleBackBillRequest bill)
        {
            var printEntity = GetPublicHeaderDatas<ErpSaleBackBillPrintEntity>(new ErpSaleBackBillPrintEntity());
            printEntity.ErpBillState = bill.Draft ? "草稿" : "记账";
            printEntity.ErpStoreName = CommonBasicData.PosBindInfo.StoreName;
            printEntity.ErpBillNumber = bill.BillCode;
            printEntity.ErpBillDate = bill.BillDate.ToString("yyyy-MM-dd");
            // The bill Id is kept as text in the inherited _printControlBillId.
            _printControlBillId = bill.Id.ToString();
            printEntity.HandlerName = CommonBasicData.UserInfo.Name;
            printEntity.ErpSupplierCode = bill.CompanyCode;
            printEntity.ErpSupplierName = bill.CompanyName;
            printEntity.ErpWhsCode = bill.WhsCode;
            printEntity.ErpWhsName = bill.WhsName;
            var discountTotal = bill.DiscountTotal.ToString("0.##");
            var total = bill.Total.ToString("0.##");
            // The final total is Total minus DiscountTotal, e.g. 80 - 2.5 prints "77.5" under
            // "0.##".
            var finalTotal = (bill.Total - bill.DiscountTotal).ToString("0.##");
            var payTotal = bill.PaySerial.Sum(p => p.Total).ToString("0.##");
            // All four summaries are hidden together when the user lacks IsVisibleWholePrice.
            if (!CommonBasicData.UserInfo.IsVisibleWholePrice) { discountTotal = "***"; total = "***"; finalTotal = "***"; payTotal = "***"; }
            printEntity.ErpDiscountTotal = discountTotal;
            printEntity.ErpTotal = total;
            printEntity.ErpFinalTotal = finalTotal;
            printEntity.ErpPayTotal = payTotal;
            printEntity.ProductList = new List<ErpProcurementOrderProductEntity>();
            foreach (var item in bill.BillSerial)
            {
                var printProduct = new ErpProcurementOrderProductEntity
                {
                    ProductName = item.ProductName,
                    ProductCount = item.Qty.ToString("0.###")
                };
                // The unit price is derived as line total over quantity, e.g. 30 / 4 gives "7.50",
                // from DiscountTotal as the line total is; a zero Qty prints a unit price of "0.00".
                var p = (item.Qty == 0 ? 0 : item.DiscountTotal / item.Qty).ToString("0.00");
                // The line total uses "0.00", so 30 prints "30.00".
                var t = item.DiscountTotal.ToString("0.00");
                // Rows use the same IsVisibleWholePrice flag as the summaries.
                if (!CommonBasicData.UserInfo.IsVisibleWholePrice) { p = "***"; t = "***"; }
                printProduct.FinalPrice = p;
                printProduct.FinalTotal = t;
                // Serial numbers are joined with a full-width comma only when the list is non-null
                // and non-empty.
                if (item.SequenceNumberArray != null && item.SequenceNumberArray.Count > 0)
                {
                    printProduct.ProductSerialNumber = string.Join("，", item.SequenceNumberArray);
                }
                printProduct.ProductStandardName = item.StandardName;
                printProduct.ProductBarCode = item.BarCode;
                // A null SubUnitName becomes an empty string, while a null SubUnitQty stays null.
                printProduct.SubUnitName = item.SubUnitName ?? "";
                printProduct.SubUnitQty = item.SubUnitQty?.ToString("0.###");
                printEntity.ProductList.Add(printProduct);
            }
            printEntity.PayList = new List<PrintPayEntity>();
            // There is one payment row per PaySerial entry, kept in order, with amounts in "0.##".
            foreach (var item in bill.PaySerial)
            {
                var printPay = new PrintPayEntity
                {
                    PaymentWay = item.ProjectName,
                    PayAmount = item.Total.ToString("0.##")
                };
                printEntity.PayList.Add(printPay);
            }
        }

        /// <summary>
        /// 打印小票
        /// </summary>
        /// <returns>打印成功</returns>
        public override bool Print()
        {
            // When control is refused, false is returned and MixedPrint is not called.
            if (!EnsurePrintControlAllowed())
                return false;
            return MixedPrint(PrintTypeEnum.ErpBackSaleBill, 1);
        }
    }
}
