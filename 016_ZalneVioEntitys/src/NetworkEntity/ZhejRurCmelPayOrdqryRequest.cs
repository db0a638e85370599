/*
 * Request bodies sent to an external payment service to query an order, query a refund and submit
 * a refund. Every field is a string, the refund amount txAmt included. Each class fills txDtTm
 * when the object is constructed, from BaseEntity.CurrentDateTimeProvider formatted as
 * yyyyMMddHHmmss. The two query requests have the same fields.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ZalneVio.Entitys.NetworkEntity
{
    using ClientEntity;

    /// <summary>
    /// 订单查询向快钱发请求
    /// </summary>
    public class ZhejRurCmelPayOrdqryRequest
    {
        /// <summary>
        /// 核心企业商户入驻申请单号 
        /// </summary>
        public string mchSeq { get; set; }
        /// <summary>
        /// The initializer runs once per instance, giving 14 digits (year, month, day, 24-hour
        /// hour, minute, second, no separators). An object built early or reused keeps that first
        /// time.
        /// </summary>
        public string txDtTm { get; set; } = BaseEntity.CurrentDateTimeProvider().ToString("yyyyMMddHHmmss");
        /// <summary>
        /// 原交易序列号 
        /// </summary>
        public string orglTxId { get; set; }
        /// <summary>
        /// 原交易请求流水号 
        /// </summary>
        public string orglMsgId { get; set; }
        /// <summary>
        /// 第三方订单号  交易号 
        /// </summary>
        public string orglTradeNo { get; set; }
        /// <summary>
        /// Free text passed along with the query.
        /// </summary>
        public string remark { get; set; }
    }
    /// <summary>
    /// 退款查询向快钱发请求
    /// </summary>
    public class ZhejRurCmelPayRefundQueryRequest
    {
        /// <summary>
        /// Same fields and timestamp rule as the order query above.
        /// </summary>
        public string mchSeq { get; set; }
        public string txDtTm { get; set; } = BaseEntity.CurrentDateTimeProvider().ToString("yyyyMMddHHmmss");
        public string orglTxId { get; set; }
        public string orglMsgId { get; set; }
        public string orglTradeNo { get; set; }
        public string remark { get; set; }
    }
    /// <summary>
    /// Refund submission: txAmt is text, so its number format is up to the caller, and the
    /// subOrderInfo and goodsDetail lists stay null unless assigned.
    /// </summary>
    public class ZhejRurCmelPayRefundRequest
    {
        public string mchSeq { get; set; }
        /// <summary>
        /// Stamped at construction, so resending the same instance repeats the original time.
        /// </summary>
        public string txDtTm { get; set; } = BaseEntity.CurrentDateTimeProvider().ToString("yyyyMMddHHmmss");
        public string txId { get; set; }
        public List<SubOrderInfo> subOrderInfo { get; set; }
        public string orglTxId { get; set; }
        public string orglMsgId { get; set; }
        public string orglTradeNo { get; set; }
        public string storeId { get; set; }
        public string operatorId { get; set; }
        public string termId { get; set; }
        public string txAmt { get; set; }
        public string ccy { get; set; }
        public string refundDesc { get; set; }
        public string notifyUrl { get; set; }
        public string remark { get; set; }
        public string attach { get; set; }
        public List<GoodsDetail> goodsDetail { get; set; }
    }
}
