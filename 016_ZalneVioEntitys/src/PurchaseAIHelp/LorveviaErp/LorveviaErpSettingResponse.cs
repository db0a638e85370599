/*
 * Default settings returned by the external ERP, as type id, code and name groups for a warehouse,
 * department, employee and an MType.
 */
namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 设置预设默认参数
    /// </summary>
    public class LorveviaErpSettingResponse
    {
        /// <summary>
        /// 仓库类型ID
        /// </summary>
        public string WhsTypeId { get; set; }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WhsCode { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WhsName { get; set; }

        /// <summary>
        /// Department, employee and MType groups follow the warehouse pattern: a type id, a code
        /// and a name, all strings.
        /// </summary>
        public string DeptTypeId { get; set; }

        public string DeptCode { get; set; }

        public string DeptName { get; set; }

        public string EmployeeTypeId { get; set; }

        public string EmployeeCode { get; set; }

        public string EmployeeName { get; set; }

        public string MTypeId { get; set; }

        public string MTypeCode { get; set; }

        public string MTypeName { get; set; }
    }
}
