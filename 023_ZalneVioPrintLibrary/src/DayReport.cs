using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 日结单
    /// </summary>
    public class DayReport : BasePrint
    {
        string _operationType = string.Empty;

        /// <summary>
        /// 日结单
        /// </summary>
        /// <param name="contents">账单数据</param>
        public DayReport(List<SalesDailyEntity> dayReportDatas, string optType)
        {
            DayReportPrintEntity printEntity = GetPublicHeaderDatas<DayReportPrintEntity>(new DayReportPrintEntity());
            //赋值
            _operationType = optType;
            printEntity.DayContentList = new List<DayReportContent>();
            if (dayReportDatas != null && dayReportDatas.Count > 0)
            {
                for (int i = 0; i < dayReportDatas.Count; i++)
                {
                    SalesDailyEntity currDayReportDatas = dayReportDatas[i];
                    DayReportContent dayReportContent = new DayReportContent();
                    dayReportContent.BillDate = currDayReportDatas.Date;
                    dayReportContent.BillCurrentAmount = currDayReportDatas.OriginalTotal.ToString("0.00");
                    dayReportContent.BillAmountReceived = currDayReportDatas.FinalTotal.ToString("0.00");
                    dayReportContent.BillPreferentialAmount = currDayReportDatas.DiscountTotal.ToString("0.00");
                    dayReportContent.BillCount = currDayReportDatas.BillCount.ToString();
                    dayReportContent.BillAveragePrice = currDayReportDatas.BillAvgPrice.ToString("0.00");

                    printEntity.DayContentList.Add(dayReportContent);
                }
            }
        }

        /// <summary>
        /// 日结单打印方法
        /// </summary>
        public override bool Print()
        {
            if (_operationType.Equals("Design"))
            {
#if !DEBUG
                PrintManager.SetModelStyle(PrintTypeEnum.DayReport);
#endif
                return true;
            }

            return ClientPrintOperation(1, PrintTypeEnum.DayReport, 0, _operationType);
        }
    }
}
