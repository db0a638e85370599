namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 退款请求中的子订单信息 (ZhejRurCmelPayRefundRequest.subOrderInfo). Nothing in the client
    /// fills or reads a sub-order, so it carries no fields of its own.
    /// </summary>
    public class SubOrderInfo
    {
    }
}
