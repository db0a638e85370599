/*
 * Builds a branch transfer-in sheet for demand goods from either of two inputs, filling the same
 * print entity type in both cases. The request constructor takes every header name, the handler
 * included, from the bill. The search-response constructor formats the bill date and takes branch,
 * employee, department and handler from the stored store settings, keeping only the warehouse
 * names from the bill. Print issues no print call and returns the outcome of
 * EnsurePrintControlAllowed, with ControlPrintType null.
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
    public class ErpBranchTransfersInOrder4DemandGoodsOrder : BasePrint
    {
        /// <summary>
        /// 质检(需要赊销功能则需要此构造)
        /// </summary>
        /// <param name="cons">返回实体</param>
        /// <param name="storageBill">账单数据</param>
        public ErpBranchTransfersInOrder4DemandGoodsOrder(VELLEZOBranchTransfersInOrder4DemandGoodsOrderRequest bill)
        {
            ErpBranchTransfersInOrder4DemandGoodsOrderPrintEntity printEntity = GetPublicHeaderDatas<ErpBranchTransfersInOrder4DemandGoodsOrderPrintEntity>(new ErpBranchTransfersInOrder4DemandGoodsOrderPrintEntity());

            //赋值
            printEntity.ErpBillNumber = bill.BillCode;//单号
            // The request's BillDate is assigned without formatting, unlike the search-response
            // form, which formats it as yyyy-MM-dd.
            printEntity.ErpBillDate = bill.BillDate;//单据日期
            printEntity.VELLEZOErpBranchName = bill.BranchName;
            printEntity.VELLEZOErpEmployeeName = bill.EmployeeName;
            printEntity.VELLEZOErpDeptName = bill.DeptName;
            printEntity.VELLEZOErpInWhsName = bill.InWhsName;
            printEntity.VELLEZOErpOutWhsName = bill.OutWhsName;
            // Total is the sum of all detail MQty shown to at most three decimals, e.g. 1.5 + 2
            // prints "3.5"; a null Detail makes Sum throw.
            printEntity.ErpProductCount = bill.Detail.Sum(s => s.MQty).ToString("0.###");//货品统计数量
            printEntity.HandlerName = bill.EmployeeName;//开单人

            //货品数据 
            printEntity.ProductList = new List<ErpBranchTransfersInOrder4DemandGoodsProductEntity>();
            foreach (var curProduct in bill.Detail)
            {
                ErpBranchTransfersInOrder4DemandGoodsProductEntity newProduct = new ErpBranchTransfersInOrder4DemandGoodsProductEntity();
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
        public ErpBranchTransfersInOrder4DemandGoodsOrder(YLSSTypeBillInSearchResponse bill)
        {
            ErpBranchTransfersInOrder4DemandGoodsOrderPrintEntity printEntity = GetPublicHeaderDatas<ErpBranchTransfersInOrder4DemandGoodsOrderPrintEntity>(new ErpBranchTransfersInOrder4DemandGoodsOrderPrintEntity());

            //赋值
            printEntity.ErpBillNumber = bill.BillCode;//单号
            // BillDate is a date value in this input, so it is turned into year-month-day text
            // with no time part.
            printEntity.ErpBillDate = bill.BillDate.ToString("yyyy-MM-dd");//单据日期
            // Branch, employee and department come from the current store settings rather than
            // from the bill, so they reflect the store this client is set up for.
            printEntity.VELLEZOErpBranchName = CommonBasicData.VELLEZOStoreSettingInfo.BranchName;
            printEntity.VELLEZOErpEmployeeName = CommonBasicData.VELLEZOStoreSettingInfo.EmployeeName;
            printEntity.VELLEZOErpDeptName = CommonBasicData.VELLEZOStoreSettingInfo.DeptName;
            // InKName fills the inbound warehouse and KName the outbound one.
            printEntity.VELLEZOErpInWhsName = bill.InKName;
            printEntity.VELLEZOErpOutWhsName = bill.KName;
            printEntity.ErpProductCount = bill.Detail.Sum(s => s.MQty).ToString("0.###");//货品统计数量
            printEntity.HandlerName = CommonBasicData.VELLEZOStoreSettingInfo.EmployeeName;//开单人

            //货品数据 
            printEntity.ProductList = new List<ErpBranchTransfersInOrder4DemandGoodsProductEntity>();
            foreach (var curProduct in bill.Detail)
            {
                ErpBranchTransfersInOrder4DemandGoodsProductEntity newProduct = new ErpBranchTransfersInOrder4DemandGoodsProductEntity();
                // Search-response details use PName and MUnitName in place of the request's
                // ProductName and StandardName.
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
                // Returning null gives this sheet no control print type.
                return null;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        public override bool Print()
        {
            // A refusal from EnsurePrintControlAllowed returns false; a pass returns true with
            // nothing else done.
            if (!EnsurePrintControlAllowed())
            {
                return false;
            }
            return true;
        }
    }
}
