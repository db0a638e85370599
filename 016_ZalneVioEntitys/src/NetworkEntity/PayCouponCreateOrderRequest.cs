using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 储值订单
    /// </summary>
    public class PayCouponCreateOrderRequest
    {
        /// <summary>
        /// 储值套餐Id
        /// </summary>
        public long PayCouponId { get; set; }
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberUserId { get; set; }
        /// <summary>
        /// 上层单据编码        
        /// </summary>
        public string ClientShiftKey { get; set; }
        /// <summary>
        /// 业务员Id
        /// </summary>
        public long BusinessManId { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Qty { get; set; }
        /// <summary>
        /// 应付总计
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 支付明细
        /// </summary>
        public List<PayCouponPayDetatilRequest> PayDetatils { get; set; }
    }

    /// <summary>
    /// 储值支付明细
    /// </summary>
    public class PayCouponPayDetatilRequest
    {
        /// <summary>
        /// 支付唯一Id
        /// </summary>
        public string PayDetailId { get; set; } = string.Empty;
        /// <summary>
        /// 支付项目Id
        /// </summary>
        public long PaymentWayId { get; set; }
        /// <summary>
        /// 会员支付Id
        /// </summary>
        public long MemberPayId { get; set; } 
        /// <summary>
        /// 已补偿ID
        /// </summary>
        public string OriginalPayDetailId { get; set; } = string.Empty;
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal Amount { get; set; }
    }
}
