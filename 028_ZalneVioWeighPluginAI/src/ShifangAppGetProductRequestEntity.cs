/*
 * Image-based product lookup request that carries a base64 picture, with topK defaulting to five
 * candidates.
 */
namespace ZalneVio.WeighPluginAI
{
    public class ShifangAppGetProductRequestEntity : ShifangRequestEntity
    {
        /// <summary>
        /// 识别到的候选结果
        /// </summary>
        public int topK { get; set; } = 5;

        public ShifangAppGetProductRequestEntity()
        {
            // The constructor presets the command, so callers need not set it, though they can
            // still overwrite it.
            cmd = CommandTypeEnum.GetProducts;
        }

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
