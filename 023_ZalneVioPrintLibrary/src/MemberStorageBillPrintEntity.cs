/*
 * Extends the member print entity with the figures for a member top-up bill: balances before and
 * after, the amount and bonus added, points earned, deposit type and payment. Coupons and gift
 * cards sit in two lists, and each list starts with one default element. All values are text, so
 * none of the totals are computed from the others.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 会员储值账单打印类
    /// </summary>
    public class MemberStorageBillPrintEntity : MemberPrintEntity
    {
        [PrintProperty("储值前金额")]
        public string StorageAgoMoney { get; set; } = "9999.99";

        [PrintProperty("储值前赠送")]
        public string StorageAgoGiveMoney { get; set; } = "9999.99";

        [PrintProperty("储值前总金额")]
        public string StorageAgoLeftTotalMoney { get; set; } = "9999.99";

        [PrintProperty("储值金额")]
        public string StorageMoney { get; set; } = "9999.99";

        [PrintProperty("储值赠送")]
        public string StorageGiveMoney { get; set; } = "9999.99";

        [PrintProperty("储值总金额")]
        public string StorageTotalMoney { get; set; } = "9999.99";

        /// <summary>
        /// Points are a whole-number string, defaulting to 88, unlike the two-decimal money fields
        /// around them.
        /// </summary>
        [PrintProperty("储值积分")]
        public string StoragePoint { get; set; } = "88";

        [PrintProperty("储值后金额")]
        public string StorageAfterMoney { get; set; } = "9999.99";

        [PrintProperty("储值后赠送")]
        public string StorageAfterGiveMoney { get; set; } = "9999.99";

        [PrintProperty("储值后总金额")]
        public string StorageLeftTotalMoney { get; set; } = "9999.99";

        [PrintProperty("储值类型")]
        public string DepositTypeName { get; set; } = "任意储值";
        
        [PrintProperty("付款方式")]
        public string PaymentwayName { get; set; } = "人民币";
        
        /// <summary>
        /// This is the amount paid via PaymentwayName. It is kept as text and is not checked
        /// against StorageMoney.
        /// </summary>
        [PrintProperty("付款金额")]
        public string PaymentwayMoney { get; set; } = "9999.99";

        public List<PrintCouponEntity> CouponsList { get; set; } = new List<PrintCouponEntity>() { 
            new PrintCouponEntity()
        };

        /// <summary>
        /// The element type is PrinGiftCardEntity. Like CouponsList, this list is non-null and
        /// holds one entry on a new instance.
        /// </summary>
        public List<PrinGiftCardEntity> GiftCardList { get; set; } = new List<PrinGiftCardEntity>() { 
            new PrinGiftCardEntity()
        };
    }
}
