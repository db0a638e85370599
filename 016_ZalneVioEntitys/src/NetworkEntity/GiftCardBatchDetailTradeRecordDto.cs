using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// One gift card trade; the sign of Amount on the card follows TradeType, where 100 and 3 add
    /// to the balance and 1, 2 and 4 take from it.
    /// </summary>
    public class GiftCardBatchDetailTradeRecordDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 消费门店ID
        /// </summary>
        public long ConsumeStoreId { get; set; }
        /// <summary>
        /// 消费门店编码
        /// </summary>
        public string ConsumeStoreCode { get; set; }
        /// <summary>
        /// 消费门店名称
        /// </summary>
        public string ConsumeStoreName { get; set; }
        /// <summary>
        /// 会员 可能是发卡会员
        /// </summary>
        public long MemberUserId { get; set; }
        /// <summary>
        /// 会员姓名 可能是发卡会员
        /// </summary>
        public string MemberName { get; set; }

        /// <summary>
        /// 会员账号 可能是发卡会员
        /// </summary>
        public string MemberCard { get; set; }

        /// <summary>
        /// 会员手机 可能是发卡会员
        /// </summary>
        public string MemberPhone { get; set; }


        /// <summary>
        /// 礼品卡批次明细ID(礼品卡ID)
        /// </summary>
        public long GiftCardBatchDetailId { get; set; }
        /// <summary>
        /// 消费导购员ID
        /// </summary>
        public long BusinessManId { get; set; }
        /// <summary>
        /// 消费导购员编码
        /// </summary>
        public string BusinessManCode { get; set; }
        /// <summary>
        /// 消费导购员姓名
        /// </summary>
        public string BusinessManName { get; set; }
        /// <summary>
        /// 操作人ID
        /// </summary>
        public long CreatorUserId { get; set; }
        /// <summary>
        /// 操作人编码
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 消费原始金额
        /// </summary>
        public long OriginalPayId { get; set; }
        /// <summary>
        /// 消费/退款 金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 交易类型:100-充值记录 【进账】,1-发卡记录【出账】,2-消费记录【出账】,3-退款记录【进账】,4-退卡记录【出账】
        /// </summary>
        public int TradeType { get; set; }

        /// <summary>
        /// 交易类型:100-充值记录 【进账】, 1-发卡记录【出账】, 2-消费记录【出账】, 3-退款记录【进账】, 4-退卡记录【出账】
        /// </summary>
        public string TradeTypeName { get; set; }
        /// <summary>
        /// 消费时间
        /// </summary>
        public DateTime ConsumeDateTime { get; set; }
        /// <summary>
        /// 退款时间
        /// </summary>
        public DateTime RefundDateTime { get; set; }

        /// <summary>
        /// 列表退款合计
        /// </summary>
        public decimal RefundTotalAmount { get; set; }

        /// <summary>
        /// 礼品卡编码
        /// </summary>
        public string GiftCardMasterCode { get; set; }

        /// <summary>
        /// 礼品卡名称
        /// </summary>
        public string GiftCardMasterName { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 卡状态1-正常,2-失效
        /// </summary>
        public int CardStatus { get; set; }
        /// <summary>
        /// 卡状态1-正常,2-失效
        /// </summary>
        public string CardStatusName { get; set; }
    }
}
