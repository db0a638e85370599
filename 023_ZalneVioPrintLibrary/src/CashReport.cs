/*
 * Builds the cashier payment statistics report from per-payment-way rows, then prints or designs
 * it according to the operation type given at construction. Shares are computed locally from final
 * amounts, or taken from the rows when the data came from the network.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 收银员款项统计表（收银款项统计）
    /// </summary>
    public class CashReport : BasePrint
    {
        public CashReport(List<CashierStatisticsEntity> cashierReportDatas, bool isNetworkSelect, string optType)
        {
            var printEntity = GetPublicHeaderDatas(new CashReportPrintEntity());
            _operationType = optType;
            // A null or empty list leaves CashContentList unset, since the blanking step only
            // resets strings.
            if (cashierReportDatas != null && cashierReportDatas.Count > 0)
            {
                decimal totalMoney = 0m;
                if (!isNetworkSelect)
                {
                    // Negative finals count as zero here, so shares are taken of the positive
                    // total only.
                    totalMoney = cashierReportDatas.Sum(c => c.FinalTotal < 0 ? 0 : c.FinalTotal);
                }

                printEntity.CashContentList = new List<CashReportContent>();
                for (int i = 0; i < cashierReportDatas.Count; i++)
                {
                    var d = cashierReportDatas[i];

                    var cashData = new CashReportContent
                    {
                        CashName = d.PaymentWayName,
                        CashMoney = d.OriginalTotal.ToString("0.00"),
                        CashRefundMoney = d.RefundTotal.ToString("0.00"),
                        CashAmountReceived = d.FinalTotal.ToString("0.00"),
                    };
                    string proportion = "0";
                    if (!isNetworkSelect)
                    {
                        // For example, a final of 30 against a total of 120 gives 25%; a zero or
                        // negative final keeps the plain 0 with no percent sign.
                        if (totalMoney != 0 && d.FinalTotal > decimal.Zero)
                        {
                            proportion = $"{(d.FinalTotal / totalMoney) * 100:0.##}%";
                        }
                    }
                    else
                    {
                        // Network rows carry a ready fraction, so 0.125 prints as 12.5%.
                        proportion = $"{d.Percent * 100:0.##}%";
                    }

                    cashData.CashProportion = proportion;
                    printEntity.CashContentList.Add(cashData);
                }
            }
        }

        private string _operationType = string.Empty;
        public override bool Print()
        {
            if (_operationType.Equals("Design"))
            {
                PrintManager.SetModelStyle(PrintTypeEnum.CashReport);
                return true;
            }
            
            // Prints one copy with no retries, passing the stored operation type as the report
            // operation.
            return ClientPrintOperation(1, PrintTypeEnum.CashReport, 0, _operationType);
        }
    }
}
