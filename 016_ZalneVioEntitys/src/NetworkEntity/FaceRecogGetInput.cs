namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 查询人脸识别采集数据输入参数
    /// </summary>
    public class FaceRecogGetInput : LimitedResultRequest
    {
        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword { get; set; }
    }
}
