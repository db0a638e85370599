using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 门店零售单请求
    /// </summary>
    public class SaleBillRequest
    {
        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 门店
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 门店单号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 门店零售类型 1 零售 2批发
        /// </summary>
        public ErpBillBusinessType BusinessType { get; set; }

        /// <summary>
        /// 经营点
        /// </summary>
        public string CompanyId { get; set; }

        /// <summary>
        /// 经营点编码
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// 经营点名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 业绩分享地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 业绩分享联系电话
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 往来单位应收款
        /// </summary>
        public decimal CompanyArtotal { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WhsCode { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WhsName { get; set; }
        /// <summary>
        /// 关联单据ID 无则为0
        /// </summary>
        public long FromBillId { get; set; }

        /// <summary>
        /// 单据总金额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 实际总价
        /// </summary>
        public decimal RealTotal { get; set; }

        /// <summary>
        /// 未提金额
        /// </summary>
        public decimal UnTotal { get; set; }

        /// <summary>
        ///停开金额
        /// </summary>
        public decimal StopTotal { get; set; }

        /// <summary>
        /// 整单折扣金额
        /// </summary>
        public decimal DiscountTotal { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }

        /// <summary>
        /// 收款员
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// 收款员姓名
        /// </summary>
        public string HandlerName { get; set; }

        /// <summary>
        /// 开单人
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        /// 开单时间
        /// </summary>
        public DateTime MakeTime { get; set; }

        /// <summary>
        /// 是否暂存
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 送货地址
        /// </summary>
        public long DeliveryAddrId { get; set; }

        /// <summary>
        /// 是否默认送货地址
        /// </summary>
        public bool IsDefaultDeliveryAddr { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 评语
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 积分业务 1为取消本次消费赠送积分
        /// </summary>
        public bool IsIntegralConvert { get; set; }

        /// <summary>
        /// 是否确认0元审批
        /// </summary>
        public bool IsConfirmZeroPriceControl { get; set; }

        /// <summary>
        /// 企业付款单号
        /// </summary>
        public string PaymentCode { get; set; }
        /// <summary>
        /// 零售产品信息
        /// </summary>
        public List<SaleBillProductRequest> BillSerial { get; set; } = new List<SaleBillProductRequest>();

        /// <summary>
        /// 支付明细
        /// </summary>
        public List<VELNOLIAOrderPayDetailRequest> PaySerial { get; set; } = new List<VELNOLIAOrderPayDetailRequest>();
    }

    /// <summary>
    /// 门店零售单明细
    /// </summary>
    public class SaleBillProductRequest : BaseOrderProduct, IBatchNo
    { 
        /// <summary>
        /// 保本单价
        /// </summary>
        public decimal ImplementCostPrice { get; set; }
        /// <summary>
        /// Identifier of the record tying the batch number, production date and due date below
        /// together; null when the line carries no batch. This property, BatchNo, ProductionDate
        /// and DueDate come with the IBatchNo interface, so keep their names and types in step with
        /// it. ClientBillId and ClientBillSerialId stay null for lines that did not come from a
        /// customer-display bill.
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
        /// 客显单据ID
        /// </summary>
        public long? ClientBillId { get; set; }

        /// <summary>
        /// 客显单据明细ID
        /// </summary>
        public long? ClientBillSerialId { get; set; }   
    }
}
