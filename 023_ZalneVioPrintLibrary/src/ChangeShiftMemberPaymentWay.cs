using System.ComponentModel;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 会员储值明细
    /// </summary>
    [Description("会员储值明细")]
    public class ChangeShiftMemberPaymentWay
    {
       
        /// <summary>
        /// 会员储值支付方式
        /// </summary>
        [PrintProperty("会员储值支付方式")]
        public string MemberPaymentWay { get; set; } = "银行卡";
        /// <summary>
        /// 会员储值金额
        /// </summary>
        [PrintProperty("会员储值金额")]
        public string MemberPayAmount { get; set; } = "99999.99";
        /// <summary>
        /// 会员储值笔数
        /// </summary>
        [PrintProperty("会员储值笔数")]
        public string MemberPayCount { get; set; } = "9999";


    }
}
