/*
 * Applies buy-N-items promotions to a bill. It first selects the eligible order lines. Then, for
 * each plan that passes CheckProjectMaster, it narrows those lines by product, category or brand,
 * chosen by the type argument T, and sums their quantity and FinalTotal. It keeps the tiers whose
 * BuyNum that quantity reaches and computes either a percentage reduction or a fixed amount. The
 * amount is recorded through CreateMarketingActivity and added to the caller's running
 * discountTotal. The lines returned by DeepCopy are stamped with the plan, shared out through
 * DiscountMoneyShare and appended to the shared BuyFullShare list.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.Services
{
    /// <summary>
    /// 账单Or账单明细扩展类（主要针对应用逻辑）
    /// </summary>
    public static partial class BusinessDataCalculate
    {
        #region 购满活动
        /// <summary>
        /// 购满活动<br/>
        /// 具体商品（OR 商品类别、品牌）购满N件，会给予优惠
        /// </summary>
        /// <typeparam name="T">Discount 折扣商品类型</typeparam>
        /// <param name="billMaster">账单主表</param>
        /// <param name="projectMasters">参与购满活动的营销方案列表</param>
        /// <param name="discountTotal">营销提供总优惠</param>
        public static void HandleBuyFullActivity<T>(this BillMasterEntity billMaster, List<ProjectMasterEntity> projectMasters, ref decimal discountTotal)
        {
            // A null or empty plan list leaves the bill and discountTotal unchanged.
            if (projectMasters != null && projectMasters.Count > 0)
            {
                //判断是否有商品项参与了购满活动且未使用券，未执行其它折扣类营销方案（第一个条件）。商品总金额大于0（第二个条件）
                var checkbillOrderDetails = billMaster.ClientBillOrderDetailList.Where(p => !p.IsGift && p.IsJoinProject && !p.HandUpdatePrice && p.ProjectMasterId == 0 && p.TransmitExecuteDiscount == true);
                // Stops before any plan is tried when no line qualifies or the qualifying lines'
                // FinalTotal sums to zero or less.
                if (checkbillOrderDetails.Count() <= 0 || checkbillOrderDetails.Sum(s => s.FinalTotal) <= 0)
                    return;
                #region 按营销方案依次判断营销方案与订单商品情况
                foreach (var sDiscount in projectMasters)
                {
                    #region 判断营销方案满足基本条件
                    if (CheckProjectMaster(sDiscount))
                    #endregion
                    {
                        // Starts from every eligible line; if T is none of the three handled
                        // types, no narrowing happens and all of them count.
                        var findbillOrderDetails = checkbillOrderDetails;
                        //累加符合条件的订单商品明细（分商品，分品类，分品牌但逻辑都一样）
                        if (typeof(T) == typeof(ProjectProductStandard4BuyFullEntity))
                        {
                            // A plan limited to specific products but with no product list is
                            // skipped.
                            if (!sDiscount.BuyFull.IsAllProduct && (sDiscount.BuyFull.SalesPromotionDetail == null || sDiscount.BuyFull.SalesPromotionDetail.Count <= 0))
                                continue;
                            //判断是不是所有商品都参与折扣活动
                            if (!sDiscount.BuyFull.IsAllProduct)
                            {
                                findbillOrderDetails = checkbillOrderDetails.Where(s => sDiscount.BuyFull.SalesPromotionDetail.Any(s1 => s1.ProductStandardId == s.ProductStandardId));
                            }
                        }
                        else if (typeof(T) == typeof(ProjectProductCategoryEntity))
                        {
                            //判断是部分品类还是全部都参与折扣活动
                            if (!sDiscount.BuyFull.IsAllProduct && (sDiscount.BuyFull.CategoreySalesPromotionDetail == null || sDiscount.BuyFull.CategoreySalesPromotionDetail.Count <= 0))
                                continue;
                            // As in the product branch, only lines whose category is listed match,
                            // unless IsAllProduct is true.
                            if (!sDiscount.BuyFull.IsAllProduct)
                            {
                                findbillOrderDetails = checkbillOrderDetails.Where(s => sDiscount.BuyFull.CategoreySalesPromotionDetail.Any(s1 => s1.ProjectProductCategoryId == s.ProductCategoryId));
                            }
                        }
                        else if (typeof(T) == typeof(ProjectProductBrandEntity))
                        {
                            // Unlike the product and category branches, IsAllProduct is not
                            // consulted here, so an empty brand list always skips the plan.
                            if (sDiscount.BuyFull.BrandSalesPromotionDetail == null || sDiscount.BuyFull.BrandSalesPromotionDetail.Count <= 0)
                                continue;
                            findbillOrderDetails = checkbillOrderDetails.Where(s => sDiscount.BuyFull.BrandSalesPromotionDetail.Any(s1 => s1.ProjectBrandId == s.BrandId));
                        }
                        decimal findTotal = findbillOrderDetails.Sum(s => s.FinalTotal);
                        decimal findTotalQty = findbillOrderDetails.Sum(s => s.Qty);
                        // A plan whose matched lines hold no quantity gives no discount.
                        if (findTotalQty <= 0)
                            continue;

                        #region 判断当前营销方案 还满足条件后 且拥有满足条件的 营销金额优惠
                        // A plan without tiers gives no discount.
                        if (sDiscount.BuyFull.ProjectMaster4BuyFullDetaillList.Count > 0)
                        {
                            //购满为多级时满足购满条件的最小购买数量
                            decimal minByBuyNum = sDiscount.BuyFull.ProjectMaster4BuyFullDetaillList.Min(f => f.BuyNum);
                            // Example: with tiers at 3 and 5 items, 2 matched items skip the plan,
                            // while 4 items keep only the 3-item tier.
                            if (findTotalQty < minByBuyNum)
                                continue;
                            //取出商品总数量满足的多级购满条件列表
                            var projectMaster4BuyFullDetaillList = sDiscount.BuyFull.ProjectMaster4BuyFullDetaillList.FindAll(f => f.BuyNum <= findTotalQty);
                            //优惠金额（默认为0）
                            decimal discountAmt = 0;
                            // A PreferentialType matching neither case leaves discountAmt at 0,
                            // yet the activity is still created below.
                            switch (sDiscount.BuyFull.PreferentialType)
                            {
                                //按折扣
                                case (int)EnumProject4BuyPreferentialType.Discount:
                                    //拿出符合条件的最小折扣额度
                                    var preferentia = projectMaster4BuyFullDetaillList.Min(a => a.Preferential);
                                    // (原价 - 原价*折扣/100) 实际用于参与折扣商品总额 
                                    discountAmt = (findTotal - (findTotal * preferentia / 100)).Total();
                                    break;
                                //按金额
                                case (int)EnumProject4BuyPreferentialType.Amount:
                                    //拿出符合条件的最大优惠金额
                                    discountAmt = projectMaster4BuyFullDetaillList.Max(a => a.Preferential);
                                    //当购满优惠金额大于实际用于参与折扣商品总额时 就优惠完全部商品 
                                    if (discountAmt > findTotal)
                                        discountAmt = findTotal;
                                    break;
                            }
                            #region 操作账单支付方式（购满活动）
                            //操作账单支付方式（按折扣和按金额情况）
                            var billPayDetail4Add = CreateMarketingActivity(ref billMaster, discountAmt, sDiscount.BuyFull.Id, sDiscount.Name);
                            // Marks the payment entry as coming from a buy-full plan.
                            billPayDetail4Add.IsBuyFullPaymentWay = true;
                            #endregion    
                            //累加购满活动对账单（订单）总优惠
                            discountTotal = (discountTotal + billPayDetail4Add.Amount);
                            #region 按比率产生优惠均摊情况
                            //按比率产生优惠均摊情况
                            var buyFullShares = findbillOrderDetails.Select(bs => bs).ToList().DeepCopy<List<BillOrderDetailEntity>>();
                            foreach (BillOrderDetailEntity billOrderDetail4buyFull in buyFullShares)
                            {
                                billOrderDetail4buyFull.ProjectMasterId = sDiscount.Id;
                                billOrderDetail4buyFull.ProjectMasterName = sDiscount.Name;
                            }
                            //均摊购满明细
                            DiscountMoneyShare(buyFullShares, billPayDetail4Add.Amount);
                            // BuyFullShare is shared static state that gathers lines from every
                            // applied plan; nothing here clears it.
                            BuyFullShare.AddRange(buyFullShares);
                            #endregion
                        }
                        #endregion
                    }
                }
                #endregion
            }
        }
        #endregion
    }
}
