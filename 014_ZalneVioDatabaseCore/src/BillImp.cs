/*
 * Stores and reads point-of-sale bills in a SQLite database through Dapper. A bill is a master row
 * with order lines, taste and package sub-rows under those lines, payment lines, and nine kinds of
 * per-payment log rows. Writes run inside ExecuteTransaction, with one transaction object passed
 * to each statement. InsertBill, DeleteBill and DeleteBillUnfinished go through DeleteTableDatas,
 * which clears all fourteen bill tables for a condition. Reads rebuild the object tree:
 * GetBillDetail and GetBill attach lines, sub-rows and logs by bill number, product GUID and
 * payment RowIndex. Completing a bill in InsertBill also feeds shift and report statistics through
 * the helper objects made in the constructor.
 */
using Dapper;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore;
using ZalneVio.InterfaceCore.DatabaseService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZalneVio.DatabaseCore
{
    /// <summary>
    /// 单据相关数据库连接
    /// </summary>
    [BusinessInterface(typeof(IBillBLL))]
    [DatabaseRegisterObject(new Type[] { typeof(BillOrderDetailEntity),
                            typeof(BillPayDetailEntity),
                            typeof(BillProjectPayLogEntity),
                            typeof(BillMemberCardPayLogEntity),
                            typeof(BillMemberCreditPayLogEntity),
                            typeof(BillMemberPointPayLogEntity),
                            typeof(BillVeltaTroLogEntity),
                            typeof(BillCouponPayLogEntity),
                            typeof(BillGiftCardPayLogEntity),
                            typeof(BillCustomerCarePayLogEntity),
                            typeof(BillWriteOffPointsPayLogEntity),
                            typeof(BillUnfinishedEntity),
                            typeof(BillOrderDetail4TasteEntity),
                            typeof(BillOrderDetail4PackageEntity)
                            })]
    public class BillImp : DatabaseBase<BillMasterEntity>, IBillBLL
    {
        #region 构造函数
        // Supplies a new bill number in InsertBill when the incoming bill has none.
        private ILocalSystemDataBLL _localSystemData;
        // Receives the per-shift totals that InsertBill builds for a completed bill.
        private IUserInfoBLL _userInfo;
        // Receives each completed, non-counter-card bill for report statistics after it is stored.
        private IReportBLL _report;

        // The initTable flag is passed unchanged to the base class and to each of the three helper
        // objects, so they all start with the same table setup choice.
        public BillImp(bool initTable) : base(initTable)
        {
            _localSystemData = new LocalSystemDataImp(initTable);
            _userInfo = new UserInfoImp(initTable);
            _report = new ReportImp(initTable);
        }
        #endregion

        #region 方法重写
        /// <summary>
        /// 不使用dao方法的修改
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public override bool Update(BillMasterEntity data)
        {
            // The master row and then its child rows are updated with one transaction object.
            // result is reassigned after each statement, so the returned value reflects only the
            // last statement that ran. That is the taste update when any line has tastes,
            // otherwise the pay update if pay lines exist, otherwise the order-line update.
            bool result = false;
            ExecuteTransaction((tran) =>
            {
                // The where clause is appended to the statement from GetUpdataSqlString, so the
                // @BillNumber value comes from the entity's own property.
                var sql = GetUpdataSqlString(typeof(BillMasterEntity)) + " where \"BillNumber\" = @BillNumber";
                result = CommonExecute(sql, data, tran) > 0;

                sql = GetUpdataSqlString(typeof(BillOrderDetailEntity)) + " where \"BillNumber\" = @BillNumber and \"RowIndex\" = @RowIndex";
                // The whole order-line list is given as the parameter object, with each row keyed
                // by BillNumber and RowIndex.
                result = CommonExecute(sql, data.ClientBillOrderDetailList, tran) > 0;

                // Pay lines are optional here: a null list makes ?. yield a null count, and null >
                // 0 is false, so the step is skipped just as for an empty list.
                if (data.ClientBillPayDetailList?.Count > 0)
                {
                    sql = GetUpdataSqlString(typeof(BillPayDetailEntity)) + " where \"BillNumber\" = @BillNumber and \"RowIndex\" = @RowIndex";
                    result = CommonExecute(sql, data.ClientBillPayDetailList, tran) > 0;
                }

                // Taste rows are matched by BillNumber and their own GUID, not by RowIndex. Only
                // tastes are updated here; package rows keep their stored values.
                sql = GetUpdataSqlString(typeof(BillOrderDetail4TasteEntity)) + " where \"BillNumber\" = @BillNumber and \"GUID\" = @GUID";
                List<BillOrderDetail4TasteEntity> tastes = new List<BillOrderDetail4TasteEntity>();
                // Tastes from every order line are gathered into one list so they go through a
                // single call; lines with null or empty Tastes add nothing.
                foreach (var j in data.ClientBillOrderDetailList)
                {
                    if (j.Tastes?.Count > 0)
                    {
                        tastes.AddRange(j.Tastes);
                    }
                }
                if (tastes.Count > 0)
                {
                    result = CommonExecute(sql, tastes, tran) > 0;
                }
            });
            return result;
        }
        #endregion

        #region 添加订单
        /// <summary>
        /// 添加完成单据
        /// </summary>
        /// <param name="bill"></param>
        /// <param name="posInfo"></param>
        /// <returns></returns>
        public bool InsertBill(BillMasterEntity bill, PosInfoEntity posInfo)
        {
            // 单据编号
            var bNumber = bill.BillNumber;
            // A bill arriving without a number gets the next one for this POS code before the
            // transaction starts. The number is written back onto the bill so the caller and every
            // child row see the same value.
            if (string.IsNullOrEmpty(bNumber))
            {
                bNumber = _localSystemData.GetBillNumber(posInfo.PosCode);
                bill.BillNumber = bNumber;
            }
            ExecuteTransaction((tran) =>
            {
                // Existing rows for this number are removed from all bill tables first. Inserting
                // a number that is already stored therefore replaces its master, lines, sub-rows
                // and logs instead of adding a second copy.
                DeleteTableDatas(" where BillNumber = @BillNumber", new { bill.BillNumber }, tran);

                //单据插入
                string sql = GetInsertSqlString(typeof(BillMasterEntity));
                // The master row goes in before its children; each child below gets bNumber copied
                // in, so lines arriving with an empty or different number still end up under this
                // bill.
                CommonExecute(sql, bill, tran);

                // Taste and package sub-rows are inserted while walking the lines, and the lines
                // themselves go in afterwards as one list.
                foreach (var item in bill.ClientBillOrderDetailList)
                {
                    item.BillNumber = bNumber;
                    if (item.Tastes?.Count > 0)
                    {
                        foreach (var t in item.Tastes)
                        {
                            // ProductDetailGUID links each taste to its order line through the
                            // line's GUID; GetBillDetail reads tastes back with exactly this GUID
                            // and BillNumber pair.
                            t.ProductDetailGUID = item.GUID;
                            t.BillNumber = bNumber;
                        }
                        sql = GetInsertSqlString(typeof(BillOrderDetail4TasteEntity));
                        CommonExecute(sql, item.Tastes, tran);
                    }
                    if (item.PackageProducts?.Count > 0)
                    {
                        foreach (var t in item.PackageProducts)
                        {
                            // Package products are linked the same way as tastes, through the
                            // parent line's GUID.
                            t.ProductDetailGUID = item.GUID;
                            t.BillNumber = bNumber;
                        }
                        sql = GetInsertSqlString(typeof(BillOrderDetail4PackageEntity));
                        CommonExecute(sql, item.PackageProducts, tran);
                    }
                }
                sql = GetInsertSqlString(typeof(BillOrderDetailEntity));
                CommonExecute(sql, bill.ClientBillOrderDetailList, tran);

                // Each pay line may carry up to nine log objects, one per kind. Each log that is
                // present gets the bill number and is inserted into the table of its own runtime
                // type. Only BillNumber is set here, so a log's RowIndex must already equal its
                // pay line's RowIndex for GetBillDetail to find it again.
                foreach (var item in bill.ClientBillPayDetailList)
                {
                    item.BillNumber = bNumber;
                    if (item.ProjectPayLog != null)
                    {
                        item.ProjectPayLog.BillNumber = bNumber;
                        sql = GetInsertSqlString(item.ProjectPayLog.GetType());
                        CommonExecute(sql, item.ProjectPayLog, tran);
                    }
                    if (item.MemberCardPayLog != null)
                    {
                        item.MemberCardPayLog.BillNumber = bNumber;
                        sql = GetInsertSqlString(item.MemberCardPayLog.GetType());
                        CommonExecute(sql, item.MemberCardPayLog, tran);
                    }
                    if (item.MemberCreditPayLog != null)
                    {
                        item.MemberCreditPayLog.BillNumber = bNumber;
                        sql = GetInsertSqlString(item.MemberCreditPayLog.GetType());
                        CommonExecute(sql, item.MemberCreditPayLog, tran);
                    }
                    if (item.MemberPointPayLog != null)
                    {
                        item.MemberPointPayLog.BillNumber = bNumber;
                        sql = GetInsertSqlString(item.MemberPointPayLog.GetType());
                        CommonExecute(sql, item.MemberPointPayLog, tran);
                    }
                    if (item.VeltaTroLog != null)
                    {
                        item.VeltaTroLog.BillNumber = bNumber;
                        sql = GetInsertSqlString(item.VeltaTroLog.GetType());
                        CommonExecute(sql, item.VeltaTroLog, tran);
                    }
                    if (item.CouponPayLog != null)
                    {
                        item.CouponPayLog.BillNumber = bNumber;
                        sql = GetInsertSqlString(item.CouponPayLog.GetType());
                        CommonExecute(sql, item.CouponPayLog, tran);
                    }
                    if (item.GiftCardPayLog != null)
                    {
                        item.GiftCardPayLog.BillNumber = bNumber;
                        sql = GetInsertSqlString(item.GiftCardPayLog.GetType());
                        CommonExecute(sql, item.GiftCardPayLog, tran);
                    }
                    if (item.CustomerCarePayLog != null)
                    {
                        item.CustomerCarePayLog.BillNumber = bNumber;
                        sql = GetInsertSqlString(item.CustomerCarePayLog.GetType());
                        CommonExecute(sql, item.CustomerCarePayLog, tran);
                    }
                    if (item.WriteOffPointsPayLog != null)
                    {
                        item.WriteOffPointsPayLog.BillNumber = bNumber;
                        sql = GetInsertSqlString(item.WriteOffPointsPayLog.GetType());
                        CommonExecute(sql, item.WriteOffPointsPayLog, tran);
                    }
                }
                // Pay lines are inserted last, as one list, after all their logs.
                sql = GetInsertSqlString(typeof(BillPayDetailEntity));
                CommonExecute(sql, bill.ClientBillPayDetailList, tran);

            });
            // Statistics are built only for completed bills that are not counter-card bills. They
            // are built after the transaction block returns, so they are outside that transaction.
            if (bill.BillState == BillStateEnum.Completed && !bill.IsCounterCard)
            {
                decimal originalMoney = bill.OriginalTotal, finalMoney = bill.FinalTotal, quickCashTotal = 0;
                // A fast-cash bill moves its whole FinalTotal into QuickCashTotal and reports zero
                // original and final totals. For example, FinalTotal 50 gives OriginalTotal 0,
                // FinalTotal 0 and QuickCashTotal 50, and below it also gives SellMoneyTotal 0,
                // SellCount 0 and no refund.
                if (bill.IsFastCash)
                {
                    originalMoney = 0;
                    finalMoney = 0;
                    quickCashTotal = bill.FinalTotal;
                }
                // GiftTotal sums DiscountTotal over gift lines only. Return and AllReturn bills
                // that are not fast cash count as one refund of FinalTotal: a return with
                // FinalTotal 30 gives RefundTotal 30 and RefundCount 1. SellCount is 1 only for a
                // non-fast-cash Sell bill. MemberConsumeTotal adds pay amounts that carry a member
                // card or member credit log, and is 0 when MemberUserId is 0.
                ChangeShiftBillEntity billStatistics = new ChangeShiftBillEntity()
                {
                    ShiftKey = bill.ClientShiftKey,
                    FinalTotal = finalMoney,
                    QuickCashTotal = quickCashTotal,
                    OriginalTotal = originalMoney,
                    DiscountTotal = bill.DiscountTotal,
                    GiftTotal = bill.ClientBillOrderDetailList.Sum(p => p.IsGift ? p.DiscountTotal : 0),
                    RefundTotal = ((bill.BillType == (int)BillTypeEnum.Return || bill.BillType == (int)BillTypeEnum.AllReturn) && !bill.IsFastCash) ? bill.FinalTotal : 0,
                    BillCount = 1,
                    SellCount = ((bill.BillType != (int)BillTypeEnum.Sell) || bill.IsFastCash) ? 0 : 1,
                    SellMoneyTotal = originalMoney,
                    RefundCount = ((bill.BillType == (int)BillTypeEnum.Return || bill.BillType == (int)BillTypeEnum.AllReturn) && !bill.IsFastCash) ? 1 : 0,
                    MemberConsumeTotal = (bill.MemberUserId != 0L) ? bill.ClientBillPayDetailList.Sum(p => (p.MemberCardPayLog != null || p.MemberCreditPayLog != null) ? p.Amount : 0) : 0
                };
                billStatistics.ShiftPaymentWays = new List<ChangeShiftPaymentwayEntity>();
                // Pay lines are merged into totals keyed by the pair of name and type, so two
                // lines with the same name and type add into one entry.
                foreach (var p in bill.ClientBillPayDetailList)
                {
                    string pName = string.Empty;
                    ChangeShiftPaymentWayTypeEnum pType = ChangeShiftPaymentWayTypeEnum.PaymentWay;
                    var bpay = p;
                    // Project, coupon and gift-card payments count as ItemSell, as do pay lines
                    // flagged as free order, gift, got-rid-of or point exchange. Their name comes
                    // from the first present log in the order project, customer care, coupon, gift
                    // card, falling back to the payment way name. A customer-care log alone does
                    // not enter this branch, so its name is used only when one of the flags is
                    // also set.
                    if (p.ProjectPayLog != null ||
                        p.CouponPayLog != null ||
                        p.GiftCardPayLog != null ||
                        bpay.IsFreeOrderPaymentWay ||
                        bpay.IsGiftPaymentWay ||
                        bpay.IsGotRidOfPaymentWay ||
                        bpay.IsPointExchange)
                    {
                        if (p.ProjectPayLog != null) { pName = p.ProjectPayLog.ProjectMasterName; }
                        else if (p.CustomerCarePayLog != null) { pName = p.CustomerCarePayLog.ProjectMasterName; }
                        else if (p.CouponPayLog != null) { pName = p.CouponPayLog.CouponName; }
                        else if (p.GiftCardPayLog != null) { pName = p.GiftCardPayLog.GiftCardName; }
                        else { pName = p.PaymentWayName; }
                        pType = ChangeShiftPaymentWayTypeEnum.ItemSell;
                    }
                    else
                    {
                        pName = p.PaymentWayName;
                    }
                    // Lookup is by exact, case-sensitive name and by type; a miss creates a new
                    // entry stamped with the shift key.
                    var item = billStatistics.ShiftPaymentWays.Find(w => w.PaymentWayName.Equals(pName) && w.PaymentWayType == pType);
                    if (item == null)
                    {
                        item = new ChangeShiftPaymentwayEntity();
                        item.ShiftKey = billStatistics.ShiftKey;
                        item.PaymentWayName = pName ?? p.PaymentWayName;
                        item.PaymentWayType = pType;
                        billStatistics.ShiftPaymentWays.Add(item);
                    }
                    item.Amount += p.Amount;
                    // Coupon and gift-card payments also count uses: each adds 1, or -1 on a
                    // Return bill, while AllReturn bills still add 1. Two coupon payments of 10
                    // and 5 under the same coupon name on a sale give Amount 15 and UseNum 2.
                    if (p.CouponPayLog != null || p.GiftCardPayLog != null)
                    {
                        int u = 1;
                        if (bill.BillType == (int)BillTypeEnum.Return)
                        {
                            u = -1;
                        }
                        item.UseNum += u;
                    }
                }
                // Shift totals are written before the report data, each through its own helper
                // object.
                _userInfo.InsertChangeShiftBill(billStatistics);

                _report.InsertReportStatisticsData(bill);
            }
            // The result tells whether a master row with this number exists after the insert, not
            // whether every statement succeeded.
            return SelectBillByBillNumber(bill.BillNumber);
        }

        #endregion

        #region SelectBillByBillNumber
        /// <summary>
        /// 通过单据号，获取单据
        /// </summary>
        /// <param name="billNumber"></param>
        /// <returns></returns>
        public bool SelectBillByBillNumber(string billNumber)
        {
            // count(*) returns one row holding the match count, so the result is true when at
            // least one master row has this number and false for an unknown number.
            var sql = "select count(*) from BillMaster where BillNumber = @billNumber LIMIT 1";
            var result = this.CommonQuery<int>(sql, new { billNumber });
            return result.FirstOrDefault() > 0;
        }
        #endregion

        #region DeleteExpireBill
        /// <summary>
        /// 清理过期单据
        /// </summary>
        /// <param name="days"></param>
        public void DeleteExpireBill(int days)
        {
            ExecuteTransaction((tran) =>
            {
                // date() drops the time part, so age is counted in whole days. With days 30, a row
                // dated 31 days ago (31 > 30) is removed from every bill table, while one dated 30
                // days ago is kept. days is an int, so it enters the text as digits.
                DeleteTableDatas($" where julianday(date('now')) - julianday(date(CreateDatetime)) > {days}", null, tran);
            });
        }
        #endregion

        #region GetBillsByKeywords
        /// <summary>
        /// 获取相应单据状态范围内的所有单据
        /// </summary>
        /// <param name="bindId">绑定的POSID</param>
        /// <param name="state">单据状态</param>
        /// <param name="isAnd">是否and连接表达式(or连接)</param>
        /// <param name="orderPropertyName">排序属性</param>
        /// <param name="isDesc">是否降序</param>
        /// <param name="startRow">起始行</param>
        /// <param name="count">查询多少行</param>
        /// <param name="billType">单据类型</param>
        /// <returns></returns>
        public List<BillMasterEntity> GetBills(long bindId, BillStateEnum[] state, bool isAnd, string orderPropertyName, bool isDesc, int startRow, int count, string billType)
        {
            // state must hold at least one value, since state[0] is read unconditionally. Further
            // states are joined with and or or: for three states a, b, c with isAnd false, the
            // text is BillState = a or BillState = b or BillState = c. That text is wrapped in
            // parentheses below so the join does not bind with the other conditions.
            string stateStr = string.Format("BillState = {0}", (int)state[0]);
            if (state.Length > 1)
            {
                for (int i = 1; i < state.Length; i++)
                {
                    string sqlBind = isAnd ? "and" : "or";
                    stateStr += string.Format(" {0} BillState = {1}", sqlBind, (int)state[i]);
                }
            }
            string orderStr = string.Empty;
            if (isDesc) { orderStr = "desc"; }
            // Paging uses SQLite's LIMIT offset,count form, so startRow 20 and count 10 return
            // rows 21 to 30. The order column passes through ToOrderColumn, and the sort direction
            // comes only from isDesc.
            string whereStr = string.Format("ClientPosBindId = {0} and ({1}) order by {2} {3} limit {4},{5};",
                bindId,
                stateStr,
                ToOrderColumn(orderPropertyName),
                orderStr,
                startRow,
                count);
            // A comma-separated type string such as "1, 3" becomes BillType in (1,3) ahead of the
            // other conditions; null or empty applies no type filter.
            if (!string.IsNullOrEmpty(billType))
            {
                whereStr = "BillType in (" + ToBillTypeList(billType) + ") and " + whereStr;
            }
            var sql = "select * from BillMaster where " + whereStr;
            // All values are already written into the text, so no parameters are passed.
            return this.CommonQuery<BillMasterEntity>(sql, null).ToList();
        }

        /// <summary>
        /// 获取相应时间段和相应单据状态范围内的所有单据
        /// </summary>
        /// <param name="bindId">绑定的POSID</param>
        /// <param name="keywords">模糊匹配条件</param>
        /// <param name="startDate">时间开始范围</param>
        /// <param name="endDate">时间结束范围</param>
        /// <param name="state">单据状态</param>
        /// <param name="isAnd">是否and连接表达式(or连接)</param>
        /// <param name="orderPropertyName">排序属性</param>
        /// <param name="isDesc">是否降序</param>
        /// <param name="startRow">起始行</param>
        /// <param name="count">查询多少行</param>
        /// <param name="billType">单据类型</param>
        /// <returns></returns>
        public List<BillMasterEntity> GetBillsByKeywords(long bindId, string keywords, string startDate, string endDate, BillStateEnum[] state, bool isAnd, string orderPropertyName, bool isDesc, int startRow, int count, string billType)
        {
            // Built the same way as in GetBills, but with the m. alias because the query joins
            // BillVeltaTroLog as p.
            string stateStr = string.Format("m.BillState = {0}", (int)state[0]);
            if (state.Length > 1)
            {
                for (int i = 1; i < state.Length; i++)
                {
                    string sqlBind = isAnd ? "and" : "or";
                    stateStr += string.Format(" {0} m.BillState = {1}", sqlBind, (int)state[i]);
                }
            }
            //日期
            string dateStr = "(m.CreationTime BETWEEN @startDate and @endDate)";
            // The type filter is placed after the state group, so it ends up as "and m.BillType in
            // (...)" just before the order by.
            var billTypestr = string.Empty;
            if (!string.IsNullOrEmpty(billType))
            {
                billTypestr = "and m.BillType in (" + ToBillTypeList(billType) + ")";
            }
            string orderStr = string.Empty;
            if (isDesc) { orderStr = "desc"; }
            // A keyword matches if it appears in the bill number, the remark, or the TradeNo of
            // the joined BillVeltaTroLog row.
            string whereStr = string.Format("m.ClientPosBindId = {0} and (m.BillNumber like @keywords or m.Remark like @keywords or p.TradeNo like @keywords ) and {1} and ({2}) {3} order by {4} {5} limit {6},{7};",
                bindId,
                dateStr,
                stateStr,
                billTypestr,
                ToOrderColumn(orderPropertyName),
                orderStr,
                startRow,
                count);
            // The left join keeps bills that have no BillVeltaTroLog row. For those bills TradeNo
            // is null, so only the bill number and remark can match.
            var sql = "select m.*,p.TradeNo from BillMaster m left join BillVeltaTroLog p on p.BillNumber = m.BillNumber where " + whereStr;
            // The keyword is wrapped in % for a contains match: keywords 123 becomes %123% and
            // matches any bill number, remark or trade number holding 123. Dates are passed as
            // parameters, and BETWEEN includes both ends.
            return this.CommonQuery<BillMasterEntity>(sql, new { keywords = "%" + keywords + "%", startDate, endDate }).ToList();
        }
        #endregion 

        #region GetBillDetail
        /// <summary>
        /// 获取订单详情
        /// </summary>
        /// <param name="bill"></param>
        /// <returns></returns>
        public BillMasterEntity GetBillDetail(BillMasterEntity bill)
        {
            //订单前台商品详情列表
            string sql = "select * from BillOrderDetail where BillNumber = @BillNumber";
            // The passed bill is filled in place and also returned. Only its BillNumber is read,
            // so it can be a master row just loaded by a query.
            bill.ClientBillOrderDetailList = this.CommonQuery<BillOrderDetailEntity>(sql, new { bill.BillNumber }).ToList();

            foreach (var c in bill.ClientBillOrderDetailList)
            {
                // One parameter object serves both sub-row queries for this line, matching the
                // pair InsertBill writes: the bill number, and the line's GUID as
                // ProductDetailGUID.
                var t = new
                {
                    ProductDetailGUID = c.GUID,
                    BillNumber = c.BillNumber
                };
                c.Tastes = this.CommonQuery<BillOrderDetail4TasteEntity>("select * from BillOrderDetail4Tastes where BillNumber = @BillNumber and ProductDetailGUID = @ProductDetailGUID", t);
                c.PackageProducts = this.CommonQuery<BillOrderDetail4PackageEntity>("select * from BillOrderDetail4Packages where BillNumber = @BillNumber and ProductDetailGUID = @ProductDetailGUID", t);
            }

            //订单支付记录
            sql = "select * from BillPayDetail where BillNumber = @BillNumber";
            // Pay lines are loaded, then each gets its logs from the nine log tables. Every log
            // type is queried for every pay line, so a pay line with one log still issues nine
            // queries, and the absent logs stay null.
            bill.ClientBillPayDetailList = this.CommonQuery<BillPayDetailEntity>(sql, new { bill.BillNumber }).ToList();
            foreach (BillPayDetailEntity pay in bill.ClientBillPayDetailList)
            {
                pay.ProjectPayLog = ConditionQuery<BillProjectPayLogEntity>(bill, pay);

                pay.MemberCardPayLog = ConditionQuery<BillMemberCardPayLogEntity>(bill, pay);

                pay.MemberCreditPayLog = ConditionQuery<BillMemberCreditPayLogEntity>(bill, pay);

                pay.MemberPointPayLog = ConditionQuery<BillMemberPointPayLogEntity>(bill, pay);

                pay.VeltaTroLog = ConditionQuery<BillVeltaTroLogEntity>(bill, pay);

                pay.CouponPayLog = ConditionQuery<BillCouponPayLogEntity>(bill, pay);

                pay.GiftCardPayLog = ConditionQuery<BillGiftCardPayLogEntity>(bill, pay);

                pay.CustomerCarePayLog = ConditionQuery<BillCustomerCarePayLogEntity>(bill, pay);

                pay.WriteOffPointsPayLog = ConditionQuery<BillWriteOffPointsPayLogEntity>(bill, pay);
            }
            return bill;
        }

        // Takes the table name from the Dapper.Contrib Table attribute on T and returns the first
        // row matching the bill number and the pay line's RowIndex. A type without the attribute,
        // or no matching row, gives default(T), which is null for these entity classes.
        private T ConditionQuery<T>(BillMasterEntity bill, BillPayDetailEntity pay)
        {

            var attr = ExtensionLibrary.GetAttribute<Dapper.Contrib.Extensions.TableAttribute>(typeof(T));
            if (attr == null)
            {
                return default(T);
            }
            var tsql = $"select * from {attr.Name} where BillNumber = @BillNumber and RowIndex = @RowIndex";
            return this.CommonQuery<T>(tsql, new { bill.BillNumber, pay.RowIndex }).FirstOrDefault();
        }
        #endregion 

        #region GetNotUploadedCountBill
        /// <summary>
        /// 依次获取未上传单据
        /// </summary>
        /// <param name="bindId"></param>
        /// <param name="billCount"></param>
        /// <returns></returns>
        public List<BillMasterEntity> GetNotUploadedCountBill(long bindId, int billCount)
        {
            // Returns the oldest completed bills first, by CreationTime ascending from row 0, with
            // at most billCount rows and any bill type.
            return GetBills(bindId, new BillStateEnum[] { BillStateEnum.Completed }, true, "CreationTime", false, 0, billCount, string.Empty);
        }

        #endregion

        #region UpdateBill
        /// <summary>
        /// 更新单据状态
        /// </summary>
        /// <param name="dicUpdataParameter"></param>
        /// <returns></returns>
        public bool UpdateBill(Dictionary<string, Tuple<BillStateEnum, decimal?>> dicUpdataParameter)
        {
            ExecuteTransaction((tran) =>
            {
                foreach (var item in dicUpdataParameter)
                {
                    string updateBillState = "update BillMaster set BillState = @BillState,ObtainMemberPoint = @ObtainMemberPoint where BillNumber = @BillNumber";
                    // Each dictionary key is a bill number; Item1 sets BillState, and Item2 sets
                    // ObtainMemberPoint, with null stored as 0. Keys with no matching bill update
                    // nothing.
                    this.CommonExecute(updateBillState, new { BillState = (int)item.Value.Item1, ObtainMemberPoint = item.Value.Item2 ?? 0, BillNumber = item.Key }, tran);
                }
            });
            // true is returned regardless of how many rows changed, including for an empty
            // dictionary.
            return true;
        }

        /// <summary>
        /// 更新单据状态2
        /// </summary>
        /// <param name="bill"></param>
        /// <returns></returns>
        public bool UpdateBillMaster(BillMasterEntity bill)
        {
            var sql = GetUpdataSqlString(typeof(BillMasterEntity)) + " where \"BillNumber\" = @BillNumber";
            // Runs without a transaction object and is true when at least one master row was
            // changed; child rows are not touched.
            return CommonExecute(sql, bill, null) > 0;
        }
        #endregion 

        #region GetAllHangUpBill
        /// <summary>
        /// 获取所有的挂单
        /// </summary>
        /// <returns></returns>
        public List<BillMasterEntity> GetAllHangUpBill(long bindId)
        {
            // Lists hung-up bills in ToBeContinued state, oldest first, at most 100 rows.
            return GetBills(bindId, new BillStateEnum[] { BillStateEnum.ToBeContinued }, true, "CreationTime", false, 0, 100, string.Empty);
        }
        #endregion

        #region GetBillCount
        /// <summary>
        /// 获取相应时间段和相应单据状态范围内的所有单据数量
        /// </summary>
        /// <param name="keywords">模糊匹配条件</param>
        /// <param name="startDate">时间开始范围</param>
        /// <param name="endDate">时间结束范围</param>
        /// <returns></returns>
        public int GetBillCount(string keywords, string startDate, string endDate)
        {
            // Counts Completed and ReturnAll bills in the date range whose number, remark or
            // joined trade number contains the keyword. No POS bind id filter is applied here.
            var sql = "select count(*) from BillMaster m left join BillVeltaTroLog p on p.BillNumber = m.BillNumber where " +
                "(m.BillNumber like @keywords or m.Remark like @keywords or p.TradeNo like @keywords)" +
                $"and m.BillState in ({(int)BillStateEnum.Completed},{(int)BillStateEnum.ReturnAll}) " +
                "and (m.CreationTime BETWEEN @startDate and @endDate)";
            // QueryFirst fits here because count(*) always yields exactly one row.
            return _conn.QueryFirst<int>(sql, new { keywords = "%" + keywords + "%", startDate, endDate });
        }
        #endregion

        #region GetBillMarketTotal
        /// <summary>
        /// 获取相应时间段和相应单据状态范围内的所有单据总原额和总实收
        /// </summary>
        /// <param name="bindId">绑定的POSID</param>
        /// <param name="keywords">模糊匹配条件</param>
        /// <param name="startDate">时间开始范围</param>
        /// <param name="endDate">时间结束范围</param>
        /// <param name="state">单据状态</param>
        /// <param name="isAnd">是否and连接表达式(or连接)</param>
        /// <returns></returns>
        public decimal[] GetBillMarketTotal(long bindId, string keywords, string startDate, string endDate, BillStateEnum[] state, bool isAnd)
        {
            // The state group is built the same way as in GetBills, so state must not be empty.
            string stateStr = string.Format("BillState = {0}", (int)state[0]);
            if (state.Length > 1)
            {
                for (int i = 1; i < state.Length; i++)
                {
                    string sqlBind = isAnd ? "and" : "or";
                    stateStr += string.Format(" {0} BillState = {1}", sqlBind, (int)state[i]);
                }
            }
            //日期
            string dateStr = "(CreationTime BETWEEN @startDate and @endDate)";
            // The keyword is matched only against bill number and remark, since no trade log table
            // is joined in this query.
            string whereStr = string.Format("ClientPosBindId = {0} and (BillNumber like @keywords or Remark like @keywords) and {1} and ({2});",
                bindId,
                dateStr,
                stateStr);
            var sql = "select sum(OriginalTotal) as OriginalTotal,sum(FinalTotal) as FinalTotal from BillMaster where " + whereStr;
            var result = _conn.QueryFirst<BillMasterEntity>(sql, new { keywords = "%" + keywords + "%", startDate, endDate });
            // An aggregate without group by yields one row even when nothing matches. A null
            // mapping result gives two zeros; otherwise index 0 holds OriginalTotal and index 1
            // holds FinalTotal.
            return (result != null) ? new decimal[] { result.OriginalTotal, result.FinalTotal } : new decimal[2];
        }
        #endregion

        #region  DeleteBill
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="billNumber"></param>
        /// <returns></returns>
        public bool DeleteBill(string billNumber)
        {
            var r = false;
            ExecuteTransaction((tran) =>
            {
                // Removes the bill from all fourteen bill tables with one transaction object. r
                // becomes true once every delete statement has returned, whether or not any row
                // existed.
                DeleteTableDatas(" where BillNumber = @billNumber", new { billNumber }, tran);
                r = true;
            });
            return r;
        }
        #endregion

        #region GetBill
        /// <summary>
        /// 通过单据号和单据类型获取单据
        /// </summary>
        /// <param name="bindId"></param>
        /// <param name="billNumber"></param>
        /// <param name="billType"></param>
        /// <returns></returns>
        public BillMasterEntity GetBill(long bindId, string billNumber, int billType)
        {
            // billType is an int, so it is written into the text as digits, while the bill number
            // stays a parameter. The first match is filled through GetBillDetail, and no match
            // returns null.
            var sql = $"select * from BillMaster where BillNumber = @billNumber and BillType = {billType}";
            var result = this.CommonQuery<BillMasterEntity>(sql, new { billNumber });
            if (result.Count > 0)
            {
                GetBillDetail(result[0]);
                return result[0];
            }
            return null;
        }
        #endregion

        #region 待处理
        /// <summary>
        /// 插入未处理完的单据
        /// </summary>
        /// <param name="billData"></param>
        public void InsertBillUnfinished(BillUnfinishedEntity billData)
        {
            // Earlier BillType 4 rows are removed and then billData is inserted, both with the
            // same transaction object.
            ExecuteTransaction((tran) =>
            {
                CommonExecute("delete from BillUnfinished where BillType = 4", null, tran);
                CommonExecute(GetInsertSqlString(billData.GetType()), billData, tran);
            });
        }

        /// <summary>
        /// 将确认余额后存储的单据重置
        /// </summary>
        public void ClearUnfinishedData()
        {
            // Removes only BillType 4 rows, without a transaction; other BillUnfinished rows, such
            // as type 5, remain.
            CommonExecute("delete from BillUnfinished where BillType = 4", null, null);
        }

        /// <summary>
        /// 删除未处理的单据，并删除指定单号的单据数据
        /// </summary>
        /// <param name="billNumber"></param>
        public void DeleteBillUnfinished(string billNumber)
        {
            // Clears the BillType 4 rows and the stored bill with this number from all fourteen
            // bill tables together. The BillUnfinished delete does not filter by billNumber.
            ExecuteTransaction((tran) =>
            {
                CommonExecute("delete from BillUnfinished where BillType = 4", null, tran);
                DeleteTableDatas(" where BillNumber = @billNumber", new { billNumber }, tran);
            });
        }

        /// <summary>
        /// 获取全部未处理的单据
        /// </summary>
        /// <returns></returns>
        public List<BillUnfinishedEntity> SelectAllUnfinishedBill()
        {
            // Only BillType 4 rows are returned; when there are none, the list is empty.
            return this.CommonQuery<BillUnfinishedEntity>("select * from BillUnfinished where BillType = 4", null);
        }

        /// <summary>
        /// 根据参数获取单据
        /// </summary>
        /// <param name="billNumber"></param>
        /// <returns></returns>
        public BillUnfinishedEntity SelectCouponParameters(string billNumber)
        {
            // Reads a BillType 5 row for this number, or null when none exists. The deletes in
            // ClearUnfinishedData and DeleteBillUnfinished leave type 5 rows in place.
            return this.CommonQuery<BillUnfinishedEntity>(
                "select * from BillUnfinished where BillType = 5 and BillNumber = @billNumber", new { billNumber }).FirstOrDefault();
        }
        #endregion

        #region 班结商品统计
        /// <summary>
        /// 获取班结商品统计数量
        /// </summary>
        /// <param name="shiftKey"></param>
        /// <returns></returns>
        public int GetChangeShiftProductStatisticalCount(string shiftKey)
        {
            // Counts product groups for the shift across bills in Completed, ReturnAll and Refund
            // state, grouping order lines by ProductStandardId. Groups whose quantity and total
            // both sum to zero are left out, so a product whose sold and returned lines cancel
            // exactly is not counted.
            var sql = $@"select count(*) from (select o.ProductCode,
                                                         o.ProductName,
                                                         o.StandardName,
                                                         sum(o.Qty) Qty,
                                                         sum(o.FinalTotal) FinalTotal 
                                                    from BillMaster m left join 
                                                         BillOrderDetail o on o.BillNumber = m.BillNumber
                                                   where m.BillState in ({((int)BillStateEnum.Completed).ToString() + "," +
                                                                          ((int)BillStateEnum.ReturnAll).ToString() + "," +
                                                                          ((int)BillStateEnum.Refund).ToString()}) and m.ClientShiftKey = @shiftKey
                                                group by o.ProductStandardId) t where t.Qty != 0 or t.FinalTotal != 0";
            return _conn.QueryFirst<int>(sql, new { shiftKey });
        }
        /// <summary>
        /// 获取班结商品统计信息
        /// </summary>
        /// <param name="shiftKey"></param>
        /// <returns></returns>
        public List<ChangeShiftProductStatisticalEntity> GetChangeShiftProductStatisticals(string shiftKey, int startRow, int count)
        {
            // Uses the same grouping and zero filter as the count query, so that count matches the
            // rows paged here. Quantity is rounded to 3 places and total to 2, and rows are
            // ordered by quantity descending. startRow and count are ints written into LIMIT
            // offset,count.
            var sql = $@"select * from (select o.ProductCode,
                                                  o.ProductName,
                                                  o.StandardName,
                                                  round(sum(o.Qty),3) Qty,
                                                  round(sum(o.FinalTotal),2) FinalTotal 
                                             from BillMaster m left join 
                                                  BillOrderDetail o on o.BillNumber = m.BillNumber
                                            where m.BillState in ({((int)BillStateEnum.Completed).ToString() + "," +
                                                                    ((int)BillStateEnum.ReturnAll).ToString() + "," +
                                                                    ((int)BillStateEnum.Refund).ToString()}) and m.ClientShiftKey = @shiftKey
                                         group by o.ProductStandardId) t where t.Qty != 0 or t.FinalTotal != 0 order by Qty desc limit {startRow},{count}";
            return this.CommonQuery<ChangeShiftProductStatisticalEntity>(sql, new { shiftKey }).ToList();
        }
        /// <summary>
        /// 获取班结商品统计信息
        /// </summary>
        /// <param name="shiftKey"></param>
        /// <returns></returns>
        public ChangeShiftProductStatisticalEntity GetChangeShiftProductStatisticalSum(string shiftKey)
        {
            // Totals all product groups of the shift. The zero filter is left out because groups
            // with zero quantity and zero total add nothing to the sums. Rounding is applied after
            // summing.
            var sql = $@"select round(sum(t.Qty),3) Qty,
                                   round(sum(t.FinalTotal),2) FinalTotal
                              from (select o.ProductCode,
																               o.ProductName,
																               o.StandardName,
																               sum(o.Qty) Qty,
																               sum(o.FinalTotal) FinalTotal 
																          from BillMaster m left join 
																               BillOrderDetail o on o.BillNumber = m.BillNumber
                                     where m.BillState in ({((int)BillStateEnum.Completed).ToString() + "," +
                                                            ((int)BillStateEnum.ReturnAll).ToString() + "," +
                                                            ((int)BillStateEnum.Refund).ToString()}) and m.ClientShiftKey = @shiftKey
                                  group by o.ProductStandardId) t";
            return _conn.QueryFirst<ChangeShiftProductStatisticalEntity>(sql, new { shiftKey });
        }
        #endregion

        #region 私有帮方法

        /// <summary>
        /// 校验排序列名
        /// </summary>
        /// <param name="orderPropertyName"></param>
        /// <returns></returns>
        private static string ToOrderColumn(string orderPropertyName)
        {
            // Accepts one or more column names, each optionally qualified by one dot, separated by
            // commas with optional spaces: CreationTime and "m.BillNumber, CreationTime" both
            // pass. Anything else throws ArgumentException, including a null name or a direction
            // word as in "CreationTime desc", because the result is written straight into the
            // order by text.
            const string ident = @"[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?";
            if (orderPropertyName == null || !Regex.IsMatch(orderPropertyName, @"^\s*" + ident + @"(\s*,\s*" + ident + @")*\s*$"))
            {
                throw new ArgumentException("Invalid order column.", nameof(orderPropertyName));
            }
            return orderPropertyName;
        }

        /// <summary>
        /// 将单据类型转换为整数列表
        /// </summary>
        /// <param name="billType"></param>
        /// <returns></returns>
        private static string ToBillTypeList(string billType)
        {
            // Each comma-separated part is trimmed and parsed as an int, so " 1, 3" becomes "1,3".
            // A part that is not an integer, such as the empty part in "1,,3", makes int.Parse
            // throw FormatException, so the query is never built.
            return string.Join(",", billType.Split(',').Select(t => int.Parse(t.Trim())));
        }

        /// <summary>
        /// 删除指定条件下的数据
        /// </summary>
        /// <param name="sqlCondition"></param>
        /// <param name="param"></param>
        /// <param name="tran"></param>
        private void DeleteTableDatas(string sqlCondition, object param, IDbTransaction tran)
        {
            // The same condition text and parameter object are applied to each of the fourteen
            // bill tables in turn, so every column and parameter name the condition uses must
            // exist for all of them. BillUnfinished is not part of this list.
            Func<string, String> getSql = (string tableName) =>
            {
                return "delete from " + tableName + " " + sqlCondition;
            };
            #region 订单DELETE
            CommonExecute(getSql("BillMaster"), param, tran);

            CommonExecute(getSql("BillOrderDetail"), param, tran);

            CommonExecute(getSql("BillOrderDetail4Tastes"), param, tran);

            CommonExecute(getSql("BillOrderDetail4Packages"), param, tran);

            CommonExecute(getSql("BillPayDetail"), param, tran);

            CommonExecute(getSql("BillProjectPayLog"), param, tran);

            CommonExecute(getSql("BillMemberCardPayLog"), param, tran);

            CommonExecute(getSql("BillMemberPointPayLog"), param, tran);

            CommonExecute(getSql("BillVeltaTroLog"), param, tran);

            CommonExecute(getSql("BillCouponPayLog"), param, tran);

            CommonExecute(getSql("BillCustomerCarePayLog"), param, tran);

            CommonExecute(getSql("BillMemberCreditPayLog"), param, tran);

            CommonExecute(getSql("BillGiftCardPayLog"), param, tran);

            CommonExecute(getSql("BillWriteOffPointsPayLog"), param, tran);
            #endregion
        }
        #endregion
    }   
}
