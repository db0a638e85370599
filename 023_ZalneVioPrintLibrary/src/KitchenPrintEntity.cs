using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 厨打小票打印实体
    /// </summary>
    public class KitchenPrintEntity : BasePrintEntity
    {
        /// <summary>
        /// 订单来源
        /// </summary>
        [PrintProperty("订单来源")]
        public string OrderSource { get; set; } = "堂食";

        /// <summary>
        /// 拼团合单渠道编号
        /// </summary>
        [PrintProperty("拼团合单渠道编号")]
        public string PtOrderExtraData { get; set; } = "#1 #2 #3";

        /// <summary>
        /// 拼团附加信息
        /// </summary>
        [PrintProperty("拼团附加信息")]
        public string PtExtraString { get; set; } = "所有拼单需同时出餐并一起打包";

        /// <summary>
        /// 账单编号
        /// </summary>
        [PrintProperty("账单编号")]
        public string BillNumber { get; set; } = "20200417000100001";

        /// <summary>
        /// 下单时间
        /// </summary>
        [PrintProperty("下单时间")]
        public string SettleAccountDateTime { get; set; } = "2020-04-17 12:00:00";

        /// <summary>
        /// 送达时间
        /// </summary>
        [PrintProperty("送达时间")]
        public string DeliverTime { get; set; } = "2020-04-17 12:40:00";

        /// <summary>
        /// 修改送达时间
        /// </summary>
        [PrintProperty("修改送达时间")]
        public string ModifyDeliveryTimeRemark { get; set; } = "顾客修改为12点40分前送达";

        /// <summary>
        /// 餐牌号
        /// </summary>
        [PrintProperty("餐牌号")]
        public string MealCardNumber { get; set; } = "88";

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
        /// 账单备注
        /// </summary>
        [PrintProperty("账单备注")]
        public string BillRemark { get; set; } = "少辣椒";

        /// <summary>
        /// 商品信息，新实例带一行示例数据供模板设计
        /// </summary>
        public List<KitchenPrintProductEntity> ProductList { get; set; } = new List<KitchenPrintProductEntity> { new KitchenPrintProductEntity() };
    }
}
