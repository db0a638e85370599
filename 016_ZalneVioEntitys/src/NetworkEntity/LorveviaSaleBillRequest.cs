using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Lorvevia销售单请求
    /// </summary>
    public class LorveviaSaleBillRequest
    {
        /// <summary>
        /// 是否生成为草稿
        /// </summary>
        public bool Draft { get; set; }
        /// <summary>
        /// 客户（往来单位）Id
        /// </summary>
        public long CompanyId { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string CompanyCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 商品详情
        /// </summary>
        public List<LorveviaSaleBillProductRequest> BillSerial { get; set; } = new List<LorveviaSaleBillProductRequest>();
        /// <summary>
        /// 备注类型
        /// </summary>
        public int RemarkType { get; set; }
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark { get; set; }
    }

    /// <summary>
    /// Lorvevia销售单商品详情
    /// </summary>
    public class LorveviaSaleBillProductRequest
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }
        /// <summary>
        /// 规格Id
        /// </summary>
        public long ProductStandardId { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// 是否赠品
        /// </summary>
        public bool IsGift { get; set; }
        /// <summary>
        /// 单品备注
        /// </summary>
        public string Remark { get; set; }
    }
}
