using System;

using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 销售排行榜表映射
    /// </summary>
    [Serializable]
    [Table("SalesLeaderboard")]
    public class SalesLeaderboardEntity : BaseEntity
    {
        ///<summary>
        /// POS机标识
        /// </summary>
        public Int64 ClientPosBindId { get; set; }
        ///<summary>
        /// 商品分类标识
        /// </summary>
        public Int64 ProductCategoryId { get; set; }
        ///<summary>
        /// 商品分类名称
        /// </summary>
        public String ProductCategoryName { get; set; }
        ///<summary>
        /// 商品企业编码
        /// </summary>
        public String ProductCode { get; set; }
        ///<summary>
        /// 商品国际条码
        /// </summary>
        public String BarCode { get; set; }
        ///<summary>
        /// 商品标识
        /// </summary>
        public Int64 ProductId { get; set; }
        ///<summary>
        /// 商品名称
        /// </summary>
        public String ProductName { get; set; }
        ///<summary>
        /// 规格标识
        /// </summary>
        public Int64 StandardId { get; set; }
        ///<summary>
        /// 规格名
        /// </summary>
        public String StandardName { get; set; }
        ///<summary>
        /// 销售数量
        /// </summary>
        public Decimal SalesCount { get; set; }
        ///<summary>
        /// 原价总计
        /// </summary>
        public Decimal OriginalTotal { get; set; }
        ///<summary>
        /// 折扣总计
        /// </summary>
        public Decimal DiscountTotal { get; set; }
        ///<summary>
        /// 退货总计
        /// </summary>
        public Decimal RefundTotal { get; set; }
        ///<summary>
        /// 实际总计
        /// </summary>
        public Decimal FinalTotal { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
    }
}
