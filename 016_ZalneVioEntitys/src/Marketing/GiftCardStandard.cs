using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 券编码商品规格表
    /// </summary>
    public class GiftCardStandard
    {
        /// <summary>
        /// 自增长ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 父表的ID
        /// </summary>
        public long CouponId { get; set; }
        /// <summary>
        /// 商品规格ID
        /// </summary>
        public long ProductStandardId { get; set; }
    }
}
