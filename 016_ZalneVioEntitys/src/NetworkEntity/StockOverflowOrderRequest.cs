using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 报溢单保存请求
    /// </summary>
    public class StockOverflowOrderRequest
    {
        /// <summary>
        /// 单据Id（编辑时）
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 经办人
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime MakeTime { get; set; }

        /// <summary>
        /// 是否草稿
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 单据明细
        /// </summary>
        public List<StockOverflowOrderProductRequest> BillSerial { get; set; }
    }
}
