namespace ZalneVio.DatabaseCore
{
    /// <summary>
    /// 数据库表列信息（PRAGMA table_info 的一行）
    /// </summary>
    public class TableColumnInfo
    {
        /// <summary>
        /// 列名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 列声明的类型，例如 VARCHAR(50)
        /// </summary>
        public string Type { get; set; }
    }
}
