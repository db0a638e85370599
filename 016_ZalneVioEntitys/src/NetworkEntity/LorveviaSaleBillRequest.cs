namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Lorvevia销售单请求
    /// </summary>
    public class LorveviaSaleBillRequest
    {
    }
}
