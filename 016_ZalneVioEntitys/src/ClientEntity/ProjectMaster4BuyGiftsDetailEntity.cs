/*
 * Maps one gift entry of a ProjectMaster4BuyGifts promotion by ProjectId: the gift standard, its
 * quantity, a price markup, a default flag, and a quantity multiplier that starts at 1.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("ProjectMaster4BuyGiftsDetail")]
    public class ProjectMaster4BuyGiftsDetailEntity : BaseEntity
    {
        public long ProjectId { get; set; }

        public decimal PriceMarkup { get; set; }

        public decimal GiftsNum { get; set; }

        public bool IsDefault { get; set; }

        /// <summary>
        /// 赠送数量倍率
        /// </summary>
        public int Multiple { get; set; } = 1;

        public long ProductStandardId { get; set; }
    }
}
