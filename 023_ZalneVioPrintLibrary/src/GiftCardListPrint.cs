/*
 * Builds a batch gift-card receipt: the constructor copies the print type, creation time, member
 * card and each gift card's number, amount and validity dates into a new entity prefilled with the
 * shared header data, and Print sends it with the configured number of receipt copies.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 成批礼品卡打印
    /// </summary>
    public class GiftCardListPrint : BasePrint
    {
        /// <summary>
        /// 成批礼品卡打印
        /// </summary>
        public GiftCardListPrint(GiftCardListPrintEntity printData)
        {
            // Header fields come from GetPublicHeaderDatas; only the fields below are taken from
            // printData.
            GiftCardListPrintEntity _printEntity = GetPublicHeaderDatas(new GiftCardListPrintEntity());
            _printEntity.PrintTypeString = printData.PrintTypeString;
            _printEntity.CreateTime = printData.CreateTime;
            _printEntity.MemberCard = printData.MemberCard;
            // The list is replaced rather than appended to, so the preset row created by the
            // entity's initializer is not kept.
            _printEntity.GiftCardList = new System.Collections.Generic.List<GiftCardEntity>();
            // printData.GiftCardList is enumerated directly, so it must not be null; an empty list
            // yields no card rows.
            foreach (var item in printData.GiftCardList)
            {
                GiftCardEntity giftCardEntity = CreatePrintObject<GiftCardEntity>();
                giftCardEntity.CardNo = item.CardNo;
                giftCardEntity.CardAmount = item.CardAmount;
                giftCardEntity.BeginDate = item.BeginDate;
                giftCardEntity.EndDate = item.EndDate;
                _printEntity.GiftCardList.Add(giftCardEntity);
            }
        }

        /// <summary>
        /// 执行打印
        /// </summary>
        /// <returns></returns>
        public override bool Print()
        {
            // Copies follow CommonBasicData.ServerConfig.NumberOfPrintReceipts, and the result of
            // MixedPrint is returned as is.
            return MixedPrint(PrintTypeEnum.GiftCardListPrint, CommonBasicData.ServerConfig.NumberOfPrintReceipts);
        }
    }
}
