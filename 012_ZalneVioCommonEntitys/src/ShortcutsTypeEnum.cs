using System.ComponentModel;

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 快捷键业务类型
    /// </summary>
    public enum ShortcutsTypeEnum
    {
        /// <summary>
        /// 其他业务功能快捷键类型
        /// </summary>
        [Description("其他快捷键")]
        None = 0,
        /// <summary>
        /// 通用功能快捷键类型
        /// </summary>
        [Description("通用快捷键")]
        MainFramework = 1,
        /// <summary>
        /// 会员业务功能快捷键类型
        /// </summary>
        [Description("会员功能快捷键")]
        CalmebexMemberPage = 2,
        /// <summary>
        /// 收银业务功能快捷键类型
        /// </summary>
        [Description("收银功能快捷键")]
        CalmebexCashPage = 3,
        /// <summary>
        /// 零售业务Erp功能快捷键类型
        /// </summary>
        [Description("Erp功能快捷键")]
        ErpModelPage = 4,
        /// <summary>
        /// 零售业务Erp功能子页面快捷键类型
        /// </summary>
        [Description("Erp功能子页面快捷键")]
        ErpModelChildPage = 5
    }
}
