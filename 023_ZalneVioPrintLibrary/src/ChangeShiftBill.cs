/*
 * Prepares the shift handover receipt. Two constructors map a shift summary into the shared print
 * entity. One takes the start time from the current shift and, optionally, the end time from the
 * app clock; the other takes both times as ready text. Money is formatted with two decimals and
 * counts as plain integers. Payment-way rows are split into bill, member and discount lists for
 * the template. Print sends the number of copies set in server config through the A4-or-receipt
 * choice.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    public class ChangeShiftBill : BasePrint
    {
        /// <summary>
        /// printTime decides whether the end time is the current app time or a dash.
        /// </summary>
        public ChangeShiftBill(ChangeShiftBillEntity shiftBill, bool printTime)
        {
            // With no summary nothing is filled, and _printEntity keeps its previous value because
            // the header step is skipped.
            if (shiftBill is null)
            {
                return;
            }

            var printEntity = GetPublicHeaderDatas(new ChangeShiftBillPrintEntity());
            var endTime = "-";
            if (printTime)
            {
                endTime = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // The start time comes from the global shift data, not from the summary.
            printEntity.ShiftStartTime = CommonBasicData.ShiftData.BeginTime.ToString("yyyy-MM-dd HH:mm:ss");
            printEntity.ShiftStopTime = endTime;
            // Money figures use two decimals, so 12.5 becomes 12.50; counts below use plain
            // integer text.
            printEntity.CashPayTotal = shiftBill.CashPayTotal.ToString("0.00");
            printEntity.PettyCash = shiftBill.PettyCash.ToString("0.00");
            printEntity.OriginalTotal = shiftBill.OriginalTotal.ToString("0.00");
            printEntity.FinalTotal = shiftBill.FinalTotal.ToString("0.00");
            // Net of refunds: a final of 500.00 with refunds of 20.00 prints 480.00.
            printEntity.UnRefundFinalTotal = (shiftBill.FinalTotal - shiftBill.RefundTotal).ToString("0.00");
            printEntity.DiscountTotal = shiftBill.DiscountTotal.ToString("0.00");
            printEntity.GiftTotal = shiftBill.GiftTotal.ToString("0.00");
            printEntity.RefundTotal = shiftBill.RefundTotal.ToString("0.00");
            printEntity.QuickCashTotal = shiftBill.QuickCashTotal.ToString("0.00");
            printEntity.BillCount = shiftBill.BillCount.ToString();
            printEntity.SellCount = shiftBill.SellCount.ToString();
            printEntity.SellMoneyTotal = shiftBill.SellMoneyTotal.ToString("0.00");
            printEntity.RefundCount = shiftBill.RefundCount.ToString();
            printEntity.MemberAddCount = shiftBill.MemberAddCount.ToString();
            printEntity.MemberStorageCount = shiftBill.MemberStorageCount.ToString();
            printEntity.MemberStorageTotal = shiftBill.MemberStorageTotal.ToString("0.00");
            printEntity.MemberGiftTotal = shiftBill.MemberGiftTotal.ToString("0.00");
            printEntity.MemberConsumeTotal = shiftBill.MemberConsumeTotal.ToString("0.00");
            // The tally card count uses 0.##, so a whole number prints without decimals, as 3
            // rather than 3.00.
            printEntity.MemberBuyTallyCardCount = shiftBill.MemberBuyTallyCount.ToString("0.##");
            printEntity.MemberBuyTallyTotal = shiftBill.MemberBuyTallyTotal.ToString("0.00");
            printEntity.MemberPayCouponTotal = shiftBill.MemberPayCouponTotal.ToString("0.00");
            printEntity.MemberPayGiftCardTotal = shiftBill.MemberPayGiftCardTotal.ToString("0.00");
            printEntity.MemberPayGiftCardRefundTotal = shiftBill.MemberPayGiftCardRefundTotal.ToString("0.00");
            printEntity.CreditRepayTotal = shiftBill.CreditRepayTotal.ToString("0.00");
            printEntity.CreditRepayDiscountTotal = shiftBill.CreditRepayDiscountTotal.ToString("0.00");

            // The lists are created before filling, so the template gets lists even when the
            // summary has no payment ways.
            printEntity.PaymentWayList = new List<ChangeShiftPaymentWay>();
            printEntity.MemberPaymentWayList = new List<ChangeShiftMemberPaymentWay>();
            printEntity.DiscountPaymentWayList = new List<ChangeShiftDiscountPaymentWay>();
            // A null payment list leaves all three lists empty, with no placeholder rows in this
            // constructor.
            if (shiftBill.ShiftPaymentWays != null)
            {
                foreach (var shiftItem in shiftBill.ShiftPaymentWays)
                {
                    // Rows are sorted into the three lists by payment way type; any other type is
                    // dropped.
                    switch (shiftItem.PaymentWayType)
                    {
                        case ChangeShiftPaymentWayTypeEnum.Bill:
                            printEntity.PaymentWayList.Add(new ChangeShiftPaymentWay
                            {
                                CashPaymentWay = shiftItem.PaymentWayName,
                                CashPayAmount = shiftItem.Amount.ToString("0.00"),
                                CashPayCount = shiftItem.OrderCount.ToString()
                            });
                            break;
                        case ChangeShiftPaymentWayTypeEnum.MemberPayment:
                            printEntity.MemberPaymentWayList.Add(new ChangeShiftMemberPaymentWay
                            {
                                MemberPaymentWay = shiftItem.PaymentWayName,
                                MemberPayAmount = shiftItem.Amount.ToString("0.00"),
                                MemberPayCount = shiftItem.OrderCount.ToString()
                            });
                            break;
                        case ChangeShiftPaymentWayTypeEnum.Discount:
                            // A discount count can carry a usage count: 3 orders with UseNum 5
                            // prints 3 / 5张, and UseNum 0 prints just 3.
                            var payCount = shiftItem.OrderCount.ToString();
                            if (shiftItem.UseNum != 0)
                            {
                                payCount += $" / {shiftItem.UseNum}张";
                            }
                            printEntity.DiscountPaymentWayList.Add(new ChangeShiftDiscountPaymentWay
                            {
                                DiscountPaymentWay = shiftItem.PaymentWayName,
                                DiscountPayAmount = shiftItem.Amount.ToString("0.00"),
                                DiscountPayCount = payCount,
                            });
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Used when the caller already has formatted start and end times. Unlike the other
        /// constructor, it adds placeholder rows when the payment list is empty.
        /// </summary>
        public ChangeShiftBill(ChangeShiftBillEntity shiftBill, string startTime, string endTime)
        {
            if (shiftBill is null)
            {
                return;
            }

            var printEntity = GetPublicHeaderDatas(new ChangeShiftBillPrintEntity());

            // Times are printed exactly as passed, with no formatting or check.
            printEntity.ShiftStartTime = startTime;
            printEntity.ShiftStopTime = endTime;
            printEntity.CashPayTotal = shiftBill.CashPayTotal.ToString("0.00");
            printEntity.PettyCash = shiftBill.PettyCash.ToString("0.00");
            printEntity.OriginalTotal = shiftBill.OriginalTotal.ToString("0.00");
            printEntity.FinalTotal = shiftBill.FinalTotal.ToString("0.00");
            // The same net figure as the other constructor: final minus refunds.
            printEntity.UnRefundFinalTotal = (shiftBill.FinalTotal - shiftBill.RefundTotal).ToString("0.00");
            printEntity.DiscountTotal = shiftBill.DiscountTotal.ToString("0.00");
            printEntity.GiftTotal = shiftBill.GiftTotal.ToString("0.00");
            printEntity.RefundTotal = shiftBill.RefundTotal.ToString("0.00");
            printEntity.QuickCashTotal = shiftBill.QuickCashTotal.ToString("0.00");
            printEntity.BillCount = shiftBill.BillCount.ToString();
            printEntity.SellCount = shiftBill.SellCount.ToString();
            printEntity.SellMoneyTotal = shiftBill.SellMoneyTotal.ToString("0.00");
            printEntity.RefundCount = shiftBill.RefundCount.ToString();
            printEntity.MemberAddCount = shiftBill.MemberAddCount.ToString();
            printEntity.MemberStorageCount = shiftBill.MemberStorageCount.ToString();
            printEntity.MemberStorageTotal = shiftBill.MemberStorageTotal.ToString("0.00");
            printEntity.MemberGiftTotal = shiftBill.MemberGiftTotal.ToString("0.00");
            printEntity.MemberConsumeTotal = shiftBill.MemberConsumeTotal.ToString("0.00");
            printEntity.MemberBuyTallyCardCount = shiftBill.MemberBuyTallyCount.ToString("0.##");
            printEntity.MemberBuyTallyTotal = shiftBill.MemberBuyTallyTotal.ToString("0.00");
            printEntity.MemberPayCouponTotal = shiftBill.MemberPayCouponTotal.ToString("0.00");
            printEntity.MemberPayGiftCardTotal = shiftBill.MemberPayGiftCardTotal.ToString("0.00");
            printEntity.MemberPayGiftCardRefundTotal = shiftBill.MemberPayGiftCardRefundTotal.ToString("0.00");
            printEntity.CreditRepayTotal = shiftBill.CreditRepayTotal.ToString("0.00");
            printEntity.CreditRepayDiscountTotal = shiftBill.CreditRepayDiscountTotal.ToString("0.00");

            printEntity.PaymentWayList = new List<ChangeShiftPaymentWay>();
            printEntity.MemberPaymentWayList = new List<ChangeShiftMemberPaymentWay>();
            printEntity.DiscountPaymentWayList = new List<ChangeShiftDiscountPaymentWay>();
            // A null payment list leaves all three lists empty, while an empty list gets
            // placeholder rows below.
            if (shiftBill.ShiftPaymentWays is not null)
            {
                if (shiftBill.ShiftPaymentWays.Count > 0)
                {
                    foreach (var shiftItem in shiftBill.ShiftPaymentWays)
                    {
                        switch (shiftItem.PaymentWayType)
                        {
                            case ChangeShiftPaymentWayTypeEnum.Bill:
                                printEntity.PaymentWayList.Add(new ChangeShiftPaymentWay
                                {
                                    CashPaymentWay = shiftItem.PaymentWayName,
                                    CashPayAmount = shiftItem.Amount.ToString("0.00"),
                                    CashPayCount = shiftItem.OrderCount.ToString()
                                });
                                break;
                            case ChangeShiftPaymentWayTypeEnum.MemberPayment:
                                printEntity.MemberPaymentWayList.Add(new ChangeShiftMemberPaymentWay
                                {
                                    MemberPaymentWay = shiftItem.PaymentWayName,
                                    MemberPayAmount = shiftItem.Amount.ToString("0.00"),
                                    MemberPayCount = shiftItem.OrderCount.ToString()
                                });
                                break;
                            // Here the discount count is the order count alone, without the usage
                            // suffix the other constructor adds.
                            case ChangeShiftPaymentWayTypeEnum.Discount:
                                printEntity.DiscountPaymentWayList.Add(new ChangeShiftDiscountPaymentWay
                                {
                                    DiscountPaymentWay = shiftItem.PaymentWayName,
                                    DiscountPayAmount = shiftItem.Amount.ToString("0.00"),
                                    DiscountPayCount = shiftItem.OrderCount.ToString()
                                });
                                break;
                        }
                    }
                }
                else
                {
                    // One dash row per list, so each section shows a line of dashes instead of no
                    // rows.
                    printEntity.PaymentWayList.Add(new ChangeShiftPaymentWay
                    {
                        CashPaymentWay = "-",
                        CashPayAmount = "-",
                        CashPayCount = "-"
                    });
                    printEntity.MemberPaymentWayList.Add(new ChangeShiftMemberPaymentWay
                    {
                        MemberPaymentWay = "-",
                        MemberPayAmount = "-",
                        MemberPayCount = "-"
                    });
                    printEntity.DiscountPaymentWayList.Add(new ChangeShiftDiscountPaymentWay
                    {
                        DiscountPaymentWay = "-",
                        DiscountPayAmount = "-",
                        DiscountPayCount = "-",
                    });
                }
            }
        }

        public override bool Print()
        {
            if (!CommonBasicData.AppConfig.PrintState)
            {
                return false;
            }

            // Returns false without printing when app printing is off. A configured copy count of
            // zero or less sends nothing to the printer yet reports success, unless A4 preview is
            // on, in which case the preview event still fires.
            return MixedPrint(PrintTypeEnum.ChangeShift, CommonBasicData.ServerConfig.NumberOfPrintReceipts);
        }
    }
}
