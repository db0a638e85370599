namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 基础MQTT
    /// </summary>
    public class BaseMQTTEntity<T> where T : class
    {
        /// <summary>
        /// 消息来源平台
        /// </summary>
        public InsidePlatformTypeEnum Platform { get; set; }

        /// <summary>
        /// Tells the receiver how to read JsonData.
        /// </summary>
        public PlatformOrderMsgTypeEnum MsgType { get; set; }

        /// <summary>
        /// 消息请求标识,用于请求报文中的标识符({商户号}-{单据id}-{请求时间戳})
        /// </summary>
        public string MsgIdentification { get; set; }

        /// <summary>
        /// 门店设备编号
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// 消息体的Json数据
        /// </summary>
        public T JsonData { get; set; }
    }
}
