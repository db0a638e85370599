/*
 * Product picker for scale transmission, fed by the base selection form through the overrides
 * below. GetDataCount fetches the whole filtered list in one ITransmitBLL call (start 0, count
 * int.MaxValue) and caches it in _datas; GetDatas then only slices that cache. GetDataCount must
 * therefore run before any GetDatas call, and a new query happens only when the count is asked for
 * again.
 */
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System.Collections.Generic;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 传秤商品选择（关键字查到多个商品时）
    /// </summary>
    public class SelectTransmitProductForm : BaseSelectProductForm<TransmitShowEntity>
    {
        /// <summary>
        /// Filled only by GetDataCount; it stays null until then.
        /// </summary>
        private List<TransmitShowEntity> _datas;

        /// <summary>
        /// 商品分类（0 为全部）
        /// </summary>
        public long CategoryId { get; set; }

        /// <summary>
        /// 查询关键字
        /// </summary>
        public string Keywords { get; set; }

        /// <summary>
        /// 称内码取条码（只列有条码的规格）
        /// </summary>
        public bool IsBarCode { get; set; }

        public SelectTransmitProductForm()
        {
            cirTop.TextContent = "选择传秤商品";
        }

        protected override string[] ColumnTitles => new[] { "商品名称", "编码", "条码", "规格", "售价" };

        protected override object[] GetCellValues(TransmitShowEntity data)
        {
            // The "0.00" format always keeps two decimals, so a price of 12.5 shows as "12.50".
            return new object[] { data.ProductName, data.ProductCode, data.BarCode, data.StandardName, data.Price.ToString("0.00") };
        }

        protected override int GetDataCount()
        {
            _datas = IocService.DBOperaion<ITransmitBLL, List<TransmitShowEntity>>(DatabaseOperationEnum.GetTransmitShowDatas,
                Keywords ?? string.Empty, CategoryId, IsBarCode, 0, int.MaxValue);
            return _datas.Count;
        }

        protected override List<TransmitShowEntity> GetDatas(int startIndex, int count)
        {
            // Slices the list that the last GetDataCount call cached; startIndex + count must not
            // go past _datas.Count, or GetRange throws.
            return _datas.GetRange(startIndex, count);
        }

        protected override bool IsSameProduct(TransmitShowEntity data1, TransmitShowEntity data2)
        {
            // 条码模式下同一规格的每个条码各是一条
            return data1.StandardId == data2.StandardId && (!IsBarCode || data1.BarCode == data2.BarCode);
        }
    }
}
