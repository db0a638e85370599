/*
 * Turns a purchase bill into print data for the wholesale purchase layout and prints it. Two
 * constructors accept different request shapes, ProcurementOrderRequest and
 * FenreRiaBuyBillRequest. Each fills its own print entity type, but both build
 * ErpProcurementOrderProductEntity lines and PrintPayEntity payment rows. In both, header money
 * figures and per-line price and total become "***" when the current user's IsVisibleCostPrice is
 * false, while quantities and individual payment amounts stay visible. Print runs
 * EnsurePrintControlAllowed first and returns false without printing if it fails; otherwise it
 * delegates to MixedPrint.
 */
using System;
using System.Collections.Generic;
using ZalneVio.Entitys.NetworkEntity;
using System.Linq;
using ZalneVio.CommonData;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 进货单(批发)
    /// </summary>
    public class ErpProcurementOrder : BasePrint
    {
        /// <summary>
        /// Header data comes from the bill plus the bound store name and the logged-in user's name;
        /// the bill Id is kept in _printControlBillId.
        /// </summary>
        public ErpProcurementOrder(ProcurementOrderRequest bill)
        {
            var data = GetPublicHeaderDatas(new VELNOLIAErpProcurementOrderPrintEntity());
            data.ErpBillState = bill.Draft ? "草稿" : "记账";
            data.ErpStoreName = CommonBasicData.PosBindInfo.StoreName;
            data.ErpBillNumber = bill.BillCode;
            data.ErpBillDate = bill.BillDate.ToString("yyyy-MM-dd");
            _printControlBillId = bill.Id.ToString();
            data.HandlerName = CommonBasicData.UserInfo.Name;
            data.ErpSupplierCode = bill.CompanyCode;
            data.ErpSupplierName = bill.CompanyName;
            // All four header amounts use "0.##": up to two decimals without trailing zeros.
            // finalTotal is Total minus DiscountTotal, so Total 100 and DiscountTotal 15 print
            // "85".
            var discountTotal = bill.DiscountTotal.ToString("0.##");
            var total = bill.Total.ToString("0.##");
            var finalTotal = (bill.Total - bill.DiscountTotal).ToString("0.##");
            // Sums every PaySerial row; with no payment rows this prints "0".
            var payTotal = bill.PaySerial.Sum(p => p.Total).ToString("0.##");
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                discountTotal = "***";
                total = "***";
                finalTotal = "***";
                payTotal = "***";
            }
            data.ErpDiscountTotal = discountTotal;
            data.ErpTotal = total;
            data.ErpFinalTotal = finalTotal;
            data.ErpPayTotal = payTotal;
            data.ProductList = new List<ErpProcurementOrderProductEntity>();
            foreach (var product in bill.BillSerial)
            {
                var productEntity = new ErpProcurementOrderProductEntity();
                productEntity.ProductName = product.ProductName;
                productEntity.ProductCount = product.Qty.ToString("0.###");
                // The unit price is derived from the line total divided by the quantity, e.g. 30 /
                // 4 prints as "7.50". It uses DiscountTotal, as the line total does. A zero quantity
                // prints a price of "0.00".
                var finalPrice = (product.Qty == 0 ? 0m : product.DiscountTotal / product.Qty).ToString("0.00");
                var finalProductTotal = product.DiscountTotal.ToString("0.00");
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    finalPrice = "***";
                    finalProductTotal = "***";
                }
                productEntity.FinalPrice = finalPrice;
                productEntity.FinalTotal = finalProductTotal;
                // Serial numbers are joined with a full-width comma only when the list is non-null
                // and non-empty; otherwise ProductSerialNumber is not assigned.
                if (product.SequenceNumberArray != null && product.SequenceNumberArray.Count > 0)
                {
                    productEntity.ProductSerialNumber = string.Join("，", product.SequenceNumberArray);
                }
                productEntity.ProductStandardName = product.StandardName;
                productEntity.ProductBarCode = product.BarCode;
                // A missing sub-unit name prints as an empty string, while a missing sub-unit
                // quantity stays null.
                productEntity.SubUnitName = product.SubUnitName ?? "";
                productEntity.SubUnitQty = product.SubUnitQty.HasValue ? product.SubUnitQty.Value.ToString("0.###") : null;
                data.ProductList.Add(productEntity);
            }
            data.PayList = new List<PrintPayEntity>();
            // Each payment row prints its own amount in full even when the totals above are
            // masked.
            foreach (var product in bill.PaySerial)
            {
                var productEntity = new PrintPayEntity();
                productEntity.PaymentWay = product.ProjectName;
                productEntity.PayAmount = product.Total.ToString("0.##");
                data.PayList.Add(productEntity);
            }
        }

        /// <summary>
        /// Variant for a FenreRiaBuyBillRequest: the state comes from IsCheck, and the handler is
        /// the bill's own EmployeeName rather than the logged-in user.
        /// </summary>
        public ErpProcurementOrder(FenreRiaBuyBillRequest bill)
        {
            var data = GetPublicHeaderDatas(new VELLEZOErpProcurementOrderPrintEntity());
            // IsCheck 0 gives the draft label; any other value gives the posted label.
            data.ErpBillState = bill.IsCheck == 0 ? "草稿" : "记账";
            data.ErpStoreName = CommonBasicData.PosBindInfo.StoreName;
            data.ErpBillNumber = bill.BillCode;
            // The parse result is ignored. If BillDate cannot be parsed, billDate is
            // default(DateTime) and prints "0001-01-01".
            DateTime.TryParse(bill.BillDate, out var billDate);
            data.ErpBillDate = billDate.ToString("yyyy-MM-dd");
            data.HandlerName = bill.EmployeeName;
            data.ErpSupplierCode = bill.CompanyCode;
            data.ErpSupplierName = bill.CompanyName;
            var discountTotal = bill.Preferencemoney.ToString("0.##");
            var total = bill.TotalMoney.ToString("0.##");
            // Preferencemoney plays the role of the discount: TotalMoney 100 and Preferencemoney
            // 15 print "85".
            var finalTotal = (bill.TotalMoney - bill.Preferencemoney).ToString("0.##");
            var payTotal = bill.AccountDetail.Sum(p => p.NTotalMoney).ToString("0.##");
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                discountTotal = "***";
                total = "***";
                finalTotal = "***";
                payTotal = "***";
            }
            data.ErpDiscountTotal = discountTotal;
            data.ErpTotal = total;
            data.ErpFinalTotal = finalTotal;
            data.ErpPayTotal = payTotal;
            data.ProductList = new List<ErpProcurementOrderProductEntity>();
            foreach (var product in bill.SaleDetails)
            {
                var productEntity = new ErpProcurementOrderProductEntity();
                // The unit name is appended in parentheses, so GoodsName "Rice" and UnitName "bag"
                // give "Rice(bag)". This variant sets no serial number, barcode, standard name or
                // sub-unit fields.
                productEntity.ProductName = $"{product.GoodsName}({product.UnitName})";
                productEntity.ProductCount = product.MQty.ToString("0.###");
                // Here the price is taken directly from CurMSalePrice rather than derived from the
                // line total.
                var finalPrice = product.CurMSalePrice.ToString("0.00");
                var finalProductTotal = product.NSaleTotal.ToString("0.00");
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    finalPrice = "***";
                    finalProductTotal = "***";
                }
                productEntity.FinalPrice = finalPrice;
                productEntity.FinalTotal = finalProductTotal;
                data.ProductList.Add(productEntity);
            }
            data.PayList = new List<PrintPayEntity>();
            foreach (var product in bill.AccountDetail)
            {
                var productEntity = new PrintPayEntity();
                productEntity.PaymentWay = product.PaymentWayName;
                productEntity.PayAmount = product.NTotalMoney.ToString("0.##");
                data.PayList.Add(productEntity);
            }
        }
        public override PrintTypeEnum? ControlPrintType
        {
            get
            {
                return PrintTypeEnum.ErpProcurementOrder;
            }
        }

        public override bool Print()
        {
            if (!EnsurePrintControlAllowed())
            {
                return false;
            }

            return MixedPrint(PrintTypeEnum.ErpProcurementOrder, 1);
        }
    }
}
