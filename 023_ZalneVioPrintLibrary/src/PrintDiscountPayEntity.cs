using System.ComponentModel;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 优惠信息
    /// </summary>
    [Description("优惠信息")]
    public class PrintDiscountPayEntity
    {
        /// <summary>
        /// 优惠信息
        /// </summary>
        [PrintProperty("优惠其他信息")]
        public string DiscountOtherInfo { get; set; }

        /// <summary>
        /// 礼品卡本次消费后余额
        /// </summary>
        [PrintProperty("礼品卡本次消费后余额")]
        public string GiftCardSurplusAmount { get; set; }

        /// <summary>
        /// 优惠方式
        /// </summary>
        [PrintProperty("优惠方式")]
        public string DiscountPaymentWay { get; set; } = "优惠";

        /// <summary>
        /// 优惠金额
        /// </summary>
        [PrintProperty("优惠金额")]
        public string DiscountPayAmount { get; set; } = "9.90";
    }
}
