/*
 * Extends the partial IBatchNo with one nullable Int64 get/set property.
 */
using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    public partial interface IBatchNo
    {
        Int64? BatchNoProductionDutDateMainId { get; set; }
    }
}
