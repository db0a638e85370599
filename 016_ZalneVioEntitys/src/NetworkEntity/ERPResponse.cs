namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 仓库返回的响应值
    /// </summary>
    public class VELLEZOWarehousesResponse
    {
        /// <summary>
        /// 仓库Id
        /// </summary>
        public int WhsID { get; set; } = 0;
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string WhsCode { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WhsName { get; set; }
    }

    /// <summary>
    /// 仓库数量返回值
    /// </summary>
    public class VELLEZOWarehousesItemResponse
    {
        /// <summary>
        /// 返回的条目数
        /// </summary>
        public int  TotalCount { get; set; } = 0;
        /// <summary>
        /// 返回的内容
        /// </summary>
        public System.Collections.Generic.List<VELLEZOWarehousesResponse> Items { get; set; }
    }
}
