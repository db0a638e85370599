namespace ZalneVio.AliDrive
{
    /// <summary>
    /// 开启小服务指令传入参数
    /// </summary>
    public class StartServiceInput : BaseAbcpInput
    {
        /// <summary>
        /// 服务编码
        /// </summary>
        public string service_code { get; set; }
    }
}
