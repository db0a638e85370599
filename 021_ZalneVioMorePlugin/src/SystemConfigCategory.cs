namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// Pairs a configuration file key with the name shown for that category.
    /// </summary>
    public class SystemConfigCategory
    {
        /// <summary>
        /// 配置文件KEY
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// 配置文档名称
        /// </summary>
        public string CategoryName { get; set; }
    }

}
