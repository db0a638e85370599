/*
 * Holds one tier of a full-reduction promotion. It links to its header by ProjectId and pairs
 * ReductionCondition with ReductionAmount. A promotion with several tiers has several rows.
 */
using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [TableAttribute("ProjectMaster4FullReductionDetail")]
    public class ProjectMaster4FullReductionDetailEntity : BaseEntity
    {
        public long ProjectId { get; set; }
        public decimal ReductionCondition { get; set; }
        public decimal ReductionAmount { get; set; }
    }
}
