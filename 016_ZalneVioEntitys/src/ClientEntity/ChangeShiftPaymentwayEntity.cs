using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 交班支付方式
    /// </summary>
    [Serializable]
    [Table("ChangeShiftPaymentway")]
    public class ChangeShiftPaymentwayEntity : BaseEntity
    {
        /// <summary>
        /// 班次编号
        /// </summary>		
        public string ShiftKey { get; set; }

        /// <summary>
        /// 名称
        /// </summary>		
        public string PaymentWayName { get; set; }

        /// <summary>
        /// 消费金额
        /// </summary>		
        public decimal Amount { get; set; }

        /// <summary>
        /// 使用笔数
        /// </summary>		
        public int UseNum { get; set; }

        /// <summary>
        /// 支付方式类型
        /// </summary>		
        public ChangeShiftPaymentWayTypeEnum PaymentWayType { get; set; }

        /// <summary>
        /// 订单数量(该订单统计)
        /// </summary>
        public int OrderCount { get; set; } = 1;
    }
}
