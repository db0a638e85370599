/*
 * Spreads bill-level discounts over a bill's order lines and rewrites the bill's DiscountTotal and
 * FinalTotal. The bill-level discounts are buy-full gifts, bundles, full-reduction, coupons, gift
 * cards, and payment discounts or deductions. A second routine chooses the marketing price for a
 * single order line. Both routines read static state of the partial class, such as BuyFullShare,
 * CombinationShare, FullReductionShare, the coupon dictionaries, GiftCardShare and IgnoreProjects.
 * The coupon and gift-card data can also be reloaded from the stored unfinished bill. Differences
 * between line sums and bill totals are only logged, never corrected.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ZalneVio.Services
{
    /// <summary>
    /// 业务数据计算
    /// </summary>
    public static partial class BusinessDataCalculate
    {
        /// <summary>
        /// 处理账单优惠金额分摊到商品
        /// </summary>
        /// <param name="billMaster">账单</param>
        /// <param name="isSharePrice">是否平摊实收</param>
        /// <param name="isShareBillDiscountPrice">是否平摊账单优惠</param>
        /// <returns></returns>
        public static BillMasterEntity HandleBillDiscountSharePrice(this BillMasterEntity billMaster, bool isSharePrice, bool isShareBillDiscountPrice = false)
        {
            //当前账单优惠总额
            decimal discountTotal = default;

            // A payment detail with code YH005 stops processing at once: the bill is only flagged
            // as a free order, and none of the shares or totals below are touched.
            if (billMaster.ClientBillPayDetailList.Find(f => f.PaymentWayCode.Equals("YH005")) != null)
            {
                billMaster.IsFreeOrder = true;
                return billMaster;
            }

            #region 平均分摊业务处理

            // Spreads one set of share rows onto the bill lines. Rows are grouped by
            // ProjectMasterId. For each group, the bill lines whose GUID matches a row and whose
            // FinalTotal is not zero get the group's summed ShareDiscountTotal through
            // DiscountMoneyShare, and that sum is added to the captured discountTotal. For
            // example, a group with rows of 3 and 2 passes 5 and raises discountTotal by 5. A null
            // set changes nothing.
            void assembleShareMoney(List<BillOrderDetailEntity> shareDatas)
            {
                if (shareDatas == null)
                {
                    return;
                }

                //创建一份分摊的新集合，包含账单明细的金额引用
                var sharesByProject = new Dictionary<long, List<BillOrderDetailEntity>>();
                foreach (BillOrderDetailEntity share in shareDatas)
                {
                    if (sharesByProject.ContainsKey(share.ProjectMasterId))
                    {
                        sharesByProject[share.ProjectMasterId].Add(share);
                    }
                    else
                    {
                        sharesByProject.Add(share.ProjectMasterId, new List<BillOrderDetailEntity> { share });
                    }
                }

                foreach (KeyValuePair<long, List<BillOrderDetailEntity>> item in sharesByProject)
                {
                    List<BillOrderDetailEntity> sDatas = item.Value;

                    // Lines already at a zero FinalTotal are left out, so no share is placed on a
                    // line that has nothing left to pay.
                    List<BillOrderDetailEntity> details = billMaster.ClientBillOrderDetailList.FindAll(o => sDatas.Any(cs => cs.GUID == o.GUID && o.FinalTotal != decimal.Zero));
                    if (details != null)
                    {
                        //分摊的总共优惠金额
                        decimal shareDiscountTotal = sDatas.Sum(cs => cs.ShareDiscountTotal);
                        // The new list holds the same line objects, so whatever DiscountMoneyShare
                        // writes to them lands on the bill's own lines.
                        DiscountMoneyShare(details.Select(s => s).ToList(), shareDiscountTotal);

                        //账单优惠增加
                        discountTotal += shareDiscountTotal;
                    }
                }
            }

            // Applies coupon shares in two ways. Order-level coupon rows in CouponSalesDatas go
            // through assembleShareMoney. Product coupon rows in CouponProductSalesDatas are
            // matched to each bill line by GUID, summed across every coupon, and added straight
            // onto that line's DiscountTotal and ShareDiscountTotal, with FinalTotal recomputed as
            // OriginalTotal minus DiscountTotal.
            void shareCoupon()
            {
                if (CouponSalesDatas != null)
                {
                    foreach (var item in CouponSalesDatas)
                    {
                        assembleShareMoney(item.Value.Item2);
                    }
                }

                foreach (BillOrderDetailEntity product in billMaster.ClientBillOrderDetailList)
                {
                    // With no product coupon data the loop exits on its first line, after the
                    // order-level coupon rows have already been applied.
                    if (CouponProductSalesDatas == null)
                    {
                        return;
                    }

                    var couponProductSalesDatas = new List<BillOrderDetailEntity>();
                    foreach (var item in CouponProductSalesDatas)
                    {
                        //需要分摊的优惠券商品集合
                        List<BillOrderDetailEntity> shareDatas = item.Value.Item2.FindAll(sc => sc.GUID == product.GUID);
                        if (shareDatas != null && shareDatas.Count > 0)
                        {
                            couponProductSalesDatas.AddRange(shareDatas);
                        }
                    }

                    if (couponProductSalesDatas != null && couponProductSalesDatas.Count > 0)
                    {
                        //分摊的总共优惠金额
                        decimal shareDiscountTotal = couponProductSalesDatas.Sum(p1 => p1.ShareDiscountTotal);

                        // Adds rather than assigns, so a discount the line already carries is
                        // kept. For example, a line at 50 original with 5 already off and a coupon
                        // share of 3 ends with discount 8 and final 42.
                        product.DiscountTotal += shareDiscountTotal;
                        product.FinalTotal = product.OriginalTotal - product.DiscountTotal;
                        product.ShareDiscountTotal += shareDiscountTotal;

                        //账单优惠增加
                        discountTotal += shareDiscountTotal;
                    }
                }
            }

            #endregion 平均分摊业务处理

            //获取支付优惠价
            var billPayDiscountPay = GetBillPayDetail(billMaster, CommonBasicData.DiscountPaymentWay.Id, (long)DiscountTypeEnum.DiscountForBill);
            // The discount payment way is looked up once per discount type. The discount-for-bill
            // amount becomes billDiscountPayTotal, while the reduce-for-bill amount and the
            // got-rid-of payment together form billDeductionPayTotal. A missing payment adds zero.
            var billPayDeductionPay = GetBillPayDetail(billMaster, CommonBasicData.DiscountPaymentWay.Id, (long)DiscountTypeEnum.ReduceForBill);
            var billPayGotRidPay = GetBillPayDetail(billMaster, CommonBasicData.GotRidOfPaymentWay.Id);

            //支付中的优惠总额
            decimal billDiscountPayTotal = default;

            //支付中的抵扣总额
            decimal billDeductionPayTotal = default;

            if (billPayDiscountPay != null)
            {
                billDiscountPayTotal += billPayDiscountPay.Amount;
            }

            if (billPayDeductionPay != null)
            {
                billDeductionPayTotal += billPayDeductionPay.Amount;
            }

            if (billPayGotRidPay != null)
            {
                billDeductionPayTotal += billPayGotRidPay.Amount;
            }

            // When bill discounts are shared and BillDiscountProcessMode is 1, both payment
            // amounts are taken out of the header discount here. The closing totals add them back
            // in every case, so in this mode they are counted once.
            if (isShareBillDiscountPrice && billMaster.BillDiscountProcessMode == 1)
            {
                billMaster.DiscountTotal -= billDeductionPayTotal + billDiscountPayTotal;
            }

            // The accumulator starts from zero for the share steps below. Each step that spreads a
            // discount adds its amount here, and the total joins the header discount in the
            // closing totals.
            discountTotal = default;

            #region 买满赠商品优惠金额分摊

            // Buy-full gift shares are spread first, through the shared grouping routine.
            assembleShareMoney(BuyFullShare);

            #endregion 买满赠商品优惠金额分摊

            #region 捆绑组合商品优惠金额分摊

            // Bundle discounts overwrite each matching line's DiscountTotal with the sum of that
            // line's CombinationShare entries. For example, entries of 4 and 6 set it to 10, and
            // FinalTotal becomes OriginalTotal minus 10. Because this assigns instead of adding,
            // it has to run before steps that add to a line's discount, such as the coupon product
            // share, or their amounts would be lost.
            foreach (BillOrderDetailEntity product in billMaster.ClientBillOrderDetailList)
            {
                //明细行优惠需要先全部分摊了捆绑组合活动, 重新计算的需要分摊
                if (CombinationShare != null && CombinationShare.Any(cs => cs.GUID == product.GUID))
                {
                    decimal shareDiscountTotal = CombinationShare.Sum(cs => cs.GUID == product.GUID ? cs.DiscountTotal : decimal.Zero);

                    product.DiscountTotal = shareDiscountTotal;
                    product.FinalTotal = product.OriginalTotal - product.DiscountTotal;

                    //账单优惠增加
                    discountTotal += shareDiscountTotal;
                }
            }

            #endregion 捆绑组合商品优惠金额分摊

            #region 满减商品优惠金额分摊

            // Full-reduction shares use the same grouping routine, after the bundle step.
            assembleShareMoney(FullReductionShare);

            #endregion 满减商品优惠金额分摊

            #region 优惠券商品优惠金额分摊

            if (isSharePrice)
            {
                // In price-sharing mode, a coupon pay log with ProcessMode 2 reloads both coupon
                // dictionaries from the unfinished bill stored under this bill number, when one
                // exists. The coupons are then spread, and every coupon payment amount is removed
                // from the header discount, since shareCoupon has already added the shared amounts
                // to discountTotal.
                if (billMaster.ClientBillPayDetailList.Find(b => b.CouponPayLog != null && b.CouponPayLog.ProcessMode == 2) != null)
                {
                    var billUnfinished = IocService.DBOperaion<IBillBLL, BillUnfinishedEntity>(DatabaseOperationEnum.SelectCouponParameters, billMaster.BillNumber);
                    if (billUnfinished != null)
                    {
                        // The reload replaces the static coupon dictionaries, so the reloaded data
                        // stays in place for later calls too.
                        CouponProductSalesDatas = billUnfinished.CouponProductSalesDatasJson.JsonToEntity<Dictionary<string, Tuple<decimal, List<BillOrderDetailEntity>>>>();
                        CouponSalesDatas = billUnfinished.CouponSalesDatasJson.JsonToEntity<Dictionary<string, Tuple<decimal, List<BillOrderDetailEntity>>>>();
                    }

                    shareCoupon();

                    // The sum covers every payment that has a coupon pay log, whatever its
                    // ProcessMode.
                    billMaster.DiscountTotal -= billMaster.ClientBillPayDetailList.Sum(b => b.CouponPayLog != null ? b.Amount : decimal.Zero);
                }
            }
            else if (!isSharePrice)
            {
                // Without price sharing, coupons are spread only when a pay log has ProcessMode 1,
                // using the coupon dictionaries already in memory.
                if (billMaster.ClientBillPayDetailList.Find(b => b.CouponPayLog != null && b.CouponPayLog.ProcessMode == 1) != null)
                {
                    shareCoupon();
                }
            }

            #endregion 优惠券商品优惠金额分摊

            #region 储值卡（礼品卡）商品优惠金额分摊

            if (isSharePrice)
            {
                // Gift-card payments follow the coupon pattern. ProcessMode 2 reloads
                // GiftCardShare from the stored unfinished bill, spreads each card's rows, and
                // takes all gift-card payment amounts off the header discount.
                if (billMaster.ClientBillPayDetailList.Find(b => b.GiftCardPayLog != null && b.GiftCardPayLog.ProcessMode == 2) != null)
                {
                    var billUnfinished = IocService.DBOperaion<IBillBLL, BillUnfinishedEntity>(DatabaseOperationEnum.SelectCouponParameters, billMaster.BillNumber);
                    if (billUnfinished != null)
                    {
                        GiftCardShare = billUnfinished.GiftCardShareJson.JsonToEntity<Dictionary<Guid, List<BillOrderDetailEntity>>>();
                    }

                    foreach (var item in GiftCardShare)
                    {
                        assembleShareMoney(item.Value);
                    }

                    billMaster.DiscountTotal -= billMaster.ClientBillPayDetailList.Sum(b => b.GiftCardPayLog != null ? b.Amount : decimal.Zero);
                }
            }
            else if (!isSharePrice)
            {
                // Without price sharing, gift cards with ProcessMode 1 are spread from the
                // GiftCardShare already held.
                if (billMaster.ClientBillPayDetailList.Find(b => b.GiftCardPayLog != null && b.GiftCardPayLog.ProcessMode == 1) != null)
                {
                    foreach (var item in GiftCardShare)
                    {
                        assembleShareMoney(item.Value);
                    }
                }
            }

            #endregion 储值卡（礼品卡）商品优惠金额分摊

            // Payment discounts are spread only when bill discount sharing is requested. The
            // discount amount goes over non-gift lines that allow discount. The deduction amount
            // goes over every non-gift line, whether or not it allows discount.
            if (isShareBillDiscountPrice)
            {
                #region 商品实收、优惠金额根据账单折扣需要平摊实收

                //先平摊支付对折扣的优惠金额到产品金额
                if (billDiscountPayTotal != decimal.Zero)
                {
                    //商品优惠金额分摊集合
                    var productDiscountShare = new List<BillOrderDetailEntity>();
                    foreach (BillOrderDetailEntity product in billMaster.ClientBillOrderDetailList.Where(p => !p.IsGift && p.IsAllowDiscount))
                    {
                        productDiscountShare.Add(product);
                    }

                    //赠品和非产品不参与计算
                    DiscountMoneyShare(productDiscountShare, billDiscountPayTotal);
                }

                if (billDeductionPayTotal != decimal.Zero)
                {
                    //商品抵扣金额分摊集合
                    var productDeductionShare = new List<BillOrderDetailEntity>();
                    foreach (BillOrderDetailEntity product in billMaster.ClientBillOrderDetailList.Where(p => !p.IsGift))
                    {
                        productDeductionShare.Add(product);
                    }

                    //赠品和非产品不参与计算
                    DiscountMoneyShare(productDeductionShare, billDeductionPayTotal);
                }

                #endregion 商品实收、优惠金额根据账单折扣需要平摊实收
            }

            //商品优惠总额（赠品按商品原价金额 + 商品加料费计算）
            decimal billOriginalTotal = billMaster.ClientBillOrderDetailList.Sum(p => p.IsGift ? p.OriginalTotal + GetSubjoinAmount(p) : p.DiscountTotal).Total();

            //商品优惠分摊后的总额
            decimal allDiscountTotal = default;

            if (isShareBillDiscountPrice)
            {
                allDiscountTotal = billDeductionPayTotal + billDiscountPayTotal;
            }

            //账单优惠金额的总额(原账单优惠 + 分摊优惠 + 支付折抵额/抹零额 + 支付折扣额)
            decimal billDiscountTotal = (billMaster.DiscountTotal + allDiscountTotal + discountTotal).Total();

            // In the first check, gift lines count their full original price plus add-on amount
            // and other lines count their DiscountTotal. That line sum is compared with the header
            // discount, plus both payment amounts when sharing, plus discountTotal. A mismatch is
            // only logged, with the bill serialized as JSON.
            if (billOriginalTotal != billDiscountTotal)
            {
                LogLibrary.WarnLoggerWrite($"账单优惠金额与商品优惠金额数据异常，账单优惠：{billOriginalTotal:0.##}，商品优惠：{billDiscountTotal:0.##}。",
                    billMaster.TryToJson(false, string.Empty, false));
            }

            //账单总金额（商品金额 + 商品加料费）
            var ptotal = billMaster.ClientBillOrderDetailList.Sum(p => p.OriginalTotal + GetSubjoinAmount(p)).Total();

            //商品实付金额
            decimal originalTotal = billMaster.ClientBillOrderDetailList.Sum(p => p.IsGift ? decimal.Zero : p.FinalTotal + GetProductTasteFinalTotal(p) + GetProductPackageFinalTotal(p)).Total();

            //账单实付（账单原价 + 加料费） - 账单优惠总额
            decimal payTotal = (ptotal - billDiscountTotal).Total();

            // The second check requires the non-gift FinalTotal plus taste and package amounts to
            // equal the gross total (original prices plus add-ons) minus the discount computed
            // above. A mismatch is again only logged.
            if (originalTotal != payTotal)
            {
                LogLibrary.WarnLoggerWrite($"账单实付金额与商品实付金额数据异常，账单实付：{originalTotal:0.##}，商品实付：{payTotal:0.##}。",
                        billMaster.TryToJson(false, string.Empty, false));
            }

            // Without price sharing, coupon and gift-card payments with ProcessMode 2 were not
            // spread, so their whole payment amounts are counted as discount here instead.
            if (!isSharePrice)
            {
                if (billMaster.ClientBillPayDetailList.Find(b => b.CouponPayLog != null && b.CouponPayLog.ProcessMode == 2) != null)
                {
                    discountTotal += billMaster.ClientBillPayDetailList.Sum(b => b.CouponPayLog != null ? b.Amount : decimal.Zero);
                }

                if (billMaster.ClientBillPayDetailList.Find(b => b.GiftCardPayLog != null && b.GiftCardPayLog.ProcessMode == 2) != null)
                {
                    discountTotal += billMaster.ClientBillPayDetailList.Sum(b => b.GiftCardPayLog != null ? b.Amount : decimal.Zero);
                }
            }

            // The closing totals always include both payment amounts. For example, a gross of 100,
            // header discount 10, deduction 2, payment discount 3 and shared discounts 5 give
            // DiscountTotal 20 and FinalTotal 80.
            billDiscountTotal = (billMaster.DiscountTotal + billDeductionPayTotal + billDiscountPayTotal + discountTotal).Total();
            payTotal = (ptotal - billDiscountTotal).Total();

            // Only the header is written here; the share steps above already changed the lines in
            // place.
            billMaster.DiscountTotal = billDiscountTotal;
            billMaster.FinalTotal = payTotal;

            return billMaster;
        }

        /// <summary>
        /// 处理营销活动
        /// </summary>
        /// <param name="productDetail">商品明细行</param>
        /// <param name="billTotalMoney">账单总额，不包括商品的优惠金额和支付的支付优惠金额</param>
        /// <param name="shoppingCardAdd">是否是会员结账打开大单</param>
        /// <param name="filterProjectMasterId">需要过滤的同步组合商品的营销类型</param>
        /// <param name="filterStandardId">需要过滤的同步组合商品的商品规格</param>
        /// <returns></returns>
        public static BillOrderDetailEntity HandleMarketingActivity(this BillOrderDetailEntity productDetail, decimal billTotalMoney,
            bool shoppingCardAdd = false, long filterProjectMasterId = default, long filterStandardId = default)
        {
            //商品明细是传菜商品，且传菜未执行优惠的则跳过。
            if (productDetail.IsTransmitProduct && !productDetail.TransmitExecuteDiscount)
            {
                // A line handed on for serving that is not yet released for discounts keeps its
                // current price and project.
                return productDetail;
            }

            //不是捆绑组合产品，捆绑组合产品没有任何营销类型。
            if (productDetail.ProjectMasterId != 1001L)
            {
                //组成营销类型最终实际价格的集合
                List<MarketingAvtivityPriceComparisonEntity> priceComparisons = new List<MarketingAvtivityPriceComparisonEntity> {
                    new MarketingAvtivityPriceComparisonEntity
                    {
                        // The candidate list always starts with the retail price under project id
                        // 0, so a result exists even when no promotion applies. Lines whose
                        // project id is 1001 skip all of this and return unchanged.
                        ProjectMasterName = "原价",
                        FinalPrice = productDetail.RetailPrice
                    }
                };

                //不是手动修改后的价格，且传菜产品优惠，满足营销类型的计算。
                if ((productDetail.HandUpdatePrice == false && productDetail.TransmitExecuteDiscount == true) && productDetail.IsJoinProject)
                {
                    //特价
                    priceComparisons.AddRange(GetStandardSpecial(productDetail, shoppingCardAdd, filterProjectMasterId, filterStandardId));

                    //商品折扣
                    priceComparisons.AddRange(GetStandardDiscount(productDetail, billTotalMoney, true));

                    //品类折扣
                    priceComparisons.AddRange(GetCategoryDiscount(productDetail, billTotalMoney));

                    //品牌折扣
                    priceComparisons.AddRange(GetBrandDiscount(productDetail, billTotalMoney));
                }

                //会员卡类型折扣
                if (CommonBasicData.MemberPerson != null &&
                    CommonBasicData.MemberPerson.IsMemberUser &&
                    CommonBasicData.MemberPerson.MemberUser != null &&
                    CommonBasicData.MemberPerson.MemberUser.MemberCardType != null &&
                    CommonBasicData.MemberPerson.MemberUser.MemberCardTypeLevel != null)
                {
                    // Member candidates need the whole member chain to be present and the line
                    // released for discounts. The member discount candidate is the retail price
                    // times the level's DiscountPercent over 100; for example, 20 at 88 gives
                    // 17.6. It is skipped when the line does not join member discount or
                    // IgnoreProjects holds a member-discount entry.
                    var memberUserCardTypeLevel = CommonBasicData.MemberPerson.MemberUser.MemberCardTypeLevel;
                    //是否传菜后才执行优惠
                    if (productDetail.TransmitExecuteDiscount)
                    {
                        //默认是会员价，用户手动修改价格忽略的项目集合。
                        //如果商品本身是可以参加会员折扣
                        if (productDetail.IsJoinMemberDiscount &&
                            !IgnoreProjects.Any(s => s.ProjectPayLog?.ProjectMasterId == (long)DiscountTypeEnum.MemberDiscount))
                        {
                            priceComparisons.Add(new MarketingAvtivityPriceComparisonEntity
                            {
                                ProjectMasterId = (long)DiscountTypeEnum.MemberDiscount,
                                ProjectMasterName = "会员折扣",
                                FinalPrice = productDetail.RetailPrice * memberUserCardTypeLevel.DiscountPercent / 100m
                            });
                        }

                        //目前一个会员营销类型，一个会员价格，一个会员折扣
                        //会员价格
                        if (memberUserCardTypeLevel.IsMemberPrice != default && !IgnoreProjects.Any(s => s.ProjectPayLog?.ProjectMasterId == (long)DiscountTypeEnum.MemberSpecialPrice))
                        {
                            var memberPrice = productDetail.MemberPrice;

                            // IsMemberPrice picks the member price column: 2 to 5 select
                            // MemberPrice2 to MemberPrice5, and any other non-zero value keeps
                            // MemberPrice.
                            switch (memberUserCardTypeLevel.IsMemberPrice)
                            {
                                case 2:
                                    {
                                        memberPrice = productDetail.MemberPrice2;
                                        break;
                                    }

                                case 3:
                                    {
                                        memberPrice = productDetail.MemberPrice3;
                                        break;
                                    }

                                case 4:
                                    {
                                        memberPrice = productDetail.MemberPrice4;
                                        break;
                                    }

                                case 5:
                                    {
                                        memberPrice = productDetail.MemberPrice5;
                                        break;
                                    }
                            }

                            priceComparisons.Add(new MarketingAvtivityPriceComparisonEntity
                            {
                                ProjectMasterId = (long)DiscountTypeEnum.MemberSpecialPrice,
                                ProjectMasterName = DiscountTypeEnum.MemberSpecialPrice.GetAttribute<DescriptionAttribute>().Description,
                                FinalPrice = memberPrice
                            });
                        }
                    }
                }

                //取营销类型优惠最多的一个
                MarketingAvtivityPriceComparisonEntity activity = GetMinMarketingAvtivity(priceComparisons);
                // The chosen candidate's project id, name and final price, the price passed
                // through Price(), are copied onto the line. The line's own totals are not
                // recomputed here.
                if (activity != default)
                {
                    //计算后的价格不大于当前最大价格，则应用优惠
                    productDetail.ProjectMasterId = activity.ProjectMasterId;
                    productDetail.ProjectMasterName = activity.ProjectMasterName;
                    productDetail.FinalPrice = activity.FinalPrice.Price();
                    //商品是特价，还需要考虑组合商品的规格
                    //只有特价方案，需要去计算同步组合商品的特价方案分摊
                    if (CommonBasicData.StandardSpecialPrices?.Find(p => p.Id == productDetail.ProjectMasterId) != null)
                    {
                        //获取需要分摊的商品规格集合
                        ShoppingCartProductStandardDatasEventArgs shoppingCartProductStandardDatasEventArgs = new ShoppingCartProductStandardDatasEventArgs(productDetail.ProductStandardId);
                        // For a standard special price, the event handler fills the args with cart
                        // lines of the same product standard. Each of those lines receives the
                        // same project, price and CurrentMarketingAvtivity. A line is skipped only
                        // when its project id equals filterProjectMasterId and its standard id
                        // equals filterStandardId.
                        GetShoppingCartProductStandardList?.Invoke(productDetail, shoppingCartProductStandardDatasEventArgs);

                        //遍历组合商品集合
                        foreach (BillOrderDetailEntity billOrderDetail in shoppingCartProductStandardDatasEventArgs.ProductStandardList)
                        {
                            //过滤自己，除自己外，还要再过滤同步组合的内层特价商品，因为前面外层组合商品计算出组合商品的特价
                            if (billOrderDetail.ProjectMasterId != filterProjectMasterId || billOrderDetail.ProductStandardId != filterStandardId)
                            {
                                billOrderDetail.ProjectMasterId = activity.ProjectMasterId;
                                billOrderDetail.ProjectMasterName = activity.ProjectMasterName;
                                billOrderDetail.FinalPrice = activity.FinalPrice.Price();
                                billOrderDetail.CurrentMarketingAvtivity = activity;
                                // Sibling lines, but not the line itself, get their totals rebuilt
                                // from the new price. For example, retail 10, final 8 and quantity
                                // 3 give OriginalTotal 30, FinalTotal 24 and DiscountTotal 6.
                                if (billOrderDetail.OrderDetailId != productDetail.OrderDetailId)
                                {
                                    billOrderDetail.OriginalTotal = (billOrderDetail.RetailPrice * billOrderDetail.Qty).Total();
                                    billOrderDetail.FinalTotal = (billOrderDetail.FinalPrice * billOrderDetail.Qty).Total();

                                    billOrderDetail.DiscountTotal = (billOrderDetail.OriginalTotal - billOrderDetail.FinalTotal).Total();
                                    billOrderDetail.CurrentMarketingAvtivity = activity;
                                }
                            }
                        }
                    }
                    else
                    {
                        //非特价，需要重新计算数量折扣率
                        productDetail.DiscountRate = 0;
                        // Any other outcome resets the discount rate to zero and refills it. A
                        // matching standard discount supplies its DiscountPercent, cleared again
                        // when IsMemberDiscountUp is set, the line joins member discount and a
                        // member is present. A member-discount result takes the card level's
                        // DiscountPercent.
                        var projectMaster = CommonBasicData.StandardDiscounts.Find(d => d.Id == productDetail.ProjectMasterId);
                        if (projectMaster != default)
                        {
                            productDetail.DiscountRate = projectMaster.Discount.DiscountPercent;
                            if (projectMaster.IsMemberDiscountUp
                                && productDetail.IsJoinMemberDiscount
                                && CommonBasicData.MemberPerson != null
                                && CommonBasicData.MemberPerson.IsMemberUser
                                && CommonBasicData.MemberPerson.MemberUser != null)
                            {
                                //上浮会员，且会员折扣
                                productDetail.DiscountRate = default;
                            }
                        }
                        else if (productDetail.ProjectMasterId == (long)DiscountTypeEnum.MemberDiscount)
                        {
                            var memberUserCardTypeLevel = CommonBasicData.MemberPerson.MemberUser.MemberCardTypeLevel;
                            productDetail.DiscountRate = memberUserCardTypeLevel.DiscountPercent;
                        }
                    }
                }
            }

            // Lines with project id 1001 come back unchanged; other lines return with the applied
            // project and price.
            return productDetail;
        }
    }
}
