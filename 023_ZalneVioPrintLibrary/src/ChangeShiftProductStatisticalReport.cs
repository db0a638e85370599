using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 交班商品统计表类
    /// </summary>
    public class ChangeShiftProductStatisticalReport : BasePrint
    {
        string _operationType = string.Empty;

        /// <summary>
        /// 交班商品统计表类
        /// </summary>
        /// <param name="cons">交班信息</param>
        public ChangeShiftProductStatisticalReport(List<ChangeShiftProductStatisticalEntity> contents, string optType)
        {
            ChangeShiftProductStatisticalPrintEntity printEntity = GetPublicHeaderDatas<ChangeShiftProductStatisticalPrintEntity>(new ChangeShiftProductStatisticalPrintEntity());

            //赋值
            _operationType = optType;
            printEntity.ChangeShiftProductStatisticalContentList = new List<ChangeShiftProductStatisticalContent>();
            if (contents != null && contents.Count > 0)
            {
                for (int i = 0; i < contents.Count; i++)
                {
                    ChangeShiftProductStatisticalEntity curContent = contents[i];

                    ChangeShiftProductStatisticalContent content = new ChangeShiftProductStatisticalContent();
                    content.ProductCode = curContent.ProductCode;
                    content.ProductName = curContent.ProductName;
                    content.StandardName = curContent.StandardName;
                    content.Qty = curContent.Qty.ToString("0.000");
                    content.FinalTotal = curContent.FinalTotal.ToString("0.00");

                    printEntity.ChangeShiftProductStatisticalContentList.Add(content);
                }
            }
        }

        /// <summary>
        /// 交班商品统计表打印方法
        /// </summary>
        public override bool Print()
        {
            if (_operationType.Equals("Design"))
            {
#if !DEBUG
                PrintManager.SetModelStyle(PrintTypeEnum.ChangeShiftProductStatistical);
#endif
                return true;
            }

            return ClientPrintOperation(1, PrintTypeEnum.ChangeShiftProductStatistical, 0, _operationType);
        }
    }
}
