/*
 * Builds a branch transfer-out sheet for demand goods from either a transfer-out request or an
 * outbound search result, filling one print entity type either way. With the request, all header
 * names and the handler are copied from the bill. With the search result, the date is formatted,
 * branch, employee, department and handler come from the stored store settings, and only the
 * warehouse names come from the bill. Print performs no printing and returns what
 * EnsurePrintControlAllowed reports, with ControlPrintType null.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 门店商品需求出库单
    /// </summary>
    public class ErpBranchTransfersOutOrder4DemandGoodsOrder : BasePrint
    {
        /// <summary>
        /// 质检(需要赊销功能则需要此构造)
        /// </summary>
        /// <param name="cons">返回实体</param>
        /// <param name="storageBill">账单数据</param>
        public ErpBranchTransfersOutOrder4DemandGoodsOrder(VELLEZOBranchTransfersOutOrder4DemandGoodsOrderRequest bill)
        {
            ErpBranchTransfersOutOrder4DemandGoodsOrderPrintEntity printEntity = GetPublicHeaderDatas<ErpBranchTransfersOutOrder4DemandGoodsOrderPrintEntity>(new ErpBranchTransfersOutOrder4DemandGoodsOrderPrintEntity());

            //赋值
            printEntity.ErpBillNumber = bill.BillCode;//单号
            // The request's BillDate goes in unchanged; only the search-response constructor
            // applies yyyy-MM-dd formatting.
            printEntity.ErpBillDate = bill.BillDate;//单据日期
            printEntity.VELLEZOErpBranchName = bill.BranchName;
            printEntity.VELLEZOErpEmployeeName = bill.EmployeeName;
            printEntity.VELLEZOErpDeptName = bill.DeptName;
            printEntity.VELLEZOErpInWhsName = bill.InWhsName;
            printEntity.VELLEZOErpOutWhsName = bill.OutWhsName;
            // The count adds every detail MQty, e.g. 4 and 0.125 print "4.125"; more than three
            // decimals are rounded off, and a null Detail makes Sum throw.
            printEntity.ErpProductCount = bill.Detail.Sum(s => s.MQty).ToString("0.###");//货品统计数量
            printEntity.HandlerName = bill.EmployeeName;//开单人

            //货品数据 
            printEntity.ProductList = new List<ErpBranchTransfersOutOrder4DemandGoodsProductEntity>();
            foreach (var curProduct in bill.Detail)
            {
                ErpBranchTransfersOutOrder4DemandGoodsProductEntity newProduct = new ErpBranchTransfersOutOrder4DemandGoodsProductEntity();
                newProduct.ProductName = curProduct.ProductName;
                newProduct.StandardName = curProduct.StandardName;
                newProduct.ProductCount = curProduct.MQty.ToString("0.###");
                printEntity.ProductList.Add(newProduct);
            }
        }

        /// <summary>
        /// 质检(需要赊销功能则需要此构造)
        /// </summary>
        /// <param name="cons">返回实体</param>
        /// <param name="storageBill">账单数据</param>
        public ErpBranchTransfersOutOrder4DemandGoodsOrder(YLSSTypeBillOutSearchResponse bill)
        {
            ErpBranchTransfersOutOrder4DemandGoodsOrderPrintEntity printEntity = GetPublicHeaderDatas<ErpBranchTransfersOutOrder4DemandGoodsOrderPrintEntity>(new ErpBranchTransfersOutOrder4DemandGoodsOrderPrintEntity());

            //赋值
            printEntity.ErpBillNumber = bill.BillCode;//单号
            // BillDate is a date value in this input, so it is printed as year-month-day text
            // without the time.
            printEntity.ErpBillDate = bill.BillDate.ToString("yyyy-MM-dd");//单据日期
            // Branch, employee and department are read from the store settings held for this
            // client, not from the outbound bill.
            printEntity.VELLEZOErpBranchName = CommonBasicData.VELLEZOStoreSettingInfo.BranchName;
            printEntity.VELLEZOErpEmployeeName = CommonBasicData.VELLEZOStoreSettingInfo.EmployeeName;
            printEntity.VELLEZOErpDeptName = CommonBasicData.VELLEZOStoreSettingInfo.DeptName;
            // InKName is printed as the inbound warehouse and KName as the outbound one.
            printEntity.VELLEZOErpInWhsName = bill.InKName;
            printEntity.VELLEZOErpOutWhsName = bill.KName;
            printEntity.ErpProductCount = bill.Detail.Sum(s => s.MQty).ToString("0.###");//货品统计数量
            printEntity.HandlerName = CommonBasicData.VELLEZOStoreSettingInfo.EmployeeName;//开单人

            //货品数据 
            printEntity.ProductList = new List<ErpBranchTransfersOutOrder4DemandGoodsProductEntity>();
            foreach (var curProduct in bill.Detail)
            {
                ErpBranchTransfersOutOrder4DemandGoodsProductEntity newProduct = new ErpBranchTransfersOutOrder4DemandGoodsProductEntity();
                // Product name and unit come from PName and MUnitName, the field names this
                // response type uses.
                newProduct.ProductName = curProduct.PName;
                newProduct.StandardName = curProduct.MUnitName;
                newProduct.ProductCount = curProduct.MQty.ToString("0.###");
                printEntity.ProductList.Add(newProduct);
            }
        }

        /// <summary>
        /// 暂无需控制打印 （PrintTypeEnum.NullDemandDeliveryOrder）
        /// </summary>
        public override PrintTypeEnum? ControlPrintType
        {
            get
            {
                // Null means this sheet has no control print type.
                return null;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        public override bool Print()
        {
            // Returns false when EnsurePrintControlAllowed refuses and true otherwise, with no
            // print call either way.
            if (!EnsurePrintControlAllowed())
            {
                return false;
            }
            return true;
        }
    }
}
