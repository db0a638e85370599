using ZalneVio.CommonData;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 礼品卡打印实体类
    /// </summary>
    public class PrinGiftCardEntity
    {
        /// <summary>
        /// 卡号
        /// </summary>
        [PrintProperty("礼品卡编码")]
        public string CardCode { set; get; } = "LPK001";
        /// <summary>
        /// 名称
        /// </summary>
        [PrintProperty("礼品卡名称")]
        public string CardName { set; get; } = "礼品卡";
        /// <summary>
        /// 卡号
        /// </summary>
        [PrintProperty("礼品卡卡号")]
        public string CardNo { set; get; } = "123456";
        /// <summary>
        /// 金额
        /// </summary>
        [PrintProperty("礼品卡面额")]
        public string CardAmount { set; get; } = "100";
    }
}
