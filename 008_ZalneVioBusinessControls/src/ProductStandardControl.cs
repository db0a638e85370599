using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.BusinessControls
{
    /// <summary>
    /// 商品规格按钮
    /// 商品列表中显示一个商品规格的按钮，单击时由列表以此按钮为 sender 触发 ContentControlClick
    /// </summary>
    public class ProductStandardControl : StandardControl
    {
        /// <summary>
        /// 显示的商品规格
        /// </summary>
        protected ProductBriefInfoEntity _product;

        /// <summary>
        /// 商品规格
        /// </summary>
        public ProductBriefInfoEntity Product
        {
            get { return _product; }
            set
            {
                _product = value;
                SetProductInfo();
            }
        }

        /// <summary>
        /// 是否显示价格
        /// </summary>
        public bool ShowPrice { get; set; } = true;

        /// <summary>
        /// 按商品规格设置显示的内容
        /// </summary>
        protected virtual void SetProductInfo()
        {
            this.Tag = _product;
            _productName = _product?.ProductName ?? string.Empty;
            _productCode = _product?.ProductCode ?? string.Empty;
            _standardName = _product?.StandardName ?? string.Empty;
            _standardPrice = _product != null && ShowPrice ? _product.RetailPrice.ToString("0.00") : string.Empty;
            // Only the image layout (ProductType 1) draws a picture; the path is read from disk
            // and a missing file leaves the tile without one.
            _originalIcon = _product != null && CommonBasicData.AppConfig.ProductType == 1 ? _product.ProductImgUrl.GetImage() : null;
            this.Invalidate(true);
        }
    }
}
