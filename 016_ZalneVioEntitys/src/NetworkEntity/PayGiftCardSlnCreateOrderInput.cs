using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 付费礼品卡下单输入参数
    /// </summary>
    public class PayGiftCardSlnCreateOrderInput
    {
        /// <summary>
        /// 付费礼品卡方案Id
        /// </summary>
        public long PayGiftCardSlnId { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 客户端班次标识
        /// </summary>
        public string ClientShiftKey { get; set; }

        /// <summary>
        /// 业务员Id
        /// </summary>
        public long BusinessManId { get; set; }

        /// <summary>
        /// 卡来源（0：新卡；1：选择卡号）
        /// </summary>
        public int CardSoure { get; set; }

        /// <summary>
        /// 选择的卡号
        /// </summary>
        public List<GiftCardBatchDetailWithGiftCardCorrelationDto> SelectCards { get; set; }

        /// <summary>
        /// 购买数量
        /// </summary>
        public int BuyQty { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// 结算方式Id
        /// </summary>
        public long PaymentWayId { get; set; }

        /// <summary>
        /// 会员支付单Id
        /// </summary>
        public long MemberPayId { get; set; }

        /// <summary>
        /// 支付明细Id
        /// </summary>
        public string PayDetailId { get; set; }

        /// <summary>
        /// 原支付明细Id
        /// </summary>
        public string OriginalPayDetailId { get; set; }
    }
}
