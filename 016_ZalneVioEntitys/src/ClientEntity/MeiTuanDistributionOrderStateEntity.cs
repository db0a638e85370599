/*
 * Pairs an order id with its Meituan distribution state in one plain object.
 */
using ZalneVio.CommonEntitys;

namespace ZalneVio.Entitys.ClientEntity
{
    public class MeiTuanDistributionOrderStateEntity
    {
        public string OrderId { get; set; }
        public MeituanDistributionStateEnum MeituanDistributionState { get; set; }
    }
}
