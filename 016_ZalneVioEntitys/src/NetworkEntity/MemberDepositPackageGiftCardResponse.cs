/*
 * Links a package to a gift card master it gives away, holding only ids.
 */
namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 套餐关联的赠送礼品卡
    /// </summary>
    public class MemberDepositPackageGiftCardResponse
    {
        public long Id{ get; set; }

        public long ProjectPackageId{ get; set; }

        public long GiftCardMasterId{ get; set; }

    }
}
