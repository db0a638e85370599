namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 打印通用实体类，主要用于打印交接班
    /// </summary>
    public class CommonEntity
    {
        /// <summary>
        /// 行号
        /// </summary>
        [PrintProperty("行号")]
        public string RowIndex { get; set; } = "1";

    }
}
