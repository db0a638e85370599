/*
 * Product picker for price-label printing, fed by the base selection form through the overrides
 * below. The count and page queries both go to IBaseDataBLL with the same keyword, and a null
 * keyword is sent as an empty string, so the total and the pages come from one filter. Rows count
 * as the same product when their StandardId matches.
 */
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System.Collections.Generic;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 价签打印商品选择（不给关键字时列出全部商品）
    /// </summary>
    public class SelectPriceLabelProductForm : BaseSelectProductForm<PriceLabelPrintEntity>
    {
        /// <summary>
        /// 查询关键字
        /// </summary>
        public string Keywords { get; set; }

        public SelectPriceLabelProductForm()
        {
            cirTop.TextContent = "选择价签商品";
        }

        protected override string[] ColumnTitles => new[] { "品牌", "条码", "商品名称", "规格", "售价" };

        protected override object[] GetCellValues(PriceLabelPrintEntity data)
        {
            // The "0.##" format drops trailing zeros, so a price of 12.50 shows as "12.5" and
            // 12.00 shows as "12".
            return new object[] { data.BrandName, data.BarCode, data.Name, data.StandardName, data.Price.ToString("0.##") };
        }

        protected override int GetDataCount()
        {
            // The keyword must match the one GetDatas sends, or the total would not fit the pages.
            return IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetPriceLabelDatasByKeywordsCount, Keywords ?? string.Empty);
        }

        protected override List<PriceLabelPrintEntity> GetDatas(int startIndex, int count)
        {
            return IocService.DBOperaion<IBaseDataBLL, List<PriceLabelPrintEntity>>(DatabaseOperationEnum.GetPriceLabelDatasByKeywords, Keywords ?? string.Empty, startIndex, count);
        }

        protected override bool IsSameProduct(PriceLabelPrintEntity data1, PriceLabelPrintEntity data2)
        {
            return data1.StandardId == data2.StandardId;
        }
    }
}
