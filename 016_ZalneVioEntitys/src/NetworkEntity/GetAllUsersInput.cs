namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 查询员工输入参数
    /// </summary>
    public class GetAllUsersInput : LimitedResultRequest
    {
        /// <summary>
        /// 门店Id
        /// </summary>
        public long ShopId { get; set; }
    }
}
