namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Client update check. FilePath and Md5 matter only when NeedUpdate is true. Md5 is used to
    /// check the downloaded file before it is used.
    /// </summary>
    public class CheckVersionResponse
    {
        /// <summary>
        /// 是否需要更新
        /// </summary>
        public bool NeedUpdate { get; set; }

        /// <summary>
        /// 文件相对路径
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 文件md5值
        /// </summary>
        public string Md5 { get; set; }
    }
}
