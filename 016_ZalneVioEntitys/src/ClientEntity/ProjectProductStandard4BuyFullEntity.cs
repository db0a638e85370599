/*
 * Maps a row linking a ProjectMaster4BuyFull promotion, by ProjectId, to one covered product
 * standard; it is the element type of that header's SalesPromotionDetail list.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("ProjectProductStandard4BuyFull")]
    public class ProjectProductStandard4BuyFullEntity : BaseEntity
    {
        public long ProjectId { get; set; }

        /// <summary>
        /// 品项
        /// </summary>
        public long ProductStandardId { get; set; }
    }
}
