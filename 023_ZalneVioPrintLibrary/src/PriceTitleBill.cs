/*
 * Prints price labels: the constructor turns each PriceLabelPrintEntity into a
 * PriceTitleBillPrintEntity with its own header data, formatted prices, half prices and print
 * date, collects them in BarCodeDataList of one outer entity, and assigns that to _printEntity.
 * Print then runs the label print once per requested copy and keeps count of the copies still owed
 * when some fail.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 价格标识打印单
    /// </summary>
    public class PriceTitleBill : BasePrint
    {
        /// <summary>
        /// Copies still to print; Print lowers it after a partial failure so a repeated call prints
        /// only the remainder.
        /// </summary>
        int _printCount = 1;
        /// <summary>
        /// 价格标识打印
        /// </summary>
        /// <param name="labelPrintEntitys"></param>
        public PriceTitleBill(List<PriceLabelPrintEntity> labelPrintEntitys, int printCount)
        {
            _printCount = printCount;
            PriceTitleBillPrintEntity printData = GetPublicHeaderDatas(new PriceTitleBillPrintEntity());
            printData.BarCodeDataList = new List<PriceTitleBillPrintEntity>();
            foreach (var item in labelPrintEntitys)
            {
                var barData = new PriceTitleBillPrintEntity();
                // Each label gets the shared header fields as well, not only the outer entity.
                GetPublicHeaderDatas(barData);              
                barData.BarCode = item.BarCode;
                barData.ProductCode = item.ProductCode;
                barData.BrandName = item.BrandName;
                barData.ProductName = item.Name;
                barData.StandardName = item.StandardName;
                barData.ProductSpec = item.Spec;
                barData.ProductPrice = item.Price.ToString("0.00");
                // Half prices divide the price by 2, e.g. 12.50 gives "6.25".
                barData.ProductHalfPrice = (item.Price / 2).ToString("0.00");
                barData.MemberPrice = string.Empty;
                barData.MemberHalfPrice = string.Empty;
                // int.MaxValue in MemberPrice marks that there is no member price; then both
                // member fields stay empty strings.
                if (item.MemberPrice != int.MaxValue)
                {
                    barData.MemberPrice = item.MemberPrice.ToString("0.00");
                    barData.MemberHalfPrice = (item.MemberPrice / 2).ToString("0.00");
                }
                barData.ShelfLife = item.ShelfLife.ToString();
                // Every label in one batch gets the same date from CommonBasicData.AppDateTime.
                barData.PriceTitlePrintDateTime = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd");
                barData.ProductModel = item.Model;
                barData.ProductArea = item.ProducingArea;
                barData.ProductRemark = item.Remark;
                printData.BarCodeDataList.Add(barData);
            }
            _printEntity = printData;
        }

        /// <summary>
        /// 执行打印
        /// </summary>
        /// <returns></returns>
        public override bool Print()
        {
            int sucessCount = 0;
            // Each iteration prints one copy of the whole label set; a count of zero prints
            // nothing and returns true.
            for (int i = 0; i < _printCount; i++)
            {
                if (ClientPrintOperation(1, PrintTypeEnum.PriceTitle, 0, ""))
                {
                    sucessCount++;
                }
            }
            if (sucessCount != _printCount)
            {
                // E.g. 3 requested and 2 succeeded leaves _printCount at 1 and returns false; on
                // full success the count is unchanged, so calling Print again prints the full
                // count once more.
                _printCount -= sucessCount;
                return false;
            }
            return true;
        }
    }
}
