namespace ZalneVio.AliDrive.Outputs
{
    /// <summary>
    /// 初始化小指令处理
    /// </summary>
    public class IniAbcpDto
    {
        /// <summary>
        /// 连接状态：1=已连接，0=未连接
        /// </summary>
        public int NConnecterStatus { get; set; }
        /// <summary>
        /// 扫码枪和密码键盘透传模式：1=HID，2=虚拟串口，3=CDC设备，4=单线串口
        /// <para>bpaas_connect_mode_t</para>
        /// </summary>
        public string NDeviceModel { get; set; }

        /// <summary>
        /// Property names must match the init result JSON keys for deserialization to fill them.
        /// </summary>
        public string traceId { get; set; }
        public string localTime { get; set; }
    }

}
