/*
 * Maps one tier of a ProjectMaster4BuyFull promotion for ProjectId: a BuyNum threshold and a
 * Preferential value that may be a percentage or an amount.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("ProjectMaster4BuyFullDetail")]
    public class ProjectMaster4BuyFullDetailEntity : BaseEntity
    {
        public long ProjectId { get; set; }

        /// <summary>
        /// 门槛金额
        /// </summary>
        public decimal BuyNum { get; set; }

        /// <summary>
        /// 优惠钱数（百分比或者金额）
        /// </summary>
        public decimal Preferential { get; set; }
    }
}
