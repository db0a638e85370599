namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 提示消息类型
    /// </summary>
    public enum MessageTypeEnum
    {
        /// <summary>
        /// 消息
        /// </summary>
        Message = 0,
        /// <summary>
        /// 警告
        /// </summary>
        Warning = 1,
        /// <summary>
        ///  错误
        /// </summary>
        Error = 2,
        /// <summary>
        /// 询问
        /// </summary>
        Question = 3
    }
}
