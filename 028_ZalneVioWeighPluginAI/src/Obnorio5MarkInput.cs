using System.Collections.Generic;

namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// Cashier confirmation sent back to the device; transaction_id ties it to the matching result
    /// it answers.
    /// </summary>
    public class Obnorio5MarkInput
    {
        /// <summary>
        /// 事务ID
        /// </summary>
        public long transaction_id { get; set; }
        /// <summary>
        /// 操作指令 一次/ 二次
        /// </summary>
        public string user_op { get; set; }
        /// <summary>
        /// 标注的商品信息
        /// </summary>
        public MarkedPluInfo marked_plu { get; set; }
        /// <summary>
        /// 立即保存使用的参数，如果用户不选择确认图片，就不会触发立即保存
        /// </summary>
        public PayloadInfo payload { get; set; }
    }

    /// <summary>
    /// 标注商品
    /// </summary>
    public class MarkedPluInfo
    {
        /// <summary>
        /// plu_code
        /// </summary>
        public string plu_code { get; set; }
        /// <summary>
        /// plu_name
        /// </summary>
        public string plu_name { get; set; }
    }

    /// <summary>
    /// 载荷信息
    /// </summary>
    public class PayloadInfo
    {
        /// <summary>
        /// 二次出价时合并重新贴标之后的输出
        /// </summary>
        public List<AppMergeOutputItem> app_merge_output { get; set; }
        /// <summary>
        /// 相似度分数
        /// </summary>
        public double? score { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public int? price { get; set; }
        /// <summary>
        /// 出价类型
        /// </summary>
        public int? pricing_mode { get; set; }
        /// <summary>
        /// 输出商品数量
        /// </summary>
        public int? output_show_num { get; set; }
        /// <summary>
        /// 贴标时间
        /// </summary>
        public long? selected_at { get; set; }
        /// <summary>
        /// plu名字
        /// </summary>
        public string plu_name { get; set; }
        /// <summary>
        /// plu编码
        /// </summary>
        public string plu_code { get; set; }
        /// <summary>
        /// 选择类型
        /// </summary>
        public int? choose_result_type { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        public string bar_code { get; set; }
        /// <summary>
        /// 计量单位
        /// </summary>
        public int? weight_unit { get; set; }
        /// <summary>
        /// 计价单位
        /// </summary>
        public int? price_unit { get; set; }
        /// <summary>
        /// 销售单价
        /// </summary>
        public int? sale_price { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public int? weight { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public int? amount { get; set; }
        /// <summary>
        /// 价格变化模式
        /// </summary>
        public int? price_change_mode { get; set; }
        /// <summary>
        /// 定价类型
        /// </summary>
        public int? pricing_type { get; set; }
        /// <summary>
        /// 皮重
        /// </summary>
        public int? tare { get; set; }
        /// <summary>
        /// 重量称量周期
        /// </summary>
        public int? weight_duration { get; set; }
    }

    /// <summary>
    /// 二次出价时合并重新贴标之后的输出商品
    /// </summary>
    public class AppMergeOutputItem
    {
        /// <summary>
        /// Same fields as the payload entries, one per product after the merge.
        /// </summary>
        public string plu_name { get; set; }
        public string plu_code { get; set; }
        public double? score { get; set; }
        public int? price { get; set; }
        public int? pricing_mode { get; set; }
    }
}
