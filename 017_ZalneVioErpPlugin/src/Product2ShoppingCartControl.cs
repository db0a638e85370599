/*
 * Draws one shopping-cart entry entirely in OnChildPaint from whatever ProductDetail holds at
 * paint time. The first row is right-aligned quantity and clipped name. The second row is price
 * text on the right and standard plus remark on the left. After those, fixed-height extra rows
 * show serial numbers, sub-unit quantity and tax. GetPriceText chooses the price layout by the
 * entry's concrete type and ShowPrice. GetExtraRows returns the extra lines in order, and their
 * count has to agree with the height the list gives the control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Controls;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// ERP 购物车中的一行商品
    /// 每次绘制都读取当前 ProductDetail，修改其字段后 Invalidate 即可显示新值。
    /// 第一行：序号、商品名称、数量；第二行：规格、单价与金额（带价格的商品且允许显示价格时）；
    /// 其后每个序列号、副单位数量、税率各占一行（行高由 ShoppingCartProductListControl 计算）
    /// </summary>
    public class Product2ShoppingCartControl : CommonPanel
    {
        /// <summary>
        /// 附加行的行高，与购物车列表计算控件高度时的 20 一致
        /// </summary>
        private const int ExtraRowHeight = 20;

        private BaseShowShoppingCartProductEntity _productDetail;

        /// <summary>
        /// Fonts are created once per control and reused on every paint.
        /// </summary>
        private readonly Font _nameFont = new Font("微软雅黑", 11f);
        private readonly Font _smallFont = new Font("微软雅黑", 9f);

        /// <summary>
        /// 显示的购物车商品
        /// </summary>
        public BaseShowShoppingCartProductEntity ProductDetail
        {
            get { return _productDetail; }
            set
            {
                _productDetail = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 是否显示价格与金额
        /// </summary>
        public bool ShowPrice { get; set; } = true;

        public Product2ShoppingCartControl()
        {
            // ProcessingTextContent is switched off and all text is drawn by OnChildPaint.
            this.ProcessingTextContent = false;
            this.Font = _nameFont;
        }

        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);
            var p = _productDetail;
            if (p == null)
            {
                return;
            }
            Brush foreBrush = new SolidBrush(this.ForeColor);
            Brush minorBrush = new SolidBrush(Color.FromArgb(110, 110, 110));
            int left = 8 + this.BorderWidth;
            int right = this.Width - 8 - this.BorderWidth;
            // One row height is measured from a single glyph in the 11pt name font. It is used for
            // both the first and second rows, even though the second row uses the smaller font.
            int rowHeight = (int)Math.Ceiling(e.Graphics.MeasureString("高", _nameFont).Height);
            int top = 4 + this.BorderWidth;

            // 第一行：序号. 名称 …… 数量
            string qtyText = "x" + p.Qty.ToString("0.###");
            // The quantity is measured and placed first so the name can be clipped to the space
            // left of it. For example, with width 300 and border 1, left is 9 and right is 291; a
            // quantity 40 wide leaves the name 291 − 40 − 9 − 4 = 238. Math.Max keeps a negative
            // width at 0.
            Size qtySize = e.Graphics.MeasureString(qtyText, _nameFont).ToSize();
            e.Graphics.DrawString(qtyText, _nameFont, foreBrush, new Point(right - qtySize.Width, top));
            string nameText = $"{p.ShowRowIndex}. {p.ProductName}";
            e.Graphics.DrawString(nameText, _nameFont, foreBrush,
                new RectangleF(left, top, Math.Max(0, right - qtySize.Width - left - 4), rowHeight));
            top += rowHeight;

            // 第二行：规格 / 备注 …… 单价 × 数量 = 金额
            string standardText = p.StandardName ?? string.Empty;
            // A non-blank remark is appended after the standard name with two spaces in between.
            if (!string.IsNullOrWhiteSpace(p.Remark))
            {
                standardText += "  " + p.Remark;
            }
            string priceText = GetPriceText(p);
            Size priceSize = e.Graphics.MeasureString(priceText, _smallFont).ToSize();
            e.Graphics.DrawString(priceText, _smallFont, foreBrush, new Point(right - priceSize.Width, top));
            e.Graphics.DrawString(standardText, _smallFont, minorBrush,
                new RectangleF(left, top, Math.Max(0, right - priceSize.Width - left - 4), rowHeight));
            top += rowHeight;

            // Extra rows use the fixed ExtraRowHeight, not the measured rowHeight, so the
            // control's height can be computed without measuring.
            foreach (string extra in GetExtraRows(p))
            {
                e.Graphics.DrawString(extra, _smallFont, minorBrush, new Point(left, top));
                top += ExtraRowHeight;
            }
        }

        /// <summary>
        /// 单价与金额文本；无价格的商品或不允许显示价格时为空
        /// </summary>
        private string GetPriceText(BaseShowShoppingCartProductEntity p)
        {
            // Returns empty when ShowPrice is false, so nothing is drawn on the right of the
            // second row.
            if (!ShowPrice)
            {
                return string.Empty;
            }
            if (p is ShoppingCartProduct4VELNOLIAWholeEntity velnolia)
            {
                // Gift lines get a "[赠] " prefix. For example, FinalPrice 12.5, Qty 2 and
                // FinalTotal 25 give "12.50 x 2 = 25.00".
                string gift = velnolia.IsGift ? "[赠] " : string.Empty;
                return $"{gift}{velnolia.FinalPrice:0.00} x {p.Qty:0.###} = {velnolia.FinalTotal:0.00}";
            }
            if (p is ShoppingCartProduct4VELLEZOWholeEntity vellezo)
            {
                string gift = vellezo.IsGift ? "[赠] " : string.Empty;
                return $"{gift}{vellezo.FinalPrice:0.00} x {p.Qty:0.###} = {vellezo.FinalTotal:0.00}";
            }
            if (p is ShoppingCartProduct4VELNOLIANoPriceEntity noPrice)
            {
                // Reached only by entries that are not one of the two whole types; it shows just
                // BuyingPrice, with no quantity or total.
                return $"{noPrice.BuyingPrice:0.00}";
            }
            return string.Empty;
        }

        /// <summary>
        /// 附加行：序列号（按 я 分隔）、副单位数量、税率
        /// </summary>
        private List<string> GetExtraRows(BaseShowShoppingCartProductEntity p)
        {
            var rows = new List<string>();
            if (p.ProductDetail != null && p.ProductDetail.IsEnableSerialNumber && !string.IsNullOrWhiteSpace(p.ProductDetail.SequenceNumber))
            {
                // Serial numbers are split on 'я' with empty pieces dropped, so "AяBя" gives two
                // rows.
                foreach (string sn in p.ProductDetail.SequenceNumber.Split(new[] { 'я' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    rows.Add("序列号：" + sn);
                }
            }
            if (p is ShoppingCartProduct4VELNOLIANoPriceEntity noPrice)
            {
                // A sub-unit row appears only when the server enables sub-units and the quantity
                // is present and nonzero.
                if (CommonBasicData.ServerConfig.EnableSubUnit && noPrice.SubUnitQty.HasValue && noPrice.SubUnitQty.Value != 0)
                {
                    rows.Add($"副单位：{noPrice.SubUnitQty.Value:0.###}{noPrice.SubUnitName}");
                }
                // Only whole entities can carry tax, and a rate of 0 is skipped. For example, Tax
                // 13 shows "税率：13%".
                if (noPrice is ShoppingCartProduct4VELNOLIAWholeEntity whole && whole.Tax != 0)
                {
                    rows.Add($"税率：{whole.Tax:0.##}%");
                }
            }
            return rows;
        }
    }
}
