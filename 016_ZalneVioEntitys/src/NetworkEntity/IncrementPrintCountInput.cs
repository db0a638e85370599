namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 增加打印次数输入参数
    /// </summary>
    public class IncrementPrintCountInput
    {
        /// <summary>
        /// 单据类型
        /// </summary>
        public int BillType { get; set; }

        /// <summary>
        /// 单据Id
        /// </summary>
        public string BillId { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 来源（2：POS）
        /// </summary>
        public int Source { get; set; }

        /// <summary>
        /// 终端类型（1：WinPOS）
        /// </summary>
        public int TerminalType { get; set; }
    }
}
