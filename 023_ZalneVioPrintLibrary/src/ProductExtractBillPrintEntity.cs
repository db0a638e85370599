using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 寄存取货单打印实体
    /// </summary>
    public class ProductExtractBillPrintEntity : MemberPrintEntity
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        [PrintProperty("单据编号")]
        public string BillNumber { get; set; } = "20200417000100003";

        /// <summary>
        /// 取货时间
        /// </summary>
        [PrintProperty("取货时间")]
        public string SettleAccountDateTime { get; set; } = "2020-04-17 12:00:00";

        /// <summary>
        /// 单据备注
        /// </summary>
        [PrintProperty("单据备注")]
        public string BillRemark { get; set; } = "冷藏";

        /// <summary>
        /// 商品信息，新实例带一行示例数据供模板设计
        /// </summary>
        public List<PrintProductExtractBillProductEntity> ProductList { get; set; } = new List<PrintProductExtractBillProductEntity> { new PrintProductExtractBillProductEntity() };
    }
}
