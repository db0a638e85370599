/*
 * Holds a special-price promotion header that adds no columns beyond the base. It only carries a
 * NotMapped list of ProjectProductStandard4SpecialPriceEntity detail rows, which is null until
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Dapper.Contrib.Extensions;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [TableAttribute("ProjectMaster4SpecialPrice")]
    public class ProjectMaster4SpecialPriceEntity : BaseEntity
    {
        [NotMapped]
        public List<ProjectProductStandard4SpecialPriceEntity> SpecialDetail { get; set; }
    }
}
