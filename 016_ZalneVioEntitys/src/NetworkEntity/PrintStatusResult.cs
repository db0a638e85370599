namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 打印状态结果
    /// </summary>
    public class PrintStatusResult
    {
        /// <summary>
        /// 打印管控总开关是否开启
        /// </summary>
        public bool GlobalSwitchEnabled { get; set; }

        /// <summary>
        /// 该单据类型的打印管控开关是否开启
        /// </summary>
        public bool BillSwitchEnabled { get; set; }

        /// <summary>
        /// 是否已超过打印次数限制
        /// </summary>
        public bool IsOverLimit { get; set; }
    }
}
