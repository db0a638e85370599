namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// Shared header fields for every receipt; the defaults are sample values for layout preview
    /// and are overwritten when real data is filled.
    /// </summary>
    public class BasePrintEntity
    {
        /// <summary>
        /// 店铺名称
        /// </summary>
        [PrintProperty("店铺名称")]
        public string StoreName { get; set; } = "天府店";
        /// <summary>
        /// 店铺拼音码
        /// </summary>
        [PrintProperty("店铺拼音码")]
        public string StorePyCode { get; set; } = "TFD";
        /// <summary>
        /// 店铺编号
        /// </summary>
        [PrintProperty("店铺编号")]
        public string StoreCode { get; set; } = "天府001";
        /// <summary>
        /// 店铺地址
        /// </summary>
        [PrintProperty("店铺地址")]
        public string StoreAddress { get; set; } = "示例市示例区示例路1号";
        /// <summary>
        /// 店铺电话
        /// </summary>
        [PrintProperty("店铺电话")]
        public string StorePhone { get; set; } = "13900000000";
        /// <summary>
        /// POS编号
        /// </summary>
        [PrintProperty("POS编号")]
        public string PosCode { get; set; } = "001";
        /// <summary>
        /// 收银员编号
        /// </summary>
        [PrintProperty("收银员编号")]
        public string UserCode { get; set; } = "01";
        /// <summary>
        /// 收银员名称
        /// </summary>
        [PrintProperty("收银员名称")]
        public string UserName { get; set; } = "李四";
    }
}
