namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 采购订单明细
    /// </summary>
    public class ProcurementOrderProductResponse: BaseOrderProductResponse, IBatchNo
    {
    }
}
