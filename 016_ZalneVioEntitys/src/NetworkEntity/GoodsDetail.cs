namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 退款请求中的商品明细 (ZhejRurCmelPayRefundRequest.goodsDetail). Nothing in the client fills
    /// or reads a goods line, so it carries no fields of its own.
    /// </summary>
    public class GoodsDetail
    {
    }
}
