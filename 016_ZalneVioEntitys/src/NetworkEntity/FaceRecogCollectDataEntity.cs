namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 人脸识别采集数据
    /// </summary>
    public class FaceRecogCollectDataEntity
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 识别类型
        /// </summary>
        public FaceRecogTypeEnum FaceRecogType { get; set; }

        /// <summary>
        /// 业务数据（卡号）
        /// </summary>
        public string BusinessData { get; set; }

        /// <summary>
        /// 人脸图片地址
        /// </summary>
        public string FaceUrl { get; set; }

        /// <summary>
        /// 扩展数据
        /// </summary>
        public string ExtraData { get; set; }
    }
}
