namespace ZalneVio.AliDrive
{
    /// <summary>
    /// 基础小指令传入参数
    /// </summary>
    public class BaseAbcpInput
    {
        /// <summary>
        /// app的ID号，客户端id
        /// </summary>
        public string app_id { get; set; } = "YOUR_ALIPAY_APP_ID";

        /// <summary>
        /// init过程或service过程的参数，若各种参数转换成json串无误，则直接传入json串
        /// </summary>
        public object json_param { get; set; }
    }
}
