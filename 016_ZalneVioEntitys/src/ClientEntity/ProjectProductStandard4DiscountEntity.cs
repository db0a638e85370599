/*
 * Lists one product standard included in a discount promotion, with one row per standard per
 * ProjectId.
 */
using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [TableAttribute("ProjectProductStandard4Discount")]
    public class ProjectProductStandard4DiscountEntity : BaseEntity
    {
        public long ProjectId { get; set; }

        public long ProductStandardId { get; set; }
    }
}
