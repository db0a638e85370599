using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 账单在线支付日志
    /// </summary>
    [Serializable]
    [TableAttribute("BillVeltaTroLog")]
    public class BillVeltaTroLogEntity : BaseEntity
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
        /// Business key of the online payment, kept apart from the two trade numbers.
        /// </summary>
        public string BusinessId { get; set; }

        /// <summary>
        /// 支付方式（参考VeltaTroPaymentMode.cs）
        /// </summary>
        public string PayMode { get; set; }

        /// <summary>
        /// 收钱吧交易号
        /// </summary>
        public string OutTradeNo { get; set; }

        /// <summary>
        /// Trade number kept next to OutTradeNo; both are stored as text.
        /// </summary>
        public string TradeNo { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string VeltaTroName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 微信支付所需（但微信已经关闭了授权，实际不需要了）
        /// </summary>
        public string Transaction_Id { get; set; }

        /// <summary>
        /// 支付平台,0：收钱吧，1：威富通，2，随行付，3：银盛（EInter)
        /// </summary>
        public int PaymentPlatform { get; set; }
    }
}
