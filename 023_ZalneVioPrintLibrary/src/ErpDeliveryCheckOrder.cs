/*
 * Builds a delivery check sheet from one of two request shapes, each filling its own print entity
 * type from the shared header data. The first shape prints draft state, delivery and checked
 * quantities, serial numbers and sub-units, and registers the server bill Id as the print-control
 * id. The second prints checked quantity and line amount per product. Both report
 * ErpDeliveryCheckOrder as the control type, and Print checks EnsurePrintControlAllowed before
 * calling MixedPrint.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 晓掌柜配货核对单
    /// </summary>
    public class ErpDeliveryCheckOrder : BasePrint
    {
        /// <summary>
        /// 质检(需要赊销功能则需要此构造)
        /// </summary>
        /// <param name="cons">返回实体</param>
        /// <param name="storageBill">账单数据</param>
        public ErpDeliveryCheckOrder(VELNOLIADeliveryCheckOrderRequest bill)
        {
            VELNOLIAErpDeliveryCheckOrderPrintEntity printEntity = GetPublicHeaderDatas<VELNOLIAErpDeliveryCheckOrderPrintEntity>(new VELNOLIAErpDeliveryCheckOrderPrintEntity());

            //赋值
            printEntity.ErpBillState = bill.Draft ? "草稿" : "记账";
            printEntity.ErpStoreName = CommonBasicData.PosBindInfo.StoreName;
            printEntity.ErpBillNumber = bill.BillCode;//单号
            printEntity.ErpBillDate = bill.BillDate.ToString("yyyy-MM-dd");//单据日期
            // Only this constructor sets _printControlBillId; the second constructor leaves the
            // base value in place.
            _printControlBillId = bill.Id.ToString();//使用服务器的Id作为打印id
            printEntity.HandlerName = CommonBasicData.UserInfo.Name;//开单人
            printEntity.ErpDeliveryCheckShopName = bill.FormShopName;
            printEntity.ErpEnquiryShopName = bill.ToShopName;
            // This value is replaced after the loop by the same checked-quantity total,
            // accumulated line by line.
            printEntity.ErpProductCount = bill.BillSerial.Sum(s => s.CheckedQty).ToString("0.###");//货品统计数量

            decimal productCount = 0;

            //货品数据 
            printEntity.ProductList = new List<VELNOLIAErpDeliveryCheckOrderProductEntity>();
            foreach (var product in bill.BillSerial)
            {
                VELNOLIAErpDeliveryCheckOrderProductEntity newProduct = new VELNOLIAErpDeliveryCheckOrderProductEntity();
                newProduct.ProductName = product.ProductName;
                newProduct.StandardName = product.StandardName;
                newProduct.ErpDeliveryQty = product.DeliveryQty.ToString("0.###");
                newProduct.ErpCheckedQty = product.CheckedQty.ToString("0.###");
                // Serials print joined by a full-width comma, e.g. A1 and A2 become "A1，A2"; a
                // null or empty list leaves the field unset.
                if (product.CheckedSequenceNumberArray != null && product.CheckedSequenceNumberArray.Count > 0)
                {
                    newProduct.ProductSerialNumber = string.Join("，", product.CheckedSequenceNumberArray);
                }
                newProduct.SubUnitName = product.SubUnitName ?? "";
                // A missing sub-unit quantity stays null rather than becoming "0", so an absent
                // value is kept apart from a zero one; the checked sub-unit quantity below follows
                // the same rule.
                newProduct.SubUnitQty = product.SubUnitQty == null ? null : product.SubUnitQty.GetValueOrDefault().ToString("0.###");
                newProduct.CheckedSubUnitQty = product.CheckedSubUnitQty == null ? null : product.CheckedSubUnitQty.GetValueOrDefault().ToString("0.###");
                printEntity.ProductList.Add(newProduct);
                productCount += product.CheckedQty;
            }
            printEntity.ErpProductCount = productCount.ToString("0.###");
        }

        /// <summary>
        /// 质检(需要赊销功能则需要此构造)
        /// </summary>
        /// <param name="cons">返回实体</param>
        /// <param name="storageBill">账单数据</param>
        public ErpDeliveryCheckOrder(VELLEZODeliveryCheckOrderRequest bill)
        {
            VELLEZOErpDeliveryCheckOrderPrintEntity printEntity = GetPublicHeaderDatas<VELLEZOErpDeliveryCheckOrderPrintEntity>(new VELLEZOErpDeliveryCheckOrderPrintEntity());

            //赋值
            printEntity.ErpBillNumber = bill.BillCode;//单号
            printEntity.HandlerName = bill.ApplyEName;//开单人
            printEntity.VELLEZOErpBranchName = bill.SName;
            printEntity.VELLEZOErpDeptName = bill.DName;
            // The receiving shop name comes from the store settings' WhsName, not from the bill.
            printEntity.ErpEnquiryShopName = CommonBasicData.VELLEZOStoreSettingInfo.WhsName;
            printEntity.VELLEZOErpOutWhsName = bill.KName;

            decimal productCount = 0;

            //货品数据 
            printEntity.ProductList = new List<VELLEZOErpDeliveryCheckOrderProductEntity>();
            foreach (var product in bill.Detail)
            {
                VELLEZOErpDeliveryCheckOrderProductEntity newProduct = new VELLEZOErpDeliveryCheckOrderProductEntity();
                newProduct.ProductName = product.PName;
                newProduct.StandardName = product.MUnitName;
                // Quantities here keep up to four decimals, e.g. 1.2345 prints "1.2345", one more
                // than the first constructor allows.
                newProduct.ErpCheckedQty = product.MQty.ToString("0.####");
                // Line amount is MQty times MPrice at two decimals, e.g. 2 at 3.5 prints "7".
                newProduct.ErpCheckedPrice = (product.MQty * product.MPrice).ToString("0.##");
                printEntity.ProductList.Add(newProduct);
                productCount += product.MQty;
            }
            printEntity.ErpProductCount = productCount.ToString("0.####");
        }

        /// <summary>
        /// 配货核对出库单
        /// </summary>
        public override PrintTypeEnum? ControlPrintType
        {
            get
            {
                // Both constructors share this control type, and Print passes the same value to
                // MixedPrint.
                return PrintTypeEnum.ErpDeliveryCheckOrder;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        public override bool Print()
        {
            // Print stops with false when EnsurePrintControlAllowed refuses, before MixedPrint
            // runs.
            if (!EnsurePrintControlAllowed())
            {
                return false;
            }

            return MixedPrint(PrintTypeEnum.ErpDeliveryCheckOrder, 1);
        }
    }
}
