namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// YLS调拨查询返回类
    /// </summary>
    public class VELLEZOTransfersOrderResponse : VELLEZODeliveryCheckOrderResponse
    {
    }
}
