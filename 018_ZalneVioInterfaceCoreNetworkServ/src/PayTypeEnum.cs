using ZalneVio.InterfaceCore.NetworkService;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// 实际发起支付请求的接口类型
    /// </summary>
    public enum PayTypeEnum
    {
        /// <summary>
        /// 自有支付平台
        /// </summary>
        [PayType("http://api.pay-gateway.example,https://api.pay-gateway.example,http://api.pay-gateway-cn.example")]
        VeltaTro = 0,
        
        /// <summary>
        /// 富友支付
        /// </summary>
        [PayType("https://spay-cloud.fuioupay.com")]
        FuiouPay = 1,

        /// <summary>
        /// 渣打支付
        /// </summary>
        [PayType("https://gzp.echase.cn/api/chasepay/echasePay")]
        ChasePay=2,

        /// <summary>
        /// 中信支付
        /// </summary>
        [PayType("https://totalpay.citicbank.com/totalpay/unifyTrade.do")]
        TotalPay = 3,

        /// <summary>
        /// 浙江农信支付
        /// </summary>
        [PayType("https://api.zj96596.com/oip-gateway-server/zjrcuoip/gateway.do")]
        ZhejRurCmelPay = 4
    }
}
