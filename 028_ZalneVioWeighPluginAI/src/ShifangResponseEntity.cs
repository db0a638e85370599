namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// Base for every reply from the first device; status 0 means success and any value above 0 is
    /// an error.
    /// </summary>
    public class ShifangResponseEntity : BaseWeighAIResponseEntity
    {
        /// <summary>
        /// 命令
        /// </summary>
        public CommandTypeEnum cmd { get; set; }

        /// <summary>
        /// 执行状态码：大于0表示错误
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 消息内容。
        /// </summary>
        public string message { get; set; }
    }
}
