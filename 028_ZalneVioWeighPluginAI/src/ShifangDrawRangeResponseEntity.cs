namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// 画框响应实体
    /// </summary>
    public class ShifangDrawRangeResponseEntity : ShifangResponseEntity
    {
        /// <summary>
        /// 画框数据
        /// </summary>
        public ShifangDrawRangeEntity data { get; set; }
    }

    /// <summary>
    /// Image reply; img is base64 text and may be null when status reports an error.
    /// </summary>
    public class ShifangGetImageResponseEntity : ShifangResponseEntity
    {
        /// <summary>
        /// 图片的 base64 编码
        /// </summary>
        public string img
        {
            get;
            set;
        }
    }
}
