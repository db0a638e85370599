namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 门店ERP对接配置
    /// </summary>
    public class StoreSettingByGJPResponse
    {
        /// <summary>
        /// 分支机构名称
        /// </summary>
        public string BranchName { get; set; }

        /// <summary>
        /// 分支机构编码
        /// </summary>
        public string BranchCode { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        public string DeptCode { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DeptName { get; set; }

        /// <summary>
        /// 职员编码
        /// </summary>
        public string EmployeeCode { get; set; }

        /// <summary>
        /// 职员名称
        /// </summary>
        public string EmployeeName { get; set; }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public int WhsID { get; set; }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WhsCode { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WhsName { get; set; }

        /// <summary>
        /// 审核人编码
        /// </summary>
        public string CheckerCode { get; set; }
    }
}
