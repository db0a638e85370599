using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 商品寄存单打印实体
    /// </summary>
    public class ProductRegisterBillPrintEntity : MemberPrintEntity
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        [PrintProperty("单据编号")]
        public string BillNumber { get; set; } = "20200417000100003";

        /// <summary>
        /// 寄存时间
        /// </summary>
        [PrintProperty("寄存时间")]
        public string SettleAccountDateTime { get; set; } = "2020-04-17 12:00:00";

        /// <summary>
        /// 单据备注
        /// </summary>
        [PrintProperty("单据备注")]
        public string BillRemark { get; set; } = "冷藏";

        /// <summary>
        /// 商品信息，新实例带一行示例数据供模板设计
        /// </summary>
        public List<PrintProductRegisterProductEntity> ProductList { get; set; } = new List<PrintProductRegisterProductEntity> { new PrintProductRegisterProductEntity() };
    }
}
