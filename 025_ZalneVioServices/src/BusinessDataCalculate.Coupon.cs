/*
 * Checks whether a coupon can be used on a bill and works out how much it pays. HandleCoupon first
 * rejects inactive or already-used coupons and, when asked, ones out of their date or time window.
 * It then narrows the bill lines to those the coupon covers and subtracts amounts already shared
 * to bill-level promotions. Next it checks the usage threshold and turns the coupon's rule into an
 * amount through GetCouponAmount and GetDiscountRate. On success it returns a pay detail and
 * records the covered lines in CouponSalesDatas; on failure it returns null with the reason in
 * msg.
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
    /// 业务数据计算：优惠券
    /// </summary>
    public static partial class BusinessDataCalculate
    {
        /// <summary>
        /// 优惠券验券并计算抵扣金额：适用商品、有效期、使用门槛和券面规则都满足时生成优惠券支付明细
        /// </summary>
        /// <param name="billMaster">账单</param>
        /// <param name="coupon">优惠券</param>
        /// <param name="msg">不可用的原因，可用时为空</param>
        /// <param name="checkPeriod">是否校验有效期、可用星期和排除日期</param>
        /// <returns>优惠券支付明细（未加入账单），不可用时为 null</returns>
        public static BillPayDetailEntity HandleCoupon(this BillMasterEntity billMaster, CouponMasterEntity coupon, ref string msg, bool checkPeriod)
        {
            // Cleared first so that a successful call always leaves msg empty.
            msg = string.Empty;
            if (coupon == null || !coupon.IsActive)
            {
                msg = "优惠券不可用";
                return null;
            }
            // Passing checkPeriod false skips the date, weekday, excluded-day and time-of-day
            // checks; the current time comes from AppDateTime.
            if (checkPeriod && !CheckCouponPeriod(coupon, CommonBasicData.AppDateTime, ref msg))
            {
                return null;
            }
            // The same CouponNo may appear in the bill's pay details only once. A null pay list,
            // or a detail with no CouponPayLog, counts as no match.
            if (billMaster.ClientBillPayDetailList?.Any(p => p.CouponPayLog?.CouponNo == coupon.CouponNo) == true)
            {
                msg = "该优惠券已在本单使用";
                return null;
            }

            // Lines the coupon applies to: gifts never; a restricted coupon only its categories,
            // brands or standards; excluded standards never.
            List<BillOrderDetailEntity> couponStandards = billMaster.ClientBillOrderDetailList.Where(p => !p.IsGift).ToList();
            // The filters take precedence in order: category first, then brand, then standard ids.
            // An empty or unparsable id list leaves no lines, which ends in the "no applicable
            // product" message.
            if (!coupon.IsAllProduct)
            {
                if (coupon.IsSetProductCategory)
                {
                    var ids = SplitIds(coupon.CouponProductCategoryIds);
                    couponStandards = couponStandards.FindAll(p => ids.Contains(p.ProductCategoryId));
                }
                else if (coupon.IsSetBrand)
                {
                    var ids = SplitIds(coupon.CouponBrandIds);
                    couponStandards = couponStandards.FindAll(p => ids.Contains(p.BrandId));
                }
                else
                {
                    var ids = SplitIds(coupon.CouponProductStandardIds);
                    couponStandards = couponStandards.FindAll(p => ids.Contains(p.ProductStandardId));
                }
            }
            if (coupon.CouponProductStandards?.Count > 0)
            {
                var excludeIds = coupon.CouponProductStandards.Select(s => s.StandardId).ToList();
                // Exclusions compare the string StandardId with ProductStandardId.ToString(), so
                // both must use the same number text.
                couponStandards = couponStandards.FindAll(p => !excludeIds.Contains(p.ProductStandardId.ToString()));
            }
            if (couponStandards.Count <= 0)
            {
                msg = "账单中没有该优惠券适用的商品";
                return null;
            }

            // From here on, the sums, the share and the stored tuple all work on the list returned
            // by DeepCopy, not on the bill's own line objects.
            couponStandards = couponStandards.DeepCopy<List<BillOrderDetailEntity>>();
            // Money already taken by bill-level promotions cannot be paid again by the coupon.
            decimal couponTotal = couponStandards.Sum(p => p.FinalTotal + GetSubjoinAmount(p));
            // For example, lines of 120 and 80 give 200; a buy-full share of 30 on them leaves 170
            // for the coupon.
            couponTotal -= IntersectListShareDiscountMoney(BuyFullShare, couponStandards, false);
            couponTotal -= IntersectListShareDiscountMoney(CombinationShare, couponStandards, false);
            couponTotal -= IntersectListShareDiscountMoney(FullReductionShare, couponStandards, false);

            // Takes the first rule that is set, in the order cash, discount, goods exchange,
            // random cash. The casts give the ?? chain one common type.
            CouponMasterInheritBaseEntity rule = (CouponMasterInheritBaseEntity)coupon.CouponMaster4Cash ?? (CouponMasterInheritBaseEntity)coupon.CouponMaster4Discount
                ?? (CouponMasterInheritBaseEntity)coupon.CouponMaster4GoodsExchange ?? coupon.CouponMaster4RandomCash;
            if (rule == null)
            {
                msg = "优惠券没有使用规则";
                return null;
            }
            // For example, 170 left against a 200 threshold fails and reports 170.00 and 200.00. A
            // total of zero or less always fails, and the message shows it as 0.
            if (couponTotal <= 0 || couponTotal < rule.MinConsumeAmount)
            {
                msg = $"适用商品金额{Math.Max(0, couponTotal):0.00}未达到使用门槛{rule.MinConsumeAmount:0.00}";
                return null;
            }

            decimal amount = GetCouponAmount(coupon, couponStandards, couponTotal);
            // The coupon never pays more than the applicable amount.
            amount = Math.Min(amount, couponTotal).Total();
            // This happens, for example, with a discount of 10, which is a rate of 1 and deducts
            // nothing.
            if (amount <= 0)
            {
                msg = "优惠券抵扣金额为0";
                return null;
            }

            // The process mode is copied from the server config when the log is created, not taken
            // from the coupon.
            BillCouponPayLogEntity logEntity = new BillCouponPayLogEntity()
            {
                CouponId = coupon.Id,
                CouponNo = coupon.CouponNo,
                CouponName = coupon.Name,
                CouponTypeName = coupon.CouponTypeName,
                ProcessMode = CommonBasicData.ServerConfig.CouponPayLogProcessMode
            };
            BillPayDetailEntity payDetail = billMaster.CreateBillPayDetail(CommonBasicData.CouponPaymentWay, amount, logEntity);
            // Set again on the returned detail so that the duplicate check above finds this coupon
            // once the detail is added to the bill.
            payDetail.CouponPayLog = logEntity;

            // The coupon amount is shared over its lines when the bill is settled.
            DiscountMoneyShare(couponStandards, amount);
            if (CouponSalesDatas != null)
            {
                // Keyed by CouponNo, so using the same coupon again overwrites the earlier entry;
                // nothing is recorded while the dictionary is null.
                CouponSalesDatas[coupon.CouponNo] = new Tuple<decimal, List<BillOrderDetailEntity>>(amount, couponStandards);
            }
            return payDetail;
        }

        /// <summary>
        /// 券面规则计算的抵扣金额
        /// </summary>
        private static decimal GetCouponAmount(CouponMasterEntity coupon, List<BillOrderDetailEntity> couponStandards, decimal couponTotal)
        {
            // Cash and random-cash coupons use DiscountAmount when it is positive and Amount
            // otherwise. Random cash is checked before discount here, which is a different order
            // from the rule pick.
            if (coupon.CouponMaster4Cash != null)
            {
                return coupon.CouponMaster4Cash.DiscountAmount > 0 ? coupon.CouponMaster4Cash.DiscountAmount : coupon.CouponMaster4Cash.Amount;
            }
            if (coupon.CouponMaster4RandomCash != null)
            {
                return coupon.CouponMaster4RandomCash.DiscountAmount > 0 ? coupon.CouponMaster4RandomCash.DiscountAmount : coupon.CouponMaster4RandomCash.Amount;
            }
            if (coupon.CouponMaster4Discount != null)
            {
                // A discount of 85 or 8.5 both mean 85% is paid, so 15% of the amount is deducted.
                decimal amount = couponTotal * (1M - GetDiscountRate(coupon.CouponMaster4Discount.Discount));
                // For example, 200 at a discount of 85 gives 200 × 0.15 = 30; with a cap of 20 the
                // result is 20.
                return coupon.CouponMaster4Discount.MaxDiscountAmount > 0 ? Math.Min(amount, coupon.CouponMaster4Discount.MaxDiscountAmount) : amount;
            }
            // Reaching here means the cash, random-cash and discount rules are all null, and
            // HandleCoupon has already confirmed that some rule exists, so exchange is not null.
            var exchange = coupon.CouponMaster4GoodsExchange;
            decimal exchangeAmount;
            // With DeductionType 1, DeductionOption is a quantity. For example, 2 over lines
            // priced 3 (qty 1) and 5 (qty 3) pays 3 + 5 = 8.
            if (exchange.DeductionType == 1)
            {
                // Pays for the given quantity of the cheapest applicable items.
                decimal leftQty = exchange.DeductionOption;
                exchangeAmount = 0M;
                // Lines with zero or negative quantity are skipped, and the cheapest FinalPrice is
                // used first.
                foreach (var p in couponStandards.Where(p => p.Qty > 0).OrderBy(p => p.FinalPrice))
                {
                    decimal qty = Math.Min(leftQty, p.Qty);
                    exchangeAmount += p.FinalPrice * qty;
                    leftQty -= qty;
                    if (leftQty <= 0)
                    {
                        break;
                    }
                }
            }
            else
            {
                // Any other DeductionType reads DeductionOption as a discount on the whole
                // applicable amount.
                exchangeAmount = couponTotal * (1M - GetDiscountRate(exchange.DeductionOption));
            }
            return exchange.MaxDiscountAmount > 0 ? Math.Min(exchangeAmount, exchange.MaxDiscountAmount) : exchangeAmount;
        }

        /// <summary>
        /// 折扣换算为支付比例：85、8.5 都是 0.85
        /// </summary>
        private static decimal GetDiscountRate(decimal discount)
        {
            // A zero or negative discount gives a rate of 1, so nothing is deducted.
            if (discount <= 0)
            {
                return 1M;
            }
            // Exactly 10 is divided by 10 and gives a rate of 1, meaning no deduction; 9.5 gives
            // 0.95 and 95 gives 0.95.
            return discount > 10 ? discount / 100M : discount / 10M;
        }

        /// <summary>
        /// 有效期、可用星期（1-7，7 为星期日）和排除日期
        /// </summary>
        private static bool CheckCouponPeriod(CouponMasterEntity coupon, DateTime now, ref string msg)
        {
            // Only the dates are compared, so both the first and the last day are usable all day.
            if (now.Date < coupon.BeginDate.Date || now.Date > coupon.EndDate.Date)
            {
                msg = $"优惠券有效期为{coupon.BeginDate:yyyy-MM-dd}至{coupon.EndDate:yyyy-MM-dd}";
                return false;
            }
            if (!string.IsNullOrWhiteSpace(coupon.PeriodDays))
            {
                // DayOfWeek puts Sunday at 0; it is changed to 7 so that weekdays run from 1
                // (Monday) to 7.
                int week = now.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)now.DayOfWeek;
                // Entries may be split by an ASCII or a full-width comma, and each is trimmed
                // before it is compared.
                if (!coupon.PeriodDays.Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries).Any(d => d.Trim() == week.ToString()))
                {
                    msg = "优惠券今日不可用";
                    return false;
                }
            }
            // This is a substring test of the yyyy-MM-dd date against the whole ExceptDays text,
            // so any separator works.
            if (!string.IsNullOrWhiteSpace(coupon.ExceptDays) && coupon.ExceptDays.Contains(now.ToString("yyyy-MM-dd")))
            {
                msg = "优惠券今日不可用";
                return false;
            }
            // The time window applies only when both times parse, and both ends count as usable;
            // otherwise there is no time-of-day limit.
            if (TimeSpan.TryParse(coupon.BeginTime, out var beginTime) && TimeSpan.TryParse(coupon.EndTime, out var endTime)
                && (now.TimeOfDay < beginTime || now.TimeOfDay > endTime))
            {
                msg = $"优惠券可用时段为{coupon.BeginTime}至{coupon.EndTime}";
                return false;
            }
            return true;
        }

        /// <summary>
        /// 逗号分隔的编号
        /// </summary>
        private static List<long> SplitIds(string ids)
        {
            // Entries that are not numbers, or that are 0, are dropped, so "3, x,0，5" gives [3,
            // 5].
            return (ids ?? string.Empty).Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => long.TryParse(s.Trim(), out var id) ? id : 0L).Where(id => id != 0).ToList();
        }
    }
}
