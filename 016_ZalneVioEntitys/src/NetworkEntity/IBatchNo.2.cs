using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// The main id and both dates are nullable, so an implementer may leave them unset.
    /// </summary>
    public interface IBatchNo
    {
        Int64? BatchNoProductionDutDateMainId { get; set; }
        string BatchNo { get; set; }
        DateTime? ProductionDate { get; set; }
        DateTime? DueDate { get; set; }
    }
}
