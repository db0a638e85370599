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
        MEMBER = 1
    }
}
