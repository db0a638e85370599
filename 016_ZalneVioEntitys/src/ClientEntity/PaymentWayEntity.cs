using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// A payment method row. Sort controls the display order.
    /// </summary>
    [Serializable]
    [Table("PaymentWay")]
    public class PaymentWayEntity : BaseEntity
    {
        /// <summary>
        /// 排序
        /// </summary>
        public long Sort { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 拼音
        /// </summary>
        public string PyCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 快捷键
        /// </summary>
        public string ShortcutKey { get; set; }

        /// <summary>
        /// 是否开钱箱
        /// </summary>
        public bool IsOpenMoneyBox { get; set; }

        /// <summary>
        /// 支付方式类型(默认全部开启)
        /// </summary>
        public int PaymentWayType { get; set; }

        /// <summary>
        /// 预设类型
        /// </summary>
        public bool IsPreset { get; set; }

        /// <summary>
        /// 使用微信花呗分期付
        /// </summary>
        public bool IsHbfq { get; set; }

        /// <summary>
        /// 使用智能卡支付
        /// </summary>
        public bool IsSmartCardPay { get; set; }

        /// <summary>
        /// 是否启用快捷收银
        /// </summary>
        public bool IsFastCashier { get; set; } = true;

        /// <summary>
        /// Defaults to true, like IsFastCashier. A new payment way is enabled unless it is turned
        /// off.
        /// </summary>
        public bool IsCashier { get; set; } = true;
    }
}
