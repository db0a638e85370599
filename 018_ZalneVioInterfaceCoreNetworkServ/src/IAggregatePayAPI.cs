using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using static ZalneVio.Entitys.NetworkEntity.WebRoute;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// 聚合支付API接口
    /// </summary>
    public interface IAggregatePayAPI
    {
        /// <summary>
        /// 获取聚合支付所需的token方法
        /// </summary>
        /// <returns></returns>
        [NetworkRequest("AggregatePayToken")]
        AggregatePayResponse AggregatePayToken();

        /// <summary>
        /// 上传订单方法
        /// </summary>
        /// <param name="billNumber">订单号</param>
        /// <param name="payNumber">支付单号</param>
        /// <param name="payMoney">付款金额</param>
        /// <param name="stagesNumber">分期数</param>
        /// <param name="args">扩展参数【第三种付款方式封装时，依次传付款方式名称及付款金额】</param>
        /// <returns></returns>
        [NetworkRequest("AggregatePay")]
        AggregatePayResponse AggregatePay(string payNumber, string billNumber, decimal payMoney, string stagesNumber, params object[] args);

        /// <summary>
        /// 查询支付结果方法
        /// </summary>
        /// <param name="billNumber">订单号</param>
        /// <param name="payNumber">支付单号</param>
        [NetworkRequest("AggregatePayQuery")]
        AggregatePayResponse AggregatePayQuery(string billNumber, string payNumber);

        /// <summary>
        /// 退款请求方法
        /// </summary>
        /// <param name="payDetail">支付明细</param>
        /// <param name="payTotal">支付总额</param>
        [NetworkRequest("AggregatePayRefund")]
        AggregatePayResponse AggregatePayRefund(BillPayDetailEntity payDetail, decimal payTotal);
    }
}
