using System.Collections.Generic;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// Service contract for store reports and card trade history. The three daily reports take
    /// their begin and end dates as strings rather than DateTime values, so the date format and
    /// whether the end date is included in the range are fixed by the implementation, not by this
    /// interface. Gift card and counter card trade detail queries take input objects instead, and
    /// any paging or filtering they support is carried inside those objects.
    /// </summary>
    public interface IReportAPI
    {
        /// <summary>
        /// 获取销售日报
        /// </summary>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns></returns>
        List<SalesDailyEntity> GetSalesDailys(string beginDate, string endDate);

        /// <summary>
        /// 获取销售排行榜
        /// </summary>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns></returns>
        List<SalesLeaderboardEntity> GetSalesLeaderboards(string beginDate, string endDate);

        /// <summary>
        /// 获取收银员收银统计表
        /// </summary>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns></returns>
        List<CashierStatisticsEntity> GetCashierStatistics(string beginDate, string endDate);

        /// <summary>
        /// 获取礼品卡批次详情交易记录
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        GiftCardBatchDetailTradeRecordList GetGiftCardTradeDetail(GiftCardBatchDetailTradeRecordGetInput input);

        /// <summary>
        /// 获取记次卡批次详情交易记录
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        CounterCardTradeDetailList GetCounterCardTradeDetail(CounterCardTradeDetailGetInput input);
    }
}
