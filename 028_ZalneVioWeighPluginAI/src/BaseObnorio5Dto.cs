namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// 优优响应基础实体
    /// </summary>
    public class BaseObnorio5Dto: ObnorioResponseEntity
    {
        /// <summary>
        /// Code
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// Msg
        /// </summary>
        public string Msg { get; set; }
    }

    /// <summary>
    /// 优优响应基础实体
    /// </summary>
    public class BaseObnorio5Dto<T>: BaseObnorio5Dto
    {
        /// <summary>
        /// Data
        /// </summary>
        public T Data { get; set; }
    }
}
