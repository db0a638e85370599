/*
 * Attribute that adds a print set group and a paper type to the base method attribute and hands
 * name, content and icon name to the base.
 */
using ZalneVio.CommonEntitys;
namespace ZalneVio.MorePlugin
{
    public class PrintSetTypeAttribute : OrdinaryMethodAttribute
    {
        /// <summary>
        /// The Model default is always replaced by the constructor's groupType argument.
        /// </summary>
        public PrintSetGroupTypeEnum GroupType { get; private set; } = PrintSetGroupTypeEnum.Model;

        public PrintPaperTypeEnum PaperType { get; private set; }
        /// <summary>
        /// Paper type falls back to None when the caller leaves it out.
        /// </summary>
        public PrintSetTypeAttribute(string name, string content, string iconName, PrintSetGroupTypeEnum groupType, PrintPaperTypeEnum paperType = PrintPaperTypeEnum.None)
            : base(name, content, iconName)
        {
            GroupType = groupType;
            PaperType = paperType;
        }
    }
}
