using System.ComponentModel;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 付款详情
    /// </summary>
    [Description("付款详情")]
    public class PrintPayEntity
    {
        /// <summary>
        /// 支付方式
        /// </summary>
        [PrintProperty("支付方式")]
        public string PaymentWay { get; set; } = "人民币";

        /// <summary>
        /// 支付金额
        /// </summary>
        [PrintProperty("支付金额")]
        public string PayAmount { get; set; } = "89909.90";
    }
}
