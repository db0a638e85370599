using System.ComponentModel;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// ERP单据业务类型
    /// 批发  零售   管家婆信息修改
    /// </summary>
    [Description("ERP单据业务类型")]
    public enum ErpBillBusinessType
    {
        /// <summary>
        /// 批发
        /// </summary>
        [Description("批发")]
        Wholesale = 0,

        /// <summary>
        /// 零售
        /// </summary>
        [Description("零售")]
        Retail = 1,

        /// <summary>
        /// 管家婆
        /// </summary>
        [Description("管家婆")]
        GuanJiaPo = 2,

        // Other names, as the ERP plugin (017) uses them for the bills it makes: each is the
        // value 0 that those bills carry (the plugin reads any other value back as a retail bill).
        [Description("批发")]
        CommonOrder = Wholesale,
        [Description("批发")]
        RetailBill = Wholesale,
        [Description("批发")]
        AlwaysBusiness = Wholesale,
        [Description("批发")]
        Normal = Wholesale
    }
}
