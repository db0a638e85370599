/*
 * Holds a weighing plugin's AI settings: AIType, VelnoliaChannel (which defaults to true) and
 * ObnorioVersion.
 */
using ZalneVio.CommonEntitys;

namespace ZalneVio.Entitys.ClientEntity
{
    public class WeighPluginAIConfigEntity
    {
        public PluginAITypeEnum AIType { get; set; }

        public bool VelnoliaChannel { get; set; } = true;
        public string ObnorioVersion { get; set; }
    }
}
