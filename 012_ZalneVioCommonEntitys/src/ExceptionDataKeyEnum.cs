namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 异常数据Key值枚举
    /// </summary>
    public enum ExceptionDataKeyEnum : int
    {
        /// <summary>
        /// 检查网络状态
        /// </summary>
        CheckNetworkState = 0,
        /// <summary>
        /// 异常信息
        /// </summary>
        Exceptions = 1,
        /// <summary>
        /// 启动时异常信息
        /// </summary> 
        InputMainException = 2,
        /// <summary>
        /// 下载更新文件错误异常
        /// </summary>
        DownloadUpdateFile = 3,
        /// <summary>
        /// 服务器异常
        /// </summary>
        SeverError = 4,
        /// <summary>
        /// 请求异常
        /// </summary>
        NetworkRequest = 5,
        /// <summary>
        /// 请求参数
        /// </summary>
        RequestArgs = 6,
        /// <summary>
        /// Token失效
        /// </summary>
        TokenFailure = 7
    }
}
