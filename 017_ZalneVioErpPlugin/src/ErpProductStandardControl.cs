/*
 * Displays one product standard on a StandardControl button by copying fields of a
 * BaseShowProductEntity into the base control's drawing fields each time ShowProductStandardInfo
 * is assigned.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// ERP 开单界面的商品规格按钮
    /// 显示一个 BaseShowProductEntity，单击时由 ProductStandardListControl 以此按钮为 sender 触发 ContentControlClick
    /// </summary>
    public class ErpProductStandardControl : StandardControl
    {
        /// <summary>
        /// 显示的商品规格
        /// </summary>
        private BaseShowProductEntity _showProductStandardInfo;

        /// <summary>
        /// 显示的商品规格；MapKey 为规格Id（VELLEZO 为商品编码）
        /// </summary>
        public BaseShowProductEntity ShowProductStandardInfo
        {
            get { return _showProductStandardInfo; }
            set
            {
                // The field must be stored before SetProductInfo runs, because that method reads
                // _showProductStandardInfo and not the incoming value.
                _showProductStandardInfo = value;
                SetProductInfo();
            }
        }

        /// <summary>
        /// 按商品规格设置显示的内容：编码取各 ERP 的商品编码，价格只有带价格的实体才显示
        /// </summary>
        protected virtual void SetProductInfo()
        {
            var info = _showProductStandardInfo;
            _productName = info?.ProductName ?? string.Empty;
            _standardName = info?.StandardName ?? string.Empty;
            // Code and price are cleared first so that a new entity without them does not keep the
            // previous entity's text.
            _productCode = string.Empty;
            _standardPrice = string.Empty;
            if (info is ShowProduct4VELNOLIAEntity velnolia)
            {
                _productCode = velnolia.ProductCode ?? string.Empty;
            }
            else if (info is ShowProduct4VELLEZOEntity vellezo)
            {
                _productCode = vellezo.ProductCode ?? string.Empty;
            }
            // The price is chosen in a check separate from the code, so one entity can supply
            // both; any other type leaves the price empty.
            if (info is ShowProduct4VELNOLIAPriceEntity velnoliaPrice)
            {
                // "0.00" always gives two decimals, so 12.5 shows as "12.50".
                _standardPrice = velnoliaPrice.Price.ToString("0.00");
            }
            else if (info is ShowProduct4VELLEZOPriceEntity vellezoPrice)
            {
                _standardPrice = vellezoPrice.Price.ToString("0.00");
            }
            // Only the image layout (ProductType 1) draws a picture.
            _originalIcon = info != null && CommonBasicData.AppConfig.ProductType == 1 && !string.IsNullOrEmpty(info.ProductImgUrl) ? info.ProductImgUrl.GetImage() : null;
            // Invalidate(true) also repaints child controls, so every changed field is redrawn at
            // once.
            this.Invalidate(true);
        }
    }
}
