/*
 * Adds no members of its own; name and content pass unchanged to the base constructor.
 */
using ZalneVio.CommonEntitys;

namespace ZalneVio.ReportPlugin
{
    public class ModelTypeAttribute : OrdinaryMethodAttribute
    {
        public ModelTypeAttribute(string name, string content) : base(name, content)
        {
        }
    }
}
