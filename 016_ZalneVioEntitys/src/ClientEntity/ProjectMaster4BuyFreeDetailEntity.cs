/*
 * Maps one BuyTotal and FreeTotal pair for the promotion given by ProjectId; this is the element
 * type of ProjectMaster4BuyFreeEntity's detail list.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("ProjectMaster4BuyFreeDetail")]
    public class ProjectMaster4BuyFreeDetailEntity : BaseEntity
    {
        /// <summary>
        /// 项目ID
        /// </summary>
        public long ProjectId { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public decimal BuyTotal { get; set; }

        public decimal FreeTotal { get; set; }
    }
}
