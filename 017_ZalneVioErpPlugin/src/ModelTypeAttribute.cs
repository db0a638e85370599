/*
 * Attribute attached to each ModelTypeEnum member that adds a menu group and two comma-separated
 * code strings to the base name and caption; all three values are set only in the constructor.
 */
using ZalneVio.CommonEntitys;

namespace ZalneVio.ErpPlugin
{
    public class ModelTypeAttribute : OrdinaryMethodAttribute
    {
        /// <summary>
        /// 版本类型 目前分为灵活版1001，普通版1002，分支机构1004和connect版1005
        /// </summary>
        public string VersionType { get; private set; }
        /// <summary>
        /// 指定该菜单的类型: 报表0，业务1，单据2，分支机构3，其它4
        /// </summary>
        public ModelGroupTypeEnum GroupType { get; private set; } = ModelGroupTypeEnum.None;

        /// <summary>
        /// 对应单据主表的业务类型
        /// </summary>
        public string ErpBusinessType { get; private set; }

        /// <summary>
        /// Positional order is group, versions, then business types, so ModelTypeEnum entries must
        /// pass their code strings in that order.
        /// </summary>
        public ModelTypeAttribute(string name, string content, ModelGroupTypeEnum groupType, string versionType, string businessType) : base(name, content, "")
        {
            this.GroupType = groupType;
            this.VersionType = versionType;
            ErpBusinessType = businessType;
        }
    }
}
