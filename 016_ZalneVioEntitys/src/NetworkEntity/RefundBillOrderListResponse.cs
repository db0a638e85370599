using ZalneVio.Entitys.ClientEntity;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 采购退货单列表
    /// </summary>
    public class RefundBillOrderListResponse
    {
        /// <summary>
        /// 采购退货单总数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 采购退货单集合
        /// </summary>
        public List<RefundBillOrderResponse> Items { get; set; }
    }

    /// <summary>
    /// 采购退货单
    /// </summary>
    public class RefundBillOrderResponse:BaseBillResponse
    { 
        /// <summary>
        /// 供应商合作模式
        /// </summary>
        public int? CompanyPresetBuyPrice { get; set; }
 
        /// <summary>
        /// 采购退货单商品明细
        /// </summary>
        public List<RefundBillOrderProductResponse> BillSerial { get; set; } = new List<RefundBillOrderProductResponse>();

        /// <summary>
        /// 采购退货单支付项目明细
        /// </summary>
        public List<RefundBillOrderPayDetailResponse> PaySerial { get; set; } = new List<RefundBillOrderPayDetailResponse>();
    }

    /// <summary>
    /// 采购退货单商品信息
    /// 商品金额相关的逻辑,零售价*(1-调整折扣/100)=实际零售价;实际零售价*(1-整单折扣/100)*(1-单品折扣/100)=成交的单价+附加金额=实际行总金额+行折扣金额+整单折扣金额=零售金额
    /// 最终计算时从后往前计算
    /// </summary>
    public class RefundBillOrderProductResponse : BaseOrderProductResponse, IBatchNo
    {

    }

    /// <summary>
    /// 采购退货单支付明细
    /// </summary>
    public class RefundBillOrderPayDetailResponse : BaseOrderPayDetailResponse
    {
       
    }
}
