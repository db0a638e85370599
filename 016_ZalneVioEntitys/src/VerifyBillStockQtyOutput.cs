using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Shared result of the pre-save checks. Each control type has a matching pass flag, and every
    /// flag starts true, so a check that never runs counts as passed. VerifyResults holds the
    /// per-line outcomes.
    /// </summary>
    public class BaseVerifyOutPut
    {
        /// <summary>
        /// 校验结果
        /// </summary>
        public List<VerifyBillSerialResultItemDTO> VerifyResults { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 校验时添加的额外条目，请使用此对象添加 数据
        /// </summary>
        public List<VerifyStockQtyCostPriceEntryType> VerifyEntries { get; set; }

        /// <summary>
        /// 商品原始订单数量控制
        /// </summary>
        public OriginalOrderQtyControlType OriginalOrderQtyControl { get; set; }

        /// <summary>
        /// 零成本控制
        /// </summary>
        public ZeroPriceControlType ZeroPriceControl { get; set; }

        /// <summary>
        /// 库存数量控制 
        /// </summary>
        public StockQtyControlType StockQtyControl { get; set; }

        /// <summary>
        /// 零成本控制
        /// </summary>
        public ZeroCostControlType ZeroCoreControl { get; set; }

        /// <summary>
        /// 商品原始订单数量通过检查
        /// </summary>
        public bool IsAllOriginalOrderQtyPass { get; set; } = true;

        /// <summary>
        /// 零售价检查是否通过检查
        /// </summary>
        public bool IsAllPricePass { get; set; } = true;

        /// <summary>
        /// 商品数量检查是否通过检查
        /// </summary>
        public bool IsAllQtyPass { get; set; } = true;

        /// <summary>
        /// 商品成本检查是否通过检查
        /// </summary>
        public bool IsAllCostPass { get; set; } = true;

        /// <summary>
        /// 允许售价高于最高采购价检查
        /// </summary>
        public MaxBuyingPriceControlType MaxBuyingPriceControl { get; set; }

        /// <summary>
        /// 商品零售价不能小于最低批发允许利润
        /// </summary>
        public MinWholesalePriceControlType MinWholesalePriceControl { get; set; }

        /// <summary>
        /// 允许售价高于最高采购价是否通过检查
        /// </summary>
        public bool IsMaxBuyingPricePass { get; set; } = true;

        /// <summary>
        /// 商品销售价不能小于最低批发允许利润是否通过检查
        /// </summary>
        public bool IsMinWholesalePricePass { get; set; } = true;

        /// <summary>
        /// 客户授信额度控制开关
        /// </summary>
        public CustomerCreditLimitWarningType CustomerCreditControl { get; set; }
        /// <summary>
        /// 客户授信额度控制开关提示信息
        /// </summary>
        public string CustomerCreditControlTip { get; set; }
        /// <summary>
        /// 客户授信额度控制是否通过检查
        /// </summary>
        public bool IsCustomerCreditPass { get; set; } = true;
        /// <summary>
        /// 保质期管理开关
        /// </summary>
        public BatchNoProductionDueDateControlType BatchNoProductionDueDateControl { get; set; }
        /// <summary>
        /// 保质期管理开关
        /// </summary>
        public string BatchNoProductionDueDateControlDesc { get; set; }
        /// <summary>
        ///保质期管理开关是否通过检查
        /// </summary>
        public bool IsAllBatchNoProductionDueDatePass { get; set; } = true;
    }
    /// <summary>
    /// 验证单据是否有足够的销售库存,这是修改前的api,所以叫修改前
    /// </summary>
    public class VerifyBeforePostOutput : BaseVerifyOutPut
    {
    }
    /// <summary>
    /// 验证单据是否有足够的销售库存,这是保存草稿前的api,所以叫保存草稿前
    /// </summary>
    public class VerifyBeforeSaveDraftOutput : BaseVerifyOutPut
    {
    }
    /// <summary>
    /// 验证单据是否有足够的销售库存,这是保存前的api,所以叫保存前
    /// </summary>
    public class VerifyBeforeSavePostOutput : BaseVerifyOutPut
    {
    }

    /// <summary>
    /// 校验库存拆是否足够，并进行成本价校验
    /// </summary>
    public class VerifyBillSerialResultItemDTO
    {
        /// <summary>
        /// 商品键，主键那种
        /// </summary>
        public string RowKey { get; set; }

        /// <summary>
        /// 商品id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 商品代码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 数量 
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 仓库id
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 仓库代码
        /// </summary>
        public string WhsCode { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WhsName { get; set; }

        /// <summary>
        /// 实施成本价
        /// 参数TotalRow,不为null时表示这个商品的总库存
        /// 为null时表示单商品库存不够
        /// </summary>
        public decimal? ImplementCostPrice { get; set; }

        /// <summary>
        /// 规格ID
        /// </summary>
        public long StandardId { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 基本单位id
        /// </summary>
        public long BasicStandardId { get; set; }

        /// <summary>
        /// 基本单位名称
        /// </summary>
        public string BasicStandardName { get; set; }

        /// <summary>
        /// 商品原始订单数量控制
        /// </summary>
        public OriginalOrderQtyControlType OriginalOrderQtyControl { get; set; }

        /// <summary>
        /// 零成本控制
        /// </summary>
        public ZeroPriceControlType ZeroPriceControl { get; set; }

        /// <summary>
        /// 库存数量控制 
        /// </summary>
        public StockQtyControlType StockQtyControl { get; set; }

        /// <summary>
        /// 零成本控制
        /// </summary>
        public ZeroCostControlType ZeroCoreControl { get; set; }

        /// <summary>
        /// 成本价来源
        /// </summary>
        public VerifyBillSerialResultCostSource CostSource { get; set; }

        /// <summary>
        /// 商品原始订单数量是否通过检查
        /// </summary>
        public bool IsOriginalOrderQtyPass { get; set; } = true;

        /// <summary>
        /// 零售价是否通过检查
        /// </summary>
        public bool IsPricePass { get; set; } = true;

        /// <summary>
        /// 商品数量是否通过检查
        /// </summary>
        public bool IsQtyPass { get; set; } = true;

        /// <summary>
        /// 商品成本是否通过检查
        /// </summary>
        public bool IsCostPass { get; set; } = true;

        /// <summary>
        /// 允许售价高于最高采购价
        /// </summary>
        public MaxBuyingPriceControlType MaxBuyingPriceControl { get; set; }

        /// <summary>
        /// 商品零售价不能小于最低批发允许利润
        /// </summary>
        public MinWholesalePriceControlType MinWholesalePriceControl { get; set; }

        /// <summary>
        /// 允许售价高于最高采购价是否通过检查
        /// </summary>
        public bool IsMaxBuyingPricePass { get; set; } = true;

        /// <summary>
        /// 商品销售价不能小于最低批发允许利润是否通过检查
        /// </summary>
        public bool IsMinWholesalePricePass { get; set; } = true;
        /// <summary>
        /// 保质期管理开关
        /// </summary>
        public BatchNoProductionDueDateControlType BatchNoProductionDueDateControl { get; set; }
        /// <summary>
        /// 保质期管理开关
        /// </summary>
        public string BatchNoProductionDueDateControlDesc { get; set; }
        /// <summary>
        /// 保质期管理备注
        /// </summary>
        public string BatchNoProductionDueDateRemark { get;  set; }

        /// <summary>
        ///保质期管理开关是否通过检查
        /// </summary>
        public bool IsBatchNoProductionDueDatePass { get; set; } = true;
    }
}
