namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 结算方式类
    /// </summary>
    public class VELLEZOSettlementResponse
    {
        /// <summary>
        /// 结算方式ID
        /// </summary>
        public int SubjectID { get; set; }
        /// <summary>
        /// 结算方式编码
        /// </summary>
        public string SubjectCode { get; set; }
        /// <summary>
        /// 结算方式名称
        /// </summary>
        public string SubjectName { get; set; }
    }
}
