/*
 * Declares three print entities: a product statistics list for shift handover, the per-payment row
 * used by the cash statistics report, and the discount row of the handover receipt. Each printable
 * property carries a PrintPropertyAttribute caption and a non-empty string default, so a new
 * instance already fills a whole row. The discount row class also has a System.ComponentModel
 * Description naming its detail table.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    public class ChangeShiftProductStatisticalPrintEntity : BasePrintEntity
    {
        /// <summary>
        /// Starts with one ChangeShiftProductStatisticalContent instance, so a fresh entity has one
        /// detail row before any data is assigned; assigning a new list replaces that row.
        /// </summary>
        public List<ChangeShiftProductStatisticalContent> ChangeShiftProductStatisticalContentList { get; set; } = new List<ChangeShiftProductStatisticalContent> { new ChangeShiftProductStatisticalContent() };
    }

    /// <summary>
    /// 收款金额统计表明细
    /// </summary>
    public class CashReportContent
    {
        /// <summary>
        /// 名称
        /// </summary>
        [PrintProperty("支付方式")]
        public string CashName { get; set; } = "人民币";
        /// <summary>
        /// 收款金额
        /// </summary>
        [PrintProperty("收款金额")]
        public string CashMoney { get; set; } = "999999.99";
        /// <summary>
        /// 退款金额
        /// </summary>
        [PrintProperty("退款金额")]
        public string CashRefundMoney { get; set; } = "999999.99";
        /// <summary>
        /// 实收金额
        /// </summary>
        [PrintProperty("实收金额")]
        public string CashAmountReceived { get; set; } = "999999.99";
        /// <summary>
        /// 占比
        /// </summary>
        [PrintProperty("占比")]
        public string CashProportion { get; set; } = "100%";
    }

    /// <summary>
    /// 交班优惠方式
    /// </summary>
    [Description("优惠明细")]
    public class ChangeShiftDiscountPaymentWay
    {
        /// <summary>
        /// 优惠方式
        /// </summary>
        [PrintProperty("优惠方式")]
        public string DiscountPaymentWay { get; set; } = "优惠";
        /// <summary>
        /// 优惠金额
        /// </summary>
        [PrintProperty("优惠金额")]
        public string DiscountPayAmount { get; set; } = "9999.99";
        /// <summary>
        /// 优惠笔数
        /// </summary>
        [PrintProperty("优惠笔数")]
        public string DiscountPayCount { get; set; } = "9999";
    }
}
