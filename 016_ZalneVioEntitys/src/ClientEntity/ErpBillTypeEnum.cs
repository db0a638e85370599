using System.ComponentModel;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// ERP单据类型
    /// </summary>
    [Description("ERP单据类型")]
    public enum ErpBillTypeEnum
    {
        /// <summary>
        /// 销售单
        /// </summary>
        [Description("销售单")]
        XSD = 101,

        /// <summary>
        /// 销售出库单
        /// </summary>
        [Description("销售出库单")]
        XSCK = 102,

        /// <summary>
        /// 销售退货单
        /// </summary>
        [Description("销售退货单")]
        XSTH = 103,

        /// <summary>
        /// 同价调拨单
        /// </summary>
        [Description("同价调拨单")]
        TJDB = 201,

        /// <summary>
        /// 变价调拨单
        /// </summary>
        [Description("变价调拨单")]
        BJDB = 202,

        /// <summary>
        /// 盘点单
        /// </summary>
        [Description("盘点单")]
        PDD = 301,

        /// <summary>
        /// 报损单
        /// </summary>
        [Description("报损单")]
        BSD = 302,

        /// <summary>
        /// 报溢单
        /// </summary>
        [Description("报溢单")]
        BYD = 303,

        /// <summary>
        /// 付款单
        /// </summary>
        [Description("付款单")]
        FKD = 401,

        /// <summary>
        /// 收款单
        /// </summary>
        [Description("收款单")]
        SKD = 402,

        /// <summary>
        /// 其他收入单
        /// </summary>
        [Description("其他收入单")]
        SRD = 403,

        /// <summary>
        /// 其他费用单
        /// </summary>
        [Description("其他费用单")]
        ZCD = 404,

        /// <summary>
        /// 期初余额
        /// </summary>
        [Description("期初余额")]
        QCYE = 405,

        /// <summary>
        /// 采购单
        /// </summary>
        [Description("采购单")]
        CGD = 501,

        /// <summary>
        /// 采购入库单
        /// </summary>
        [Description("采购入库单")]
        CGRK = 502,

        /// <summary>
        /// 采购退货单
        /// </summary>
        [Description("采购退货单")]
        CGTH = 503,

        /// <summary>
        /// 期初应收增加单
        /// </summary>
        [Description("期初应收增加单")]
        YSZJ = 601,

        /// <summary>
        /// 期初应收减少单
        /// </summary>
        [Description("期初应收减少单")]
        YSJS = 602,

        /// <summary>
        /// 期初应付增加单
        /// </summary>
        [Description("期初应付增加单")]
        YFZJ = 603,

        /// <summary>
        /// 期初应付减少单
        /// </summary>
        [Description("期初应付减少单")]
        YFJS = 604,

        /// <summary> 
        /// 会计凭证
        /// </summary>
        [Description("会计凭证")]
        KJPZ = 701,

        /// <summary>
        /// 要货单
        /// </summary>
        [Description("要货单")]
        YHD = 801,

        /// <summary>
        /// 配送单
        /// </summary>
        [Description("配送单")]
        PSD = 901,

        /// <summary>
        /// 配送验收单
        /// </summary>
        [Description("配送验收单")]
        PSYS = 902,

        /// <summary>
        /// 配送退货单
        /// </summary>
        [Description("配送退货单")]
        PSTH = 903
    }
}
