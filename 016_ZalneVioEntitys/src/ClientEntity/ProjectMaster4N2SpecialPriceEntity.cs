/*
 * Defines an N-item special-price promotion as a header holding Times and a NotMapped list of
 * detail rows. Each detail row ties a product standard to a project price and carries display
 * fields. Detail rows link to the header by ProjectId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Dapper.Contrib.Extensions;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// N件特价方案
    /// </summary>
    [Serializable]
    [TableAttribute("ProjectMaster4N2SpecialPrice")]
    public class ProjectMaster4N2SpecialPriceEntity : BaseEntity
    {
        /// <summary>
        /// Times is a plain integer column. This class applies no range or check to it.
        /// </summary>
        public int Times { get; set; }

        [NotMapped]
        public List<ProjectProductStandard4N2SpecialPriceEntity> SpecialDetail { get; set; }
    }

    /// <summary>
    /// N件特价方案详情
    /// </summary>
    [Serializable]
    [TableAttribute("ProjectProductStandard4N2SpecialPrice")]
    public class ProjectProductStandard4N2SpecialPriceEntity : BaseEntity
    {
        public long ProjectId { get; set; }

        public long ProductStandardId { get; set; }

        public decimal ProjectPrice { get; set; }

        /// <summary>
        /// 6.2.4.0 [2015.05.18] add
        /// 返回选中商品的基本信息(商品代码、商品名称、规格名称、零售价、会员价)
        /// </summary>
        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        public string ProductStandardName { get; set; }

        /// <summary>
        /// RetailPrice and MemberPrice are strings here, unlike the decimal prices on the
        /// combination detail. Any arithmetic on them requires parsing first.
        /// </summary>
        public string RetailPrice { get; set; }

        public string MemberPrice { get; set; }
    }
}
