namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 采购及其付款订单明细
    /// </summary>
    public class ProcurementOrderPayDetailResponse: BaseOrderPayDetailResponse
    {
    }
}
