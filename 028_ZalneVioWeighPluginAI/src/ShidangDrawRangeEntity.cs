namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// 画框数据
    /// </summary>
    public class ShifangDrawRangeEntity
    {
        /// <summary>
        /// 区域内左上角
        /// </summary>
        public MyPoint topLeft { get; set; }

        /// <summary>
        /// 区域内右上角
        /// </summary>
        public MyPoint topRight { get; set; }

        /// <summary>
        /// 区域内右下角
        /// </summary>
        public MyPoint bottomRight { get; set; }

        /// <summary>
        /// 区域内左下角
        /// </summary>
        public MyPoint bottomLeft { get; set; }
    }

    /// <summary>
    /// Pixel position in the camera image; whole numbers only, so fractional points are rounded
    /// before use.
    /// </summary>
    public class MyPoint
    {
        /// <summary>
        /// x轴坐标
        /// </summary>
        public int x { get; set; }
        /// <summary>
        /// y轴坐标
        /// </summary>
        public int y { get; set; }
    }
}
