/*
 * Builds the print data for a delivery bill from a DeliveryBillCreateInput and prints it through
 * BasePrint. The constructor fills header fields from the bill and from CommonBasicData (bound
 * store name, logged-in user). It then turns each BillSerial entry into a product line, masking
 * price and total as "***" when the user may not see delivery prices. Print first asks
 * EnsurePrintControlAllowed and, only if that passes, hands off to MixedPrint with the
 * delivery-bill print type.
 */
using System.Collections.Generic;
using ZalneVio.Entitys.NetworkEntity;
using System.Linq;
using ZalneVio.CommonData;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 配送单
    /// </summary>
    public class ErpDeliveryBill: BasePrint
    {
        public ErpDeliveryBill(DeliveryBillCreateInput bill)
        {
            var data = GetPublicHeaderDatas(new ErpDeliveryBillPrintEntity());
            // Draft true picks the draft label; false picks the posted label.
            data.ErpBillState = bill.Draft ? "草稿" : "记账";
            data.ErpStoreName = CommonBasicData.PosBindInfo.StoreName;
            data.ErpBillNumber = bill.BillCode;
            data.ErpBillDate = bill.BillDate.ToString("yyyy-MM-dd");
            _printControlBillId = bill.Id.ToString();
            data.HandlerName = CommonBasicData.UserInfo.Name;
            data.ErpFromShopName = bill.FromShopName;
            data.ErpToShopName = bill.ToShopName;
            // The header count sums BasicStandardQty, while each line below prints DeliveryQty, so
            // the two need not match. An empty BillSerial gives "0". With "0.###", 12.5 prints
            // "12.5" and 3 prints "3".
            data.ErpProductCount = bill.BillSerial.Sum(s => s.BasicStandardQty).ToString("0.###");
            data.ProductList = new List<ErpDeliveryBillProductEntity>();
            foreach (var product in bill.BillSerial)
            {
                var productEntity = new ErpDeliveryBillProductEntity();
                productEntity.ProductName = product.ProductName;
                productEntity.ProductCount = product.DeliveryQty.ToString("0.###");
                var finalPrice = product.Price.ToString("0.00");
                var finalProductTotal = product.Total.ToString("0.00");
                // Only price and total are masked; quantity, barcode and serial numbers still
                // print.
                if (!CommonBasicData.UserInfo.IsVisibleDeliveryPrice)
                {
                    finalPrice = "***";
                    finalProductTotal = "***";
                }
                productEntity.FinalPrice = finalPrice;
                productEntity.FinalTotal = finalProductTotal;
                if (product.SequenceNumberArray != null && product.SequenceNumberArray.Count > 0)
                {
                    productEntity.ProductSerialNumber = string.Join("，", product.SequenceNumberArray);
                }
                productEntity.ProductStandardName = product.StandardName;
                productEntity.ProductBarCode = product.BarCode;
                productEntity.SubUnitName = product.SubUnitName ?? "";
                productEntity.SubUnitQty = product.SubUnitQty.HasValue ? product.SubUnitQty.Value.ToString("0.###") : null;
                data.ProductList.Add(productEntity);
            }
        }

        public override PrintTypeEnum? ControlPrintType
        {
            get
            {
                return PrintTypeEnum.ErpDeliveryBill;
            }
        }

        public override bool Print()
        {
            if (!EnsurePrintControlAllowed())
            {
                return false;
            }

            return MixedPrint(PrintTypeEnum.ErpDeliveryBill, 1);
        }
    }
}
