/*
 * Request giving the path of a product file to import.
 */
namespace ZalneVio.WeighPluginAI
{
    public class ShifangImportEntity : ShifangRequestEntity
    {
        /// <summary>
        /// 商品文件路径
        /// </summary>
        public string file { get; set; }
    }
}
