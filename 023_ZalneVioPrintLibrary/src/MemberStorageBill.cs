/*
 * Prints a member top-up receipt in one of two ways. The first constructor refetches the member
 * after the top-up and derives the amounts from the change between the caller's old balances and
 * the new ones, adding payment details and the gift coupons and gift cards granted. The second
 * builds the receipt from a stored top-up history record without any lookup. Both set _printBill
 * only when member data exists, and Print skips printing otherwise.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 会员储值打印
    /// </summary>
    public class MemberStorageBill : BasePrint
    {
        /// <summary>
        /// Stays false when no member data is available; Print then returns true without printing.
        /// </summary>
        bool _printBill = false;
        /// <summary>
        /// 会员储值打印
        /// </summary>
        /// <param name="oldMemberData">会员数据</param>
        /// <param name="giftCoupons">电子券</param>
        /// <param name="giftCards">礼品卡</param>
        /// <param name="depositTypeName">储值类型</param>
        /// <param name="paymentwayName">储值支付方式</param>
        /// <param name="paymentwayMoney">储值支付金额</param>
        public MemberStorageBill(MemberPersonEntity oldMemberData, List<GiftCouponResponse> giftCoupons, List<ProjectPackageGiftGiftCardResultResponse> giftCards, string depositTypeName, string paymentwayName, decimal paymentwayMoney)
        {
            MemberStorageBillPrintEntity printData = GetPublicHeaderDatas(new MemberStorageBillPrintEntity());

            // oldMemberData.MemberUser must not be null; a null refetch result returns early with
            // nothing printed.
            var newMemberData = printData.SetMemberInfo(GetMemberPrintDatas, oldMemberData.MemberUser.Id);
            if (newMemberData == null)
            {
                return;
            }

            _printBill = true;
            var oldUser = oldMemberData.MemberUser;
            var newUser = newMemberData.MemberUser;
            printData.StorageAgoMoney = oldUser.LeftMoney.ToString("0.00");
            printData.StorageAgoGiveMoney = oldUser.LeftGivenMoney.ToString("0.00");
            printData.StorageAgoLeftTotalMoney = (oldUser.LeftMoney + oldUser.LeftGivenMoney).ToString("0.00");
            // Top-up amounts are new minus old, e.g. LeftMoney 50 before and 150 after gives
            // "100.00"; with given money going from 0 to 20 the total is "120.00".
            printData.StorageMoney = (newUser.LeftMoney - oldUser.LeftMoney).ToString("0.00");
            printData.StorageGiveMoney = (newUser.LeftGivenMoney - oldUser.LeftGivenMoney).ToString("0.00");
            printData.StorageTotalMoney = ((newUser.LeftMoney - oldUser.LeftMoney) + (newUser.LeftGivenMoney - oldUser.LeftGivenMoney)).ToString("0.00");
            // Points gained print with no decimals through "F0".
            printData.StoragePoint = (newUser.LeftPoint - oldUser.LeftPoint).ToString("F0");
            printData.StorageAfterMoney = newUser.LeftMoney.ToString("0.00");
            printData.StorageAfterGiveMoney = newUser.LeftGivenMoney.ToString("0.00");
            printData.StorageLeftTotalMoney = (newUser.LeftMoney + newUser.LeftGivenMoney).ToString("0.00");
            printData.DepositTypeName = depositTypeName;
            printData.PaymentwayName = paymentwayName;
            // Deposit type, payment name and payment amount come from the arguments, not from the
            // member record.
            printData.PaymentwayMoney = paymentwayMoney.ToString("0.00");
            // Both lists are replaced, so the entity's preset rows never print; a null coupon or
            // card argument leaves its list empty.
            printData.CouponsList = new List<PrintCouponEntity>();
            if (giftCoupons != null)
            {
                foreach (var item in giftCoupons)
                {
                    printData.CouponsList.Add(new PrintCouponEntity()
                    {
                        CouponName = item.CouponName,
                        CouponNo = item.CouponNo,
                    });
                }
            }

            printData.GiftCardList = new List<PrinGiftCardEntity>();
            if (giftCards != null)
            {
                foreach (var item in giftCards)
                {
                    // Face amount is formatted with two decimals; code, name and card number are
                    // copied as is.
                    printData.GiftCardList.Add(new PrinGiftCardEntity()
                    {
                        CardCode = item.Code,
                        CardName = item.Name,
                        CardNo = item.CardNo,
                        CardAmount = item.FaceAmount.ToString("0.00"),
                    });
                }
            }
        }

        /// <summary>
        /// 会员储值打印
        /// </summary>
        /// <param name="memberData">会员数据</param>
        /// <param name="history">充值流水记录</param>
        public MemberStorageBill(MemberPersonEntity memberData, MemberStoredHistoryInfoResponse history)
        {
            // This overload does no refetch; header aside, all fields come only from memberData
            // and history.
            MemberStorageBillPrintEntity printData = GetPublicHeaderDatas(new MemberStorageBillPrintEntity());

            var getData = memberData;
            // A null memberData returns before any field is filled, leaving _printBill false;
            // history is read unconditionally afterwards, so it must not be null when memberData
            // is present.
            if (getData == null)
            {
                return;
            }
            _printBill = true;
            // No phone number is assigned in this overload, so MemberPhone keeps its initial text.
            printData.MemberName = getData.PersonName;
            string memberSex = "未知";
            // Same gender mapping as SetMemberInfo: 2 is 男, 3 is 女, anything else 未知.
            switch (getData.Gender)
            {
                case 2:
                    memberSex = "男";
                    break;
                case 3:
                    memberSex = "女";
                    break;
            }
            printData.MemberSex = memberSex;
            printData.Birthday = getData.Birthday.ToString("yyyy-MM-dd");

            var memberUser = getData.MemberUser;
            if (memberUser != null)
            {
                printData.MemberCard = CommonProcess.HideKeyInfoString(memberUser.CardNumber, false);
                if (memberUser.MemberCardType != null)
                {
                    printData.MemberCardType = memberUser.MemberCardType.Name;
                }
                if (memberUser.MemberCardTypeLevel != null)
                {
                    printData.MemberCardLevel = memberUser.MemberCardTypeLevel.LevelName;
                }
                printData.JoinStoreName = memberUser.JoinStoreName;
                // Balances are rebuilt from the record as before plus change, e.g. BeforMoney 50
                // and Money 100 give LeftMoney "150.00".
                printData.LeftPoint = (history.BeforPoint + history.Point).ToString("0.##");
                printData.LeftMoney = (history.BeforMoney + history.Money).ToString("0.00");
                printData.LeftGivenMoney = (history.BeforGivenMoney + history.GivenMoney).ToString("0.00");
                printData.LeftTotalMoney = ((history.BeforMoney + history.Money) + (history.BeforGivenMoney + history.GivenMoney)).ToString("0.00");
            }
            // Before, change and after figures are taken straight from the history record rather
            // than from a live member balance.
            printData.StorageAgoMoney = history.BeforMoney.ToString("0.00");
            printData.StorageAgoGiveMoney = history.BeforGivenMoney.ToString("0.00");
            printData.StorageAgoLeftTotalMoney = (history.BeforMoney + history.BeforGivenMoney).ToString("0.00");
            printData.StorageMoney = history.Money.ToString("0.00");
            printData.StorageGiveMoney = history.GivenMoney.ToString("0.00");
            printData.StorageTotalMoney = (history.Money + history.GivenMoney).ToString("0.00");
            // Points use the "0" format, so no decimals are printed.
            printData.StoragePoint = history.Point.ToString("0");
            // In the history record AfterMoney is the stored money after the top-up, like
            // BeforMoney, so the total after is AfterMoney plus AfterGivenMoney.
            printData.StorageAfterMoney = history.AfterMoney.ToString("0.00");
            printData.StorageAfterGiveMoney = history.AfterGivenMoney.ToString("0.00");
            printData.StorageLeftTotalMoney = (history.AfterMoney + history.AfterGivenMoney).ToString("0.00");
            printData.DepositTypeName = history.DepositTypeName;
            printData.PaymentwayName = history.PaymentWayName;
            // The payment amount is the stored-money change in the record, so given money is not
            // included.
            printData.PaymentwayMoney = history.Money.ToString("0.00");
        }

        /// <summary>
        /// 执行打印
        /// </summary>
        /// <returns></returns>
        public override bool Print()
        {
            if (!_printBill)
            {
                return true;
            }

            return MixedPrint(PrintTypeEnum.MemberStorage, CommonBasicData.ServerConfig.NumberOfPrintReceipts);
        }
    }
}
