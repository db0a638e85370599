using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Order created for a gift card sale; ByCardItems is expected to hold at least one card, one
    /// per card issued.
    /// </summary>
    public class PayGiftCardCreateOrderResponse
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 方案名称
        /// </summary>
        public string SlnName { get; set; }

        /// <summary>
        /// 购买数量
        /// </summary>
        public int BuyQty { get; set; }

        
        /// <summary>
        /// 发卡卡号信息,要求至少有1张礼品卡
        /// </summary>
        public List<PayGiftCardSlnCreateOrderByCardItem> ByCardItems { get; set; }
    }

    /// <summary>
    /// One card issued by the order, keyed by its batch detail id, with its face amount and
    /// validity window.
    /// </summary>
    public class PayGiftCardSlnCreateOrderByCardItem
    {
        /// <summary>
        /// 礼品卡批次明细ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        ///卡面金额
        /// </summary>
        public decimal CardAmount { get; set; }

        /// <summary>
        /// 生效日期
        /// </summary>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 失效日期
        /// </summary>
        public DateTime EndDate { get; set; }
    }

}
