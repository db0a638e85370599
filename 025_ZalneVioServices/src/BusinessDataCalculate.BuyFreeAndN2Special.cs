/*
 * Applies bill-level promotions to a BillMasterEntity by rewriting its order lines and pay
 * records. HandleMarketingActivity runs the buy-full passes, the combination pass and the gift and
 * full-reduction steps in a fixed order, and all of them share one discount total passed by
 * reference. HandleBuyFreeActivity and HandleBillN2StandardSpecial read promotion lists from
 * CommonBasicData and split matching order lines into a charged part and a free or special-priced
 * part. They take an earlier promotion's discount back off that promotion's pay record, and they
 * book the new discount through CreateMarketingActivity. ReduceSpecialPriceNumber performs the
 * split for the N-th item special price and collects lines to remove and add, so the bill list
 * changes only after its caller's loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.Services
{
    /// <summary>
    /// 计算优惠金额
    /// </summary>
    public static partial class BusinessDataCalculate
    {
        /// <summary>
        /// 处理营销活动以及买满活动的行为
        /// </summary>
        /// <param name="billMaster"></param>
        /// <param name="discountTotal"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static BillMasterEntity HandleMarketingActivity(
                this BillMasterEntity billMaster, ref decimal discountTotal, params object[] args)
        {
            //*计算购满营销活动
            HandleBuyFullActivity<ProjectProductStandard4BuyFullEntity>(billMaster, CommonBasicData.BuyFullStandardSalesPromotion, ref discountTotal);
            // The standard, category and brand buy-full passes run in this order on the same bill,
            // and each receives the same discountTotal by reference, so later passes see the lines
            // and total left by earlier ones.
            HandleBuyFullActivity<ProjectProductCategoryEntity>(billMaster, CommonBasicData.BuyFullCategorySalesPromotion, ref discountTotal);
            HandleBuyFullActivity<ProjectProductBrandEntity>(billMaster, CommonBasicData.BuyFullBrandSalesPromotion, ref discountTotal);

            //*计算组合营销活动
            //组合活动类型合并
            // The brand and category promotions are joined in a copy, so the shared
            // CombinationSalesPromotion list keeps only its own promotions between calls.
            var combinationSalesPromotion = new List<ProjectMasterEntity>(CommonBasicData.CombinationSalesPromotion);
            combinationSalesPromotion.AddRange(CommonBasicData.CombinationBrandSalesSalesPromotion);
            combinationSalesPromotion.AddRange(CommonBasicData.CombinationCategorySalesPromotion);
            HandleCombinationActivity(billMaster, combinationSalesPromotion, ref discountTotal);

            //*购满送赠品 / 购满减方式
            if (CommonLocationConfigs
                .GetConfigData<LocationSelectConfig>("BuyGiftOrFullReduction")
                .IsSelected)
            {
                // When BuyGiftOrFullReduction is selected, the automatic full-reduction step runs
                // before the buy-gift step; otherwise it runs after. Swapping the order changes
                // which lines have already been discounted when the other step runs.
                HandleAutoFullReduction(ref discountTotal, billMaster);
                HandleBuyGifts(ref billMaster, ref discountTotal, args);
            }
            else
            {
                HandleBuyGifts(ref billMaster, ref discountTotal, args);
                HandleAutoFullReduction(ref discountTotal, billMaster);
            }

            //返回
            return billMaster;
        }

        /// <summary>
        /// 处理账单买满免行为
        /// </summary>
        public static void HandleBillBuyFreeActivity(this BillMasterEntity billMaster)
        {
            //* 买唯一账单的商品
            HandleBuyFreeActivity<ProjectProductStandard4BuyFreeEntity>(
                billMaster,
                CommonBasicData.BuyFreeStandardSalesPromotion);

            //* 买指定类型中账单的商品
            HandleBuyFreeActivity<ProjectProductCategoryEntity>(
                billMaster,
                CommonBasicData.BuyFreeCategorySalesPromotion);

            //* 买指定品牌中账单的商品
            HandleBuyFreeActivity<ProjectProductBrandEntity>(
                billMaster,
                CommonBasicData.BuyFreeBrandSalesPromotion);
        }

        /// <summary>
        /// 按规格、类别或品牌处理买满免活动
        /// </summary>
        /// <param name="billMaster"></param>
        /// <param name="projectMasters"></param>
        public static void HandleBuyFreeActivity<T>(this BillMasterEntity billMaster, List<ProjectMasterEntity> projectMasters)
        {
            // A null or empty promotion list leaves the bill untouched.
            if (projectMasters != null && projectMasters.Count > 0)
            {
                foreach (ProjectMasterEntity sDiscount in projectMasters)
                {
                    if (!CheckProjectMaster(sDiscount))
                    {
                        continue;
                    }

                    // The candidate lines are gathered again for each promotion, so lines split or
                    // freed by an earlier promotion in the list are already in their new state
                    // here.
                    List<BillOrderDetailEntity> joinDetails =
                        billMaster.ClientBillOrderDetailList.FindAll(p => p.IsJoinProject && p.TransmitExecuteDiscount);
                    Type projectType = typeof(T);
                    if (projectType == typeof(ProjectProductStandard4BuyFreeEntity))
                    {
                        // For standard promotions, IsAllProduct keeps every joinable line;
                        // otherwise a promotion with no detail rows is skipped rather than
                        // matching nothing.
                        if (!sDiscount.BuyFree.IsAllProduct)
                        {
                            if (sDiscount.BuyFree.SalesPromotionDetail == null || sDiscount.BuyFree.SalesPromotionDetail.Count <= 0)
                            {
                                continue;
                            }
                            joinDetails = joinDetails.FindAll(p =>
                                sDiscount.BuyFree.SalesPromotionDetail.Any(s => s.ProductStandardId == p.ProductStandardId));
                        }
                    }
                    else if (projectType == typeof(ProjectProductCategoryEntity))
                    {
                        // The category and brand variants have no all-product switch and keep only
                        // lines whose category or brand appears in the promotion's detail list.
                        joinDetails = joinDetails.FindAll(p =>
                            sDiscount.BuyFree.CategoreySalesPromotionDetail.Any(s => s.ProjectProductCategoryId == p.ProductCategoryId));
                    }
                    else if (projectType == typeof(ProjectProductBrandEntity))
                    {
                        joinDetails = joinDetails.FindAll(p =>
                            sDiscount.BuyFree.BrandSalesPromotionDetail.Any(s => s.ProjectBrandId == p.BrandId));
                    }

                    if (joinDetails.Count <= 0)
                    {
                        continue;
                    }

                    // Quantities are summed across all matching lines, so separate lines of
                    // different products together reach the buy threshold.
                    decimal totalCount = joinDetails.Sum(p => p.Qty);
                    if (sDiscount.BuyFree.ProjectMaster4BuyFreeDetailList.Count <= 0)
                    {
                        continue;
                    }

                    // Every tier whose BuyTotal is met qualifies. For example, with tiers buy 3
                    // free 1 and buy 5 free 2 and 7 items, both qualify.
                    List<ProjectMaster4BuyFreeDetailEntity> matchLevels =
                        sDiscount.BuyFree.ProjectMaster4BuyFreeDetailList.FindAll(a => a.BuyTotal <= totalCount);
                    if (matchLevels.Count <= 0)
                    {
                        continue;
                    }

                    //***1.取满足条件的最高档位
                    ProjectMaster4BuyFreeDetailEntity bestLevel = null;
                    // Only the qualifying tier with the largest BuyTotal is kept. Among tiers with
                    // equal BuyTotal, the first one in the list wins.
                    foreach (ProjectMaster4BuyFreeDetailEntity level in matchLevels)
                    {
                        if (bestLevel == null || bestLevel.BuyTotal < level.BuyTotal)
                        {
                            bestLevel = level;
                        }
                    }

                    //***2.计算免单数量
                    decimal freeCount = 0;
                    // Type 1 grants the tier's FreeTotal once. Type 2 grants it for each whole
                    // multiple of BuyTotal: 10 items on buy 5 free 2 give floor(10/5)*2 = 4. Any
                    // other type leaves freeCount at 0, and the promotion is skipped.
                    switch (sDiscount.BuyFree.PromotionType)
                    {
                        case 1:
                            freeCount = bestLevel.FreeTotal;
                            break;
                        case 2:
                            freeCount = Convert.ToInt32(Math.Floor(totalCount / bestLevel.BuyTotal)) * bestLevel.FreeTotal;
                            break;
                    }
                    if (freeCount <= 0)
                    {
                        continue;
                    }

                    // The lines are ordered by unit final price, ascending by default, so the
                    // cheapest units are freed first. ReduceType 1 starts a new descending sort,
                    // so the dearest units are freed first.
                    IOrderedEnumerable<BillOrderDetailEntity> sortedDetails = joinDetails.OrderBy(f => f.FinalTotal / f.Qty);
                    if (sDiscount.BuyFree.ReduceType == 1)
                    {
                        sortedDetails = sortedDetails.OrderByDescending(f => f.FinalTotal / f.Qty);
                    }

                    //***3.按顺序免单
                    decimal freeTotal = 0;
                    // The loop walks the filtered copy joinDetails, so free lines appended to the
                    // bill below are not visited again in this loop.
                    foreach (BillOrderDetailEntity detail in sortedDetails)
                    {
                        if (detail.IsGift)
                        {
                            continue;
                        }

                        BillPayDetailEntity payDetail = null;
                        // A line already tagged with a promotion has its pay record located by
                        // matching ProjectPayLog.ProjectMasterId. The first match is used, so that
                        // record can give back the discount this promotion replaces.
                        if (detail.ProjectMasterId != 0)
                        {
                            foreach (BillPayDetailEntity billPayDetail in billMaster.ClientBillPayDetailList)
                            {
                                if (billPayDetail.ProjectPayLog != null && billPayDetail.ProjectPayLog.ProjectMasterId == detail.ProjectMasterId)
                                {
                                    payDetail = billPayDetail;
                                    break;
                                }
                            }
                        }

                        decimal oldDiscountTotal = detail.DiscountTotal;
                        // Unit prices are taken before Qty changes, so the kept and freed parts
                        // are both re-totalled from the same rounded per-unit values.
                        decimal originalPrice = (detail.OriginalTotal / detail.Qty).Price();
                        decimal finalPrice = (detail.FinalTotal / detail.Qty).Price();
                        decimal reduceAmount;
                        // When the line has more units than remain free, it is split. For example,
                        // with qty 3, original 30, final 24 and 1 free, the line becomes qty 2,
                        // original 20, final 16 and discount 4. A new line of qty 1 is added with
                        // original 10, final 0 and discount 10.
                        if (detail.Qty > freeCount)
                        {
                            detail.Qty -= freeCount;
                            detail.OriginalTotal = (originalPrice * detail.Qty).Total();
                            detail.FinalTotal = (finalPrice * detail.Qty).Total();
                            detail.DiscountTotal = detail.OriginalTotal - detail.FinalTotal;
                            RecalculationTasteFinalTotal(detail, detail.Qty);

                            // The free part is a deep copy with its own GUID and the next row
                            // index after every line now in the bill, tagged with this promotion.
                            BillOrderDetailEntity freeDetail = detail.DeepCopy<BillOrderDetailEntity>();
                            freeDetail.SetGUID();
                            freeDetail.RowIndex = billMaster.ClientBillOrderDetailList.Max(p => p.RowIndex) + 1;
                            freeDetail.Qty = freeCount;
                            freeDetail.OriginalTotal = (originalPrice * freeDetail.Qty).Total();
                            freeDetail.FinalTotal = 0;
                            freeDetail.DiscountTotal = freeDetail.OriginalTotal;
                            freeDetail.ProjectMasterId = sDiscount.Id;
                            freeDetail.ProjectMasterName = sDiscount.Name;
                            RecalculationTasteFinalTotal(freeDetail, freeDetail.Qty);
                            billMaster.ClientBillOrderDetailList.Add(freeDetail);

                            freeCount = 0;
                            freeTotal += freeDetail.DiscountTotal;
                            // Only the part of the old discount that no longer sits on the kept
                            // line is withdrawn. In the example, that is 6 − 4 = 2.
                            reduceAmount = oldDiscountTotal - detail.DiscountTotal;
                        }
                        else
                        {
                            // Otherwise the whole line becomes free, its full original total
                            // counts as this promotion's discount, and its whole previous discount
                            // is withdrawn from the earlier promotion's pay record.
                            detail.FinalTotal = 0;
                            detail.DiscountTotal = detail.OriginalTotal;
                            detail.ProjectMasterId = sDiscount.Id;
                            detail.ProjectMasterName = sDiscount.Name;
                            freeCount -= detail.Qty;
                            freeTotal += detail.DiscountTotal;
                            reduceAmount = oldDiscountTotal;
                        }

                        if (payDetail != null)
                        {
                            payDetail.Amount -= reduceAmount;
                        }
                        // Once the free units are used up, the remaining lines keep their prices.
                        if (freeCount <= 0)
                        {
                            break;
                        }
                    }

                    // One marketing record is created per promotion, using the summed full
                    // original value of every freed unit.
                    if (freeTotal != 0)
                    {
                        CreateMarketingActivity(ref billMaster, freeTotal, sDiscount.BuyFree.Id, sDiscount.Name);
                    }
                }
            }
        }

        /// <summary>
        /// B1F2
        /// </summary>
        /// <param name="billMaster"></param>
        public static void HandleBillN2StandardSpecial(this BillMasterEntity billMaster)
        {
            if (CommonBasicData.StandardN2SpecialPrices != null)
            {
                foreach (ProjectMasterEntity sSpecial in CommonBasicData.StandardN2SpecialPrices)
                {
                    // A special price promotion needs a valid master and a non-null SpecialDetail
                    // list to be considered.
                    if (CheckProjectMaster(sSpecial) && sSpecial.N2Special.SpecialDetail != null)
                    {
                        List<BillOrderDetailEntity> billOrderDetails = billMaster.ClientBillOrderDetailList
                            .FindAll(p => p.TransmitExecuteDiscount);
                        BillPayDetailEntity n2PayDetail = null;
                        List<BillOrderDetailEntity> removeStandardDatas = new List<BillOrderDetailEntity>();
                        List<BillOrderDetailEntity> n2StandardDatas = new List<BillOrderDetailEntity>();
                        List<BillOrderDetailEntity> cacheN2BillOrderDetails = new List<BillOrderDetailEntity>();
                        // The loop walks a filtered copy, and all bill list changes are collected
                        // in removeStandardDatas and n2StandardDatas and applied after it ends.
                        foreach (BillOrderDetailEntity pDetail in billOrderDetails)
                        {
                            ProjectProductStandard4N2SpecialPriceEntity detail =
                                sSpecial.N2Special.SpecialDetail.Find(s => s.ProductStandardId == pDetail.ProductStandardId);
                            // Lines that Equals treats as matching pDetail form one group whose
                            // quantities are pooled toward Times.
                            List<BillOrderDetailEntity> findBillOrderDetails = billOrderDetails.FindAll(p1 => p1.Equals(pDetail));
                            decimal intActive = findBillOrderDetails.Sum(p => p.Qty);
                            // cacheN2BillOrderDetails makes each group count once, even though
                            // every line in it is visited. A group is cached even if it is skipped
                            // later on.
                            if (detail != null && intActive >= sSpecial.N2Special.Times
                                && cacheN2BillOrderDetails.Find(p => p.Equals(pDetail)) == null)
                            {
                                cacheN2BillOrderDetails.AddRange(findBillOrderDetails);
                                // Whole sets earn the special price. For example, with Times 2, 5
                                // items, retail 10 and ProjectPrice 6, there are 2 sets and
                                // discountPrice is 2 × 4 = 8.
                                decimal intProjectNumber = Math.Floor(intActive / sSpecial.N2Special.Times);

                                decimal discountPrice = (intProjectNumber * (pDetail.RetailPrice - detail.ProjectPrice)).Price();

                                if (pDetail.ProjectMasterId != 0)
                                {
                                    // If the line's existing per-unit discount is already at least
                                    // this special's per-unit saving, the earlier promotion is
                                    // kept and the group is skipped.
                                    if (pDetail.DiscountTotal / pDetail.Qty >= pDetail.RetailPrice - detail.ProjectPrice)
                                    {
                                        continue;
                                    }
                                    bool success = false;
                                    foreach (var billPayDetail in billMaster.ClientBillPayDetailList)
                                    {
                                        if (billPayDetail.ProjectPayLog != null && billPayDetail.ProjectPayLog.ProjectMasterId == pDetail.ProjectMasterId)
                                        {
                                            // The earlier promotion's pay record gives back its
                                            // per-unit discount for each set moved to the special
                                            // price. The record is dropped once its amount reaches
                                            // zero or below.
                                            decimal reduceAmount = (pDetail.DiscountTotal / pDetail.Qty).Price();
                                            billPayDetail.Amount -= reduceAmount * intProjectNumber;
                                            if (billPayDetail.Amount <= 0)
                                            {
                                                billMaster.ClientBillPayDetailList.Remove(billPayDetail);
                                            }
                                            success = true;
                                            break;
                                        }
                                    }
                                    // When no pay record of the earlier promotion is found, the
                                    // group is left unchanged.
                                    if (!success)
                                    {
                                        continue;
                                    }
                                }

                                // The group's lines are ordered by quantity, largest first, before
                                // the sets are handed out.
                                findBillOrderDetails =
                                    findBillOrderDetails.OrderByDescending(p => p.Qty).ToList();
                                // When the largest line alone covers all the sets, the whole
                                // reduction falls on that line. Otherwise the sets are spread across
                                // the equal lines, largest first.
                                if (findBillOrderDetails.Count == 1 || findBillOrderDetails[0].Qty >= intProjectNumber)
                                {
                                    ReduceSpecialPriceNumber(billMaster, findBillOrderDetails[0], intProjectNumber, sSpecial, ref discountPrice, removeStandardDatas, n2StandardDatas);
                                }
                                else
                                {
                                    foreach (BillOrderDetailEntity orderDetail in findBillOrderDetails)
                                    {
                                        if (intProjectNumber <= 0) break;
                                        // Qty is saved before the call because
                                        // ReduceSpecialPriceNumber lowers orderDetail.Qty when it
                                        // splits the line. For example, with 3 sets over two lines
                                        // of 2, the first line takes 2, leaving 1 set for the
                                        // second line.
                                        decimal buyNumber = orderDetail.Qty;
                                        if (orderDetail.Qty >= intProjectNumber)
                                        {
                                            ReduceSpecialPriceNumber(billMaster, orderDetail, intProjectNumber, sSpecial, ref discountPrice, removeStandardDatas, n2StandardDatas);
                                        }
                                        else
                                        {
                                            ReduceSpecialPriceNumber(billMaster, orderDetail, orderDetail.Qty, sSpecial, ref discountPrice, removeStandardDatas, n2StandardDatas);
                                        }
                                        intProjectNumber = intProjectNumber - buyNumber;
                                    }
                                }

                                // The first qualifying group of this promotion creates its
                                // marketing pay record. Later groups add their discount to that
                                // same record.
                                if (n2PayDetail == null)
                                {
                                    n2PayDetail = CreateMarketingActivity(ref billMaster, discountPrice, sSpecial.N2Special.Id, sSpecial.Name);
                                }
                                else
                                {
                                    n2PayDetail.Amount += discountPrice;
                                }
                            }
                        }

                        // Removal matches by GUID and runs before AddRange. A partly kept original
                        // line sits in both lists, so removing first and adding afterwards puts it
                        // back.
                        billMaster.ClientBillOrderDetailList.RemoveAll(p => removeStandardDatas.Find(r => r.GUID == p.GUID) != null);

                        billMaster.ClientBillOrderDetailList.AddRange(n2StandardDatas);
                    }
                }
            }
        }

        /// <summary>
        /// 第N件特价：从商品明细行拆出 specialQty 件按专属价成交。
        /// 原明细行记入移除集合；按原价成交的剩余件数（原明细行）与按专属价成交的件数（新明细行）记入新增集合，
        /// 移除后再加入账单。明细行件数少于 specialQty 时只拆出明细行的件数，多算的优惠从 discountPrice 扣回。
        /// </summary>
        /// <param name="billMaster">账单</param>
        /// <param name="orderDetail">商品明细行</param>
        /// <param name="specialQty">按专属价成交的件数</param>
        /// <param name="sSpecial">第N件特价方案</param>
        /// <param name="discountPrice">方案优惠金额</param>
        /// <param name="removeStandardDatas">移除的明细行</param>
        /// <param name="n2StandardDatas">新增的明细行</param>
        private static void ReduceSpecialPriceNumber(BillMasterEntity billMaster, BillOrderDetailEntity orderDetail, decimal specialQty, ProjectMasterEntity sSpecial,
            ref decimal discountPrice, List<BillOrderDetailEntity> removeStandardDatas, List<BillOrderDetailEntity> n2StandardDatas)
        {
            // The special row is looked up again for the line's own product standard, and without
            // one or with no quantity on either side nothing is split.
            ProjectProductStandard4N2SpecialPriceEntity detail = sSpecial.N2Special.SpecialDetail.Find(s => s.ProductStandardId == orderDetail.ProductStandardId);
            if (detail == null || specialQty <= 0 || orderDetail.Qty <= 0)
            {
                return;
            }

            decimal qty = specialQty;
            // When the line holds fewer units than requested, only its units get the special
            // price, and the excess saving is taken back. For example, requesting 3 on a line of 2
            // at retail 10 and ProjectPrice 6 lowers discountPrice by 4.
            if (orderDetail.Qty < qty)
            {
                discountPrice -= ((qty - orderDetail.Qty) * (orderDetail.RetailPrice - detail.ProjectPrice)).Price();
                qty = orderDetail.Qty;
            }

            // The original line is always marked for removal. If units remain on it, it is
            // re-added below with its reduced quantity.
            removeStandardDatas.Add(orderDetail);

            // The new line takes the next row index after the bill's lines and the lines added so far.
            int rowIndex = billMaster.ClientBillOrderDetailList.Max(p => p.RowIndex);
            if (n2StandardDatas.Count > 0)
            {
                rowIndex = Math.Max(rowIndex, n2StandardDatas.Max(p => p.RowIndex));
            }

            BillOrderDetailEntity specialDetail = orderDetail.DeepCopy<BillOrderDetailEntity>();
            specialDetail.SetGUID();
            specialDetail.RowIndex = rowIndex + 1;
            specialDetail.Qty = qty;
            specialDetail.ProjectMasterId = sSpecial.Id;
            specialDetail.ProjectMasterName = sSpecial.Name;
            // The special line is priced from RetailPrice and ProjectPrice and does not use the
            // original line's totals. For example, 2 units at retail 10 and ProjectPrice 6 give
            // original 20, final 12 and discount 8.
            specialDetail.FinalPrice = detail.ProjectPrice;
            specialDetail.OriginalTotal = (specialDetail.RetailPrice * qty).Total();
            specialDetail.FinalTotal = (detail.ProjectPrice * qty).Total();
            specialDetail.DiscountTotal = specialDetail.OriginalTotal - specialDetail.FinalTotal;
            RecalculationTasteFinalTotal(specialDetail, qty);

            // When every unit moves to the special price, the original line is only removed and
            // not re-added.
            if (orderDetail.Qty > qty)
            {
                // The rest stays on the original line at its own unit prices.
                decimal originalPrice = (orderDetail.OriginalTotal / orderDetail.Qty).Price();
                decimal finalPrice = (orderDetail.FinalTotal / orderDetail.Qty).Price();
                // This changes the same object the caller holds in its group list, which is why
                // the caller saves the quantity beforehand.
                orderDetail.Qty -= qty;
                orderDetail.OriginalTotal = (originalPrice * orderDetail.Qty).Total();
                orderDetail.FinalTotal = (finalPrice * orderDetail.Qty).Total();
                orderDetail.DiscountTotal = orderDetail.OriginalTotal - orderDetail.FinalTotal;
                RecalculationTasteFinalTotal(orderDetail, orderDetail.Qty);
                // The reduced original stays in the remove list as well, and the caller's
                // remove-before-add order keeps it in the bill.
                n2StandardDatas.Add(orderDetail);
            }

            // The special-priced line is always added, after any remaining part of the original
            // line.
            n2StandardDatas.Add(specialDetail);
        }
    }
}
