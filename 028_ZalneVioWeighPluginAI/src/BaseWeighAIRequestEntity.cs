/*
 * Empty common base class that ShifangRequestEntity inherits as its request type.
 */
namespace ZalneVio.WeighPluginAI
{
    public class BaseWeighAIRequestEntity
    {
    }
}
