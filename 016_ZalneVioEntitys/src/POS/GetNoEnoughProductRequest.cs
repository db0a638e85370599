/*
 * One product line in GetNoEnoughRequest.Products; its nullable batch fields mirror the IBatchNo
 * ones on DepositProductDetailRequest and may stay unset.
 */
using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 获取不足产品信息请求
    /// </summary>
    public class GetNoEnoughProductRequest
    {
        public long ProductId { get; set; }

        public long StandardId { get; set; }

        public Decimal Qty { get; set; }

        public long? BatchNoProductionDutDateMainId { get; set; }

        public string BatchNo { get; set; }

        public DateTime? ProductionDate { get; set; }

        public DateTime? DueDate { get; set; }
    }
}
