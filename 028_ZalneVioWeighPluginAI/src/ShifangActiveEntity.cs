namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// Activation request; the store and licence details travel in data, and cmd is left for the
    /// caller to set since no constructor fills it.
    /// </summary>
    public class ShifangActiveEntity: ShifangRequestEntity
    {
        /// <summary>
        /// 信息数据
        /// </summary>
        public ShifangActiveInfoEntity data { get; set; }
    }

    /// <summary>
    /// Store identity sent on activation; every field is a string and none is checked here, so a
    /// null is simply left unset.
    /// </summary>
    public class ShifangActiveInfoEntity
    {
        /// <summary>
        /// 商户名称
        /// </summary>
        public string merchant { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string shopName { get; set; }

        /// <summary>
        /// POS机编号
        /// </summary>
        public string posNo { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        public string storeNo { get; set; }

        /// <summary>
        /// license
        /// </summary>
        public string license { get; set; }
    }
}
