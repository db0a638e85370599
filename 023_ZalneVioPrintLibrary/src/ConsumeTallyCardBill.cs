/*
 * Builds a counted-card consumption slip from the card, the bill and the number of uses consumed,
 * filling a print entity that starts from the shared header data. Print then sends it through
 * MixedPrint only when printing is enabled in the app config, and returns false otherwise. The
 * total-uses and remaining-uses fields are filled only under conditions, so either one may stay
 * unset on the slip.
 */
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 计次卡消费小票类(该打印类和结算打印流程一起的,打印的过程不如常规的成功及失败都继续操作,但是最后信息出来 计数的显示不再扣除信息)
    /// </summary>
    public class ConsumeTallyCardBill : BasePrint
    {
        /// <summary>
        /// 计次卡消费小票类
        /// </summary>
        /// <param name="tallyCardData">计次卡数据</param>
        /// <param name="bill">账单数据</param>
        /// <param name="cCount">消费计数</param>
        /// <param name="ass">助理</param>
        public ConsumeTallyCardBill(TallyCardsResponse tallyCardData,BillMasterEntity bill,int cCount, UserInfoEntity assistantUser)
        {
            ConsumeTallyCardBillPrintEntity printEntity = GetPublicHeaderDatas<ConsumeTallyCardBillPrintEntity>(new ConsumeTallyCardBillPrintEntity());
            //赋值
            printEntity.BillNumber = bill.BillNumber;//计次消费账单号

            printEntity.SettleAccountDateTime = bill.CreationTime.ToString("yyyy-MM-dd HH:mm:ss");//结算时间
            printEntity.MemberCard = CommonProcess.HideKeyInfoString(bill.MemberUserCardNumber, false);
            printEntity.MemberName = bill.MemberPersonName;//结算会员姓名

            printEntity.AssistantUser = assistantUser?.Name;//服务美容师
            printEntity.TallyCardName = tallyCardData.Name;//消费计次卡名称
            if (tallyCardData.Times > 0)
            {
                // Total uses is bought Times plus GivenTimes, e.g. 10 + 2 prints "12"; when Times
                // is zero or less the field is left unset.
                printEntity.TallyCardCount =(tallyCardData.Times + tallyCardData.GivenTimes).ToString("0.##");//计次卡总次数
            }
            printEntity.TallyCardConsumeCount = cCount.ToString("0.##");//本次消费计次
            // Remaining uses is SurplusTimes minus this consumption, e.g. 5 - 2 prints "3"; a
            // negative result such as 1 - 3 leaves the field unset.
            decimal tallyCardSurplusCount = tallyCardData.SurplusTimes - cCount;
            if (tallyCardSurplusCount >= 0)
            {
                printEntity.TallyCardSurplusCount = tallyCardSurplusCount.ToString("0.##");//计次卡剩余次数
            }
        }

        /// <summary>
        /// 计次卡消费小票类
        /// </summary>
        public override bool Print()
        {
            if (!CommonBasicData.AppConfig.PrintState)
            {
                return false;
            }

            return MixedPrint(PrintTypeEnum.ConsumeTallyCard, 1);
        }
    }
}
