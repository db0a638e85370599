namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// 优优请求输入
    /// </summary>
    public class BaseObnorio5Input<T> : ObnorioRequestEntity
    {
        /// <summary>
        /// Input
        /// </summary>
        public T Input { get; set; }
    }
}
