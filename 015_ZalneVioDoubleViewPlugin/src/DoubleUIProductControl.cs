/*
 * Paints one order line (name with its standard, quantity, price and total) straight onto the
 * panel, and paints nothing while ProductDetail is null. The configured screen type picks the
 * layout. The advertisement layout uses fixed fonts and colours placed at percentage columns. The
 * other layout uses per-field fonts and colours that SetControlStyle loads by key through the base
 * class. SetTheme reloads those styles before base theming, and the total shown adds taste and
 * package totals to the line's own final total.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;

namespace ZalneVio.DoubleViewPlugin
{
    public class DoubleUIProductControl : CommonPanel
    {
        public BillOrderDetailEntity ProductDetail { get; set; }
        /// <summary>
        /// These colours stay Color.Empty, and the four fonts stay unset, until SetControlStyle
        /// fills them by reference.
        /// </summary>
        private Color _productNameColor = Color.Empty;
        private Color _productQtyColor = Color.Empty;
        private Color _productPriceColor = Color.Empty;
        private Color _productTotalColor = Color.Empty;
        private Font _productNameFont;
        private Font _productQtyFont;
        private Font _productPriceFont;
        private Font _productTotalFont;

        public DoubleUIProductControl()
        {
            InitControl();
        }
        private void InitControl()
        {
            this.MouseEnterCursorChnange = false;
        }
        protected override void SetTheme()
        {
            this.SetControlStyle();
            base.SetTheme();
        }

        protected override void OnChildPaint(PaintEventArgs e)
        {
            // A row with no order line skips base painting as well, so empty rows in a list stay
            // blank.
            if (ProductDetail == null)
                return;

            base.OnChildPaint(e);
            if (CommonBasicData.AppConfig.ScreenType == (int)ScreenTypeEnum.Advertisement)
                DrawADProductInfo(e.Graphics);
            else
                DrawProductProductInfo(e.Graphics);
        }
        private void DrawADProductInfo(Graphics g)
        {
            string name = ProductDetail.ProductName ?? "";
            if (!string.IsNullOrWhiteSpace(ProductDetail.StandardName))
                name += "(" + ProductDetail.StandardName + ")";
            //绘制菜品名称
            Font productNameFont = new Font("微软雅黑", 9, FontStyle.Bold);
            Size size = g.MeasureString(name, productNameFont).ToSize();
            // Text is centred vertically by its measured height: with Height 33 and a text height
            // of 17, y is 8.
            Point point = new Point(5, (this.Height - size.Height) / 2);
            // The name box spans half the width and the full height, so a long name wraps inside
            // it instead of running into the quantity.
            Size lineSize = new Size(this.Width * 50 / 100, this.Height);
            SolidBrush brush = new SolidBrush(Color.FromArgb(102, 102, 102));
            g.DrawString(name, productNameFont, brush, new Rectangle(point, lineSize));
            //绘制菜品数量
            string qty = ProductDetail.Qty.ToString("0.###");
            Font qtyFont = new Font("微软雅黑", 11);
            size = g.MeasureString(qty, qtyFont).ToSize();
            // The quantity sits at 54% of the width and the total at 75%, both at the quantity's
            // vertical offset: with Width 400 they start at x 216 and x 300.
            point = new Point(this.Width * 54 / 100, (this.Height - size.Height) / 2);
            g.DrawString(qty, qtyFont, brush, point);
            //绘制合计
            string total = ProductDetail.IsGift ? "0" : GetFinalTotal();
            point.X = this.Width * 75 / 100;
            brush = new SolidBrush(Color.FromArgb(252, 141, 59));
            g.DrawString(total, qtyFont, brush, point);
        }
        private void DrawProductProductInfo(Graphics g)
        {
            string name = ProductDetail.ProductName ?? "";
            if (!string.IsNullOrWhiteSpace(ProductDetail.StandardName))
                name += "(" + ProductDetail.StandardName + ")";
            Font nameFont = this._productNameFont;
            SolidBrush nameBrush = new SolidBrush(this._productNameColor);
            Size size = g.MeasureString(name, nameFont).ToSize();
            // Column widths scale from a 375-wide design. The name takes 135 parts, so Width 750
            // gives 270.
            int productNameWidth = Convert.ToInt32(this.Width * 135d / 375);
            int nameHeight = size.Height;
            //根据菜品名称的大小判断是否需要占两行显示
            if (size.Width > productNameWidth)
                nameHeight = nameHeight * 2;
            Rectangle nameRect = new Rectangle(new Point(2, (this.Height - nameHeight) / 2), new Size(productNameWidth, this.Height));
            g.DrawString(name, nameFont, nameBrush, nameRect);

            Font qtyFont = this._productQtyFont;
            SolidBrush qtyBrush = new SolidBrush(this._productQtyColor);
            // Columns are laid edge to edge: each starts at the previous column's X plus its
            // width.
            int qtyX = productNameWidth + nameRect.X;
            // Quantity, price and total each get 90 of the 375 parts.
            int qtyWidth = Convert.ToInt32(this.Width * 90d / 375);
            string qty = ProductDetail.Qty.ToString("0.###");
            size = g.MeasureString(qty, qtyFont).ToSize();
            Rectangle qtyRect = new Rectangle(new Point(qtyX, (this.Height - size.Height) / 2), new Size(qtyWidth, this.Height));
            g.DrawString(qty, qtyFont, qtyBrush, qtyRect);

            Font priceFont = this._productPriceFont;
            SolidBrush priceBrush = new SolidBrush(this._productPriceColor);
            int priceX = qtyWidth + qtyRect.X;
            string price = ProductDetail.FinalPrice.ToString("0.00");
            size = g.MeasureString(qty, priceFont).ToSize();
            Rectangle priceRect = new Rectangle(new Point(priceX, (this.Height - size.Height) / 2), new Size(qtyWidth, this.Height));
            g.DrawString(price, priceFont, priceBrush, priceRect);

            Font totalFont = this._productTotalFont;
            SolidBrush totalBrush = new SolidBrush(this._productTotalColor);
            int totalX = qtyWidth + priceRect.X;
            string total = ProductDetail.IsGift ? "0" : GetFinalTotal();
            size = g.MeasureString(qty, totalFont).ToSize();
            Rectangle totalRect = new Rectangle(new Point(totalX, (this.Height - size.Height) / 2), new Size(qtyWidth, this.Height));
            g.DrawString(total, totalFont, totalBrush, totalRect);
            // A light grey line across the full width at y = Height separates this row from the
            // next.
            g.DrawLine(new Pen(new SolidBrush(Color.FromArgb(210, 210, 210))), new Point(0, this.Height), new Point(this.Width, this.Height));
        }
        public override void SetControlStyle()
        {
            // Each key names a style entry, and the base method writes the matching colour and
            // font into the referenced fields.
            base.SetControlFontStyle("DoubleUIProductName", ref this._productNameColor, ref this._productNameFont);
            base.SetControlFontStyle("DoubleUIProductQty", ref this._productQtyColor, ref this._productQtyFont);
            base.SetControlFontStyle("DoubleUIProductPrice", ref this._productPriceColor, ref this._productPriceFont);
            base.SetControlFontStyle("DoubleUIProductTotal", ref this._productTotalColor, ref this._productTotalFont);
            // Repainting makes the new fonts and colours show at once.
            this.Invalidate();
        }
        private string GetFinalTotal()
        {
            // Sums the line's final total, its taste total and its package total, then formats to
            // two decimals: 12.5 + 1 + 2 gives "15.50".
            return (ProductDetail.FinalTotal + BusinessDataCalculate.GetProductTasteFinalTotal(ProductDetail) + BusinessDataCalculate.GetProductPackageFinalTotal(ProductDetail)).ToString("0.00");
        }
    }
}
