/*
 * Report queries sent as typed GETs through NetworkRequestBase, with the constructor handing its
 * NetworkRequestEnum to the base. The three date-range reports share GetDateParameters, which
 * builds the BeginDate/EndDate query pair. The two card-detail queries turn their input object
 * into parameters with GetParameterObject2Dictionary. Results come back as the generic type given
 * to Get.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using System.Collections.Generic;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// 报表接口
    /// </summary>
    [BusinessInterface(typeof(IReportAPI))]
    public class ReportAPI : NetworkRequestBase, IReportAPI
    {
        public ReportAPI(NetworkRequestEnum request) : base(request)
        { }

        /// <summary>
        /// 获取销售日报
        /// </summary>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns></returns>
        public List<SalesDailyEntity> GetSalesDailys(string beginDate, string endDate)
        {
            // The date strings are passed through as given; they are not parsed, checked or
            // reformatted here.
            return this.Get<List<SalesDailyEntity>>(GetDateParameters(beginDate, endDate));
        }

        /// <summary>
        /// 获取销售排行榜
        /// </summary>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns></returns>
        public List<SalesLeaderboardEntity> GetSalesLeaderboards(string beginDate, string endDate)
        {
            return this.Get<List<SalesLeaderboardEntity>>(GetDateParameters(beginDate, endDate));
        }

        /// <summary>
        /// 获取收银员收银统计表
        /// </summary>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns></returns>
        public List<CashierStatisticsEntity> GetCashierStatistics(string beginDate, string endDate)
        {
            return this.Get<List<CashierStatisticsEntity>>(GetDateParameters(beginDate, endDate));
        }

        /// <summary>
        /// 获取礼品卡批次详情交易记录
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public GiftCardBatchDetailTradeRecordList GetGiftCardTradeDetail(GiftCardBatchDetailTradeRecordGetInput input)
        {
            // All query keys come from the input object's members rather than from a fixed list
            // built here.
            return this.Get<GiftCardBatchDetailTradeRecordList>(GetParameterObject2Dictionary(input));
        }

        /// <summary>
        /// 获取记次卡批次详情交易记录
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public CounterCardTradeDetailList GetCounterCardTradeDetail(CounterCardTradeDetailGetInput input)
        {
            return this.Get<CounterCardTradeDetailList>(GetParameterObject2Dictionary(input));
        }

        /// <summary>
        /// 日期区间查询参数
        /// </summary>
        private Dictionary<string, string> GetDateParameters(string beginDate, string endDate)
        {
            // The keys "BeginDate" and "EndDate" are the names the three date reports send. A null
            // date goes in as a null dictionary value.
            return new Dictionary<string, string>()
            {
                { "BeginDate", beginDate },
                { "EndDate", endDate },
            };
        }
    }
}
