/*
 * Builds the printable data for a purchase-order receipt from one of three request shapes. The
 * ProcurementOrderRequest constructor reads Draft and the totals from the bill, and takes the
 * store and handler names from CommonBasicData. The two FenreRia constructors read IsCheck, a text
 * date and the employee name from the bill itself. Each constructor asks GetPublicHeaderDatas for
 * a header-filled entity, then sets the bill state, header fields, money summaries, one row per
 * product line and one row per payment. Amounts show as "***" when the current user lacks
 * IsVisibleCostPrice. ControlPrintType is null here, and Print returns false only when
 * EnsurePrintControlAllowed refuses.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// ERP 采购单小票
    /// </summary>
    public class ErpBuyOrder : BasePrint
    {
        /// <summary>
        /// 获取控制打印的业务类型
        /// </summary>
        public override PrintTypeEnum? ControlPrintType => null;

        /// <summary>
        /// ERP 采购单小票
        /// </summary>
        public ErpBuyOrder(ProcurementOrderRequest bill)
        {
            // A new entity is passed to GetPublicHeaderDatas, and every field below is set on the
            // object of the same type that it returns.
            var printEntity = GetPublicHeaderDatas<VELNOLIAErpProcurementOrderPrintEntity>(new VELNOLIAErpProcurementOrderPrintEntity());
            // Draft true prints "草稿" and false prints "记账".
            printEntity.ErpBillState = bill.Draft ? "草稿" : "记账";
            printEntity.ErpStoreName = CommonBasicData.PosBindInfo.StoreName;
            printEntity.ErpBillNumber = bill.BillCode;
            // Only the date part is printed, e.g. "2024-03-05", so any time of day is dropped.
            printEntity.ErpBillDate = bill.BillDate.ToString("yyyy-MM-dd");
            printEntity.HandlerName = CommonBasicData.UserInfo.Name;
            printEntity.ErpSupplierCode = bill.CompanyCode;
            printEntity.ErpSupplierName = bill.CompanyName;
            // Summary amounts use "0.##", so 12.50 prints "12.5" and 12.00 prints "12".
            var discountTotal = bill.DiscountTotal.ToString("0.##");
            var total = bill.Total.ToString("0.##");
            // The payable total is the bill Total minus the bill-level DiscountTotal, e.g. 100 - 5
            // prints "95".
            var finalTotal = (bill.Total - bill.DiscountTotal).ToString("0.##");
            // Sums every payment row; an empty PaySerial sums to 0 and prints "0".
            var payTotal = bill.PaySerial.Sum(p => p.Total).ToString("0.##");
            // All four summary strings are masked together under one flag, so no summary amount
            // prints while another is hidden.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                discountTotal = "***";
                total = "***";
                finalTotal = "***";
                payTotal = "***";
            }
            printEntity.ErpDiscountTotal = discountTotal;
            printEntity.ErpTotal = total;
            printEntity.ErpFinalTotal = finalTotal;
            printEntity.ErpPayTotal = payTotal;
            printEntity.ProductList = new List<ErpProcurementOrderProductEntity>();
            foreach (var item in bill.BillSerial)
            {
                var printProduct = new ErpProcurementOrderProductEntity();
                printProduct.ProductName = item.ProductName;
                // Quantities keep up to three decimals: 2.5 prints "2.5" and 3 prints "3".
                printProduct.ProductCount = item.Qty.ToString("0.###");
                // The unit price is derived as line total over quantity, e.g. 30 / 4 gives "7.50",
                // from DiscountTotal as the line total is; a zero Qty prints a unit price of "0.00".
                var p = (item.Qty == 0 ? 0 : item.DiscountTotal / item.Qty).ToString("0.00");
                // Line amounts use "0.00", so 7.5 prints "7.50", unlike the "0.##" summaries
                // above.
                var t = item.DiscountTotal.ToString("0.00");
                // Each row is masked by the same flag as the summaries, so row prices and summary
                // totals are shown or hidden together.
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    p = "***";
                    t = "***";
                }
                printProduct.FinalPrice = p;
                printProduct.FinalTotal = t;
                // Serial numbers are joined with a full-width comma, e.g. A1 and A2 give "A1，A2";
                // a null or empty list leaves ProductSerialNumber unset.
                if (item.SequenceNumberArray != null && item.SequenceNumberArray.Count > 0)
                {
                    printProduct.ProductSerialNumber = string.Join("，", item.SequenceNumberArray);
                }
                printEntity.ProductList.Add(printProduct);
            }
            printEntity.PayList = new List<PrintPayEntity>();
            // Payment rows follow PaySerial in its order, one row per entry, with ProjectName as
            // the payment way.
            foreach (var item in bill.PaySerial)
            {
                var printPay = new PrintPayEntity();
                printPay.PaymentWay = item.ProjectName;
                printPay.PayAmount = item.Total.ToString("0.##");
                printEntity.PayList.Add(printPay);
            }

        }
        /// <summary>
        /// ERP 采购单小票
        /// </summary>
        public ErpBuyOrder(FenreRiaBuyOrderRequest bill)
        {
            // This overload and the FenreRiaBuyBillRequest one build the same receipt from their own
            // request types.
            var printEntity = GetPublicHeaderDatas<VELLEZOErpProcurementOrderPrintEntity>(new VELLEZOErpProcurementOrderPrintEntity());
            // IsCheck 0 prints "草稿"; any other value prints "记账".
            printEntity.ErpBillState = bill.IsCheck == 0 ? "草稿" : "记账";
            printEntity.ErpStoreName = CommonBasicData.PosBindInfo.StoreName;
            printEntity.ErpBillNumber = bill.BillCode;
            // If BillDate does not parse, TryParse leaves tempbilldate at DateTime.MinValue, so
            // the receipt prints "0001-01-01" rather than failing.
            DateTime.TryParse(bill.BillDate, out DateTime tempbilldate);
            printEntity.ErpBillDate = tempbilldate.ToString("yyyy-MM-dd");
            // The handler comes from the bill's EmployeeName, not from the signed-in user as in
            // the first constructor.
            printEntity.HandlerName = bill.EmployeeName;
            printEntity.ErpSupplierCode = bill.CompanyCode;
            printEntity.ErpSupplierName = bill.CompanyName;
            var discountTotal = bill.Preferencemoney.ToString("0.##");
            var total = bill.TotalMoney.ToString("0.##");
            // Preferencemoney acts as the discount, e.g. TotalMoney 200 and Preferencemoney 20
            // print a final total of "180".
            var finalTotal = (bill.TotalMoney - bill.Preferencemoney).ToString("0.##");
            // The paid total sums NTotalMoney over AccountDetail, the same rows listed as payments
            // below.
            var payTotal = bill.AccountDetail.Sum(p => p.NTotalMoney).ToString("0.##");
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                discountTotal = "***";
                total = "***";
                finalTotal = "***";
                payTotal = "***";
            }
            printEntity.ErpDiscountTotal = discountTotal;
            printEntity.ErpTotal = total;
            printEntity.ErpFinalTotal = finalTotal;
            printEntity.ErpPayTotal = payTotal;
            printEntity.ProductList = new List<ErpProcurementOrderProductEntity>();
            foreach (var item in bill.SaleDetails)
            {
                var printProduct = new ErpProcurementOrderProductEntity();
                // The unit is appended in brackets, e.g. GoodsName "Rice" and UnitName "bag" print
                // "Rice(bag)".
                printProduct.ProductName = item.GoodsName + "(" + item.UnitName + ")";
                printProduct.ProductCount = item.MQty.ToString("0.###");
                // The unit price is read from CurMSalePrice rather than derived from the line
                // total, and these rows carry no serial numbers.
                var p = item.CurMSalePrice.ToString("0.00");
                var t = item.NSaleTotal.ToString("0.00");
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    p = "***";
                    t = "***";
                }
                printProduct.FinalPrice = p;
                printProduct.FinalTotal = t;
                printEntity.ProductList.Add(printProduct);
            }
            printEntity.PayList = new List<PrintPayEntity>();
            foreach (var item in bill.AccountDetail)
            {
                var printPay = new PrintPayEntity();
                printPay.PaymentWay = item.PaymentWayName;
                printPay.PayAmount = item.NTotalMoney.ToString("0.##");
                printEntity.PayList.Add(printPay);
            }
        }
        /// <summary>
        /// ERP 采购单小票
        /// </summary>
        public ErpBuyOrder(FenreRiaBuyBillRequest bill)
        {
            var printEntity = GetPublicHeaderDatas<VELLEZOErpProcurementOrderPrintEntity>(new VELLEZOErpProcurementOrderPrintEntity());
            printEntity.ErpBillState = bill.IsCheck == 0 ? "草稿" : "记账";
            printEntity.ErpStoreName = CommonBasicData.PosBindInfo.StoreName;
            printEntity.ErpBillNumber = bill.BillCode;
            // As above, an unparseable BillDate prints "0001-01-01".
            DateTime.TryParse(bill.BillDate, out DateTime tempbilldate);
            printEntity.ErpBillDate = tempbilldate.ToString("yyyy-MM-dd");
            printEntity.HandlerName = bill.EmployeeName;
            printEntity.ErpSupplierCode = bill.CompanyCode;
            printEntity.ErpSupplierName = bill.CompanyName;
            var discountTotal = bill.Preferencemoney.ToString("0.##");
            var total = bill.TotalMoney.ToString("0.##");
            var finalTotal = (bill.TotalMoney - bill.Preferencemoney).ToString("0.##");
            var payTotal = bill.AccountDetail.Sum(p => p.NTotalMoney).ToString("0.##");
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                discountTotal = "***";
                total = "***";
                finalTotal = "***";
                payTotal = "***";
            }
            printEntity.ErpDiscountTotal = discountTotal;
            printEntity.ErpTotal = total;
            printEntity.ErpFinalTotal = finalTotal;
            printEntity.ErpPayTotal = payTotal;
            printEntity.ProductList = new List<ErpProcurementOrderProductEntity>();
            foreach (var item in bill.SaleDetails)
            {
                var printProduct = new ErpProcurementOrderProductEntity();
                printProduct.ProductName = item.GoodsName + "(" + item.UnitName + ")";
                printProduct.ProductCount = item.MQty.ToString("0.###");
                var p = item.CurMSalePrice.ToString("0.00");
                var t = item.NSaleTotal.ToString("0.00");
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    p = "***";
                    t = "***";
                }
                printProduct.FinalPrice = p;
                printProduct.FinalTotal = t;
                printEntity.ProductList.Add(printProduct);
            }
            printEntity.PayList = new List<PrintPayEntity>();
            foreach (var item in bill.AccountDetail)
            {
                var printPay = new PrintPayEntity();
                printPay.PaymentWay = item.PaymentWayName;
                printPay.PayAmount = item.NTotalMoney.ToString("0.##");
                printEntity.PayList.Add(printPay);
            }
        }

        /// <summary>
        /// 打印小票
        /// </summary>
        /// <returns>打印成功</returns>
        public override bool Print()
        {
            // A refusal from EnsurePrintControlAllowed returns false; otherwise the method returns
            // true.
            if (!EnsurePrintControlAllowed())
                return false;
            return true;
        }
    }
}
