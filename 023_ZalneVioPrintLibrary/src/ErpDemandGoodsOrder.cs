/*
 * Builds a demand-goods sheet from one of two request shapes, each filling its own print entity
 * type from the shared header data. The first carries draft state, barcode and sub-unit data and
 * registers the server bill Id as the print-control id. The second copies branch, employee,
 * department and warehouse names from the bill. Both use the current user as handler, report
 * ErpDemandGoodsOrder as the control type, and Print gates MixedPrint on
 * EnsurePrintControlAllowed.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 晓掌柜要货配货单
    /// </summary>
    public class ErpDemandGoodsOrder : BasePrint
    {
        /// <summary>
        /// 质检(需要赊销功能则需要此构造)
        /// </summary>
        /// <param name="cons">返回实体</param>
        /// <param name="storageBill">账单数据</param>
        public ErpDemandGoodsOrder(DemandGoodsOrderRequest bill)
        {
            VELNOLIAErpDemandGoodsOrderPrintEntity printEntity = GetPublicHeaderDatas<VELNOLIAErpDemandGoodsOrderPrintEntity>(new VELNOLIAErpDemandGoodsOrderPrintEntity());

            //赋值
            printEntity.ErpBillState = bill.Draft ? "草稿" : "记账";
            printEntity.ErpStoreName = CommonBasicData.PosBindInfo.StoreName;
            printEntity.ErpBillNumber = bill.BillCode;//单号
            printEntity.ErpBillDate = bill.BillDate.ToString("yyyy-MM-dd");//单据日期
            // The server Id becomes the print-control id; the second constructor does not set it.
            _printControlBillId = bill.Id.ToString();//使用服务器的Id作为打印id
            printEntity.HandlerName = CommonBasicData.UserInfo.Name;//开单人
            // The requesting shop is this POS's own bound store, the same name as ErpStoreName.
            printEntity.ErpEnquiryShopName = CommonBasicData.PosBindInfo.StoreName;
            // The total sums BasicStandardQty while each row prints Qty, so the total need not
            // equal the sum of the printed row counts.
            printEntity.ErpProductCount = bill.BillSerial.Sum(s => s.BasicStandardQty).ToString("0.###");//货品统计数量

            //货品数据 
            printEntity.ProductList = new List<ErpDemandGoodsOrderProductEntity>();
            foreach (var product in bill.BillSerial)
            {
                ErpDemandGoodsOrderProductEntity newProduct = new ErpDemandGoodsOrderProductEntity();
                newProduct.ProductName = product.ProductName;
                newProduct.StandardName = product.StandardName;
                newProduct.ProductCount = product.Qty.ToString("0.###");
                newProduct.ProductBarCode = product.BarCode;
                newProduct.SubUnitName = product.SubUnitName ?? "";
                // A null sub-unit quantity stays null instead of becoming "0", while a null
                // sub-unit name above becomes an empty string.
                newProduct.SubUnitQty = product.SubUnitQty == null ? null : product.SubUnitQty.GetValueOrDefault().ToString("0.###");
                printEntity.ProductList.Add(newProduct);
            }
        }

        /// <summary>
        /// 质检(需要赊销功能则需要此构造)
        /// </summary>
        /// <param name="cons">返回实体</param>
        /// <param name="storageBill">账单数据</param>
        public ErpDemandGoodsOrder(VELLEZODemandGoodsOrderRequest bill)
        {
            VELLEZOErpDemandGoodsOrderPrintEntity printEntity = GetPublicHeaderDatas<VELLEZOErpDemandGoodsOrderPrintEntity>(new VELLEZOErpDemandGoodsOrderPrintEntity());

            //赋值
            printEntity.ErpStoreName = CommonBasicData.PosBindInfo.StoreName;
            printEntity.ErpBillNumber = bill.BillCode;//单号
            // BillDate is copied without formatting, unlike the first constructor's yyyy-MM-dd.
            printEntity.ErpBillDate = bill.BillDate;//单据日期
            printEntity.VELLEZOErpBranchName = bill.BranchName;
            printEntity.VELLEZOErpEmployeeName = bill.EmployeeName;
            printEntity.VELLEZOErpDeptName = bill.DeptName;
            // The requesting shop in this form is the bill's inbound warehouse.
            printEntity.ErpEnquiryShopName = bill.InWhsName;
            printEntity.VELLEZOErpOutWhsName = bill.OutWhsName;
            // The total sums every detail MQty, e.g. 3 and 0.5 print "3.5"; here it matches the
            // row counts, which also use MQty.
            printEntity.ErpProductCount = bill.Detail.Sum(s => s.MQty).ToString("0.###");//货品统计数量
            // The handler is the logged-in user, not the bill's EmployeeName.
            printEntity.HandlerName = CommonBasicData.UserInfo.Name;//开单人

            //货品数据 
            printEntity.ProductList = new List<ErpDemandGoodsOrderProductEntity>();
            foreach (var product in bill.Detail)
            {
                ErpDemandGoodsOrderProductEntity newProduct = new ErpDemandGoodsOrderProductEntity();
                newProduct.ProductName = product.ProductName;
                newProduct.StandardName = product.StandardName;
                newProduct.ProductCount = product.MQty.ToString("0.###");
                printEntity.ProductList.Add(newProduct);
            }
        }

        /// <summary>
        /// 配货核对出库单
        /// </summary>
        public override PrintTypeEnum? ControlPrintType
        {
            get
            {
                return PrintTypeEnum.ErpDemandGoodsOrder;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        public override bool Print()
        {
            if (!EnsurePrintControlAllowed())
            {
                return false;
            }

            return MixedPrint(PrintTypeEnum.ErpDemandGoodsOrder, 1);
        }
    }
}
