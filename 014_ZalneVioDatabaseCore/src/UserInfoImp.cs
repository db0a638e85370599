/*
 * Stores cash-register shift records, their summary bills and per-payment-method totals, using
 * Dapper queries and three table helpers. GetShiftData opens or reuses the open shift for a user
 * and register, and makes sure a bill row exists for it. InsertChangeShiftBill adds each incoming
 * sale or refund summary onto that bill and its payment lines. Later,
 * UpdateShiftDataShiftChangeState closes the shift, GetShiftDatas pages out closed shifts not yet
 * uploaded, and UpdateShiftDataUploadState marks them uploaded.
 */
using Dapper;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.DatabaseCore
{
    [BusinessInterface(typeof(IUserInfoBLL))]
    [DatabaseRegisterObject(new Type[] { typeof(Entitys.ClientEntity.ClientShiftEntity),
        typeof(Entitys.ClientEntity.ChangeShiftBillEntity),
        typeof(Entitys.ClientEntity.ChangeShiftPaymentwayEntity) })]
    public class UserInfoImp : DatabaseBase<UserInfoEntity>, IUserInfoBLL
    {
        IDatabaseBase<ClientShiftEntity> _changeShift;
        IDatabaseBase<ChangeShiftBillEntity> _changeShiftBill;
        IDatabaseBase<ChangeShiftPaymentwayEntity> _changeShiftPaymentWay;

        // Gets one data-access object each for the shift, bill and payment-way tables; the insert
        // calls further down go through these.
        public UserInfoImp(bool initTable)
            : base(initTable)
        {
            _changeShift = GetServiceObject<Entitys.ClientEntity.ClientShiftEntity>();
            _changeShiftBill = GetServiceObject<Entitys.ClientEntity.ChangeShiftBillEntity>();
            _changeShiftPaymentWay = GetServiceObject<Entitys.ClientEntity.ChangeShiftPaymentwayEntity>();
        }

        // Returns every shift still open, newest BeginTime first.
        public List<ClientShiftEntity> GeNotShiftDatas()
        {
            string sql = "select * from ChangeShift where IsChangeShift = 0 order by BeginTime desc";
            return CommonQuery<ClientShiftEntity>(sql);
        }

        public UserInfoEntity GetUserById(long Id)
        {
            return Select(Id);
        }

        // Ids are written straight into the SQL text. If more than one open shift matches, the
        // first row returned is used. If none matches, a new one is inserted with a sequential
        // GUID string as ShiftKey.
        public ClientShiftEntity GetShiftData(PosInfoEntity posInfo, UserInfoEntity userInfo)
        {
            ClientShiftEntity shift = null;
            string sql = string.Format("select * from ChangeShift where UserId = {0} and ClientPosBindId = {1} and StoreId = {2} and IsChangeShift = 0", userInfo.Id, posInfo.Id, posInfo.StoreId);
            List<ClientShiftEntity> shifts = CommonQuery<ClientShiftEntity>(sql);
            if (shifts.Count() <= 0)
            {
                shift = new ClientShiftEntity()
                {
                    ShiftKey = new Guid().NewSequentialGuid(SequentialGuidType.SequentialAsString).ToString(),
                    UserId = userInfo.Id,
                    ClientPosBindId = posInfo.Id,
                    StoreId = posInfo.StoreId,
                    BeginTime = CommonBasicData.AppDateTime//开始时间用数据库的时间
                };
                _changeShift.Insert(shift);
            }
            else
            {
                shift = shifts.FirstOrDefault();
            }
            // Passes a bill that carries only the shift key. This creates the shift's bill row on
            // first use and otherwise goes through the merge path below.
            if (shift != null && !string.IsNullOrEmpty(shift.ShiftKey))
                InsertChangeShiftBill(new ChangeShiftBillEntity() { ShiftKey = shift.ShiftKey });//初始化交班账单
            return shift;
        }

        public ClientShiftEntity GetShiftDataByShiftKey(string shiftKey)
        {
            return CommonQuery<ClientShiftEntity>("select * from ChangeShift where ShiftKey = @ShiftKey", new { ShiftKey = shiftKey }).FirstOrDefault();
        }

        // Merges an incoming bill into the stored bill for the same ShiftKey, or inserts it when
        // the shift has none. Only the first stored bill row is used, and its payment ways are
        // loaded so they can be matched.
        public void InsertChangeShiftBill(ChangeShiftBillEntity bill)
        {
            string sql = "select * from ChangeShiftBill where ShiftKey = @ShiftKey";
            List<ChangeShiftBillEntity> localBills = CommonQuery<ChangeShiftBillEntity>(sql, new { ShiftKey = bill.ShiftKey }).ToList();
            if (localBills != null && localBills.Count > 0)
            {
                string sqlPay = "select * from ChangeShiftPaymentway where ShiftKey = @ShiftKey";
                localBills[0].ShiftPaymentWays = CommonQuery<ChangeShiftPaymentwayEntity>(sqlPay, new { ShiftKey = bill.ShiftKey }).ToList();
            }
            if (localBills != null && localBills.Count > 0)
            {
                ChangeShiftBillEntity localBill = localBills[0];
                // Negative incoming totals count as zero here, but gift-card amounts are added on
                // top. Example: stored 100, incoming FinalTotal 30, gift card 10, gift-card refund
                // 4 gives 136. An incoming FinalTotal of -5 gives 106.
                localBill.FinalTotal += (bill.FinalTotal > 0 ? bill.FinalTotal : 0) + bill.MemberPayGiftCardTotal - bill.MemberPayGiftCardRefundTotal;
                localBill.QuickCashTotal += bill.QuickCashTotal;
                localBill.OriginalTotal += (bill.OriginalTotal > 0 ? bill.OriginalTotal : 0) + bill.MemberPayGiftCardTotal - bill.MemberPayGiftCardRefundTotal;
                localBill.DiscountTotal += (bill.DiscountTotal > 0 ? bill.DiscountTotal : 0);
                localBill.GiftTotal += (bill.GiftTotal > 0 ? bill.GiftTotal : 0);
                localBill.RefundTotal += bill.RefundTotal;
                localBill.BillCount += bill.BillCount;
                localBill.SellCount += bill.SellCount;
                localBill.SellMoneyTotal += bill.SellMoneyTotal;
                localBill.RefundCount += bill.RefundCount;
                localBill.MemberAddCount += bill.MemberAddCount;
                localBill.MemberStorageCount += bill.MemberStorageCount;
                localBill.MemberStorageTotal += bill.MemberStorageTotal;
                localBill.MemberGiftTotal += bill.MemberGiftTotal;
                localBill.MemberConsumeTotal += bill.MemberConsumeTotal;
                localBill.MemberBuyTallyCount += bill.MemberBuyTallyCount;
                localBill.MemberBuyTallyTotal += bill.MemberBuyTallyTotal;
                // ActuallyAmount is replaced by the incoming value, not added.
                localBill.ActuallyAmount = bill.ActuallyAmount;
                localBill.CreditRepayTotal += bill.CreditRepayTotal;
                localBill.CreditRepayDiscountTotal += bill.CreditRepayDiscountTotal;
                localBill.MemberPayCouponTotal += bill.MemberPayCouponTotal;
                localBill.MemberPayGiftCardTotal += bill.MemberPayGiftCardTotal;
                localBill.MemberPayGiftCardRefundTotal += bill.MemberPayGiftCardRefundTotal;
                // The update matches on the stored bill's GUID, so the merged totals overwrite
                // that one row.
                string updateQuery = GetUpdataSqlString(localBill.GetType()) + " where GUID = @GUID";
                CommonExecute(updateQuery, localBill);
                if (bill.ShiftPaymentWays != null && bill.ShiftPaymentWays.Count > 0)
                {
                    if (localBill.ShiftPaymentWays != null && localBill.ShiftPaymentWays.Count > 0)
                    {
                        foreach (ChangeShiftPaymentwayEntity paymentway in bill.ShiftPaymentWays)
                        {
                            // A payment line counts as the same when ShiftKey, name and type all
                            // match. A match adds the amounts and raises OrderCount by exactly one
                            // for each merged line. Lines with no match are inserted as new rows.
                            var localpaymentway = localBill.ShiftPaymentWays.Find(p => p.ShiftKey == paymentway.ShiftKey && p.PaymentWayName.Equals(paymentway.PaymentWayName)&&p.PaymentWayType== paymentway.PaymentWayType);
                            if (localpaymentway != null)
                            {
                                localpaymentway.Amount += paymentway.Amount;
                                localpaymentway.OrderCount += 1;
                                localpaymentway.UseNum += paymentway.UseNum;
                                string updatePaymentWayQuery = GetUpdataSqlString(localpaymentway.GetType()) + " where GUID = @GUID";
                                CommonExecute(updatePaymentWayQuery, localpaymentway);
                            }
                            else
                            {
                                _changeShiftPaymentWay.Insert(paymentway);
                            }
                        }
                    }
                    else
                    {
                        // The stored bill has no payment lines yet, so all incoming lines are
                        // inserted as they are.
                        _changeShiftPaymentWay.InsertList(bill.ShiftPaymentWays);
                    }

                }
            }
            else
            {
                // Payment lines are inserted only when the bill insert reports more than zero.
                if ((_changeShiftBill.Insert(bill) > 0) && (bill.ShiftPaymentWays != null) && (bill.ShiftPaymentWays.Count > 0))
                {
                    _changeShiftPaymentWay.InsertList(bill.ShiftPaymentWays);
                }
            }
        }

        // Paging uses "limit offset,count". Example: startRow 20, count 10 returns rows 21–30 of
        // the closed shifts not yet uploaded.
        public List<ClientShiftEntity> GetShiftDatas(int startRow, int count)
        {
            string sql = string.Format("select * from ChangeShift where IsUpload = 0 and IsChangeShift = 1 limit {0},{1}", startRow, count);
            return CommonQuery<ClientShiftEntity>(sql);
        }

        // Dapper expands the key list into the IN clause. The result is true when at least one row
        // changed.
        public bool UpdateShiftDataUploadState(List<string> shiftKey)
        {
            bool result = false;
            ExecuteTransaction((tran) =>
            {
                string sql = "update ChangeShift set IsUpload = 1 where ShiftKey in @ShiftKeys";
                result = CommonExecute(sql, new { ShiftKeys = shiftKey }) > 0;
            });
            return result;
        }

        // Closes the shift and records the upload, blind-shift and counted-amount values. Those
        // values are formatted into the SQL text, and only ShiftKey is passed as a parameter.
        public bool UpdateShiftDataShiftChangeState(string shiftKey, bool isUpload, bool isBlindShift, decimal actuallyAmount)
        {
            bool result = false;
            ExecuteTransaction((tran) =>
            {

                string sql = string.Format("update ChangeShift set IsChangeShift = 1,IsUpload = {0},IsBlindShift = {1},ActuallyAmount={2} where ShiftKey = @ShiftKey", isUpload, isBlindShift, actuallyAmount);
                result = CommonExecute(sql, new { ShiftKey = shiftKey }) > 0;
            });
            return result;
        }

        // Returns a new empty bill instead of null when the shift has none. Payment lines are
        // attached only when a bill is found.
        public ChangeShiftBillEntity GetChangeShiftBill(string shiftKey)
        {
            ChangeShiftBillEntity result = new ChangeShiftBillEntity();
            List<ChangeShiftBillEntity> results = CommonQuery<ChangeShiftBillEntity>("select * from ChangeShiftBill where ShiftKey = @ShiftKey", new { ShiftKey = shiftKey }).ToList();
            if (results != null && results.Count > 0)
            {
                result = results[0];
                result.ShiftPaymentWays = CommonQuery<ChangeShiftPaymentwayEntity>("select * from ChangeShiftPaymentway where ShiftKey = @ShiftKey", new { ShiftKey = shiftKey }).ToList();
            }
            return result;
        }

        // Writes the whole shift entity back through the shift table helper.
        public bool UpdateShiftData(ClientShiftEntity clientShift)
        {
            return _changeShift.Update(clientShift);
        }
    }
}
