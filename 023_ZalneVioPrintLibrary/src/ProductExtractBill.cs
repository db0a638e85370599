/*
 * Builds pickup-slip print data from a deposit order: header data from GetPublicHeaderDatas,
 * member details when a member is attached, bill fields, and one row per deposit detail line
 * showing the picked-up and remaining quantities. Print sends it to MixedPrint as a single copy.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.PrintLibrary;
using System;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 提货单打印
    /// </summary>
    public class ProductExtractBill : BasePrint
    {
        public ProductExtractBill(DepositOrderRequest bill)
        {
            if (bill == null)
            {
                return;
            }
            var PrintInfo = GetPublicHeaderDatas(new ProductExtractBillPrintEntity());
            #region 会员信息
            // A MemberUserId of 0 means no member, so the member lookup is skipped.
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
            PrintInfo.ProductList = new List<PrintProductExtractBillProductEntity>();
            for (int i = 0; i < bill.ClientDepositBillDetailList.Count; i++)
            {
                var ProductInfo = bill.ClientDepositBillDetailList[i];
                var PrintProduct = new PrintProductExtractBillProductEntity();
                PrintProduct.ProductName = ProductInfo.ProductName;
                // Math.Abs makes the picked-up quantity print as positive, so a detail Qty of -3
                // prints "3"; the remaining quantity is printed as stored.
                PrintProduct.ProductCount = Math.Abs(ProductInfo.Qty).ToString("0.###");
                PrintProduct.ResidueProductCount = ProductInfo.ResidueQty.ToString("0.###");
                PrintProduct.StandardName = ProductInfo.StandardName;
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
            // One copy is printed, with no setting consulted.
            return MixedPrint(PrintTypeEnum.ProductExtract, 1);
        }
    }
}
