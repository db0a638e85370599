using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 报损单
    /// </summary>
    public class StockLoseBillDto : BaseBillResponse
    {
    }

    /// <summary>
    /// 报溢单
    /// </summary>
    public class StockOverflowBillDto : BaseBillResponse
    {
    }
}
