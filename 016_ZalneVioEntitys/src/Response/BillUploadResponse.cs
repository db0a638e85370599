namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Result of uploading one bill. Point and LeftPoint are null when no cloud points apply, and
    /// are different from zero.
    /// </summary>
    public class BillUploadResponse
    {
        /// <summary>
        /// 订单票号
        /// </summary>
        public string BillNumber { get; set; }

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsOk { get; set; }

        /// <summary>
        /// 返回响应信息
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 返回云积分
        /// </summary>
        public decimal? Point { get; set; }

        /// <summary>
        /// 返回云剩余积分
        /// </summary>
        public decimal? LeftPoint { get; set; }
    }
}
