/*
 * Links a gifts promotion to a product standard and copies the product's code, name, standard name
 * and prices; the prices are kept as strings, not decimals.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("ProjectProductStandard4BuyGifts")]
    public class ProjectProductStandard4BuyGiftsEntity : BaseEntity
    {
        public long ProjectId { get; set; }

        public long ProductStandardId { get; set; }

        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        public string ProductStandardName { get; set; }

        public string RetailPrice { get; set; }

        public string MemberPrice { get; set; }
    }
}
