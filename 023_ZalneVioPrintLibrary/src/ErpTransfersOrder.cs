/*
 * Builds print data for a stock transfer and prints it. One constructor reads a
 * TransfersOrderRequest into a VELNOLIA entity using the bound store and the logged-in user. The
 * other reads a VELLEZOTransfersOrderRequest into a VELLEZO entity using branch settings and names
 * carried on the bill. Neither variant prints prices, so nothing is masked. Print checks
 * EnsurePrintControlAllowed and then calls MixedPrint with the transfer print type.
 */
using System.Collections.Generic;
using ZalneVio.Entitys.NetworkEntity;
using System.Linq;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 调拨单
    /// </summary>
    public class ErpTransfersOrder : BasePrint
    {
        public ErpTransfersOrder(TransfersOrderRequest bill)
        {
            var data = GetPublicHeaderDatas(new VELNOLIAErpTransfersOrderPrintEntity());
            data.ErpBillState = bill.Draft ? "草稿" : "记账";
            data.ErpStoreName = CommonBasicData.PosBindInfo.StoreName;
            data.ErpBillNumber = bill.BillCode;
            data.ErpBillDate = bill.BillDate.ToString("yyyy-MM-dd");
            _printControlBillId = bill.Id.ToString();
            data.HandlerName = CommonBasicData.UserInfo.Name;
            data.ErpOutShopName = bill.OutShopName;
            data.ErpInShopName = bill.InShopName;
            // The header count sums BasicStandardQty while the lines print Qty, so the two can
            // differ; an empty BillSerial prints "0".
            data.ErpProductCount = bill.BillSerial.Sum(s => s.BasicStandardQty).ToString("0.###");
            data.ProductList = new List<VELNOLIAErpTransfersOrderProductEntity>();
            foreach (var product in bill.BillSerial)
            {
                var productEntity = new VELNOLIAErpTransfersOrderProductEntity();
                productEntity.ProductName = product.ProductName;
                productEntity.ProductCount = product.Qty.ToString("0.###");
                // Serial numbers are joined with a full-width comma only when present.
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

        /// <summary>
        /// In this variant the date is copied as given, and the handler is the bill's Checke value.
        /// The out and in warehouses come from KName and KName2.
        /// </summary>
        public ErpTransfersOrder(VELLEZOTransfersOrderRequest bill)
        {
            var data = GetPublicHeaderDatas(new VELLEZOErpTransfersOrderPrintEntity());
            // IsCheck 0 prints the draft label; any other value prints the posted label.
            data.ErpBillState = bill.IsCheck  == 0 ? "草稿" : "记账";
            data.ErpBillNumber = bill.BillCode;
            data.ErpBillDate = bill.BillDate;
            data.VELLEZOErpBranchName = CommonBasicData.VELLEZOStoreSettingInfo.BranchName;
            data.HandlerName = bill.Checke;
            data.VELLEZOErpDeptName = bill.DName;
            data.VELLEZOErpOutWhsName = bill.KName;
            data.VELLEZOErpInWhsName = bill.KName2;
            // Here the header count and the lines both use MQty, so they agree: lines of 2 and 1.5
            // give "3.5".
            data.ErpProductCount = bill.Detail.Sum(s => s.MQty).ToString("0.###");
            data.ProductList = new List<VELLEZOErpTransfersOrderProductEntity>();
            foreach (var product in bill.Detail)
            {
                var productEntity = new VELLEZOErpTransfersOrderProductEntity()
                {
                    ProductBarCode = product.BarCode,
                    ProductName = product.PName,
                    StandardName = product.MUnitName,
                    ProductCount = product.MQty.ToString("0.###")
                };
                data.ProductList.Add(productEntity);
            }
        }
        public override PrintTypeEnum? ControlPrintType
        {
            get
            {
                return PrintTypeEnum.ErpTransfersOrder;
            }
        }

        /// <summary>
        /// Stops with false if print control refuses the bill.
        /// </summary>
        public override bool Print()
        {
            if (!EnsurePrintControlAllowed())
            {
                return false;
            }

            return MixedPrint(PrintTypeEnum.ErpTransfersOrder, 1);
        }
    }
}
