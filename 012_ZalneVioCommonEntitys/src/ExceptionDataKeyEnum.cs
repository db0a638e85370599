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
        TokenFailure = 7,

        // Other names, as the startup window (026) uses them.
        ApiUri = DownloadUpdateFile,
        ServerResult = SeverError,
        /// <summary>
        /// 异常内容
        /// </summary>
        Content = 8,

        // Other names, as the network core (022), services (025), controls (013) and ERP plugin (017) use them:
        // the key a thrower sets and the key a catcher reads are the same value.
        CheckNetErrored = CheckNetworkState,
        RequestFailure = CheckNetworkState,
        Exception = Exceptions,
        RequestInnerException = Exceptions,
        ServerError = SeverError,
        ServerResponse = SeverError,
        ErrorResponse = SeverError,
        RequestError = SeverError,
        RequestAction = NetworkRequest,
        CommandOrPath = NetworkRequest,
        RequestParameter = RequestArgs,
        Code = TokenFailure,
        Network = TokenFailure
    }
}
