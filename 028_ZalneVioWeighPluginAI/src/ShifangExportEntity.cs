/*
 * Request giving the directory to export products into, with cmd set by the caller.
 */
namespace ZalneVio.WeighPluginAI
{
    public class ShifangExportEntity : ShifangRequestEntity
    {
        /// <summary>
        /// 商品导出目录
        /// </summary>
        public string outputDir { get; set; }
    }
}
