using ZalneVio.Entitys.ClientEntity;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 门店零售退货单列表
    /// </summary>
    public class SaleBackBillListResponse
    {
        /// <summary>
        /// 单据总数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 集合
        /// </summary>
        public List<SaleBackBillResponse> Items { get; set; }
    }

    /// <summary>
    /// 门店零售退货单单据
    /// </summary>
    public class SaleBackBillResponse:BaseBillResponse
    {
        /// <summary>
        /// 门店零售类型 1 零售 2批发
        /// </summary>
        public int BusinessType { get; set; }

        /// <summary>
        /// 客户预设合作方式
        /// </summary>
        public int? CustomerPresetWholePrice { get; set; }

        /// <summary>
        /// 实退数量
        /// </summary>
        public decimal RealQty { get; set; }

        /// <summary>
        /// 实退金额
        /// </summary>
        public decimal UnQty { get; set; }
 
        /// <summary>
        /// 未提数量
        /// </summary>
        public decimal StopQty { get; set; }

        /// <summary>
        ///停开金额
        /// </summary>
        public decimal StopTotal { get; set; }

        /// <summary>
        /// 送货地址
        /// </summary>
        public long DeliveryAddrId { get; set; }

        /// <summary>
        /// 是否默认送货地址
        /// </summary>
        public bool IsDefaultDeliveryAddr { get; set; }

        /// <summary>
        /// 门店零售退货单的产品详细
        /// </summary>
        public List<SaleBackBillProductResponse> BillSerial { get; set; } = new List<SaleBackBillProductResponse>();

        /// <summary>
        /// 门市零售的支付明细
        /// </summary>
        public List<SaleBackBillDetailResponse> PaySerial { get; set; } = new List<SaleBackBillDetailResponse>();
    }

    /// <summary>
    /// 门店零售退货单的产品详细
    /// </summary>
    public class SaleBackBillProductResponse : BaseOrderProductResponse, IBatchNo
    { 
        /// <summary>
        /// 客显单据ID
        /// </summary>
        public long? ClientBillId { get; set; }

        /// <summary>
        /// 客显单据明细ID
        /// </summary>
        public long? ClientBillSerialId { get; set; }  
    }

    /// <summary>
    /// 门市零售的支付明细
    /// </summary>
    public class SaleBackBillDetailResponse : BaseOrderPayDetailResponse
    {
      
    }
}
