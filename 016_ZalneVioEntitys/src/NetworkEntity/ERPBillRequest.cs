using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 出库（销售，调拨） 单据搜索单项返回值
    /// </summary>
    public class YLSSTypeBillOutSearchResponse
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public int BillNumberId { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        public string BillCode { get; set; }
        /// <summary>
        /// 审核状态（未审核，审核中，已审核）
        /// </summary>
        public string IfAudit { get; set; }
        /// <summary>
        /// 经办人Id
        /// </summary>
        public int EId { get; set; }
        /// <summary>
        /// 经办人类别
        /// </summary>
        public string ETypeId { get; set; }
        /// <summary>
        /// 经办人号
        /// </summary>
        public string ECode { get; set; }
        /// <summary>
        /// 经办人名称
        /// </summary>
        public string EName { get; set; }
        /// <summary>
        /// 订单仓库Id
        /// </summary>
        public int DId { get; set; }
        /// <summary>
        /// 订单仓库类别
        /// </summary>
        public string DTypeId { get; set; }
        /// <summary>
        /// 订单仓库号
        /// </summary>
        public string DCode { get; set; }
        /// <summary>
        /// 订单仓库名称
        /// </summary>
        public string DName { get; set; }
        /// <summary>
        /// 出库仓库Id
        /// </summary>
        public int KId { get; set; }
        /// <summary>
        /// 出库仓库类别
        /// </summary>
        public string KTypeId { get; set; }
        /// <summary>
        /// 出库仓库号
        /// </summary>
        public string KCode { get; set; }
        /// <summary>
        /// 出库仓库名称
        /// </summary>
        public string KName { get; set; }
        /// <summary>
        /// 客户Id
        /// </summary>
        public int SId { get; set; }
        /// <summary>
        /// 客户类型
        /// </summary>
        public string STypeId { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        public string SCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string SName { get; set; }
        /// <summary>
        /// 入库仓库Id
        /// </summary>
        public int InKId { get; set; }
        /// <summary>
        /// 入库仓库类型
        /// </summary>
        public string InKTypeId { get; set; }
        /// <summary>
        /// 入库仓库号
        /// </summary>
        public string InKCode { get; set; }
        /// <summary>
        /// 入库仓库名称
        /// </summary>
        public string InKName { get; set; }
        /// <summary>
        /// 入库客户Id
        /// </summary>
        public int InSId { get; set; }
        /// <summary>
        /// 入库客户类型
        /// </summary>
        public string InSTypeId { get; set; }
        /// <summary>
        /// 入库客户号
        /// </summary>
        public string InSCode { get; set; }
        /// <summary>
        /// 入库客户名称
        /// </summary>
        public string InSName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string Explain { get; set; }
        /// <summary>
        /// 审核标志
        /// </summary>
        public string IfCheck { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public string CheckTime { get; set; }
        /// <summary>
        /// 入账时间
        /// </summary>
        public string PostTime { get; set; }
        /// <summary>
        /// 自制单时间
        /// </summary>
        public string LastUpdateTime { get; set; }
        /// <summary>
        /// 业务员Id
        /// </summary>
        public int BId { get; set; }
        /// <summary>
        /// 业务员类型
        /// </summary>
        public string BTypeId { get; set; }
        /// <summary>
        /// 业务员号
        /// </summary>
        public string BCode { get; set; }
        /// <summary>
        /// 业务员名称
        /// </summary>
        public string BName { get; set; }
        /// <summary>
        /// 经手人Id
        /// </summary>
        public string DealBId { get; set; }
        /// <summary>
        /// 经手人类型
        /// </summary>
        public string DealBTypeId { get; set; }
        /// <summary>
        /// 经手人号
        /// </summary>
        public string DealBCode { get; set; }
        /// <summary>
        /// 经手人名称
        /// </summary>
        public string DealBName { get; set; }
        /// <summary>
        /// 商品明细数组
        /// </summary>
        public List<YLSSTypeBillOutProductDetailResponse> Detail { get; set; }
    }
    /// <summary>
    /// 出库（销售，调拨） 单据全部返回项
    /// </summary>
    public class YLSSTypeBillOutSearchItemResponse
    {
        /// <summary>
        /// Page count of the result set; with PageRowsCount this wraps one page of outbound bills
        /// so the client can page through the search without refetching totals. Nothing here checks
        /// that the two agree with the length of EntityList, so callers should treat EntityList as
        /// possibly shorter than the page size, or empty on the last page.
        /// </summary>
        public int PageNumberCount { get; set; }

        /// <summary>
        /// Total number of matching rows across all pages, not the count in EntityList; a search
        /// with 45 matches and 20 rows per page reports 45 here while EntityList holds at most 20
        /// items.
        /// </summary>
        public int PageRowsCount { get; set; }

        /// <summary>
        /// Outbound bills on the current page. The property has no initializer, so it is null until
        /// set by deserialization; code iterating it must handle both null and an empty list when
        /// the search finds nothing.
        /// </summary>
        public List<YLSSTypeBillOutSearchResponse> EntityList { get; set; }
    }

    /// <summary>
    /// 入库（采购，盘点） 商品明细
    /// </summary>
    public class YLSSTypeBillInProductDetailResponse
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public int BillNumberId { get; set; }
        /// <summary>
        /// 商品Id
        /// </summary>
        public int PId { get; set; }
        /// <summary>
        /// 商品类别
        /// </summary>
        public string PTypeId { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string PCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string PName { get; set; }
        /// <summary>
        /// 单位Id
        /// </summary>
        public int MUnitId { get; set; }
        /// <summary>
        /// 单位号
        /// </summary>
        public string MUnitCode { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string MUnitName { get; set; }
        /// <summary>
        /// 基本单位Id
        /// </summary>
        public int BaseUnitId { get; set; }
        /// <summary>
        /// 基本单位号
        /// </summary>
        public string BaseUnitCode { get; set; }
        /// <summary>
        /// 基本单位名称
        /// </summary>
        public string BaseUnitName { get; set; }
        /// <summary>
        /// 单位换算率
        /// </summary>
        public decimal MUnitRate { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 副数量
        /// </summary>
        public decimal MQty { get; set; }
        /// <summary>
        /// 副单价
        /// </summary>
        public decimal MPrice { get; set; }
        /// <summary>
        /// 序列号
        /// </summary>
        public string GoodsNumber { get; set; }
        /// <summary>
        /// 生产时间
        /// </summary>
        public string ProduceDate { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public string ValidDate { get; set; }
        /// <summary>
        /// 明细备注
        /// </summary>
        public string DetailComment { get; set; }
        /// <summary>
        /// 商品多级明细行出库顺序号
        /// </summary>
        public int ShowOrder { get; set; }
        /// <summary>
        /// 商品明细 ID
        /// </summary>
        public int DetailId { get; set; }
        /// <summary>
        /// 商品明细仓库 ID
        /// </summary>
        public int DetailKId { get; set; }
        /// <summary>
        /// 商品明细仓库类别
        /// </summary>
        public string DetailKTypeId { get; set; }
        /// <summary>
        /// 商品明细仓库单据号
        /// </summary>
        public string DetailKCode { get; set; }
        /// <summary>
        /// 商品明细仓库名称
        /// </summary>
        public string DetailKName { get; set; }
        /// <summary>
        /// 货位号
        /// </summary>
        public string CargoCode { get; set; }
        /// <summary>
        /// 货位名称
        /// </summary>
        public string CargoName { get; set; }
    }

    /// <summary>
    /// 入库（采购，盘点） 单据搜索单项返回值
    /// </summary>
    public class YLSSTypeBillInSearchResponse
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public int BillNumberId { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        public string BillCode { get; set; }
        /// <summary>
        /// 审核状态（未审核，审核中，已审核）
        /// </summary>
        public string IfAudit { get; set; }
        /// <summary>
        /// 经办人Id
        /// </summary>
        public int EId { get; set; }
        /// <summary>
        /// 经办人类型
        /// </summary>
        public string ETypeId { get; set; }
        /// <summary>
        /// 经办人单据号
        /// </summary>
        public string ECode { get; set; }
        /// <summary>
        /// 经办人名称
        /// </summary>
        public string EName { get; set; }
        /// <summary>
        /// 订单仓库Id
        /// </summary>
        public int DId { get; set; }
        /// <summary>
        /// 订单仓库业务类型
        /// </summary>
        public string DTypeId { get; set; }
        /// <summary>
        /// 订单仓库单据号
        /// </summary>
        public string DCode { get; set; }
        /// <summary>
        /// 订单仓库名称
        /// </summary>
        public string DName { get; set; }
        /// <summary>
        /// 出库仓库Id
        /// </summary>
        public int KId { get; set; }
        /// <summary>
        /// 出库仓库业务类型
        /// </summary>
        public string KTypeId { get; set; }
        /// <summary>
        /// 出库仓库单据号
        /// </summary>
        public string KCode { get; set; }

        /// <summary>
        /// 出库仓库名称
        /// </summary>
        public string KName { get; set; }
        /// <summary>
        /// 供应商Id
        /// </summary>
        public int SId { get; set; }
        /// <summary>
        /// 供应商类型
        /// </summary>
        public string STypeId { get; set; }
        /// <summary>
        /// 供应商单据号
        /// </summary>
        public string SCode { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SName { get; set; }
        /// <summary>
        /// 入库客户Id
        /// </summary>
        public int InSId { get; set; }
        /// <summary>
        /// 入库客户类型
        /// </summary>
        public string InSTypeId { get; set; }
        /// <summary>
        /// 入库客户号
        /// </summary>
        public string InSCode { get; set; }
        /// <summary>
        /// 入库客户名称
        /// </summary>
        public string InSName { get; set; }
        /// <summary>
        /// 入库仓库Id
        /// </summary>
        public int InKId { get; set; }
        /// <summary>
        /// 入库仓库类型
        /// </summary>
        public string InKTypeId { get; set; }
        /// <summary>
        /// 入库仓库号
        /// </summary>
        public string InKCode { get; set; }
        /// <summary>
        /// 入库仓库名称
        /// </summary>
        public string InKName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string Explain { get; set; }
        /// <summary>
        /// 审核标志
        /// </summary>
        public string IfCheck { get; set; }
        /// <summary>
        /// 审核日期
        /// </summary>
        public string CheckTime { get; set; }
        /// <summary>
        /// 入账时间
        /// </summary>
        public string PostTime { get; set; }
        /// <summary>
        /// 自制单日期
        /// </summary>
        public string LastUpdateTime { get; set; }
        /// <summary>
        /// 业务员编号
        /// </summary>
        public int BId { get; set; }
        /// <summary>
        /// 业务员类型
        /// </summary>
        public string BTypeId { get; set; }
        /// <summary>
        /// 业务员号
        /// </summary>
        public string BCode { get; set; }
        /// <summary>
        /// 业务员名称
        /// </summary>
        public string BName { get; set; }
        /// <summary>
        /// 经手人Id
        /// </summary>
        public string DealBId { get; set; }
        /// <summary>
        /// 经手人类型
        /// </summary>
        public string DealBTypeId { get; set; }
        /// <summary>
        /// 经手人号
        /// </summary>
        public string DealBCode { get; set; }
        /// <summary>
        /// 经手人名称
        /// </summary>
        public string DealBName { get; set; }
        /// <summary>
        /// 数组
        /// </summary>
        public List<YLSSTypeBillInProductDetailResponse> Detail { get; set; }
    }

    /// <summary>
    /// 入库（采购，盘点） 单据全部返回项
    /// </summary>
    public class YLSSTypeBillInSearchItemResponse
    {
        /// <summary>
        /// 总页数
        /// </summary>
        public int PageNumberCount { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int PageRowsCount { get; set; }

        /// <summary>
        /// 入库（采购，盘点） 单据搜索单项返回值
        /// </summary>
        public List<YLSSTypeBillInSearchResponse> EntityList { get; set; }
    }
}
