namespace ZalneVio.Entitys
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
