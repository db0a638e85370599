using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 调拨单列表响应
    /// </summary>
    public class TransfersOrderListResponse
    {
        /// <summary>
        /// 调拨单总数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 调拨单集合
        /// </summary>
        public List<TransfersOrderResponse> Items { get; set; }
    }

    /// <summary>
    /// 调拨单
    /// </summary>
    public class TransfersOrderResponse
    {
        /// <summary>
        /// 打印次数
        /// </summary>
        public int? PrintedCount { get; set; }

        /// <summary>
        /// 调拨单Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 调入门店Id
        /// </summary>
        public long InShopId { get; set; }

        /// <summary>
        /// 调入仓库Id
        /// </summary>
        public long InWhsId { get; set; }

        /// <summary>
        /// 调入门店编码
        /// </summary>
        public string InShopCode { get; set; }

        /// <summary>
        /// 调入门店名称
        /// </summary>
        public string InShopName { get; set; }

        /// <summary>
        /// 调入仓库编码
        /// </summary>
        public string InWhsCode { get; set; }

        /// <summary>
        /// 调入仓库名称
        /// </summary>
        public string InWhsName { get; set; }

        /// <summary>
        /// 调出门店Id
        /// </summary>
        public long OutShopId { get; set; }

        /// <summary>
        /// 调出门店编码
        /// </summary>
        public string OutShopCode { get; set; }

        /// <summary>
        /// 调出门店名称
        /// </summary>
        public string OutShopName { get; set; }

        /// <summary>
        /// 调出仓库Id
        /// </summary>
        public long OutWhsId { get; set; }

        /// <summary>
        /// 调出仓库编码
        /// </summary>
        public string OutWhsCode { get; set; }

        /// <summary>
        /// 调出仓库名称
        /// </summary>
        public string OutWhsName { get; set; }

        /// <summary>
        /// 来自于出调拨单
        /// </summary>
        public long FromBillId { get; set; }

        /// <summary>
        /// 单据Id
        /// </summary>
        public long BillId { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }

        /// <summary>
        /// 单据时间
        /// </summary>
        public DateTime BillTime { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public ErpBillTypeEnum BillType { get; set; }

        /// <summary>
        /// 单据类型中文称
        /// </summary>
        public string BillTypeName { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public ErpBillState BillState { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public string BillStateName { get; set; }

        /// <summary>
        /// 开单人
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        /// 开单人
        /// </summary>
        public string MakerName { get; set; }

        /// <summary>
        /// 开单时间
        /// </summary>
        public DateTime MakeTime { get; set; }

        /// <summary>
        /// 是否暂存
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 评论
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 红冲标记
        /// </summary>
        public int RedWord { get; set; }

        /// <summary>
        /// 红冲原因
        /// </summary>
        public string RedReason { get; set; }

        /// <summary>
        /// 红冲时间
        /// </summary>
        public DateTime RedTime { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string HandlerName { get; set; }

        /// <summary>
        /// 调拨单详细
        /// </summary>
        public List<TransfersOrderProductResponse> BillSerial { get; set; } = new List<TransfersOrderProductResponse>();
    }

    /// <summary>
    /// 调拨单商品明细
    /// </summary>
    public class TransfersOrderProductResponse:IBatchNo
    {
        /// <summary>
        /// 调拨单商品明细id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 调拨单ID
        /// </summary>
        public long BillId { get; set; }

        /// <summary>
        /// 保本单价 成本价
        /// </summary>
        public decimal ImplementCostPrice { get; set; }

        /// <summary>
        /// 单据Id
        /// </summary>
        public long BillMasterId { get; set; }

        /// <summary>
        /// 产品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 规格Id
        /// </summary>
        public long StandardId { get; set; }

        /// <summary>
        /// 基本规格数量
        /// </summary>
        public decimal BasicStandardQty { get; set; }

        /// <summary>
        /// 可用库存
        /// </summary>
        public string StockQty { get; set; }

        /// <summary>
        /// 调出数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 总价
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        ///备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string SequenceNumbers { protected get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string[] SequenceNumberArray { get; set; }

        /// <summary>
        /// Batch record identifier required by IBatchNo; null when no batch applies. StockQty is a
        /// string here, unlike the decimal quantities, so parse it before comparing it to Qty.
        /// SequenceNumbers has a protected getter, so outside code can only set it and must read
        /// the numbers from SequenceNumberArray instead. The transfer is identified by the In and
        /// Out shop and warehouse pairs on the parent. FromBillId names the outbound transfer an
        /// inbound one came from. Handler on the parent is the reviewer.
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

        /// <summary>
        /// 关联包装单位名称
        /// </summary>
        public string SubUnitName { get; set; }

        /// <summary>
        /// 关联单位与基本单位的换算数量
        /// </summary>
        public decimal? SubUnitQty { get; set; }

        /// <summary>
        /// 产品信息
        /// </summary>
        public ErpProductInfo ProductInfo { get; set; }
    }
}
