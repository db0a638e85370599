/*
 * Holds one product standard listed in a combination-package promotion, linked to its header by
 * ProjectId. It also carries display fields for code, names and prices.
 */
using System;
using Dapper.Contrib.Extensions;
using ZalneVio.Entitys;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [TableAttribute("ProjectMaster4CombinationDetail")]
    public class ProjectMaster4CombinationDetailEntity : BaseEntity
    {
        #region
        public long ProjectId { get; set; }
        public long ProductStandardId { get; set; }
        public decimal Qty { get; set; }
        //6.9.0.0 [2016-04-09 add properties for display]
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string ProductStandardName { get; set; }
        public decimal RetailPrice { get; set; }
        /// <summary>
        /// MemberPrice is nullable, unlike RetailPrice, so a missing member price stays null and is
        /// not 0.
        /// </summary>
        public decimal? MemberPrice { get; set; }
        #endregion

        /// <summary>
        /// Two entries count as equal when their ProductStandardId matches, regardless of quantity,
        /// names or prices. GetHashCode hashes the same field, so the two methods agree with each
        /// other.
        /// </summary>
        public bool Equals(ProjectMaster4CombinationDetailEntity x, ProjectMaster4CombinationDetailEntity y)
        {
return (x.ProductStandardId == y.ProductStandardId);
        }

        public int GetHashCode(ProjectMaster4CombinationDetailEntity obj)
        {
return obj.ProductStandardId.GetHashCode();
        }
    }
}
