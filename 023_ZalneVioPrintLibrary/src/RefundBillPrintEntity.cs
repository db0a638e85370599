using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 退货小票打印实体
    /// </summary>
    public class RefundBillPrintEntity : MemberPrintEntity
    {
        /// <summary>
        /// 账单编号
        /// </summary>
        [PrintProperty("账单编号")]
        public string BillNumber { get; set; } = "20200417000100002";

        /// <summary>
        /// 退货时间
        /// </summary>
        [PrintProperty("退货时间")]
        public string SettleAccountDateTime { get; set; } = "2020-04-17 12:00:00";

        /// <summary>
        /// 流水金额
        /// </summary>
        [PrintProperty("流水金额")]
        public string OriginalTotal { get; set; } = "99999.99";

        /// <summary>
        /// 优惠金额
        /// </summary>
        [PrintProperty("优惠金额")]
        public string DiscountTotal { get; set; } = "9.99";

        /// <summary>
        /// 应退金额
        /// </summary>
        [PrintProperty("应退金额")]
        public string ReceivableTotal { get; set; } = "99990.00";

        /// <summary>
        /// 实退金额
        /// </summary>
        [PrintProperty("实退金额")]
        public string FinalTotal { get; set; } = "99990.00";

        /// <summary>
        /// 抹零金额
        /// </summary>
        [PrintProperty("抹零金额")]
        public string OddChangeTotal { get; set; } = "0.00";

        /// <summary>
        /// 总计数量
        /// </summary>
        [PrintProperty("总计数量")]
        public string QtyTotal { get; set; } = "9";

        /// <summary>
        /// 总计件数
        /// </summary>
        [PrintProperty("总计件数")]
        public string PackagesTotal { get; set; } = "9";

        /// <summary>
        /// 账单积分
        /// </summary>
        [PrintProperty("账单积分")]
        public string BillPoint { get; set; } = "-99";

        /// <summary>
        /// 账单备注
        /// </summary>
        [PrintProperty("账单备注")]
        public string BillRemark { get; set; } = "不想要了";

        /// <summary>
        /// 商品信息，新实例带一行示例数据供模板设计
        /// </summary>
        public List<PrintProductEntity> ProductList { get; set; } = new List<PrintProductEntity> { new PrintProductEntity() };

        /// <summary>
        /// 付款详情
        /// </summary>
        public List<PrintPayEntity> PayList { get; set; } = new List<PrintPayEntity> { new PrintPayEntity() };

        /// <summary>
        /// 优惠信息
        /// </summary>
        public List<PrintDiscountPayEntity> DiscountPayList { get; set; } = new List<PrintDiscountPayEntity> { new PrintDiscountPayEntity() };
    }
}
