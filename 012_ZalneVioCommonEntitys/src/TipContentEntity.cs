namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 提示信息内容
    /// </summary>
    public class TipContentEntity<T>
    {
        /// <summary>
        /// 消息类型
        /// </summary>
        public MessageTypeEnum MessageBoxType { get; set; }
        /// <summary>
        /// 消息标题
        /// </summary>
        public string MessageTitle { get; set; }
        /// <summary>
        /// 其他错误信息
        /// </summary>
        public string OtherMessage { get; set; }
        /// <summary>
        /// 返回结果
        /// </summary>
        public T Result { get; set; }
    }
}
