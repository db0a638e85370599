/*
 * Keeps per-day report tables up to date from saved bills and reads them back for a bind id and
 * date range. The tables hold daily sales, per-product sales and per-payment-way takings.
 * InsertReportStatisticsData is the one write path: for a bill it calls the three private Insert*
 * methods with one transaction. Each of those reads that day's rows and either adds the bill's
 * amounts to them or inserts new rows. The Get* methods format bindId and the sort column into the
 * SQL text, bind only the dates as parameters, and fold rows sharing a key into one for the
 * leaderboard and cashier results.
 */
using Dapper;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonEntitys.EnumType;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace ZalneVio.DatabaseCore
{
    /// <summary>
    /// 统计报表
    /// </summary>
    [BusinessInterface(typeof(IReportBLL))]
    [DatabaseRegisterObject(new Type[] { typeof(SalesLeaderboardEntity), typeof(CashierStatisticsEntity) })]
    public class ReportImp : DatabaseBase<SalesDailyEntity>, IReportBLL
    {
        public ReportImp(bool initTable) : base(initTable) { }

        #region 保存统计报表数据

        public bool InsertReportStatisticsData(BillMasterEntity bill)
        {
            // All three writers receive the same transaction object, and each reads and writes
            // only its own table, so their order among themselves is not significant.
            ExecuteTransaction(delegate (IDbTransaction tran)
            {
                InsertSalesDailyData(bill, tran);
                InsertSalesLeaderboardData(bill, tran);
                InsertCashierStatisticsData(bill, tran);
            });
            // Returns true whenever ExecuteTransaction returns; nothing from the writers reaches
            // the caller.
            return true;
        }

        #endregion

        #region 查询报表数据

        /// <summary>
        /// 查询每日销售统计
        /// </summary>
        /// <param name="bindId">绑定编号</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="orderPropertyName">排序属性名</param>
        /// <param name="isDesc">是否降序</param>
        /// <param name="startRow">开始行号</param>
        /// <param name="count">数量</param>
        public List<SalesDailyEntity> GetSalesDailyDatas(long bindId, string startDate, string endDate, string orderPropertyName,
            bool isDesc, int startRow, int count)
        {
            // BETWEEN includes both ends; the dates are bound as Dapper parameters, while bindId
            // and the paging numbers are formatted into the text.
            string dateRangeSql   = "(CreationTime BETWEEN @StartDate and @EndDate)";
            string orderDescSql = string.Empty;
            if (isDesc)
                orderDescSql = "desc";
            // SQLite reads "limit a,b" as offset a and count b, so startRow 20 and count 10 return
            // rows 21 to 30 of the sorted result; an empty orderDescSql leaves the default
            // ascending order.
            string where = string.Format("ClientPosBindId = {0} and {1} order by {2} {3} limit {4},{5};"
                , bindId, dateRangeSql, QuoteIdentifier(orderPropertyName), orderDescSql, startRow, count);
            string sql = "select * from SalesDaily where " + where;
            return CommonQuery<SalesDailyEntity>(sql, new { StartDate = startDate, EndDate = endDate }).ToList();
        }

        /// <summary>
        /// 查询商品销售排行统计
        /// </summary>
        /// <param name="bindId">绑定编号</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="orderPropertyName">排序属性名</param>
        /// <param name="isDesc">是否降序</param>
        public List<SalesLeaderboardEntity> GetSalesLeaderboardDatas(long bindId, string startDate, string endDate
            , string orderPropertyName, bool isDesc)
        {
            string dateRangeSql = "(CreationTime BETWEEN @StartDate and @EndDate)";
            string orderDescSql = string.Empty;
            if (isDesc)
                orderDescSql = "desc";
            // Rows with SalesCount 0 are dropped before merging.
            string where = string.Format("ClientPosBindId = {0} and SalesCount != 0 and {1} order by {2} {3};", 
                bindId, dateRangeSql, QuoteIdentifier(orderPropertyName), orderDescSql);
            string sql = "select * from SalesLeaderboard where " + where;
            var tempDatas = CommonQuery<SalesLeaderboardEntity>(sql, new { StartDate = startDate, EndDate = endDate }).ToList();
            List<SalesLeaderboardEntity> datas = new List<SalesLeaderboardEntity>();
            // Folds rows sharing category, product and standard id into the first one seen,
            // summing count and money fields. The range can span several days, and the write side
            // can also store more than one row per key and day. Example: rows with SalesCount 3
            // and 2 for one product become one row with 5, keeping the first row's names and
            // CreationTime.
            for (int i = 0; i < tempDatas.Count; i++)
            {
                var data = datas.Find(d => d.ProductCategoryId == tempDatas[i].ProductCategoryId &&
                                           d.ProductId == tempDatas[i].ProductId &&
                                           d.StandardId == tempDatas[i].StandardId);
                if (data != null)
                {
                    data.SalesCount = data.SalesCount + tempDatas[i].SalesCount;
                    data.OriginalTotal = data.OriginalTotal + tempDatas[i].OriginalTotal;
                    data.DiscountTotal = data.DiscountTotal + tempDatas[i].DiscountTotal;
                    data.RefundTotal = data.RefundTotal + tempDatas[i].RefundTotal;
                    data.FinalTotal = data.FinalTotal + tempDatas[i].FinalTotal;
                }
                else
                {
                    datas.Add(tempDatas[i]);
                }
            }
            // The final order is SalesCount descending whatever orderPropertyName was. The SQL
            // order only decides which duplicate becomes the merge target, and how ties are
            // ordered, since OrderByDescending is stable.
            return datas.OrderByDescending(s => s.SalesCount).ToList();
        }

        /// <summary>
        /// 查询收银统计
        /// </summary>
        /// <param name="bindId">绑定编号</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="orderPropertyName">排序属性名</param>
        /// <param name="isDesc">是否降序</param>
        public List<CashierStatisticsEntity> GetCashierStatisticsDatas(long bindId, string startDate, string endDate
            , string orderPropertyName, bool isDesc)
        {
            string dateRangeSql = "(CreationTime BETWEEN @StartDate and @EndDate)";
            string orderDescSql = string.Empty;
            if (isDesc)
                orderDescSql = "desc";
            string where = string.Format("ClientPosBindId = {0} and {1} order by {2} {3};",
                bindId, dateRangeSql, QuoteIdentifier(orderPropertyName), orderDescSql);
            string sql = "select * from CashierStatistics where " + where;
            var tempDatas = CommonQuery<CashierStatisticsEntity>(sql, new { StartDate = startDate, EndDate = endDate }).ToList();
            List<CashierStatisticsEntity> datas = new List<CashierStatisticsEntity>();
            // Merges by PaymentWayId alone, summing the three totals across all days in the range.
            // The first row's name and date stand for the group, and groups keep the SQL order of
            // their first row; no re-sort follows.
            for (int i = 0; i < tempDatas.Count; i++)
            {
                var data = datas.Find(d => d.PaymentWayId == tempDatas[i].PaymentWayId);
                if (data != null)
                {
                    data.OriginalTotal = data.OriginalTotal + tempDatas[i].OriginalTotal;
                    data.RefundTotal = data.RefundTotal + tempDatas[i].RefundTotal;
                    data.FinalTotal = data.FinalTotal + tempDatas[i].FinalTotal;
                }
                else
                {
                    datas.Add(tempDatas[i]);
                }
            }
            return datas;
        }

        /// <summary>
        /// 转义排序字段名
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            // Wraps the name in double quotes and doubles any inner quote so SQLite reads it as
            // one column name: a"b becomes "a""b". A null name is treated as an empty one.
            return "\"" + (name ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        #endregion

        #region 保存统计报表数据

        // Adds one bill to its day's SalesDaily row for the bind id, creating that row on the
        // day's first bill.
        private void InsertSalesDailyData(BillMasterEntity bill, IDbTransaction tran)
        {
            // datetime('yyyy-MM-dd') gives midnight of the day, the same point in time that new
            // rows store through bill.CreationTime.Date.
            string where = "ClientPosBindId = {0} and CreationTime = datetime('{1}')";
            string queryString = string.Format(
                "select * from SalesDaily where " + where, bill.ClientPosBindId,
                bill.CreationTime.ToString("yyyy-MM-dd"));
            var datas = CommonQuery<SalesDailyEntity>(queryString).ToList();
            // A negative FinalTotal counts as refund: FinalTotal -30 adds 30 to RefundTotal, while
            // FinalTotal itself still adds -30. A non-negative total adds 0 refund.
            decimal refundTotal = bill.FinalTotal < 0 ? Math.Abs(bill.FinalTotal) : 0;
            if (datas != null && datas.Count > 0)
            {
                // If several rows match, only the first is updated.
                datas[0].FinalTotal = datas[0].FinalTotal + bill.FinalTotal;
                datas[0].DiscountTotal = datas[0].DiscountTotal + bill.DiscountTotal;
                datas[0].RefundTotal = datas[0].RefundTotal + refundTotal;
                datas[0].OriginalTotal = datas[0].OriginalTotal + bill.OriginalTotal;
                datas[0].BillCount = datas[0].BillCount + 1;
                // The average uses OriginalTotal, not FinalTotal: OriginalTotal 100 over 2 bills
                // plus a bill of 50 gives 150 / 3 = 50. BillCount is at least 1 here, so the
                // division never divides by zero.
                datas[0].BillAvgPrice = datas[0].OriginalTotal / datas[0].BillCount;
                // The update is keyed by the GUID read back with the row.
                queryString = GetUpdataSqlString(typeof(SalesDailyEntity)) + " where GUID = @GUID";
                CommonExecute(queryString, datas[0], tran);
            }
            else
            {
                // First bill of the day: the count starts at 1, so BillAvgPrice equals this bill's
                // OriginalTotal.
                SalesDailyEntity statistics = new SalesDailyEntity()
                {
                    ClientPosBindId = bill.ClientPosBindId,
                    Date = bill.CreationTime.ToString("yyyy-MM-dd"),
                    FinalTotal = bill.FinalTotal,
                    DiscountTotal = bill.DiscountTotal,
                    RefundTotal = refundTotal,
                    BillCount = 1,
                    CreationTime = bill.CreationTime.Date,
                    OriginalTotal = bill.OriginalTotal,
                    BillAvgPrice = bill.OriginalTotal
                };
                queryString = GetInsertSqlString(typeof(SalesDailyEntity));
                CommonExecute(queryString, statistics, tran);
            }
        }

        // Adds each order detail line to the day's SalesLeaderboard row keyed by category, product
        // and standard id.
        private void InsertSalesLeaderboardData(BillMasterEntity bill, IDbTransaction tran)
        {
            string queryString = string.Format(
                "select * from SalesLeaderboard where ClientPosBindId = {0} and CreationTime = datetime('{1:yyyy-MM-dd}')"
                , bill.ClientPosBindId, bill.CreationTime);
            var leaderboards = CommonQuery<SalesLeaderboardEntity>(queryString).ToList();
            // When the day already has rows, each line either updates its matching row in place
            // and writes it back, or inserts a new one.
            if (leaderboards != null && leaderboards.Count > 0)
            {
                for (int i = 0; i < bill.ClientBillOrderDetailList.Count; i++)
                {
                    var product = bill.ClientBillOrderDetailList[i];
                    // Rows inserted in this loop are not added to leaderboards, so a later line in
                    // the same bill with the same key inserts another row;
                    // GetSalesLeaderboardDatas merges such rows when reading.
                    var leaderboard = leaderboards.Find(d => d.ProductCategoryId == product.ProductCategoryId
                        && d.ProductId == product.ProductId && d.StandardId == product.ProductStandardId);
                    if (leaderboard != null)
                    {
                        leaderboard.SalesCount = leaderboard.SalesCount + product.Qty;
                        leaderboard.OriginalTotal = leaderboard.OriginalTotal + product.OriginalTotal;
                        leaderboard.DiscountTotal = leaderboard.DiscountTotal + product.DiscountTotal;
                        // Same refund rule as the daily table, applied per line: FinalTotal -12
                        // adds 12 to RefundTotal.
                        leaderboard.RefundTotal = leaderboard.RefundTotal + (product.FinalTotal < 0 ? Math.Abs(product.FinalTotal) : 0);
                        leaderboard.FinalTotal = leaderboard.FinalTotal + product.FinalTotal;
                        queryString = GetUpdataSqlString(typeof(SalesLeaderboardEntity)) + " where GUID = @GUID";
                        CommonExecute(queryString, leaderboard, tran);
                    }
                    else
                    {
                        SalesLeaderboardEntity lb = new SalesLeaderboardEntity()
                        {
                            ClientPosBindId = bill.ClientPosBindId,
                            ProductCategoryId = product.ProductCategoryId,
                            ProductCategoryName = product.ProductCategoryName,
                            ProductCode = product.ProductCode,
                            BarCode = product.BarCode,
                            ProductId = product.ProductId,
                            ProductName = product.ProductName,
                            StandardId = product.ProductStandardId,
                            StandardName = product.StandardName,
                            SalesCount = product.Qty,
                            OriginalTotal = product.OriginalTotal,
                            DiscountTotal = product.DiscountTotal,
                            RefundTotal = product.FinalTotal < 0 ? Math.Abs(product.FinalTotal) : 0,
                            FinalTotal = product.FinalTotal,
                            CreationTime = bill.CreationTime.Date
                        };
                        queryString = GetInsertSqlString(typeof(SalesLeaderboardEntity));
                        CommonExecute(queryString, lb, tran);
                    }
                }
            }
            else
            {
                // No rows yet for the day: one row is inserted per detail line, and lines sharing
                // a key are not merged.
                for (int i = 0; i < bill.ClientBillOrderDetailList.Count; i++)
                {
                    var product = bill.ClientBillOrderDetailList[i];
                    SalesLeaderboardEntity lb = new SalesLeaderboardEntity()
                    {
                        ClientPosBindId = bill.ClientPosBindId,
                        ProductCategoryId = product.ProductCategoryId,
                        ProductCategoryName = product.ProductCategoryName,
                        ProductCode = product.ProductCode,
                        BarCode = product.BarCode,
                        ProductId = product.ProductId,
                        ProductName = product.ProductName,
                        StandardId = product.ProductStandardId,
                        StandardName = product.StandardName,
                        SalesCount = product.Qty,
                        OriginalTotal = product.OriginalTotal,
                        DiscountTotal = product.DiscountTotal,
                        RefundTotal = product.FinalTotal < 0 ? Math.Abs(product.FinalTotal) : 0,
                        FinalTotal = product.FinalTotal,
                        CreationTime = bill.CreationTime.Date
                    };
                    queryString = GetInsertSqlString(typeof(SalesLeaderboardEntity));
                    CommonExecute(queryString, lb, tran);
                }
            }
        }

        // Adds each bill payment line to the day's CashierStatistics row for its PaymentWayId.
        private void InsertCashierStatisticsData(BillMasterEntity bill, IDbTransaction tran)
        {
            string queryString = string.Format(
                "select * from CashierStatistics where ClientPosBindId = {0} and CreationTime = datetime('{1:yyyy-MM-dd}')"
                , bill.ClientPosBindId, bill.CreationTime);
            var statistics = CommonQuery<CashierStatisticsEntity>(queryString).ToList();
            if (statistics != null && statistics.Count > 0)
            {
                for (int i = 0; i < bill.ClientBillPayDetailList.Count; i++)
                {
                    var paymentWay = bill.ClientBillPayDetailList[i];
                    // Lines of type EnumPaymentWayType.自助, lines flagged IsFreeOrderPaymentWay,
                    // IsGiftPaymentWay or IsGotRidOfPaymentWay, and lines with a non-null
                    // ProjectPayLog are not counted.
                    if (paymentWay.PaymentWayType != (int)EnumPaymentWayType.自助 && 
                        !paymentWay.IsFreeOrderPaymentWay && !paymentWay.IsGiftPaymentWay && !paymentWay.IsGotRidOfPaymentWay && paymentWay.ProjectPayLog == null)
                    {
                        var data = statistics.Find(d => d.PaymentWayId == paymentWay.PaymentWayId);
                        if (data != null)
                        {
                            // A negative Amount counts only as refund: Amount -20 adds 0 to
                            // OriginalTotal and 20 to RefundTotal. FinalTotal is then recomputed
                            // from the two sums rather than added to, so OriginalTotal 100 and
                            // RefundTotal 20 give 80.
                            data.OriginalTotal = data.OriginalTotal + (paymentWay.Amount < 0 ? 0 : paymentWay.Amount);
                            data.RefundTotal = data.RefundTotal + (paymentWay.Amount < 0 ? Math.Abs(paymentWay.Amount) : 0);
                            data.FinalTotal = data.OriginalTotal - data.RefundTotal;
                            queryString = GetUpdataSqlString(typeof(CashierStatisticsEntity)) + " where GUID = @GUID";
                            CommonExecute(queryString, data, tran);
                        }
                        else
                        {
                            CashierStatisticsEntity sdb = new CashierStatisticsEntity()
                            {
                                ClientPosBindId = bill.ClientPosBindId,
                                PaymentWayId = paymentWay.PaymentWayId,
                                PaymentWayName = paymentWay.PaymentWayName,
                                OriginalTotal = paymentWay.Amount < 0 ? 0 : paymentWay.Amount,
                                RefundTotal = paymentWay.Amount < 0 ? Math.Abs(paymentWay.Amount) : 0,
                                CreationTime = bill.CreationTime.Date
                            };
                            sdb.FinalTotal = sdb.OriginalTotal - sdb.RefundTotal;
                            queryString = GetInsertSqlString(typeof(CashierStatisticsEntity));
                            CommonExecute(queryString, sdb, tran);
                        }
                    }
                }
            }
            else
            {
                // With no rows for the day, lines are merged in memory by PaymentWayId first, so a
                // bill paid twice by the same way yields one row.
                List<CashierStatisticsEntity> statisticses = new List<CashierStatisticsEntity>();
                for (int i = 0; i < bill.ClientBillPayDetailList.Count; i++)
                {
                    var paymentWay = bill.ClientBillPayDetailList[i];
                    if (paymentWay.PaymentWayType != (int)EnumPaymentWayType.自助 &&
                        !paymentWay.IsFreeOrderPaymentWay && !paymentWay.IsGiftPaymentWay && !paymentWay.IsGotRidOfPaymentWay && paymentWay.ProjectPayLog == null)
                    {
                        var data = statisticses.Find(c => c.PaymentWayId == paymentWay.PaymentWayId);
                        if (data != null)
                        {
                            data.OriginalTotal = data.OriginalTotal + (paymentWay.Amount < 0 ? 0 : paymentWay.Amount);
                            data.RefundTotal = data.RefundTotal + (paymentWay.Amount < 0 ? Math.Abs(paymentWay.Amount) : 0);
                            data.FinalTotal = data.OriginalTotal - data.RefundTotal;
                        }
                        else
                        {
                            CashierStatisticsEntity sdb = new CashierStatisticsEntity()
                            {
                                ClientPosBindId = bill.ClientPosBindId,
                                PaymentWayId = paymentWay.PaymentWayId,
                                PaymentWayName = paymentWay.PaymentWayName,
                                OriginalTotal = paymentWay.Amount < 0 ? 0 : paymentWay.Amount,
                                RefundTotal = paymentWay.Amount < 0 ? Math.Abs(paymentWay.Amount) : 0,
                                CreationTime = bill.CreationTime.Date
                            };
                            sdb.FinalTotal = sdb.OriginalTotal - sdb.RefundTotal;
                            statisticses.Add(sdb);
                        }
                    }
                }
                queryString = GetInsertSqlString(typeof(CashierStatisticsEntity));
                // Dapper runs the insert once per list element; when every line was skipped the
                // list is empty and nothing is inserted.
                CommonExecute(queryString, statisticses, tran);
            }
        }

        #endregion
    }
}
