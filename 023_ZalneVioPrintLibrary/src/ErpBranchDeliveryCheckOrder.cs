/*
 * Builds a branch delivery quality-check outbound sheet by merging an outbound search result with
 * the quantities recorded in a check request, matched line by line on DetailId. Header names come
 * from the bill and the handler from the store settings, while each line's quantity, amount and
 * the overall count use the checked quantity. Print makes no print call: it returns only the
 * outcome of EnsurePrintControlAllowed, with ControlPrintType reported as null.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 门店配货质检出库单
    /// </summary>
    public class ErpBranchDeliveryCheckOrder : BasePrint
    {
        /// <summary>
        /// 质检(需要赊销功能则需要此构造)
        /// </summary>
        /// <param name="cons">返回实体</param>
        /// <param name="storageBill">账单数据</param>
        public ErpBranchDeliveryCheckOrder(YLSSTypeBillOutSearchResponse bill,VELLEZOBranchDeliveryCheckRequest detail)
        {
            ErpBranchDeliveryCheckOrderEntity printEntity = GetPublicHeaderDatas<ErpBranchDeliveryCheckOrderEntity>(new ErpBranchDeliveryCheckOrderEntity());

            //赋值
            printEntity.ErpBillNumber = bill.BillCode;//单号
            printEntity.ErpBillDate = bill.BillDate.ToString("yyyy-MM-dd");//单据日期
            printEntity.VELLEZOErpBranchName = bill.SName;
            printEntity.VELLEZOErpEmployeeName = bill.EName;
            printEntity.VELLEZOErpDeptName = bill.DName;
            printEntity.VELLEZOErpInWhsName = bill.InKName;
            printEntity.VELLEZOErpOutWhsName = bill.KName;
            printEntity.HandlerName = CommonBasicData.VELLEZOStoreSettingInfo.EmployeeName;//开单人
            decimal productCount = 0;

            //货品数据 
            printEntity.ProductList = new List<ErpBranchDeliveryCheckOrderDetailEntity>();
            foreach(var product in bill.Detail)
            {
                ErpBranchDeliveryCheckOrderDetailEntity newProduct = new ErpBranchDeliveryCheckOrderDetailEntity();
                newProduct.ProductName = product.PName;
                newProduct.StandardName = product.MUnitName;
                decimal qty = product.Qty;
                // Every bill line needs a check line with the same DetailId; Find returns null
                // when none matches, and the Qty read below then throws.
                VELLEZOBranchDeliveryCheckDetailRequest chekcProduct = detail.Details.Find(p => p.DetailId == product.DetailId);
                // When the checked quantity differs, the printed quantity becomes the checked
                // quantity.
                if(qty != chekcProduct.Qty)
                {
                    qty = chekcProduct.Qty;
                }
                newProduct.ProductCount = qty.ToString("0.###");
                // Line amount is the printed quantity times MPrice, e.g. checked 3 at 12.5 prints
                // "37.5", not the bill's original quantity.
                newProduct.ProductTotal = (qty * product.MPrice).ToString("0.##");
                productCount += qty;
                printEntity.ProductList.Add(newProduct);
            }
            // Count totals the printed quantities, so bill lines of 10 and 4 checked as 8 and 4
            // print "12".
            printEntity.ErpProductCount = productCount.ToString("0.###");//货品统计数量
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
