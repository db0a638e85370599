namespace ZalneVio.Entitys.NetworkEntity
{
  /// <summary>
  /// One store entry; StoreId is the numeric key and Code is the store's text code.
  /// </summary>
  public  class StroreFriendResponse
    {
        /// <summary>
        /// 标识
        /// </summary>
        public long StoreId { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string StoreName { get; set; }
        /// <summary>
        /// 门店手机号
        /// </summary>
        public string Phone { get; set; }
    }
}
