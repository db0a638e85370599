/*
 * Records one points write-off payment row for a bill in BillWriteOffPointsPayLog, keyed by
 * BillNumber and RowIndex like the other payment logs.
 */
using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 账单积分红冲支付日志
    /// </summary>
    [Serializable]
    [TableAttribute("BillWriteOffPointsPayLog")]
    public class BillWriteOffPointsPayLogEntity : BaseEntity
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
        /// Fee and IntegralFee are long values, unlike the decimal money fields of the other
        /// payment logs. UseIntegral is a string.
        /// </summary>
        public long Fee { get; set; }

        public string UseIntegral { get; set; }

        public long IntegralFee { get; set; }

        public string AreaId { get; set; }

        public string MerchantId { get; set; }

        public string OutTradeNo { get; set; }

        public string OrderNo { get; set; }
    }
}
