using System.ComponentModel;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 脸部识别方式
    /// </summary>
    public enum FaceRecogTypeEnum
    {
        /// <summary>
        /// 一卡通
        /// </summary>
        [Description("一卡通")]
        SMARTCARD = 0,
        /// <summary>
        /// 会员
        /// </summary>
        [Description("会员")]
        MEMBER = 1,
        /// <summary>
        /// HM人脸识别数据
        /// </summary>
        [Description("HM人脸识别")]
        HMFaceRecog = 2,

        // Other names, as the business controls (008), cashier (010) and more (021) plugins use them:
        // the one-card face data (import, recognition on the consumer device) and the member face data.
        [Description("一卡通")]
        IntelligentRecog = SMARTCARD,
        [Description("一卡通")]
        Recognition = SMARTCARD,
        [Description("会员")]
        Member = MEMBER
    }
}
