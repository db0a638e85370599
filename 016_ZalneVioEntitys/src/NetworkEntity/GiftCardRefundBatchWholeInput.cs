namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 礼品卡整单批量退款输入参数
    /// </summary>
    public class GiftCardRefundBatchWholeInput
    {
    }
}
