/*
 * Builds a branch demand-goods outbound sheet from a transfer-out request. Header names and the
 * handler are copied from the bill, and each detail line becomes a product row with name, unit and
 * quantity. Print makes no print call; it returns the result of EnsurePrintControlAllowed, with
 * ControlPrintType reported as null.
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
    public class ErpBranchDemandGoods : BasePrint
    {
        /// <summary>
        /// 质检(需要赊销功能则需要此构造)
        /// </summary>
        /// <param name="cons">返回实体</param>
        /// <param name="storageBill">账单数据</param>
        public ErpBranchDemandGoods(VELLEZOBranchTransfersOutOrder4DemandGoodsOrderRequest bill)
        {
            ErpBranchTransfersOutOrder4DemandGoodsOrderPrintEntity printEntity = GetPublicHeaderDatas<ErpBranchTransfersOutOrder4DemandGoodsOrderPrintEntity>(new ErpBranchTransfersOutOrder4DemandGoodsOrderPrintEntity());

            //赋值
            printEntity.ErpBillNumber = bill.BillCode;//单号
            // BillDate is copied as is, with no date formatting applied here.
            printEntity.ErpBillDate = bill.BillDate;//单据日期
            printEntity.VELLEZOErpBranchName = bill.BranchName;
            printEntity.VELLEZOErpEmployeeName = bill.EmployeeName;
            printEntity.VELLEZOErpDeptName = bill.DeptName;
            printEntity.VELLEZOErpInWhsName = bill.InWhsName;
            printEntity.VELLEZOErpOutWhsName = bill.OutWhsName;
            // Count sums every detail MQty before the rows are built, e.g. 2.5 and 1.25 print
            // "3.75"; "0.###" keeps at most three decimals and drops trailing zeros. Detail must
            // not be null, since Sum throws on a null source.
            printEntity.ErpProductCount = bill.Detail.Sum(s => s.MQty).ToString("0.###");//货品统计数量
            // Handler is the bill's employee, the same value as the employee name above.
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
        /// 暂无需控制打印 （PrintTypeEnum.NullDemandDeliveryOrder）
        /// </summary>
        public override PrintTypeEnum? ControlPrintType
        {
            get
            {
                return null;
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
            return true;
        }
    }
}
