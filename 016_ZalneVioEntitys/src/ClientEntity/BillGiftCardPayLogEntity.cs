using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 账单礼品卡支付日志
    /// </summary>
    [Serializable]
    [TableAttribute("BillGiftCardPayLog")]
    public class BillGiftCardPayLogEntity : BaseEntity
    {
        /// <summary>
        /// 账单号
        /// </summary>
        public string BillNumber { get; set; }
        
        /// <summary>
        /// 支付行号
        /// </summary>
        public int RowIndex { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 礼品卡消费日志ID
        /// </summary>
        public long GiftCardPayTradeId { get; set; }

        /// <summary>
        /// 礼品卡消费金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 支付时的礼品卡号
        /// </summary>
        public string GiftCardCode { get; set; }

        /// <summary>
        /// 支付时的礼品卡名称
        /// </summary>
        public string GiftCardName { get; set; }

        /// <summary>
        /// 支付时的礼品卡余额(礼品卡此次支付后的余额)
        /// </summary>
        public decimal SurplusAmount { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public int ProcessMode { get; set; }//（poscore.payment）
    }
}
