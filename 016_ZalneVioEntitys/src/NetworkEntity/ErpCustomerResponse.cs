namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 往来单位(客户)资料
    /// </summary>
    public class ErpCustomerResponse
    {
        /// <summary>
        /// 客户Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 区
        /// </summary>
        public string Zone { get; set; }

        /// <summary>
        /// 详细地址; the full address is Province + City + Zone + Address
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 客户预设批发价格种类, -1 when the customer has none
        /// </summary>
        public int CustomerPresetWholePrice { get; set; }
    }
}
