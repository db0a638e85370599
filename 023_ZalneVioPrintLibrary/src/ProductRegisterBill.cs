/*
 * Builds registration-slip print data from a deposit order: header data from GetPublicHeaderDatas,
 * member details for a nonzero member id, bill fields, and one row per deposit detail line with
 * name, quantity, standard and spec. Print sends it to MixedPrint as one copy.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.PrintLibrary;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 开单打印
    /// </summary>
    public class ProductRegisterBill : BasePrint
    {
        public ProductRegisterBill(DepositOrderRequest bill)
        {
            if (bill == null)
            {
                return;
            }
            var PrintInfo = GetPublicHeaderDatas(new ProductRegisterBillPrintEntity());
            #region 会员信息
            // A MemberUserId of 0 means no member, so member data is only fetched for other ids.
            if (bill.MemberUserId != 0)
            {
                PrintInfo.SetMemberInfo(GetMemberPrintDatas, bill.MemberUserId);
            }
            #endregion
            #region 单据信息
            PrintInfo.SettleAccountDateTime = bill.CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
            PrintInfo.BillNumber = bill.BillNumber;
            PrintInfo.BillRemark = bill.Remark;

            #endregion
            #region 菜品信息
            PrintInfo.ProductList = new List<PrintProductRegisterProductEntity>();
            for (int i = 0; i < bill.ClientDepositBillDetailList.Count; i++)
            {
                var ProductInfo = bill.ClientDepositBillDetailList[i];
                var PrintProduct = new PrintProductRegisterProductEntity();
                PrintProduct.ProductName = ProductInfo.ProductName;
                // Unlike the pickup slip, the quantity is printed with its sign as stored, trimmed
                // by "0.###" so 1.50 shows "1.5".
                PrintProduct.ProductCount = ProductInfo.Qty.ToString("0.###");
                PrintProduct.StandardName = ProductInfo.StandardName;
                PrintProduct.ProductUnit = ProductInfo.Spec;
                PrintInfo.ProductList.Add(PrintProduct);

            }
            #endregion

        }


        /// <summary>
        /// 打印账单
        /// </summary>
        /// <returns></returns>
        public override bool Print()
        {
            // One copy is printed.
            return MixedPrint(PrintTypeEnum.ProductRegister, 1);
        }
    }
}
