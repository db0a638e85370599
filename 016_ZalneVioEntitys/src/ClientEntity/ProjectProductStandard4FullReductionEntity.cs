/*
 * Lists one product standard included in a full-reduction promotion, with one row per standard per
 * ProjectId.
 */
using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [TableAttribute("ProjectProductStandard4FullReduction")]
    public class ProjectProductStandard4FullReductionEntity : BaseEntity
    {
        public long ProjectId { get; set; }

        public long ProductStandardId { get; set; }
    }
}
