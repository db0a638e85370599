/*
 * Base of the print models, carrying a style name and the report name that identifies the print
 * form.
 */
namespace ZalneVio.PrintLibrary
{
    public class BasePrintModel
    {
        /// <summary>样式名</summary>
        public string StyleType { get; set; }
        /// <summary>
        /// 打印单名
        /// 如:对应打印单在注册表中名称
        /// </summary>
        public string ReportName { get; set; }
    }

}
