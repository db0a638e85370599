using System.ComponentModel;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 自动编号类型
    /// </summary>
    public enum AutoCodeType
    {
        /// <summary>
        /// 商品自动编号
        /// </summary>
        [Description("商品自动编号")]
        Goods = 0,
        /// <summary>
        /// 商品分类自动编号
        /// </summary>
        [Description("商品分类自动编号")]
        GoodsCategory = 1,
        /// <summary>
        /// 商品品牌自动编号
        /// </summary>
        [Description("商品品牌自动编号")]
        GoodsBrand = 2,
        /// <summary>
        /// 结账方式自动编号
        /// </summary>
        [Description("结账方式自动编号")]
        PaymentWay = 3,
        /// <summary>
        /// 项目其他收入自动编号
        /// </summary>
        [Description("项目其他收入自动编号")]
        ProjectOtherIncome = 4,
        /// <summary>
        /// 项目其他费用自动编号
        /// </summary>
        [Description("项目其他费用自动编号")]
        ProjectOtherExpense = 5,
        /// <summary>
        /// 机构自动编号
        /// </summary>
        [Description("机构自动编号")]
        Store = 6,
        /// <summary>
        /// 仓库自动编号
        /// </summary>
        [Description("仓库自动编号")]
        WareHouse = 7,
        /// <summary>
        /// 供应商自动编号
        /// </summary>
        [Description("供应商自动编号")]
        CompanySupplier = 8,
        /// <summary>
        /// 客户自动编号
        /// </summary>
        [Description("客户自动编号")]
        CompanyCustomer = 9,
        /// <summary>
        /// 机构分组自动编号
        /// </summary>
        [Description("机构分组自动编号")]
        StoreTree = 10,
        /// <summary>
        /// 供应商分组自动编号
        /// </summary>
        [Description("供应商分组自动编号")]
        CompanySupplierTree = 11,
        /// <summary>
        /// 客户分组自动编号
        /// </summary>
        [Description("客户分组自动编号")]
        CompanyCustomerTree = 12
    }
}
