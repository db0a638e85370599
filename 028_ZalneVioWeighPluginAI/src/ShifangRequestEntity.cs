/*
 * Base for Shifang requests that gives each one a cmd command value.
 */
namespace ZalneVio.WeighPluginAI
{
    public class ShifangRequestEntity : BaseWeighAIRequestEntity
    {
        /// <summary>
        /// 命令
        /// </summary>
        public CommandTypeEnum cmd { get; set; }
    }
}
