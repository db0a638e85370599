namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 人脸识别采集（新增、更新）输入参数
    /// </summary>
    public class FaceRecogCreateInput
    {
        /// <summary>
        /// Id（更新时必填）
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
        /// 人脸图片Base64
        /// </summary>
        public string FaceImageBase64 { get; set; }

        /// <summary>
        /// 扩展数据
        /// </summary>
        public string ExtraData { get; set; }
    }
}
