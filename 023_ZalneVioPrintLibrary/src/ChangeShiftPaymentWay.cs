using System.ComponentModel;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 收银明细
    /// </summary>
    [Description("收银明细")]
    public class ChangeShiftPaymentWay
    {
       
        /// <summary>
        /// 收银方式
        /// </summary>
        [PrintProperty("收银方式")]
        public string CashPaymentWay { get; set; } = "人名币";
        /// <summary>
        /// 收银金额
        /// </summary>
        [PrintProperty("收银金额")]
        public string CashPayAmount { get; set; } = "99999.99";
        /// <summary>
        /// 收银笔数
        /// </summary>
        [PrintProperty("收银笔数")]
        public string CashPayCount { get; set; } = "9999";


    }
}
