using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 盘点单列表响应
    /// </summary>
    public class CalmebexStockTakingOrderListResponse
    {
        /// <summary>
        /// 盘点单总数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 盘点单集合
        /// </summary>
        public List<CalmebexStockTakingOrderResponse> Items { get; set; }
    }

    /// <summary>
    /// 盘点单
    /// </summary>
    public class CalmebexStockTakingOrderResponse
    {
        /// <summary>
        /// 已打印的次数
        /// </summary>
        public int? PrintedCount { get; set; }

        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public long BillId { get; set; }

        /// <summary>
        /// 店铺
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WhsName { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }

        /// <summary>
        /// 单据时间
        /// </summary>
        public DateTime BillTime { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public int BillType { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public ErpBillState BillState { get; set; }

        /// <summary>
        /// 开单人
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        /// 开单人姓名
        /// </summary>
        public string MakerName { get; set; }

        /// <summary>
        /// 开单时间
        /// </summary>
        public DateTime MakeTime { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public long Poster { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime PostTime { get; set; }

        /// <summary>
        /// 是否暂存
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 评语
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 0全盘，1抽盘
        /// </summary>
        public int CheckType { get; set; }

        /// <summary>
        /// 盘点人Id
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// 盘点人姓名
        /// </summary>
        public string HandlerName { get; set; }

        /// <summary>
        /// Lines of the stocktaking bill, initialised to an empty list so an order that arrives
        /// without lines can be iterated without a null check. CheckType is 0 for a full count and
        /// 1 for a spot count, so in a spot count only some products appear here. Poster and
        /// PostTime are the reviewer and the review time, not the delivery person. The list
        /// defaults to empty but BillSerial can still be set to null explicitly, in which case the
        /// same null check applies again.
        /// </summary>
        public List<CalmebexStockTakingOrderProductResponse> BillSerial { get; set; } = new List<CalmebexStockTakingOrderProductResponse>();
    }

    /// <summary>
    /// 盘点单明细
    /// </summary>
    public class CalmebexStockTakingOrderProductResponse:IBatchNo
    { 
        /// <summary>
        /// ID
        /// </summary>
        public long BillId { get; set; }

        /// <summary>
        /// 主单号
        /// </summary>
        public long BillMasterId { get; set; }
 
        /// <summary>
        /// 门店
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WhsName { get; set; }

        /// <summary>
        /// 产品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 盘点规格
        /// </summary>
        public long StandardId { get; set; }

        /// <summary>
        /// 是否是基础规格
        /// </summary>
        public bool IsBasicStandardId { get; set; }

        /// <summary>
        /// 基础规格数量
        /// </summary>
        public decimal BasicStandardQty { get; set; }

        /// <summary>
        /// 账面库存
        /// </summary>
        public decimal StockQty { get; set; }

        /// <summary>
        /// 盘点数量
        /// </summary>
        public decimal? Qty { get; set; }

        /// <summary>
        /// 盈亏数量
        /// </summary>
        public decimal? ProfitAndLossQty { get; set; }

        /// <summary>
        /// 辅助单位数量
        /// </summary>
        public decimal? SubUnitQty { get; set; }

        /// <summary>
        /// 辅助单位名称
        /// </summary>
        public string SubUnitName { get; set; }

        /// <summary>
        /// 订价
        /// </summary>
        public decimal OriginPrice { get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
 
        /// <summary>
        /// 盘点状态
        /// </summary>
        public int CheckState { get; set; } 
        /// <summary>
        /// 盘点状态名称
        /// </summary>
        public string CheckStateName { get; set; }

        /// <summary>
        /// 产品信息
        /// </summary>
        public ErpProductInfo ProductInfo { get; set; }

        /// <summary>
        /// 辅助规格
        /// </summary>
        public List<AssistStandardCheckResponse> AssistStandardChecks { get; set; }

        /// <summary>
        /// 合并其盘点单ID  用于后台查询
        /// </summary>
        public List<string> BillIds { get; set; }

        /// <summary>
        /// Batch record identifier required by IBatchNo; null when the line has no batch. Qty and
        /// ProfitAndLossQty are nullable, so a line not yet counted is told apart from a count of
        /// zero. StockQty is the book quantity. For example, book 10 and counted 8 gives a
        /// profit-and-loss of -2. BillIds lists the merged stocktaking bill IDs used for
        /// back-office queries. AssistStandardChecks holds counts entered in other units, where
        /// StandardRelation is the conversion from that unit to the base unit.
        /// </summary>
        public long? BatchNoProductionDutDateMainId { get; set; }
        /// <summary>
        /// 批次号  
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 生产日期  
        /// </summary>
        public DateTime? ProductionDate { get; set; }

        /// <summary>
        /// 有效期至 
        /// </summary>
        public DateTime? DueDate { get; set; }
    }

    /// <summary>
    /// 辅助规格盘点信息
    /// </summary>
    public class AssistStandardCheckResponse
    {
        /// <summary>
        /// 盘点单据ID
        /// </summary>
        public long? BillId { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 规格ID
        /// </summary>
        public long StandardId { get; set; }
        /// <summary>
        /// 规格关联
        /// </summary>
        public decimal StandardRelation { get; set; }
        /// <summary>
        /// 规格名称
        /// </summary>
        public string StandardName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal? Qty { get; set; }
    }
}
