/*
 * Request carrying the four corner points of a frame region, with cmd set by the caller.
 */
namespace ZalneVio.WeighPluginAI
{
    public class ShifangDrawRangeRequestEntity : ShifangRequestEntity
    {
        /// <summary>
        /// 画框数据
        /// </summary>
        public ShifangDrawRangeEntity data { get; set; }
    }
}
