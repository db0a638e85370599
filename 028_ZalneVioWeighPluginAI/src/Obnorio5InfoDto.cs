using System.Collections.Generic;

namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// Device info reply; Activation_Code and Serial_Number identify the unit, Cloud holds its
    /// licence state.
    /// </summary>
    public class Obnorio5InfoDto
    {
        /// <summary>
        /// 激活码
        /// </summary>
        public string Activation_Code { get; set; }
        /// <summary>
        /// 激活类型
        /// </summary>
        public int Activation_Type { get; set; }
        /// <summary>
        /// 云服务信息
        /// </summary>
        public CloudInfo Cloud { get; set; }
        /// <summary>
        /// 模型版本
        /// </summary>
        public string Model_Version { get; set; }
        /// <summary>
        /// sdk版本
        /// </summary>
        public string Sdk_Version { get; set; }
        /// <summary>
        /// 设备序列号
        /// </summary>
        public string Serial_Number { get; set; }
    }

    /// <summary>
    /// Cloud licence data; End_Time is nullable, so a missing value must be handled before
    /// comparing times.
    /// </summary>
    public class CloudInfo
    {
        /// <summary>
        /// 证书链
        /// </summary>
        public List<string> Ca_List { get; set; }
        /// <summary>
        /// 本地授权截止时间
        /// </summary>
        public long? End_Time { get; set; }
        /// <summary>
        /// 自定义logo下载地址Key
        /// </summary>
        public string Logo_Url { get; set; }
        /// <summary>
        /// 云服务授权Token
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// 云服务授权Token过期时间戳
        /// </summary>
        public long Token_Expired_Time { get; set; }
    }
}
