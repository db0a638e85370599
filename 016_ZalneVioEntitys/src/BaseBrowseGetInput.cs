using ZalneVio.CommonEntitys;
using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 返回分页的请求
    /// </summary>
    public class BaseBrowseGetInput : LimitedResultRequest
    {
        #region 属性

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        public long? ShopId { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public long? WhsId { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        public long? CompanyId { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }

        #endregion 属性
    }
}
