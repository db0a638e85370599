using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 礼品卡销售方案关联优惠券
    /// </summary>
    public class PayCouponCorrelationCouponResponse
    {

        /// <summary>
        /// Link id; ValidType 1 uses the fixed dates, 2 derives them from ToStartDays and
        /// ValidDays.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 礼品卡销售方案ID
        /// </summary>
        public long PayCouponId { get; set; }

        /// <summary>
        /// 优惠券主档ID
        /// </summary>
        public long CouponId { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 有效期类型:1-固定时间区间,2-相对时间
        /// </summary>
        public int ValidType { get; set; }

        /// <summary>
        /// 有效期类型:1-固定时间区间-YYYY-MM-DD 至 YYYY-MM-DD,2-相对时间-YYYY-MM-DD 至YYYY-MM-DD
        /// </summary>
        public string ValidTypeName { get; set; }

        /// <summary>
        /// 生效时间
        /// </summary>
        public System.DateTime? BeginDate { get; set; }

        /// <summary>
        /// 失效时间
        /// </summary>
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// 到期天后开始
        /// </summary>
        public int ToStartDays { get; set; }

        /// <summary>
        /// 有效天数
        /// </summary>
        public int ValidDays { get; set; }

        /// <summary>
        /// 优惠券类型:1-礼品卡;2-同品牌亲友券;3-通用亲友券
        /// </summary>
        public int CouponType { get; set; }

        /// <summary>
        /// 优惠券类型:1-礼品卡;2-同品牌亲友券;3-通用亲友券
        /// </summary>
        public string CouponTypeName { get; set; }
        /// <summary>
        /// 优惠券主档编码
        /// </summary>
        public string CouponCode { get; set; }

        /// <summary>
        ///优惠券主档名称 
        /// </summary>
        public string CouponName { get; set; }
    }
}
