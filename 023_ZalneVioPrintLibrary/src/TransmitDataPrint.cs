/*
 * Builds a print of transmit data: the constructor copies name, Plu, code, unit and price of each
 * incoming TransmitDataContentEntity into a fresh list on an entity prefilled with header data,
 * and Print sends it as a single copy.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 数据传输
    /// </summary>
    public class TransmitDataPrint : BasePrint
    {
        /// <summary>
        /// 数据传输
        /// </summary>
        public TransmitDataPrint(List<TransmitDataContentEntity> datas)
        {
            TransmitDataPrintEntity printData = GetPublicHeaderDatas(new TransmitDataPrintEntity());

            printData.PrintContentList = new List<TransmitDataContentEntity>();
            // datas is enumerated directly, so it must not be null; each item is copied into a new
            // object rather than added itself.
            foreach (var item in datas)
            {
                printData.PrintContentList.Add(new TransmitDataContentEntity()
                {
                    ProductName = item.ProductName,
                    Plu = item.Plu,
                    ProductCode = item.ProductCode,
                    StandardName = item.StandardName,
                    Price = item.Price,
                });
            }
        }

        /// <summary>
        /// 执行打印
        /// </summary>
        /// <returns></returns>
        public override bool Print()
        {
            // Always one copy, regardless of NumberOfPrintReceipts.
            return MixedPrint(PrintTypeEnum.TransmitDataPrint, 1);
        }
    }
}
