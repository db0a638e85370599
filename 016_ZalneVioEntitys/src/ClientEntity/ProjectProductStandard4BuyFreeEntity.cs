/*
 * Maps a row linking a ProjectMaster4BuyFree promotion, by ProjectId, to one product standard it
 * covers.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("ProjectProductStandard4BuyFree")]
    public class ProjectProductStandard4BuyFreeEntity : BaseEntity
    {
        public long ProjectId { get; set; }

        public long ProductStandardId { get; set; }
    }
}
