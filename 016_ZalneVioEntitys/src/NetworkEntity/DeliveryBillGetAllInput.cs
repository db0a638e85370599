using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 调拨发货单列表查询输入参数
    /// </summary>
    public class DeliveryBillGetAllInput : LimitedResultRequest
    {
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 调出门店Id集合
        /// </summary>
        public List<long> FromShopIds { get; set; }

        /// <summary>
        /// 调出仓库Id集合
        /// </summary>
        public List<long> FromWhsIds { get; set; }

        /// <summary>
        /// 调入门店Id集合
        /// </summary>
        public List<long> ToShopIds { get; set; }
    }
}
