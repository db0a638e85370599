namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 人脸识别接口输出
    /// </summary>
    /// <typeparam name="T">结果数据类型</typeparam>
    public class CalmebexFaceRecogOutput<T>
    {
        /// <summary>
        /// 结果数据
        /// </summary>
        public T Result { get; set; }

        /// <summary>
        /// 接口执行过程中返回的消息
        /// </summary>
        public string Msg { get; set; }

        /// <summary>
        /// 识别服务返回的原始数据
        /// </summary>
        public object OriginalResult { get; set; }
    }
}
