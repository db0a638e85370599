/*
 * Builds print data for a sales bill from a SaleBillRequest and prints it. The constructor copies
 * company, warehouse and bill details into an ErpSaleBillPrintEntity and computes net, paid and
 * receivable totals. It then maps each BillSerial entry to a product line and each PaySerial entry
 * to a payment row. Money figures in the header and on each line turn into "***" when
 * IsVisibleWholePrice is false. Print checks EnsurePrintControlAllowed before calling MixedPrint.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 销售单模板
    /// </summary>
    public class ErpSaleBill : BasePrint
    {
        public ErpSaleBill(SaleBillRequest bill)
        {
            var data = GetPublicHeaderDatas(new ErpSaleBillPrintEntity());
            data.ErpBillState = bill.Draft ? "草稿" : "记账";
            data.ErpStoreName = CommonBasicData.PosBindInfo.StoreName;
            data.ErpBillNumber = bill.BillCode;
            data.ErpBillDate = bill.BillDate.ToString("yyyy-MM-dd");
            _printControlBillId = bill.Id.ToString();
            data.HandlerName = CommonBasicData.UserInfo.Name;
            data.ErpSupplierCode = bill.CompanyCode;
            data.ErpSupplierName = bill.CompanyName;
            data.ErpSupplierAddress = bill.Address;
            data.ErpSupplierTel = bill.Tel;
            // The company receivable is written here with up to three decimals and sits outside
            // the visibility check below, so it prints even when other amounts are masked.
            data.CompanyArTotal = bill.CompanyArtotal.ToString("0.###");
            data.ErpWhsCode = bill.WhsCode;
            data.ErpWhsName = bill.WhsName;
            var discountTotal = bill.DiscountTotal.ToString("0.##");
            var total = bill.Total.ToString("0.##");
            var finalTotal = (bill.Total - bill.DiscountTotal).ToString("0.##");
            var payTotal = bill.PaySerial.Sum(p => p.Total).ToString("0.##");
            // artotal adds this bill's UnTotal to the company's CompanyArtotal, so 200 + 50 prints
            // "250".
            var untotal = bill.UnTotal.ToString("0.##");
            var artotal = (bill.CompanyArtotal + bill.UnTotal).ToString("0.##");
            // One flag, IsVisibleWholePrice, hides all six header amounts, and the loop below
            // checks the same flag for each line.
            if (!CommonBasicData.UserInfo.IsVisibleWholePrice)
            {
                discountTotal = "***";
                total = "***";
                finalTotal = "***";
                payTotal = "***";
                untotal = "***";
                artotal = "***";
            }
            data.ErpDiscountTotal = discountTotal;
            data.ErpTotal = total;
            data.ErpFinalTotal = finalTotal;
            data.ErpPayTotal = payTotal;
            data.ErpUnTotal = untotal;
            data.ErpArTotal = artotal;
            data.Comment = bill.Comment;
            // When the bound ErpType equals 21, Remark replaces the Comment assigned just above.
            if (CommonBasicData.PosBindInfo.ErpType == 21)
            {
                data.Comment = bill.Remark;
            }
            data.ProductList = new List<ErpProcurementOrderProductEntity>();
            foreach (var product in bill.BillSerial)
            {
                var productEntity = new ErpProcurementOrderProductEntity();
                productEntity.ProductCode = product.ProductCode;
                productEntity.ProductName = product.ProductName;
                productEntity.Model = product.Model;
                productEntity.Spec = product.Spec;
                productEntity.ProductCount = product.Qty.ToString("0.###");
                // The line price is DiscountPrice as stored, not derived from the line total as in
                // the ProcurementOrderRequest and RefundOrderRequest constructors.
                var finalPrice = product.DiscountPrice.ToString("0.00");
                var finalProductTotal = product.DiscountTotal.ToString("0.00");
                if (!CommonBasicData.UserInfo.IsVisibleWholePrice)
                {
                    finalPrice = "***";
                    finalProductTotal = "***";
                }
                productEntity.FinalPrice = finalPrice;
                productEntity.FinalTotal = finalProductTotal;
                // Serial numbers join with a full-width comma; an empty or null list leaves the
                // field unassigned.
                if (product.SequenceNumberArray != null && product.SequenceNumberArray.Count > 0)
                {
                    productEntity.ProductSerialNumber = string.Join("，", product.SequenceNumberArray);
                }
                productEntity.ProductStandardName = product.StandardName;
                productEntity.ProductBarCode = product.BarCode;
                productEntity.Remark = product.Remark;
                productEntity.SubUnitName = product.SubUnitName ?? "";
                // A null SubUnitName becomes an empty string; a null SubUnitQty stays null.
                productEntity.SubUnitQty = product.SubUnitQty.HasValue ? product.SubUnitQty.Value.ToString("0.###") : null;
                data.ProductList.Add(productEntity);
            }
            data.PayList = new List<PrintPayEntity>();
            // Payment amounts are printed per row even when the totals are masked.
            foreach (var product in bill.PaySerial)
            {
                var productEntity = new PrintPayEntity();
                productEntity.PaymentWay = product.ProjectName;
                productEntity.PayAmount = product.Total.ToString("0.##");
                data.PayList.Add(productEntity);
            }
        }

        public override PrintTypeEnum? ControlPrintType
        {
            get
            {
                return PrintTypeEnum.ErpSaleBill;
            }
        }

        /// <summary>
        /// Returns false and prints nothing when EnsurePrintControlAllowed refuses.
        /// </summary>
        public override bool Print()
        {
            if (!EnsurePrintControlAllowed())
            {
                return false;
            }

            return MixedPrint(PrintTypeEnum.ErpSaleBill, 1);
        }
    }
}
