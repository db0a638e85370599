/*
 * Works out promotion eligibility and spreads discounts and amounts across order lines, including
 * the taste and package child rows that hang off each line. CheckProjectMaster checks a promotion
 * against CommonBasicData.AppDateTime and the current CommonBasicData.MemberPerson, and asks
 * CheckMemberProjectMaster for the membership part. DiscountMoneyShare and TotalMoneyShare split a
 * total in proportion to each item's FinalTotal, and the last item takes the remainder so the
 * parts add up to the total exactly. The share lists and coupon dictionaries are static, so every
 * caller sees the same values until InitParameters replaces them. HandleBillRefundData flips a
 * bill's signs and then calls the taste and package recalculations, which read the line's new
 * negative Qty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.Services
{
    public static partial class BusinessDataCalculate
    {

        /// <summary>
        /// Static share collections are shared by every caller of this class; they hold values from
        /// earlier work until InitParameters swaps in new empty instances.
        /// </summary>
        public static List<BillOrderDetailEntity> BuyFullShare { get; set; }

        public static List<BillOrderDetailEntity> CombinationShare { get; set; }

        public static List<BillOrderDetailEntity> FullReductionShare { get; set; }

        public static Dictionary<Guid, List<BillOrderDetailEntity>> GiftCardShare { get; set; }

        public static Dictionary<long, int> CouponMaxUseCount { get; set; }

        public static Dictionary<string, List<Tuple<Guid, decimal>>> CouponProductSplitGoodsDatas { get; set; }

        public static Dictionary<string, Tuple<decimal, List<BillOrderDetailEntity>>> CouponProductSalesDatas { get; set; }
         
        public static Dictionary<string, Tuple<decimal, List<BillOrderDetailEntity>>> CouponSalesDatas { get; set; }

        public static event EventHandler<ShoppingCartProductStandardDatasEventArgs> GetShoppingCartProductStandardList;

        /// <summary>
        /// Replaces every share list and coupon dictionary with a fresh empty one, so one
        /// calculation pass starts without data left by the last; any reference held to an old
        /// collection keeps its old contents.
        /// </summary>
        public static void InitParameters()
        {
            BuyFullShare = new List<BillOrderDetailEntity>();
            CombinationShare = new List<BillOrderDetailEntity>();
            FullReductionShare = new List<BillOrderDetailEntity>();
            GiftCardShare = new Dictionary<Guid, List<BillOrderDetailEntity>>();
            CouponMaxUseCount = new Dictionary<long, int>();
            CouponProductSplitGoodsDatas = new Dictionary<string, List<Tuple<Guid, decimal>>>();
            CouponProductSalesDatas = new Dictionary<string, Tuple<decimal, List<BillOrderDetailEntity>>>();
            CouponSalesDatas = new Dictionary<string, Tuple<decimal, List<BillOrderDetailEntity>>>();
        }
         
        /// <summary>
        /// Returns false when the promotion's UseRangeType needs membership the current person
        /// lacks. Types 3 and 4 need a MemberMaster list, a member user, and a matching card type,
        /// and type 4 also needs a matching card type level. Type 2 fails whenever any MemberPerson
        /// is set, and every other type passes.
        /// </summary>
        static bool CheckMemberProjectMaster(ProjectMasterEntity pMaster)
        {
            if (pMaster.UseRangeType == 3 || pMaster.UseRangeType == 4)
            {
                var memberCardTypeLevelDatas = pMaster.MemberMaster;
                // A null MemberMaster list rejects range types 3 and 4 outright, even before the
                // current person is looked at.
                if (null == memberCardTypeLevelDatas)
                    return false;
                if (CommonBasicData.MemberPerson == null || !CommonBasicData.MemberPerson.IsMemberUser || CommonBasicData.MemberPerson.MemberUser == null)
                    return false;
                if (memberCardTypeLevelDatas.Any(mct => mct.MemberCardTypeId == CommonBasicData.MemberPerson.MemberUser.MemberCardTypeId) == false)
                    return false;
                if (pMaster.UseRangeType == 4)
                {
                    if (memberCardTypeLevelDatas.Any(mcl => mcl.MemberCardTypeLevelId == CommonBasicData.MemberPerson.MemberUser.MemberCardTypeLevelId) == false)
                        return false;
                }
            }
            else if (pMaster.UseRangeType == 2)
            {
                if (CommonBasicData.MemberPerson != null)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the checks in order and returns at the first failure: ignored projects, excluded
        /// days, weekly or monthly period days, membership, the date range, the time range, and the
        /// remaining consume count.
        /// </summary>
        public static bool CheckProjectMaster(ProjectMasterEntity pMaster)
        {
            // A promotion whose Id matches the ProjectMasterId of any IgnoreProjects entry's pay
            // log is rejected; entries with a null pay log match nothing.
            if (IgnoreProjects.Any(p => p.ProjectPayLog?.ProjectMasterId == pMaster.Id))
                return false;
            if (!string.IsNullOrEmpty(pMaster.ExceptDays))
            {
                // ExceptDays is searched as plain text for today's date in yyyy-MM-dd form, so any
                // separator between dates works, for example "2020-01-01;2020-01-02".
                if (pMaster.ExceptDays.Contains(CommonBasicData.AppDateTime.ToString("yyyy-MM-dd")))
                    return false;
            }
            // Period types 2 and 3 need a non-empty PeriodDays. If it is null or empty, the
            // promotion is rejected.
            if (pMaster.PeriodType == 2 || pMaster.PeriodType == 3)
            {
                if (!string.IsNullOrEmpty(pMaster.PeriodDays))
                {
                    var arrDays = pMaster.PeriodDays.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (null != arrDays && arrDays.Length > 0)
                    {
                        var period = string.Empty;
                        if (pMaster.PeriodType == 2)
                        {
                            // DayOfWeek counts Sunday as 0, so Sunday is changed to 7 to give
                            // Monday=1 through Sunday=7; PeriodDays "1,3,7" then allows Monday,
                            // Wednesday and Sunday.
                            var week = (int)CommonBasicData.AppDateTime.DayOfWeek;
                            if (CommonBasicData.AppDateTime.DayOfWeek == 0)
                            {
                                week = 7;
                            }
                            period = week.ToString();
                        }
                        else
                            period = CommonBasicData.AppDateTime.Day.ToString();
                        // Matching is an exact string match after splitting on commas, so on day 5
                        // of the month the entry "5" matches but " 5" or "05" does not.
                        if (arrDays.Any(d => d.Equals(period)) == false)
                            return false;
                    }
                }
                else
                    return false;
            }
            if (!CheckMemberProjectMaster(pMaster))
                return false;
            var beginDateTime = DateTime.MinValue;
            // If parsing fails, TryParse leaves DateTime.MinValue, which is never later than
            // today, so an unreadable BeginDate does not block the promotion. An unreadable
            // EndDate does reject it.
            DateTime.TryParse(pMaster.BeginDate, out beginDateTime);
            if (beginDateTime > CommonBasicData.AppDateTime.Date)
                return false;
            var endDateTime = DateTime.MinValue;
            DateTime.TryParse(pMaster.EndDate, out endDateTime);
            if (endDateTime < CommonBasicData.AppDateTime.Date)
                return false;
            var projectMasterBeginTime = DateTime.MinValue;
            DateTime.TryParse(pMaster.BeginTime, out projectMasterBeginTime);
            // The begin and end times are compared with the full AppDateTime, time of day
            // included, while the dates above are compared with AppDateTime.Date only.
            if (projectMasterBeginTime > CommonBasicData.AppDateTime)
                return false;
            var projectMasterEndTime = DateTime.MinValue;
            DateTime.TryParse(pMaster.EndTime, out projectMasterEndTime);
            if (projectMasterEndTime < CommonBasicData.AppDateTime)
                return false;
            if (pMaster.IsLimitMemberConsumeTimes)
            {
                if (CommonBasicData.MemberPerson != null && CommonBasicData.MemberPerson.IsMemberUser && CommonBasicData.MemberPerson.MemberProjectConsumeTimes != null)
                {
                    // The consume limit rejects only when this member has a record for the project
                    // with no times left; a member without a record, or a non-member, passes.
                    var mpct = CommonBasicData.MemberPerson.MemberProjectConsumeTimes.Find(mpct1 => mpct1.ProjectId == pMaster.Id);
                    if (null != mpct)
                    {
                        if (mpct.LeftConsumeTimes <= 0)
                            return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the entry with the lowest FinalPrice. Because the comparison is strict, the
        /// earliest of several equal prices wins, and an empty list returns null.
        /// </summary>
        public static MarketingAvtivityPriceComparisonEntity GetMinMarketingAvtivity(List<MarketingAvtivityPriceComparisonEntity> avtivityDatas)
        {
            MarketingAvtivityPriceComparisonEntity minPriceCompar = null;
            foreach (var avtivityData in avtivityDatas)
            {
                if (minPriceCompar == null)
                    minPriceCompar = avtivityData;
                else
                {
                    if (minPriceCompar.FinalPrice > avtivityData.FinalPrice)
                        minPriceCompar = avtivityData;
                }
            }
            return minPriceCompar;
        }

        /// <summary>
        /// Splits discountTotal over the products by their share of the summed FinalTotal, working
        /// from the smallest line to the largest. Each line except the last gets its proportional
        /// part run through Total(), and the last gets whatever is left so the parts add up
        /// exactly. For example, lines of 30 and 70 with 10 off get 3 and 7 and end at 27 and 63.
        /// </summary>
        public static void DiscountMoneyShare(List<BillOrderDetailEntity> products, decimal discountTotal)
        {
            if (discountTotal == 0)
                return;
            // A sorted copy of the list is walked, but its elements are the same objects, so the
            // caller's products are changed in place.
            var productDatas = products.OrderBy(t => t.FinalTotal).ToList();
            var totalFinalTotal = products.Sum(t => t.FinalTotal);
            var sumDiscount = 0.00M;
            for (int i = 0; i < productDatas.Count; i++)
            {
                var product = productDatas[i];
                if (i != productDatas.Count - 1)
                {
                    var discount = (discountTotal * (product.FinalTotal / totalFinalTotal)).Total();
                    sumDiscount += discount;
                    product.ShareDiscountTotal += discount;
                    product.FinalTotal -= discount;
                }
                else
                {
                    var discount = discountTotal - sumDiscount;
                    product.ShareDiscountTotal += discount;
                    product.FinalTotal -= discount;
                }
                // DiscountTotal is worked out again from OriginalTotal, so it covers earlier
                // discounts as well as the shared one added here.
                product.DiscountTotal = product.OriginalTotal - product.FinalTotal;
            }
        }

        /// <summary>
        /// Spreads the package line's FinalTotal over its package items in proportion to their
        /// current FinalTotal. Each item then gets back its own MakeUpTotal and the FinalTotal of
        /// the tastes tied to its OrderDetailId.
        /// </summary>
        public static void PackageProductShare(this BillOrderDetailEntity pDetail)
        {
            var packageProducts = pDetail.PackageProducts.Select(p => new AmountApportionEntity<long>
            {
                Id = p.PackageProductStandardId,
                FinalTotal = p.FinalTotal,
            }).ToList();
            var packageProductDatas = packageProducts.TotalMoneyShare(pDetail.FinalTotal);
            foreach (var p in pDetail.PackageProducts)
            {
                // Items are matched back to their apportioned amount by PackageProductStandardId.
                var packageProductData = packageProductDatas.Find(a => a.Id == p.PackageProductStandardId);
                var tastes = pDetail.Tastes.Where(t => t.OrderDetailId == p.OrderDetailId).Sum(s => s.FinalTotal);
                p.FinalTotal = packageProductData.ApportionTotal + p.MakeUpTotal+tastes;
            }
        }

        /// <summary>
        /// Gives each entry an ApportionTotal in proportion to its FinalTotal, and the last entry
        /// takes total minus the parts already given out. For example, FinalTotals 20, 30 and 50
        /// sharing 90 get 18, 27 and 45. The list is changed in place and then returned.
        /// </summary>
        public static List<AmountApportionEntity<TPrimaryKey>> TotalMoneyShare<TPrimaryKey>(this List<AmountApportionEntity<TPrimaryKey>> datas, decimal total)
        {
            var sumFinalTotal = datas.Sum(d => d.FinalTotal);
            if (sumFinalTotal == decimal.Zero)
            {
                // When every FinalTotal adds up to zero there is no ratio to use, so the last
                // entry takes the whole total and the others are left as they were.
                datas[datas.Count - 1].ApportionTotal = total;
                return datas;
            }
            var sumApportionTotal = 0.00M;
            for (int i = 0; i < datas.Count; i++)
            {
                var apportionTotal = 0.00M;
                var data = datas[i];
                if (i == datas.Count - 1)
                {
                    data.ApportionTotal = (total - sumApportionTotal).Total();
                    break;
                }
                var ratio = data.FinalTotal / sumFinalTotal * 100.00M;
                // Entries whose ratio is zero or below are skipped, which leaves their
                // ApportionTotal as it was, and the remainder step gives their share to the last
                // entry.
                if (ratio <= 0)
                    continue;
                apportionTotal = (total * ratio / 100M).Total();
                data.ApportionTotal = apportionTotal;
                sumApportionTotal += apportionTotal;
            }
            return datas;
        }

        /// <summary>
        /// Finds the shareDatas lines whose GUID also appears in compareDatas and returns the sum
        /// of their ShareDiscountTotal. If the flag is set, it first adds each matched line's
        /// DiscountTotal to its compare line and works out that line's FinalTotal again.
        /// </summary>
        public static decimal IntersectListShareDiscountMoney(List<BillOrderDetailEntity> shareDatas,List<BillOrderDetailEntity> compareDatas,bool share2IntersectDatas=false)
        {
            // The query is lazy and is enumerated again by Count, the loop and Sum, so the GUID
            // match is repeated each time.
            var intersectDatas = shareDatas.Where(sd => compareDatas.Any(cd => cd.GUID == sd.GUID));
            if (intersectDatas.Count() > 0)
            {
                if (share2IntersectDatas)
                {
                    foreach (var item in intersectDatas)
                    {
                        var compareData = compareDatas.Find(d=>d.GUID==item.GUID);
                        compareData.DiscountTotal += item.DiscountTotal;
                        compareData.FinalTotal = compareData.OriginalTotal - compareData.DiscountTotal;
                    }
                }
                return intersectDatas.Sum(s=>s.ShareDiscountTotal);
            }
            return decimal.Zero;
        }

        /// <summary>
        /// Adds taste FinalTotals and package MakeUpTotals. A null collection counts as zero, so a
        /// plain line with neither returns 0.
        /// </summary>
        public static decimal GetSubjoinAmount(this BillOrderDetailEntity p)
        {
            var tasteFinalTotal = p.Tastes?.Sum(t => t.FinalTotal);
            var makeUpTotal = p.PackageProducts?.Sum(p1 => p1.MakeUpTotal);
            return (tasteFinalTotal ?? 0M) + (makeUpTotal ?? 0M);
        }
        /// <summary>
        /// 获取做法价格
        /// </summary>
        public static decimal GetProductTasteFinalTotal(this BillOrderDetailEntity p)
        {
            // Gift lines always return 0, whatever their tastes cost.
            if (!p.IsGift)
            {
                var price = p.Tastes?.Sum(t => t.FinalTotal);
                return price ?? 0;
            }
            return 0;
        }
        /// <summary>
        /// 重新计算口味
        /// </summary>
        public static void RecalculationTasteFinalTotal(this BillOrderDetailEntity p,decimal tQty)
        {
            // Only non-package lines are handled here, and RecalculationPackageTotal sets the
            // tastes of package items.
            if (p.ProductAttribute != (int)ProductSaleType.PackageProductType)
            {
                if (p.Tastes?.Count > 0)
                {
                    foreach (var taste in p.Tastes)
                    {
                        // A taste tied to another OrderDetailId gets a new GUID and is moved onto
                        // this line.
                        if (taste.OrderDetailId != p.OrderDetailId)
                        {
                            taste.SetGUID();
                            taste.OrderDetailId = p.OrderDetailId;
                        }
                        taste.Qty = tQty;
                        // The sign is flipped first. When InitPrice is set, the value is then
                        // replaced by InitPrice times the new Qty, so InitPrice 2 with tQty -3
                        // gives -6. When InitPrice is 0, only the sign flip is kept.
                        taste.FinalTotal = -taste.FinalTotal;
                        if (taste.InitPrice != 0)
                        {
                            taste.FinalTotal = (taste.InitPrice * taste.Qty).Total();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets each package item's quantity to the line quantity times its per-package quantity.
        /// In the Normal return mode, amounts are worked out again from stored unit prices and then
        /// spread with PackageProductShare; any other mode only flips the signs of the existing
        /// amounts.
        /// </summary>
        public static void RecalculationPackageTotal(this BillOrderDetailEntity p, int returnMode = 0)
        {
            if (p.ProductAttribute == (int)ProductSaleType.PackageProductType)
            {
                foreach (var package in p.PackageProducts)
                {
                    // The Init values are stored the first time, while still zero, from the
                    // current Qty and totals. Later calls scale from them: with line Qty 2,
                    // InitQty 1 and InitPrice 15, Qty becomes 2 and FinalTotal 30.
                    if (package.InitQty == decimal.Zero)
                        package.InitQty = package.Qty;
                    if (package.InitPrice == decimal.Zero)
                        package.InitPrice = package.FinalTotal / package.Qty;
                    if (package.InitMakeUpPrice == decimal.Zero)
                        package.InitMakeUpPrice = package.MakeUpTotal / package.Qty;
                    package.Qty = p.Qty * package.InitQty;
                    package.FinalTotal = ((returnMode == EnumReturnFromMode.Normal.GetHashCode() ? package.Qty * package.InitPrice : -package.FinalTotal)).Total();
                    package.MakeUpTotal = ((returnMode == EnumReturnFromMode.Normal.GetHashCode() ? package.Qty * package.InitMakeUpPrice : -package.MakeUpTotal)).Total();
                    // Tastes belonging to a package item are found by that item's OrderDetailId
                    // and follow the item's new quantity.
                    var tastes = p.Tastes?.FindAll(t => t.OrderDetailId == package.OrderDetailId);
                    if (tastes?.Count > 0)
                    {
                        foreach (var taste in tastes)
                        {
                            taste.Qty = package.Qty;
                            taste.FinalTotal = -taste.FinalTotal;
                            if (taste.InitPrice != 0)
                            {
                                taste.FinalTotal = returnMode == EnumReturnFromMode.Normal.GetHashCode() ? (taste.InitPrice * taste.Qty).Total() : taste.FinalTotal;
                            }
                        }
                    }
                }
                // Re-spreading runs only in Normal mode, since in the other modes the amounts come
                // from the sign flip.
                if (returnMode == EnumReturnFromMode.Normal.GetHashCode())
                    PackageProductShare(p);
            }
        }
        /// <summary>
        /// 获取做法价格
        /// </summary>
        public static decimal GetProductPackageFinalTotal(this BillOrderDetailEntity p)
        {
            // Despite the summary, this returns the sum of package MakeUpTotals, and gift lines
            // return 0.
            if (!p.IsGift)
            {
                var price = p.PackageProducts?.Sum(p1 => p1.MakeUpTotal);
                return price ?? 0;
            }
            return 0;
        }
        /// <summary>
        /// Turns a bill into its refund form in place and returns the same instance. Master totals,
        /// member points, line values and payment amounts all change sign.
        /// </summary>
        public static BillMasterEntity  HandleBillRefundData(this BillMasterEntity billMaster)
        {
            billMaster.OriginalTotal = -billMaster.OriginalTotal;
            billMaster.DiscountTotal = -billMaster.DiscountTotal;
            billMaster.FinalTotal = -billMaster.FinalTotal;
            decimal? obtainMemberPoint;
            // A null ObtainMemberPoint stays null, and any other value changes sign.
            if(billMaster.ObtainMemberPoint==null)
            {
                obtainMemberPoint = billMaster.ObtainMemberPoint;
            }
            else
            {
                obtainMemberPoint = -billMaster.ObtainMemberPoint;
            }
            billMaster.ObtainMemberPoint = obtainMemberPoint;
            foreach (var productDetail in billMaster.ClientBillOrderDetailList)
            {
                // Each line gets a new GUID, so the refund line is a separate record from the sale
                // line.
                productDetail.SetGUID();
                // Qty is made negative before the recalculations below, because both of them scale
                // from the line's Qty.
                productDetail.Qty = -productDetail.Qty;
                productDetail.OriginalTotal = -productDetail.OriginalTotal;
                productDetail.DiscountTotal = -productDetail.DiscountTotal;
                productDetail.FinalTotal = -productDetail.FinalTotal;
                productDetail.ConsumeIntegral = -productDetail.ConsumeIntegral;
                productDetail.ConsumeAmount = -productDetail.ConsumeAmount;
                RecalculationTasteFinalTotal(productDetail, productDetail.Qty);
                // The bill's ReturnMode decides whether package amounts are worked out again from
                // unit prices and spread, or only sign-flipped.
                RecalculationPackageTotal(productDetail, billMaster.ReturnMode);
            }
            foreach (var payDetail in billMaster.ClientBillPayDetailList)
            {
                // Payment amounts are negated so they match the negated FinalTotal of the bill.
                payDetail.Amount = -payDetail.Amount;
            }
            return billMaster;
        }
    }
}
