using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 中间平台的返回值
    /// </summary>
    public class TakeoutDataResponse
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        public string OrderID { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public PlatformOrderMsgTypeEnum TradeStatus { get; set; }

        /// <summary>
        /// 送达时间
        /// </summary>
        public string SendTime { get; set; }
    }

    /// <summary>
    /// 重新呼叫或追加小费所需要的返回值
    /// </summary>
    public class ZbDeliverCallResponse
    {
        /// <summary>
        /// 配送费
        /// </summary>
        public decimal NewFee { get; set; }

        /// <summary>
        /// 开始取消时间
        /// </summary>
        public long CountStart { get; set; }

        /// <summary>
        /// 结算取消时间
        /// </summary>
        public long CountDown { get; set; }
    }
}
