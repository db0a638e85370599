/*
 * Empty common base class that ShifangResponseEntity inherits as its response type.
 */
namespace ZalneVio.WeighPluginAI
{
    public class BaseWeighAIResponseEntity
    {
    }
}
