using System.ComponentModel;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 优惠券信息
    /// </summary>
    [Description("优惠券信息")]
    public class PrintCouponEntity
    {
        /// <summary>
        /// 优惠券名称
        /// </summary>
        [PrintProperty("优惠券名称")]
        public string CouponName { get; set; } = "代金券";

        /// <summary>
        /// 优惠券码
        /// </summary>
        [PrintProperty("优惠券码")]
        public string CouponNo { get; set; } = "123456";
    }
}
