/*
 * Product lookup request with no image: the constructor presets cmd to GetProducts, and topK
 * defaults to five.
 */
namespace ZalneVio.WeighPluginAI
{
    public class ShifangGetProductRequestEntity : ShifangRequestEntity
    {
        /// <summary>
        /// 识别到的候选结果
        /// </summary>
        public int topK { get; set; } = 5;

        public ShifangGetProductRequestEntity()
        {
            cmd = CommandTypeEnum.GetProducts;
        }
    }
}
