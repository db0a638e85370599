using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 账单优惠券支付日志
    /// </summary>
    [Serializable]
    [TableAttribute("BillCouponPayLog")]
    public class BillCouponPayLogEntity : BaseEntity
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
        /// 优惠券ID
        /// </summary>
        public long CouponId { get; set; }

        /// <summary>
        /// 优惠券编号
        /// </summary>
        public string CouponNo { get; set; }

        /// <summary>
        /// 优惠券名称
        /// </summary>
        public string CouponName { get; set; }

        /// <summary>
        /// 优惠券类型名称
        /// </summary>
        public string CouponTypeName { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public int ProcessMode { get; set; }//（poscore.payment）
    }
}
