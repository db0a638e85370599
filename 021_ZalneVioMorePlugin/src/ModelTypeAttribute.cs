/*
 * Attribute that adds a model group type to the base method attribute and hands name, content and
 * icon name to the base constructor.
 */
using ZalneVio.CommonEntitys;

namespace ZalneVio.MorePlugin
{
    public class ModelTypeAttribute : OrdinaryMethodAttribute
    {
        /// <summary>
        /// Starts as None, but the single constructor always replaces it with the given group.
        /// </summary>
        public ModelGroupTypeEnum GroupType { get; private set; } = ModelGroupTypeEnum.None;

        public ModelTypeAttribute(string name, string content, string iconName, ModelGroupTypeEnum groupType)
             : base(name, content, iconName)
        {
            GroupType = groupType;
        }
    }

}
