namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// 优优响应基础实体：ResponseType 为产生此响应的请求类型
    /// </summary>
    public class ObnorioResponseEntity : BaseWeighAIResponseEntity
    {
        /// <summary>
        /// 响应类型
        /// </summary>
        public ObnorioRequestTypeEnum ResponseType { get; set; }
    }
}
