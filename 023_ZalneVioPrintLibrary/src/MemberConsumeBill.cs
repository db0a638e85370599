/*
 * Prints a member consumption receipt by comparing the balances the caller held before the sale
 * with a fresh read of the same member. The constructor refetches the member through
 * GetMemberPrintDatas, fills the shared member fields, and derives before, spent and after amounts
 * for stored and given money. Print then sends the receipt, or does nothing if the refetch
 * returned no data.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 会员消费打印
    /// </summary>
    public class MemberConsumeBill : BasePrint
    {
        /// <summary>
        /// Set only once the refetch succeeds; Print checks it to decide whether to print at all.
        /// </summary>
        bool _printBill = false;
        /// <summary>
        /// 会员消费打印
        /// </summary>
        /// <param name="oldMemberData">会员数据</param>
        public MemberConsumeBill(MemberPersonEntity oldMemberData)
        {
            MemberConsumeBillPrintEntity printData = GetPublicHeaderDatas(new MemberConsumeBillPrintEntity());
            // oldMemberData.MemberUser is dereferenced here, so it must not be null; a null result
            // leaves the entity with its preset text and _printBill false.
            var newMemberData = printData.SetMemberInfo(GetMemberPrintDatas, oldMemberData.MemberUser.Id);
            if (newMemberData == null)
            {
                return;
            }

            _printBill = true;
            var oldUser = oldMemberData.MemberUser;
            var newUser = newMemberData.MemberUser;
            printData.ConsumeAgoMoney = oldUser.LeftMoney.ToString("0.00");
            printData.ConsumeAgoGiveMoney = oldUser.LeftGivenMoney.ToString("0.00");
            printData.ConsumeAgoLeftTotalMoney = (oldUser.LeftMoney + oldUser.LeftGivenMoney).ToString("0.00");
            // Spent amounts are old minus new, e.g. LeftMoney 100 before and 70 after gives
            // "30.00"; with given money going from 20 to 15 the total line is "35.00".
            printData.ConsumeMoney = (oldUser.LeftMoney - newUser.LeftMoney).ToString("0.00");
            printData.ConsumeGiveMoney = (oldUser.LeftGivenMoney - newUser.LeftGivenMoney).ToString("0.00");
            printData.ConsumeTotalMoney = ((oldUser.LeftMoney - newUser.LeftMoney) + (oldUser.LeftGivenMoney - newUser.LeftGivenMoney)).ToString("0.00");
            printData.ConsumeAfterMoney = newUser.LeftMoney.ToString("0.00");
            printData.ConsumeAfterGiveMoney = newUser.LeftGivenMoney.ToString("0.00");
            printData.ConsumeLeftTotalMoney = (newUser.LeftMoney + newUser.LeftGivenMoney).ToString("0.00");
        }

        /// <summary>
        /// 执行打印
        /// </summary>
        /// <returns></returns>
        public override bool Print()
        {
            if (!_printBill)
            {
                // Returns true without printing when no member data was found.
                return true;
            }

            return MixedPrint(PrintTypeEnum.MemberConsume, CommonBasicData.ServerConfig.NumberOfPrintReceipts);
        }
    }
}
