namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 获取打印状态输入参数
    /// </summary>
    public class GetPrintStatusInput
    {
        /// <summary>
        /// 单据类型
        /// </summary>
        public int BillType { get; set; }

        /// <summary>
        /// 单据Id
        /// </summary>
        public string BillId { get; set; }
    }
}
