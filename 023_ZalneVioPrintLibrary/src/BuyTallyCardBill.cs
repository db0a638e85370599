/*
 * Turns a tally-card purchase into a receipt. The constructor fills the shared print entity from
 * the card, bill, payment and assistant data, and Print sends one copy through the A4-or-receipt
 * choice unless printing is switched off.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.PrintLibrary
{
    public class BuyTallyCardBill : BasePrint
    {
        public BuyTallyCardBill(BuyTallyCardsResponse tallyCardData, BillMasterEntity bill,
            ChangeShiftPaymentwayEntity paymentWay, UserInfoEntity assistantUser)
        {
            var printEntity = GetPublicHeaderDatas(new BuyTallyCardBillPrintEntity());

            printEntity.BillNumber = bill.BillNumber;
            printEntity.SettleAccountDateTime = bill.CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
            printEntity.MemberCard = CommonProcess.HideKeyInfoString(bill.MemberUserCardNumber, false);
            printEntity.MemberName = bill.MemberPersonName;
            printEntity.TallyCardName = tallyCardData.Name;
            // Count and days stay empty strings when zero, because the header step blanked them;
            // for example, Times 10 with GiftTimes 2 prints 12.
            if (tallyCardData.Times > 0)
            {
                printEntity.TallyCardCount = $"{(tallyCardData.Times + tallyCardData.GiftTimes):0.##}";
            }
            printEntity.TallyCardBuyMoney = $"{tallyCardData.Total:0.##}";
            if (tallyCardData.EffectiveDays > 0)
            {
                printEntity.TallyCardDays = $"{tallyCardData.EffectiveDays:0.##}";
            }
            var temp = string.Empty;
            // Product names are bracketed and comma-joined, so two items A and B give [A],[B]; an
            // empty detail list gives an empty string.
            for (var i = 0; i < bill.ClientBillOrderDetailList.Count; i++)
            {
                temp = $"{temp}[{bill.ClientBillOrderDetailList[i].ProductName}]";
                if (i < bill.ClientBillOrderDetailList.Count - 1)
                {
                    temp += ",";
                }
            }
            printEntity.TallyCardProject = temp;
            printEntity.TallyCardPaymentWay = paymentWay.PaymentWayName;
            printEntity.TallyCardPayMoney = paymentWay.Amount.ToString("0.00");
            printEntity.AssistantUser = assistantUser?.Name;
        }


        public override bool Print()
        {
            // When printing is disabled in the app config, Print returns false without touching
            // the printer.
            if (!CommonBasicData.AppConfig.PrintState)
            {
                return false;
            }

            return MixedPrint(PrintTypeEnum.BuyTallyCard);
        }
    }
}
