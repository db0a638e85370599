/*
 * Evaluates buy-gift (满赠) and full-reduction (满减) promotions against a bill's order lines. Each
 * project passes through the same steps: pick lines that join projects and pass discounts on,
 * narrow them to a product-standard, category or brand scope chosen by the type argument T, and
 * total their money. From that total it subtracts what other promotions have already taken from
 * the same lines, held in BuyFullShare, CombinationShare, FullReductionShare and, for full
 * reduction, GiftCardShare, then tests the thresholds. Buy-gift results go into a dictionary the
 * caller owns. Full reduction writes a payment line and adds apportioned line copies to
 * FullReductionShare, so any promotion evaluated after it sees less money. The manual-execution
 * lookup only reports full-reduction projects whose lowest tier is met.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;

namespace ZalneVio.Services
{
    public static partial class BusinessDataCalculate
    {
        /// <summary>
        /// 满赠
        /// </summary>
        /// <typeparam name="T">满赠方案对象类型</typeparam>
        /// <param name="billMaster"></param>
        /// <param name="projectMasters">满赠方案集合</param>
        /// <param name="datas">值依次为满赠方案名称、满赠方案信息、赠品</param>
        public static void HandleBuyGiftActivity<T>(this BillMasterEntity billMaster, List<ProjectMasterEntity> projectMasters, ref Dictionary<long, Tuple<string, ProjectMasterEntity, List<ProjectMaster4BuyGiftsDetailEntity>>> datas)
        {
            //满赠方案
            if (projectMasters != null && projectMasters.Count > 0)
            {
                // Read once per call; its IsSelected flag decides whether lines already held in
                // FullReductionShare are kept out of superposed buy-gift projects.
                var selectConfig = ZalneVio.CommonData.CommonLocationConfigs.GetConfigData<LocationSelectConfig>("BuyGiftOrFullReduction");

                foreach (var item in projectMasters)
                {
                    // A project that fails CheckProjectMaster is skipped with no further work.
                    if (CheckProjectMaster(item))
                    {
                        List<BillOrderDetailEntity> exec_billOrderDetails = new List<BillOrderDetailEntity>();

                        //叠加
                        if (item.BuyGift.IsSuperpositionPromotion)
                        {
                            // Superposed projects take only non-gift lines that no buy-full or
                            // combination promotion has used and that have no project or the
                            // member special price project. Lines used by full reduction are
                            // dropped only when the config is selected. For example, a line with
                            // ProjectMasterId 0 that sits in FullReductionShare qualifies when
                            // IsSelected is false but not when it is true.
                            exec_billOrderDetails = billMaster.ClientBillOrderDetailList.FindAll(p => p.IsJoinProject
                                                && p.TransmitExecuteDiscount && !p.IsGift
                                                && !BuyFullShare.Any(bf => bf.GUID == p.GUID)
                                                && !CombinationShare.Any(cs => cs.GUID == p.GUID)
                                                //满减进行特殊操作
                                                && (!selectConfig.IsSelected || (selectConfig.IsSelected
                                                && !FullReductionShare.Any(cs => cs.GUID == p.GUID)))
                                                && (p.ProjectMasterId == 0 || p.ProjectMasterId == (long)DiscountTypeEnum.MemberSpecialPrice));
                        }
                        else
                        {
                            // Non-superposed projects keep gift lines and lines used by other
                            // promotions here; the money those promotions took is subtracted from
                            // the total below instead.
                            exec_billOrderDetails = billMaster.ClientBillOrderDetailList.FindAll(p => p.IsJoinProject
                                                    && p.TransmitExecuteDiscount);
                        }

                        // T only selects the scope filter; any type other than the three checked
                        // leaves the line set unfiltered.
                        Type type = typeof(T);
                        if (type == typeof(ProjectProductStandard4BuyGiftsEntity))
                        {
                            if (!item.BuyGift.IsAllProduct)
                            {
                                // A standard-scoped project that does not cover all products but
                                // lists no products can match nothing, so it is skipped.
                                if (item.BuyGift.SalesPromotionDetail == null || item.BuyGift.SalesPromotionDetail.Count <= 0)
                                {
                                    continue;
                                }
                                // Keeps lines whose ProductStandardId appears in the project's
                                // product list.
                                exec_billOrderDetails = exec_billOrderDetails.FindAll(p => item.BuyGift.SalesPromotionDetail.Any(s => s.ProductStandardId == p.ProductStandardId));
                            }
                        }
                        else if (type == typeof(ProjectProductCategoryEntity))
                        {
                            // Keeps lines whose category id is listed on the project.
                            exec_billOrderDetails = exec_billOrderDetails.FindAll(p => item.BuyGift.CategoreySalesPromotionDetail.Any(s => s.ProjectProductCategoryId == p.ProductCategoryId));
                        }
                        else if (type == typeof(ProjectProductBrandEntity))
                        {
                            // Keeps lines whose brand id is listed on the project.
                            exec_billOrderDetails = exec_billOrderDetails.FindAll(p => item.BuyGift.BrandSalesPromotionDetail.Any(s => s.ProjectBrandId == p.BrandId));
                        }

                        if (exec_billOrderDetails.Count() > 0)
                        {
                            decimal qty = exec_billOrderDetails.Sum(p => p.Qty);//活动商品总数量
                            // Each line adds its FinalTotal plus GetProductTasteFinalTotal for
                            // that line, whereas the full-reduction totals below use FinalTotal
                            // alone.
                            decimal totalMoney = exec_billOrderDetails.Sum(p => p.FinalTotal + GetProductTasteFinalTotal(p));//活动商品总金额

                            // Removes the money these lines already gave to other promotions, so
                            // the threshold is tested on what is left. For example, lines worth
                            // 200 with 30 shared to a buy-full promotion leave 170.
                            totalMoney -= IntersectListShareDiscountMoney(BuyFullShare, exec_billOrderDetails, false);
                            totalMoney -= IntersectListShareDiscountMoney(CombinationShare, exec_billOrderDetails, false);
                            totalMoney -= IntersectListShareDiscountMoney(FullReductionShare, exec_billOrderDetails, false);

                            // Nothing is left to reward when the remaining money is zero or
                            // negative or the project defines no gifts.
                            if (totalMoney <= 0 || item.BuyGift.ProjectMaster4BuyGiftsDetaillList.Count <= 0)
                            {
                                continue;
                            }

                            // Type 1 tests quantity against BuyNum and type 2 tests money; any
                            // other value applies no threshold. The continue statements inside the
                            // switch move on to the next project.
                            switch (item.BuyGift.PreferentialType)
                            {
                                case 1:
                                    if (qty < item.BuyGift.BuyNum)
                                    {
                                        continue;
                                    }
                                    break;
                                case 2:
                                    if (totalMoney < item.BuyGift.BuyNum)
                                    {
                                        continue;
                                    }
                                    break;
                            }

                            List<ProjectMaster4BuyGiftsDetailEntity> projectMaster4BuyGiftsDetails = new List<ProjectMaster4BuyGiftsDetailEntity>();
                            foreach (var detail in item.BuyGift.ProjectMaster4BuyGiftsDetaillList)
                            {
                                // The copy lets Multiple be set per bill without changing the
                                // project's own gift list.
                                ProjectMaster4BuyGiftsDetailEntity newDetail = detail.DeepCopy<ProjectMaster4BuyGiftsDetailEntity>();

                                //判断是否可以倍增
                                if (item.BuyGift.IsMultiple)
                                {
                                    switch (item.BuyGift.PreferentialType)
                                    {
                                        case 1:
                                            // For example, quantity 7 with BuyNum 3 gives
                                            // Math.Floor(2.33) = 2 gift sets; when IsMultiple is
                                            // false, Multiple keeps the copied value.
                                            newDetail.Multiple = Convert.ToInt32(Math.Floor(qty / item.BuyGift.BuyNum));
                                            break;
                                        case 2:
                                            // For example, money 250 with BuyNum 100 gives a
                                            // multiple of 2.
                                            newDetail.Multiple = Convert.ToInt32(Math.Floor(totalMoney / item.BuyGift.BuyNum));
                                            break;
                                    }
                                }
                                projectMaster4BuyGiftsDetails.Add(newDetail);
                            }
                            // Keyed by project id; Dictionary.Add throws when datas already holds
                            // that id, so each project must reach here at most once across calls
                            // that share the dictionary.
                            datas.Add(item.Id, new Tuple<string, ProjectMasterEntity, List<ProjectMaster4BuyGiftsDetailEntity>>(item.Name, item, projectMaster4BuyGiftsDetails));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With autoExecution true, only projects whose ExecutionMode is 0 run; with false, every
        /// project that passes the check runs. Each applied reduction is added to discountTotal.
        /// </summary>
        public static void HandleFullReductionActivity<T>(this BillMasterEntity billMaster, List<ProjectMasterEntity> projectMasters, bool autoExecution, ref decimal discountTotal)
        {
            //满减方案
            if (projectMasters != null && projectMasters.Count > 0)
            {
                foreach (var item in projectMasters)
                {
                    if (CheckProjectMaster(item) && (!autoExecution || item.FullReduction.ExecutionMode == 0))
                    {
                        // No superposition filter applies here; money already shared to other
                        // promotions is subtracted from the total below.
                        List<BillOrderDetailEntity> exec_billOrderDetails = billMaster.ClientBillOrderDetailList.FindAll(p => p.IsJoinProject && p.TransmitExecuteDiscount);

                        Type type = typeof(T);
                        if (type == typeof(ProjectProductStandard4FullReductionEntity))
                        {
                            if (!item.FullReduction.IsAllProduct)
                            {
                                if (item.FullReduction.SalesPromotionDetail == null || item.FullReduction.SalesPromotionDetail.Count <= 0)
                                {
                                    continue;
                                }
                                exec_billOrderDetails = exec_billOrderDetails.FindAll(p => item.FullReduction.SalesPromotionDetail.Any(s => s.ProductStandardId == p.ProductStandardId));
                            }
                        }
                        else if (type == typeof(ProjectProductCategoryEntity))
                        {
                            exec_billOrderDetails = exec_billOrderDetails.FindAll(p => item.FullReduction.CategoreySalesPromotionDetail.Any(s => s.ProjectProductCategoryId == p.ProductCategoryId));
                        }
                        else if (type == typeof(ProjectProductBrandEntity))
                        {
                            exec_billOrderDetails = exec_billOrderDetails.FindAll(p => item.FullReduction.BrandSalesPromotionDetail.Any(s => s.ProjectBrandId == p.BrandId));
                        }

                        if (exec_billOrderDetails.Count() > 0)
                        {
                            // Unlike buy-gift, the base is FinalTotal only.
                            decimal totalMoney = exec_billOrderDetails.Sum(p => p.FinalTotal);//活动商品总金额

                            totalMoney -= IntersectListShareDiscountMoney(BuyFullShare, exec_billOrderDetails, false);
                            totalMoney -= IntersectListShareDiscountMoney(CombinationShare, exec_billOrderDetails, false);
                            totalMoney -= IntersectListShareDiscountMoney(FullReductionShare, exec_billOrderDetails, false);
                            // Each gift-card share list is subtracted in turn, so money paid by
                            // gift cards cannot count toward the threshold.
                            foreach (var gc in GiftCardShare)
                            {
                                totalMoney -= IntersectListShareDiscountMoney(gc.Value, exec_billOrderDetails, false);
                            }

                            // Skips the project when no money remains or it has no tiers.
                            if (totalMoney <= 0 || item.FullReduction.ProjectMaster4FullReductionDetailList.Count <= 0)
                            {
                                continue;
                            }

                            // Below the lowest tier condition no tier can apply, so the project is
                            // skipped.
                            decimal conditionTotalMoney = item.FullReduction.ProjectMaster4FullReductionDetailList.Min(f => f.ReductionCondition);
                            if (totalMoney < conditionTotalMoney)
                            {
                                continue;
                            }

                            // Holds at least one tier, because the lowest condition is met.
                            var activitys = item.FullReduction.ProjectMaster4FullReductionDetailList.FindAll(f => f.ReductionCondition <= totalMoney);
                            decimal reductionMoney = 0;
                            // Any Type other than 1 or 2 leaves reductionMoney at 0.
                            switch (item.FullReduction.Type)
                            {
                                case 1:
                                    // Type 1 applies the reached tier with the highest condition,
                                    // once. With tiers 100→10 and 200→30 and a total of 250, the
                                    // reduction is 30.
                                    reductionMoney = activitys.Find(a => a.ReductionCondition == activitys.Max(a1 => a1.ReductionCondition)).ReductionAmount;
                                    break;
                                case 2:
                                    // Type 2 multiplies each reached tier's amount by
                                    // Math.Floor(total / condition) and keeps the largest product;
                                    // on a tie the earlier tier stays. With a total of 400, tier
                                    // 100→10 gives 40 and tier 200→30 gives 60, so 60 is taken.
                                    ProjectMaster4FullReductionDetailEntity target = null;
                                    for (int i = 0; i < activitys.Count; i++)
                                    {
                                        if (target != null)
                                        {
                                            decimal multiple1 = Math.Floor(totalMoney / target.ReductionCondition);
                                            decimal amount1 = target.ReductionAmount * multiple1;
                                            var activity = activitys[i];
                                            decimal multiple2 = Math.Floor(totalMoney / activity.ReductionCondition);
                                            decimal amount2 = activity.ReductionAmount * multiple2;
                                            if (amount1 < amount2)
                                            {
                                                target = activity;
                                            }
                                        }
                                        else
                                        {
                                            target = activitys[i];
                                        }
                                    }

                                    // target is set on the first pass, since activitys is never
                                    // empty here.
                                    decimal multiple = Math.Floor(totalMoney / target.ReductionCondition);
                                    reductionMoney = target.ReductionAmount * multiple;
                                    break;
                            }

                            // billMaster is passed by ref into CreateMarketingActivity. The Amount
                            // on the returned pay line, not reductionMoney, is what later steps
                            // use.
                            BillPayDetailEntity billPayDetail = CreateMarketingActivity(ref billMaster, reductionMoney,
                                    item.FullReduction.Id, item.Name);
                            // Marks this pay line as coming from a full-reduction payment.
                            billPayDetail.IsFullReductionPaymentWay = true;
                            // Adds this project's reduction to the caller's running discount
                            // total.
                            discountTotal += billPayDetail.Amount;

                            //制定减金额比例
                            List<BillOrderDetailEntity> markets = (from fs in exec_billOrderDetails
                                                                   select fs).ToList().DeepCopy<List<BillOrderDetailEntity>>();
                            // Spreads the pay line's amount over deep copies of the matched lines,
                            // so the bill's own lines keep their values.
                            DiscountMoneyShare(markets, billPayDetail.Amount);
                            // Once appended, these shares lower the totals of every later buy-gift
                            // or full-reduction project evaluated in the same run.
                            FullReductionShare.AddRange(markets);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Groups qualifying manual projects under the keys "standard", "category" and "brand". A
        /// key is added only when its list is non-empty, so a missing key means no project of that
        /// scope qualifies.
        /// </summary>
        public static Dictionary<string, List<ProjectMasterEntity>> GetManualExecutionFullReductionProject(this BillMasterEntity billMaster)
        {
            Dictionary<string, List<ProjectMasterEntity>> data = new Dictionary<string, List<ProjectMasterEntity>>();
            // Each scope reads its own project list from CommonBasicData.
            List<ProjectMasterEntity> standardSales = GetExecutionFullReductionProject<ProjectProductStandard4FullReductionEntity>(billMaster, CommonBasicData.FullReductionStandardSalesPromotion);
            if (standardSales.Count > 0)
                data.Add("standard", standardSales);

            List<ProjectMasterEntity> categorySales = GetExecutionFullReductionProject<ProjectProductCategoryEntity>(billMaster, CommonBasicData.FullReductionCategorySalesPromotion);
            if (categorySales.Count > 0)
                data.Add("category", categorySales);

            List<ProjectMasterEntity> brandSales = GetExecutionFullReductionProject<ProjectProductBrandEntity>(billMaster, CommonBasicData.FullReductionBrandSalesPromotion);
            if (brandSales.Count > 0)
                data.Add("brand", brandSales);

            return data;
        }

        private static List<ProjectMasterEntity> GetExecutionFullReductionProject<T>(this BillMasterEntity billMaster, List<ProjectMasterEntity> projectMasters)
        {
            List<ProjectMasterEntity> data = new List<ProjectMasterEntity>();
            // An empty project list returns an empty result at once.
            if (projectMasters.Count <= 0)
            {
                return data;
            }

            foreach (var item in projectMasters)
            {
                // Only manual-mode projects (ExecutionMode not 0) are considered, which are the
                // ones HandleFullReductionActivity skips when autoExecution is true.
                if (item.FullReduction.ExecutionMode != 0 && CheckProjectMaster(item))
                {
                    // Uses the same line filter and scope narrowing as
                    // HandleFullReductionActivity, so both agree on which lines a project covers.
                    List<BillOrderDetailEntity> exec_billOrderDetails = billMaster.ClientBillOrderDetailList.FindAll(p => p.IsJoinProject && p.TransmitExecuteDiscount);

                    Type type = typeof(T);
                    if (type == typeof(ProjectProductStandard4FullReductionEntity))
                    {
                        if (!item.FullReduction.IsAllProduct)
                        {
                            if (item.FullReduction.SalesPromotionDetail == null || item.FullReduction.SalesPromotionDetail.Count <= 0)
                            {
                                continue;
                            }
                            exec_billOrderDetails = exec_billOrderDetails.FindAll(p => item.FullReduction.SalesPromotionDetail.Any(s => s.ProductStandardId == p.ProductStandardId));
                        }
                    }
                    else if (type == typeof(ProjectProductCategoryEntity))
                    {
                        exec_billOrderDetails = exec_billOrderDetails.FindAll(p => item.FullReduction.CategoreySalesPromotionDetail.Any(s => s.ProjectProductCategoryId == p.ProductCategoryId));
                    }
                    else if (type == typeof(ProjectProductBrandEntity))
                    {
                        exec_billOrderDetails = exec_billOrderDetails.FindAll(p => item.FullReduction.BrandSalesPromotionDetail.Any(s => s.ProjectBrandId == p.BrandId));
                    }

                    if (exec_billOrderDetails.Count() > 0)
                    {
                        decimal totalMoney = exec_billOrderDetails.Sum(p => p.FinalTotal);//活动商品总金额

                        // The same shares are subtracted, so a project listed here reflects what
                        // earlier promotions have already taken.
                        totalMoney -= IntersectListShareDiscountMoney(BuyFullShare, exec_billOrderDetails, false);
                        totalMoney -= IntersectListShareDiscountMoney(CombinationShare, exec_billOrderDetails, false);
                        totalMoney -= IntersectListShareDiscountMoney(FullReductionShare, exec_billOrderDetails, false);
                        foreach (var gc in GiftCardShare)
                        {
                            totalMoney -= IntersectListShareDiscountMoney(gc.Value, exec_billOrderDetails, false);
                        }

                        if (totalMoney <= 0 || item.FullReduction.ProjectMaster4FullReductionDetailList.Count <= 0)
                        {
                            continue;
                        }

                        // A project qualifies once the lowest tier condition is met.
                        decimal conditionTotalMoney = item.FullReduction.ProjectMaster4FullReductionDetailList.Min(f => f.ReductionCondition);
                        if (totalMoney < conditionTotalMoney)
                        {
                            continue;
                        }

                        // The project is only listed; no pay line is created and no share lists
                        // change.
                        data.Add(item);
                    }
                }
            }
            // Returns an empty list when no project qualifies.
            return data;
        }
    }
}
