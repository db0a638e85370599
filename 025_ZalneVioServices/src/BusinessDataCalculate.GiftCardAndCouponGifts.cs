/*
 * Works out how much of a bill a gift card may pay, turns a valid gift card amount into a payment
 * detail, picks the gifts that coupon promotions grant, and runs the buy-gift and automatic
 * full-reduction promotion passes. GetGiftCardPayMoeny builds the eligible line set and subtracts
 * discount shares other activities placed on those lines; HandleGiftCard checks the requested
 * amount against that total before creating the payment. HandleBuyGifts and
 * HandleAutoFullReduction wrap the bill in an ActivityContext and run standard, category and brand
 * passes in that order. Buy-gift results go to the callback in args[0].
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.Services
{
    /// <summary>
    /// 业务数据计算
    /// </summary>
    public static partial class BusinessDataCalculate
    {
        /// <summary>
        /// Carries the bill and extra arguments through the promotion passes; HandleBuyGiftSpecial
        /// casts args[0] to the gift-selection callback.
        /// </summary>
        private class ActivityContext
        {
            public BillMasterEntity billMaster { get; set; }
            public object[] args { get; set; }
        }

        /// <summary>
        /// 计算礼品卡的使用金额
        /// </summary>
        /// <param name="billMaster"></param>
        /// <param name="giftCardData"></param>
        /// <param name="giftCardStandards"></param>
        /// <returns></returns>
        public static decimal GetGiftCardPayMoeny(this BillMasterEntity billMaster,
                                                  GiftCardBatchDetailResponse giftCardData,
                                                  out List<BillOrderDetailEntity> giftCardStandards)
        {
            List<BillOrderDetailEntity> tempStandards = new List<BillOrderDetailEntity>();
            #region
            // The starting set is a new list holding every non-gift line, so the removals below
            // leave ClientBillOrderDetailList itself unchanged.
            tempStandards = billMaster.ClientBillOrderDetailList.Where(p => p.IsGift == false).ToList();
            //买赠标准活动需排除买赠品促销
            for (int i = tempStandards.Count - 1; i >= 0; i--)
            {
                // The loop walks backwards so RemoveAt never shifts an index that has not been
                // visited yet.
                BillOrderDetailEntity temp = tempStandards[i];
                // Lines whose ProjectMasterId is 0 are kept without any promotion lookup.
                if (temp.ProjectMasterId != 0)
                {
                    // A line is dropped if its project id is found in any of the three buy-gift
                    // promotion lists; a null list yields null through ?. and so never matches.
                    if (CommonBasicData.BuyGiftStandardSalesPromotion?.Find(f => f.Id == temp.ProjectMasterId) != null ||
                        CommonBasicData.BuyGiftCategorySalesPromotion?.Find(f => f.Id == temp.ProjectMasterId) != null ||
                        CommonBasicData.BuyGiftBrandSalesPromotion?.Find(f => f.Id == temp.ProjectMasterId) != null)
                    {
                        tempStandards.RemoveAt(i);
                    }
                }
            }
            #endregion

            giftCardStandards = new List<BillOrderDetailEntity>();
            // Only one restriction applies, checked in the order category, brand, standard, so a
            // card with both category and brand flags set filters by category.
            if (giftCardData.IsAllProduct == false)
            {
                #region 包含商品
                if (giftCardData.IsSetProductCategory)
                {
                    //种类
                    List<long> ids = giftCardData.AllowProductCategories.Select(c => c.ProductCategoryId).ToList();
                    // Example: allowed category ids {3, 7} and lines in categories 3, 5 and 7 keep
                    // only the lines in 3 and 7.
                    giftCardStandards = tempStandards.Where(o => ids.Any(id => id == o.ProductCategoryId)).ToList();
                }
                else if (giftCardData.IsSetBrand)
                {
                    //品牌
                    List<long> ids = giftCardData.AllowBrands.Select(c => c.BrandId).ToList();
                    giftCardStandards = tempStandards.Where(o => ids.Any(id => id == o.BrandId)).ToList();
                }
                else
                {
                    //商品
                    List<long> ids = giftCardData.AllowProductStandards.Select(c => c.ProductStandardId).ToList();
                    // With neither category nor brand set, the card is restricted to the listed
                    // product standards.
                    giftCardStandards = tempStandards.Where(o => ids.Any(id => id == o.ProductStandardId)).ToList();
                }
                #endregion
            }
            else
            {
                #region 无商品限制
                giftCardStandards = tempStandards;
                #endregion
            }

            #region 排除其他商品参与的活动金额
            giftCardStandards = giftCardStandards.DeepCopy<List<BillOrderDetailEntity>>();
            // The base is the sum of FinalTotal; shares from other activities on these same lines
            // are then removed. Example: lines of 100 and 50 give 150, and a full-reduction share
            // of 20 on them leaves 130.
            decimal tempPrice = giftCardStandards.Sum(p => p.FinalTotal);
            tempPrice -= IntersectListShareDiscountMoney(BuyFullShare, giftCardStandards, false);
            tempPrice -= IntersectListShareDiscountMoney(CombinationShare, giftCardStandards, false);
            tempPrice -= IntersectListShareDiscountMoney(FullReductionShare, giftCardStandards, false);
            // Every entry in GiftCardShare is subtracted as well, so amounts already recorded
            // there reduce what this card can cover.
            foreach (KeyValuePair<Guid, List<BillOrderDetailEntity>> share in GiftCardShare)
            {
                tempPrice -= IntersectListShareDiscountMoney(share.Value, giftCardStandards, false);
            }
            #endregion

            // The result can be zero or negative; HandleGiftCard treats any non-positive total as
            // unusable.
            return tempPrice;
        }
        /// <summary>
        /// 礼品卡处理
        /// </summary>
        /// <param name="billMaster"></param>
        /// <param name="giftCardData"></param>
        /// <param name="payAmount"></param>
        /// <param name="giftCardStandards"></param>
        /// <returns></returns>
        public static BillPayDetailEntity HandleGiftCard(this BillMasterEntity billMaster,
                                                         GiftCardBatchDetailResponse giftCardData,
                                                         decimal payAmount,
                                                         out List<BillOrderDetailEntity> giftCardStandards,
                                                         ref string msg)
        {
            //符合礼品卡规定的总金额
            decimal priceSum = billMaster.GetGiftCardPayMoeny(giftCardData, out giftCardStandards);

            string broadMsg = "账单不满足礼品卡使用条件，操作无效";
            // Rejects when no line is eligible, nothing is left to pay, or the request exceeds the
            // eligible total: with 130 eligible, 150 is refused and 130 is accepted.
            // giftCardStandards is still set through out on rejection.
            if (giftCardStandards.Count <= 0 || priceSum <= 0 || priceSum < payAmount)
            {
                msg = broadMsg;
                return null;
            }

            // The log entry records the amount, card number, card name and the server-configured
            // process mode, and goes into the payment detail.
            BillGiftCardPayLogEntity logEntity = new BillGiftCardPayLogEntity()
            {
                Amount = payAmount,
                GiftCardCode = giftCardData.CardNo,
                GiftCardName = giftCardData.CardName,
                ProcessMode = CommonBasicData.ServerConfig.GiftCardProcessMode
            };
            return billMaster.CreateBillPayDetail(CommonBasicData.GiftCardPaymentWay, payAmount, logEntity);
        }

        #region 优惠券赠品处理 HandleCouponActivity

        /// <summary>
        /// T chooses the filter: standard, category or brand; any other T leaves the joined lines
        /// unfiltered. Returns coupon project id to granted gifts, and an empty map when
        /// projectMasters is null or empty.
        /// </summary>
        public static Dictionary<long/*促销赠品活动Id*/, List<ProjectMaster4CouponGiftsDetalEntity>/*当前赠品*/> HandleCouponActivity<T>(this BillMasterEntity billMaster, List<ProjectMasterEntity> projectMasters)
        {
            Dictionary<long, List<ProjectMaster4CouponGiftsDetalEntity>> datas = new Dictionary<long, List<ProjectMaster4CouponGiftsDetalEntity>>();

            if (projectMasters != null && projectMasters.Count > 0)
            {
                foreach (ProjectMasterEntity sDiscount in projectMasters)
                {
                    // Projects that fail CheckProjectMaster are skipped entirely.
                    if (CheckProjectMaster(sDiscount))
                    {
                        // Only lines that both join a project and pass on discount execution can
                        // count toward a coupon.
                        List<BillOrderDetailEntity> dataSource = billMaster.ClientBillOrderDetailList.FindAll(p => p.IsJoinProject &&
                                                                           p.TransmitExecuteDiscount);


                        Type type = typeof(T);
                        if (type == typeof(ProjectProductStandard4CouponGiftsEntity))
                        {
                            if (sDiscount.Coupon.IsAllProduct == false)
                            {
                                // A product-limited standard coupon with no detail rows cannot
                                // match anything, so it is skipped.
                                if (sDiscount.Coupon.SalesPromotionDetail == null || sDiscount.Coupon.SalesPromotionDetail.Count <= 0) continue;
                                dataSource = dataSource.FindAll(p => sDiscount.Coupon.SalesPromotionDetail.Any(s => s.ProductStandardId == p.ProductStandardId));
                            }
                        }
                        else if (type == typeof(ProjectProductCategoryEntity))
                        {
                            // Category and brand coupons are filtered without checking
                            // IsAllProduct.
                            dataSource = dataSource.FindAll(p => sDiscount.Coupon.CategoreySalesPromotionDetail.Any(s => s.ProjectProductCategoryId == p.ProductCategoryId));
                        }
                        else if (type == typeof(ProjectProductBrandEntity))
                        {
                            dataSource = dataSource.FindAll(p => sDiscount.Coupon.BrandSalesPromotionDetail.Any(s => s.ProjectBrandId == p.BrandId));
                        }

                        //计算参与优惠金额总数
                        if (dataSource.Count() > 0 && sDiscount.Coupon.ProjectMaster4BuyFullGiftsCouponDetailList.Count > 0)
                        {
                            // Type 1 compares total quantity and type 2 compares amount including
                            // taste totals against QtyOrAmount; other types have no threshold.
                            // Example: threshold 3 and quantity 2 skip to the next project.
                            switch (sDiscount.Coupon.Type)
                            {
                                case 1:
                                    if (dataSource.Sum(p => p.Qty) < sDiscount.Coupon.QtyOrAmount) continue;
                                    break;
                                case 2:
                                    if (dataSource.Sum(p => p.FinalTotal + GetProductTasteFinalTotal(p)) < sDiscount.Coupon.QtyOrAmount) continue;
                                    break;
                            }

                            List<ProjectMaster4CouponGiftsDetalEntity> couponGifts = new List<ProjectMaster4CouponGiftsDetalEntity>();
                            if (sDiscount.Coupon.GiftsType == 1)//随机赠品
                            {
                                // Random mode picks exactly one gift, using an index from 0 up to
                                // Count - 1.
                                Random random = new Random();
                                int specialIndex = random.Next(0, sDiscount.Coupon.ProjectMaster4BuyFullGiftsCouponDetailList.Count);

                                couponGifts.Add(sDiscount.Coupon.ProjectMaster4BuyFullGiftsCouponDetailList[specialIndex]);
                            }
                            else//普通赠品
                            {
                                // Normal mode grants every configured gift, sharing the coupon's
                                // own list.
                                couponGifts = sDiscount.Coupon.ProjectMaster4BuyFullGiftsCouponDetailList;
                            }

                            // Two projects with the same Id make Dictionary.Add throw
                            // ArgumentException.
                            datas.Add(sDiscount.Id, couponGifts);
                        }
                    }
                }

            }
            return datas;
        }
        #endregion

        /// <summary>
        /// Static, so one list is shared by all callers; it starts empty.
        /// </summary>
        public static List<BillPayDetailEntity> IgnoreProjects { get; set; } = new List<BillPayDetailEntity>();

        /// <summary>
        /// 购买赠品计算过程
        /// </summary>
        /// <param name="context"></param>
        static void HandleBuyGiftSpecial(ref ActivityContext context)
        {
            // Keyed by promotion id; the tuple holds the print title, the project and its gifts,
            // filled by the three passes below.
            Dictionary<long/*促销活动Id*/, Tuple<string, ProjectMasterEntity/*活动基础信息*/, List<ProjectMaster4BuyGiftsDetailEntity>/*当前赠品*/>> datas = new Dictionary<long, Tuple<string, ProjectMasterEntity, List<ProjectMaster4BuyGiftsDetailEntity>>>();

            #region 逐一计算赠品活动
            //一、标准商品活动
            HandleBuyGiftActivity<ProjectProductStandard4BuyGiftsEntity>(context.billMaster, CommonBasicData.BuyGiftStandardSalesPromotion, ref datas);
            //二、分类商品活动
            HandleBuyGiftActivity<ProjectProductCategoryEntity>(context.billMaster, CommonBasicData.BuyGiftCategorySalesPromotion, ref datas);
            //三、品牌商品活动
            HandleBuyGiftActivity<ProjectProductBrandEntity>(context.billMaster, CommonBasicData.BuyGiftBrandSalesPromotion, ref datas);
            #endregion
            // The callback is called only when some promotion qualified; args[0] must be this
            // exact Action type or the cast throws.
            if (datas.Count > 0)
            {
                Dictionary<long, Tuple<string, ProjectMasterEntity, List<ProjectMaster4BuyGiftsDetailEntity>>> sortedDatas = new Dictionary<long, Tuple<string, ProjectMasterEntity, List<ProjectMaster4BuyGiftsDetailEntity>>>();
                // Entries are added in ascending Sort of their project; OrderBy is stable, so
                // equal Sort values keep their pass order.
                foreach (var item in datas.OrderBy(x => x.Value.Item2.Sort))
                {
                    sortedDatas.Add(item.Key, item.Value);
                }

                ((Action<Dictionary<long/*促销活动Id*/, Tuple<string/*PrintTitle */, ProjectMasterEntity/*活动基础信息*/, List<ProjectMaster4BuyGiftsDetailEntity>/*当前赠品*/>>>)context.args[0]).Invoke(sortedDatas);
            }
        }

        /// <summary>
        /// 满减计算
        /// </summary>
        static void HandleFullReductionSpecial(ref decimal discountTotal, ref ActivityContext context)
        {
            //一、标准商品满减
            HandleFullReductionActivity<ProjectProductStandard4FullReductionEntity>(context.billMaster, CommonBasicData.FullReductionStandardSalesPromotion, true, ref discountTotal);
            //二、分类商品满减
            HandleFullReductionActivity<ProjectProductCategoryEntity>(context.billMaster, CommonBasicData.FullReductionCategorySalesPromotion, true, ref discountTotal);
            //三、品牌商品满减
            HandleFullReductionActivity<ProjectProductBrandEntity>(context.billMaster, CommonBasicData.FullReductionBrandSalesPromotion, true, ref discountTotal);
        }

        /// <summary>
        /// 满减（自动执行的满减方案），在买赠之前或之后执行，见“满减优先买赠执行”设置
        /// </summary>
        /// <param name="discountTotal">营销优惠总额</param>
        /// <param name="billMaster">账单</param>
        static void HandleAutoFullReduction(ref decimal discountTotal, BillMasterEntity billMaster)
        {
            // args is left unset because the full-reduction passes do not read it.
            ActivityContext context = new ActivityContext { billMaster = billMaster };
            // Standard, category and brand full reductions run in that order, each adding to
            // discountTotal.
            HandleFullReductionSpecial(ref discountTotal, ref context);
        }

        /// <summary>
        /// 买赠，在满减之前或之后执行，见“满减优先买赠执行”设置。
        /// 赠品由 args[0] 的选赠品回调加入账单（赠品的支付明细由回调加入，不计入营销优惠总额）。
        /// </summary>
        /// <param name="billMaster">账单</param>
        /// <param name="discountTotal">营销优惠总额</param>
        /// <param name="args">args[0]：选赠品回调</param>
        static void HandleBuyGifts(ref BillMasterEntity billMaster, ref decimal discountTotal, object[] args)
        {
            // discountTotal is not changed here; gift payments come only through the callback.
            ActivityContext context = new ActivityContext { billMaster = billMaster, args = args };
            HandleBuyGiftSpecial(ref context);
            // Copies the context's bill back so any bill the context now holds reaches the caller
            // through ref.
            billMaster = context.billMaster;
        }
    }
}
