/*
 * Queries delivery fees for several orders at once on one external platform, where
 * ZbDeliverCallRequest carries a single OrderId.
 */
using ZalneVio.Entitys.ClientEntity;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    public class ZbDeliveryFeeQueryRequest
    {
        /// <summary>
        /// 订单Id
        /// </summary>
        public List<string> OrderIds { get; set; }

        /// <summary>
        /// 外部平台
        /// </summary>
        public InsidePlatformTypeEnum Platform { get; set; }
    }
}
