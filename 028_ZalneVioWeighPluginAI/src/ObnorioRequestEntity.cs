namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// 优优请求基础实体：RequestType 决定 ObnorioAIDirve.Send 调用哪个服务方法
    /// </summary>
    public class ObnorioRequestEntity : BaseWeighAIRequestEntity
    {
        /// <summary>
        /// 请求类型
        /// </summary>
        public ObnorioRequestTypeEnum RequestType { get; set; }
    }
}
