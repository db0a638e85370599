using ZalneVio.Entitys.ClientEntity;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 获取销售单数据返回类
    /// </summary>
    public class BillDatasResponse
    {
        /// <summary>
        /// 账单累计
        /// </summary>
        public BillMasterEntity Sum { get; set; }

        /// <summary>
        /// 总账单个数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 账单列表
        /// </summary>
        public List<BillMasterEntity> Items { get; set; }
    }
}
