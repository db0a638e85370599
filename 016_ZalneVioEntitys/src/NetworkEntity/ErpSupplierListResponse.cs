using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 供应商单据返回结果集
    /// </summary>
    public class ErpSupplierListResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 供应商资料明细
        /// </summary>
        public List<ErpSupplierResponse> Items { get; set; }
    }
}
