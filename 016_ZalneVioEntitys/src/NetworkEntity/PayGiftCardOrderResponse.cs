using System;
using System.ComponentModel.DataAnnotations;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Gift card sale order as stored on the server, with its payment lines and ERP settlement
    /// state.
    /// </summary>
    public class PayGiftCardOrderResponse
    {
        /// <summary>
        /// Order id; PayDetailId and OriginalPayDetailId below are comma separated lists limited to
        /// 128 characters, so long payment splits do not fit.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 会员用户ID
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 销售门店ID
        /// </summary>
        public long StoreId { get; set; }

        /// <summary>
        /// 礼品卡方案ID
        /// </summary>
        public long PayGiftCardSlnId { get; set; }

        /// <summary>
        /// 购买数量
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 合计
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// 客户端生成的切班标识符
        /// </summary>
        [MaxLength(128)]
        public string ClientShiftKey { get; set; }

        /// <summary>
        /// 关联的导购员用户ID
        /// </summary>
        public long BusinessManId { get; set; }

        /// <summary>
        /// 创单人
        /// </summary>
        public long CreatorUserId { get; set; }

        /// <summary>
        /// 创单时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 支付方式ID
        /// </summary>
        [Required]
        public long PaymentWayId { get; set; }

        /// <summary>
        /// 会员支付ID
        /// </summary>
        [Required]
        public long MemberPayId { get; set; }

        /// <summary>
        /// put保存服务器端单据生成的支付明细ID(逗号分隔符)
        /// </summary>
        [StringLength(128)]
        public string PayDetailId { get; set; } = string.Empty;
        /// <summary>
        /// 保存服务器端造单时的原始支付明细ID(逗号分隔符),由于使用了积分抵扣金额支付后,原始保存服务器端单据生成的支付明细ID被删除了.但是要通知erp
        /// ,将支付明细以原始支付组合生成单据
        /// </summary>
        [StringLength(128)]
        public string OriginalPayDetailId { get; set; } = string.Empty;

        /// <summary>
        /// 关联的ERP单据ID
        /// </summary>
        public long ErpBillId { get; set; }

        /// <summary>
        /// ERP单据编码
        /// </summary>
        public string ErpBillCode { get; set; }

        /// <summary>
        /// 同步ERP结算状态(默认0未结算)
        /// </summary>
        public int BalanceState { get; set; }

        /// <summary>
        /// 同步ERP结算时间
        /// </summary>
        public DateTime BalanceTime { get; set; }

        /// <summary>
        /// 同步GJP结算状态(默认0未结算)
        /// </summary>
        public int GJPBalanceState { get; set; }

        /// <summary>
        /// 同步GJP结算时间
        /// </summary>
        public DateTime GJPBalanceTime { get; set; }
    }
}
