/*
 * Defines an attribute that hands its name and content unchanged to the OrdinaryMethodAttribute
 * constructor.
 */
using ZalneVio.CommonEntitys;

namespace ZalneVio.MemberPlugin
{
    public class ModelTypeAttribute : OrdinaryMethodAttribute
    {
        public ModelTypeAttribute(string name, string content) : base(name, content)
        {

        }
    }
}
