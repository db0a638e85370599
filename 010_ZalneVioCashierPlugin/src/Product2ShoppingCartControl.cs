/*
 * Paints one shopping-cart line item as a custom panel and shows a detail tooltip when the mouse
 * hovers over it. Assigning ProductDetail binds the line and may start a background stock lookup,
 * which raises ProductAssistQtyChanged and repaints. On paint, the line's fields are formatted
 * into display strings and handed to one of three layouts: a brief layout chosen by a local config
 * value, otherwise a layout chosen by cashier type. SetControlStyle loads the per-element fonts,
 * colors and the reference-cost flag that every layout reads, so it must run before painting gives
 * meaningful output. Hovering builds a multi-line text that ToolTip_Draw renders on a rounded
 * background.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// The class is not partial, so _toolTip, Theme, MainScreenSize, Padding, SetControlFontStyle
    /// and GetProductsStockList all come from CommonPanel.
    /// </summary>
    public class Product2ShoppingCartControl : CommonPanel
    {
        #region [变量]   

        /// <summary>
        /// Backing field for ProductDetail; painting and hovering both do nothing while it is null.
        /// </summary>
        private BillOrderDetailEntity _productDetail;
        /// <summary>
        /// One font per drawn text element, filled by reference in SetControlStyle; each stays null
        /// until that method has run.
        /// </summary>
        public Font _rowIndexFont;
        public Font _productNameFont;
        public Font _priceFont;
        public Font _qtyFont;
        public Font _finalPriceFont;
        public Font _totalFont;
        public Font _barCodeRemarkFont;
        public Font _assistQtyFont;
        public Font _referencePriceFont;
        /// <summary>
        /// Colors start as Color.Empty and are replaced in SetControlStyle from the same style keys
        /// as the fonts.
        /// </summary>
        public Color _rowIndexForeColor = Color.Empty;
        public Color _productNameForeColor = Color.Empty;
        public Color _priceForeColor = Color.Empty;
        public Color _qtyForeColor = Color.Empty;
        public Color _finalPriceForeColor = Color.Empty;
        public Color _totalForeColor = Color.Empty;
        public Color _barCodeRemarkForeColor = Color.Empty;
        public Color _assistQtyForeColor = Color.Empty;
        public Color _referencePriceForeColor = Color.Empty;

        /// <summary>
        /// True only when the reference-price config is active and the current user may see cost.
        /// It adds a column in the None layout, a line in the Product layout and a line in the
        /// tooltip.
        /// </summary>
        protected bool _showReferencePrice = false;

        /// <summary>
        /// The bound cart line that every paint and hover reads.
        /// </summary>
        public BillOrderDetailEntity ProductDetail
        {
            get { return _productDetail; }
            set
            {
                _productDetail = value;
                // Every non-null assignment, including re-assigning the same object, re-checks
                // whether stock must be fetched; assigning null only clears the line.
                if (_productDetail != null)
                {
                    //获取库存
                    GetProductStockData();
                }
            }
        }

        #endregion

        #region [事件]

        /// <summary>
        /// 产品库存值修改事件
        /// </summary>
        public event EventHandler ProductAssistQtyChanged;

        #endregion

        #region [构造]

        /// <summary>
        /// InitControl must run before InitEvent so the tooltip is already owner-drawn when the
        /// Draw handler is attached.
        /// </summary>
        public Product2ShoppingCartControl()
        {
            InitControl();
            InitEvent();
        }
        
        #endregion

        #region [初始化数据]

        /// <summary>
        /// 初始化组件
        /// </summary>
        void InitControl()
        {
            // With OwnerDraw set, WinForms raises the Draw event and ToolTip_Draw replaces the
            // default tooltip rendering.
            _toolTip.OwnerDraw = true;
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        void InitEvent()
        {
            // The tooltip is drawn by ToolTip_Draw, shown on hover and hidden on leave.
            _toolTip.Draw += new DrawToolTipEventHandler(ToolTip_Draw);
            this.MouseHover += new EventHandler(Product2ShoppingCartControl_MouseHover);
            this.MouseLeave += new EventHandler(Product2ShoppingCartControl_MouseLeave);
        }
        #endregion

        #region [主题设置] 
        protected override void SetTheme()
        {
            // Fonts and colors are reloaded before the base theme step, so they are current when
            // that step runs.
            SetControlStyle();
            base.SetTheme();
        }
        #endregion

        #region [绘画]        

        protected override void OnChildPaint(PaintEventArgs e)
        {
            // With no bound line, the base child paint is skipped as well, so an empty row draws
            // nothing from this method.
            if (ProductDetail == null)
            {
                return;
            }
            base.OnChildPaint(e);
            var price = ProductDetail.RetailPrice.ToString("0.00");
            // "0.0##" keeps at least one and at most three decimals, e.g. 2 gives "2.0" and 1.5
            // gives "1.5".
            var count = ProductDetail.Qty.ToString("0.0##");
            // A gift line shows "0" as its final unit price, while its total below shows "0.00".
            var finalPrice = ProductDetail.IsGift ? "0" : ProductDetail.FinalPrice.ToString("0.00");
            //口味最终总价
            var productTasteTotal = BusinessDataCalculate.GetProductTasteFinalTotal(ProductDetail);
            //加料最终总价
            var productPackageTotal = BusinessDataCalculate.GetProductPackageFinalTotal(ProductDetail);
            // The line total adds taste and add-on totals to FinalTotal, e.g. 20.00 + 3.00 + 5.50
            // gives "28.50"; gift lines show zero whatever those sums are.
            var total = ProductDetail.IsGift ? "0.00" : (ProductDetail.FinalTotal + productTasteTotal + productPackageTotal).ToString("0.00");
            var remark = ProductDetail.Remark;
            // Suffixes are appended in a fixed order: batch number, spec, model, then unit name.
            // For example, a name "Cola" with spec "500ml" and unit "bottle" becomes "Cola
            // [500ml]  (bottle)".
            var name = ProductDetail.ProductName;
            if (ProductDetail.IsBatchNo && !string.IsNullOrWhiteSpace(ProductDetail.BatchNo))
            {
                name += (" " + ProductDetail.BatchNo);
            }
            if (!string.IsNullOrEmpty(ProductDetail.Spec) && CommonBasicData.AppConfig.ShowProductUnit != ConfigItemShowState.Hide)
            {
                name += ("  [" + ProductDetail.Spec + "]");
            }
            if (!string.IsNullOrEmpty(ProductDetail.Model) && CommonBasicData.AppConfig.ShowProductModel != ConfigItemShowState.Hide)
            {
                name += ("  [" + ProductDetail.Model + "]");
            }
            if (!string.IsNullOrEmpty(ProductDetail.StandardName))
            {
                name += ("  (" + ProductDetail.StandardName + ")");
            }
            var barcode = ProductDetail.BarCode;
            // Long barcodes are cut to 25 characters plus "...", so a 30-character code shows its
            // first 25 characters and then the ellipsis.
            if (barcode != null && barcode.Length > 25)
            {
                barcode = barcode.Substring(0, 25) + "...";
            }            
            // The barcode is bracketed only when a remark follows it. For example, barcode "123"
            // with remark "no ice" gives "[123] no ice", a remark alone gives "no ice", and a
            // barcode alone stays "123".
            var barcoderemark = barcode;
            if (!string.IsNullOrEmpty(remark))
            {
                if (!string.IsNullOrEmpty(barcoderemark))
                {
                    barcoderemark = "[" + barcoderemark + "] ";
                }
                barcoderemark += remark;
            }
            // AssistQty is a string; the layouts draw a stock label only when it is not blank.
            var assistQty = ProductDetail.AssistQty;
            // Placeholder shown in the reference column when the line has no reference price.
            var referencePrice = "无";
            if (ProductDetail.ReferencePrice != null)
            {
                // The reference price is scaled by StandardRelation and then by quantity, e.g. 2.5
                // × 12 × 3 = 90, which prints as "90" because "0.##" drops trailing zeros.
                var rPrice = ProductDetail.ReferencePrice * ProductDetail.StandardRelation;
                var rTotal = rPrice * ProductDetail.Qty;
                referencePrice = rTotal?.ToString("0.##");
            }           

            // The local style setting overrides the cashier type. A value of 1 selects the brief
            // layout, which draws only row index, name, quantity and total.
            if (CommonLocationConfigs.GetConfigData<LocationTypeConfig>("ShoppingCartProductStyle").TypeValue == 1)
            { 
                DrawProductBrieflyStyle(e.Graphics, name, count, barcoderemark, price, finalPrice, total, assistQty, referencePrice);
                return;
            }

            // The three None variants share one layout and the three Product variants share
            // another. Any other cashier type draws only what the base child paint drew.
            switch (CommonBasicData.AppConfig.CashierType)
            {
                case CashierTypeEnum.None:
                case CashierTypeEnum.NoneWhite:
                case CashierTypeEnum.NoneBlack:
                    DrawNoneStyle(e.Graphics, name, count, barcoderemark, price, finalPrice, total, assistQty, referencePrice);
                    break;
                case CashierTypeEnum.Product:
                case CashierTypeEnum.ProductWhite:
                case CashierTypeEnum.ProductBlack:
                    DrawProductStyle(e.Graphics, name, count, barcoderemark, price, total, assistQty, referencePrice);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Renders the tooltip as two rounded fills with corner radius 8, then draws the text
        /// centered in the tooltip bounds.
        /// </summary>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            Graphics graph = e.Graphics;
            graph.PageUnit = GraphicsUnit.Pixel;
            graph.CompositingQuality = CompositingQuality.HighQuality;
            graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graph.PixelOffsetMode = PixelOffsetMode.HighQuality;
            graph.SmoothingMode = SmoothingMode.HighQuality;
            // Paths are built at the origin with the tooltip's size because e.Graphics is already
            // positioned on the tooltip window.
            GraphicsPath drawPath = ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, e.Bounds.Size), Padding.Empty, 8, RoundPathStyleEnum.All);
            graph.FillPath(new SolidBrush(Color.White), drawPath);            
            // The gray fill uses a one-pixel padding and is drawn after the white fill, so it sits
            // on top of the white layer.
            drawPath = ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, e.Bounds.Size), new Padding(1), 8, RoundPathStyleEnum.All);
            graph.FillPath(new SolidBrush(Color.FromArgb(100, 100, 100)), drawPath);
        
            Font drawFont = new Font("微软雅黑", 9);
            // Centering uses integer halves of the leftover space, e.g. bounds 200 wide and text
            // 150 wide start the text at x = 25.
            Size drawSize = graph.MeasureString(e.ToolTipText, drawFont).ToSize();
            graph.DrawString(e.ToolTipText, drawFont, new SolidBrush(Color.White),new PointF((e.Bounds.Width - drawSize.Width) / 2, (e.Bounds.Height - drawSize.Height) / 2));
        }

        /// <summary>
        /// The tooltip is shown only while a line is bound; hovering an empty row does nothing.
        /// </summary>
        private void Product2ShoppingCartControl_MouseHover(object sender, EventArgs e)
        {
           
            if (ProductDetail == null)
            {
                return;
            }
            string barCode = ProductDetail.BarCode;
            string price = ProductDetail.RetailPrice.ToString("0.00");
            string count = ProductDetail.Qty.ToString("0.0##");            
            // Each taste shows its FinalTotal in parentheses only when that total is non-zero,
            // whereas the painted rows show InitPrice instead.
            string tasteStr = ProductDetail.Tastes?.Count > 0 ? string.Join("、", ProductDetail.Tastes?.Select(t => t.TasteName+ (t.FinalTotal != decimal.Zero ? string.Format("(￥{0:0.00})", t.FinalTotal) : ""))) : "";
            // This is the same total as the painted one, but a gift shows "0" here rather than
            // "0.00".
            string finalTotal = ProductDetail.IsGift ? "0" :( ProductDetail.FinalTotal
                + BusinessDataCalculate.GetProductTasteFinalTotal(ProductDetail) 
                + BusinessDataCalculate.GetProductPackageFinalTotal(ProductDetail)).ToString("0.00");
            string productName = ProductDetail.ProductName;
            // Long values are wrapped at 29 characters, or 35 only when the cashier type is
            // exactly None (not NoneWhite or NoneBlack).
            int lineMaxLenth = 29;
            if (CommonBasicData.AppConfig.CashierType== CashierTypeEnum.None)
            {
                lineMaxLenth = 35;
            }            
            productName = GetLineString(productName, lineMaxLenth);
            string toolTipStr = string.Empty;
            // The barcode line is added only for a non-blank barcode, so otherwise the tooltip
            // starts with the product line.
            if (!string.IsNullOrWhiteSpace(barCode))
            {
                barCode= GetLineString(barCode, lineMaxLenth);
                toolTipStr = "条  码：" + barCode + Environment.NewLine;
            }
            toolTipStr += "商  品：" + productName;
            if (!string.IsNullOrEmpty(ProductDetail.Spec) && CommonBasicData.AppConfig.ShowProductUnit != ConfigItemShowState.Hide)
            {
                toolTipStr += (Environment.NewLine + "规  格：" + ProductDetail.Spec);
            }
            if (!string.IsNullOrEmpty(ProductDetail.Model) && CommonBasicData.AppConfig.ShowProductModel != ConfigItemShowState.Hide)
            {
                toolTipStr += (Environment.NewLine + "型  号：" + ProductDetail.Model);
            }
            if (!string.IsNullOrEmpty(ProductDetail.StandardName))
            {
                toolTipStr += (Environment.NewLine + "单  位：" + ProductDetail.StandardName);
            }
            // The trailing newline after the price lets the optional taste line and the total line
            // follow without adding their own leading break.
            toolTipStr += (Environment.NewLine + "数  量：" + count
                + Environment.NewLine + "单  价：" + price
                + Environment.NewLine);            
            if (!string.IsNullOrEmpty(tasteStr))
            {
                toolTipStr += ("口  味：" + tasteStr + Environment.NewLine);
            }
            toolTipStr += "总  价：" + finalTotal;
            // A salesperson line appears only when a non-zero salesperson id is set.
            if (ProductDetail.BusinessManId!=0)
            {
                toolTipStr += (Environment.NewLine + "营业员：" + ProductDetail.BusinessManName);
            }
            if (ProductDetail.IsBatchNo && !string.IsNullOrWhiteSpace(ProductDetail.BatchNo))
            {
                toolTipStr += ("\n批次号：" + ProductDetail.BatchNo);
            }            
            // The shelf-life lines appear only when a production date exists, because a null date
            // makes the formatted string null. The due date prints empty if it is missing.
            if (ProductDetail.IsShelfLife && !string.IsNullOrWhiteSpace(ProductDetail.ProductionDate?.ToString("yyyy-MM-dd")))
            {
                toolTipStr += "\n生产日期：" + ProductDetail.ProductionDate?.ToString("yyyy-MM-dd") + "\n到期日期：" + ProductDetail.DueDate?.ToString("yyyy-MM-dd");
            }
            //是否显示备注
            if (!string.IsNullOrWhiteSpace(ProductDetail.Remark))
            {
                toolTipStr += (Environment.NewLine + "备  注：" + ProductDetail.Remark);
            }
            //是否显示库存
            if (!string.IsNullOrWhiteSpace(ProductDetail.AssistQty))
            {
                toolTipStr += (Environment.NewLine + "库  存：" + ProductDetail.AssistQty);
            }
            // This shows the unit ReferencePrice unscaled, unlike the painted column, which
            // multiplies by StandardRelation and quantity.
            if (_showReferencePrice)
            {
                toolTipStr += (Environment.NewLine + "参考成本：" + (ProductDetail.ReferencePrice?.ToString("0.##")??"无") );
            }
            // The tooltip is placed just below the control (y equals its height) and stays for
            // 5000 ms unless MouseLeave hides it first.
            _toolTip.Show(toolTipStr, this,new Point(0, this.Height),5000);
        }

        private void Product2ShoppingCartControl_MouseLeave(object sender, EventArgs e)
        {
            _toolTip.Hide(this);
        }

        #region [Draw CashierType NoneStyle]

        /// <summary>
        /// 绘制样式一
        /// </summary>
        /// <param name="g"></param>
        /// <param name="productName"></param>
        /// <param name="countString"></param>
        /// <param name="barcoderemark"></param>
        /// <param name="priceString"></param>
        /// <param name="finalPriceString"></param>
        /// <param name="totalString"></param>
        private void DrawNoneStyle(Graphics g, string productName, string countString, string barcoderemark, string priceString, string finalPriceString, string totalString,string assistQty="", string referencePrice="")
        {
            //绘制行号
            var font = _rowIndexFont;
            // Columns in this layout are percentages of the width: name at 10%, price 39%,
            // quantity 49%, final price 59%, reference cost 69%, total 73% or 83%, and badges at
            // 85%. The row index sits at a fixed x of 26, centered vertically.
            var brush = new SolidBrush(_rowIndexForeColor);
            string str = string.Format("{0}", ProductDetail.ShowRowIndex);
            Size size = g.MeasureString(str, font).ToSize();
            Point point = new Point(26, (this.Height - size.Height) / 2);
            g.DrawString(str, font, brush, point);
            brush = new SolidBrush(_productNameForeColor); ;
            font = _productNameFont;
            // The highlight brush is also reused for taste, component, serial and add-on rows, so
            // those rows turn red too.
            if (ProductDetail.IsHighlighted)
            {
                brush = new SolidBrush(Color.Red);
            }
            size = g.MeasureString(productName, font).ToSize();
            // The name box is 33% of the width and one measured line tall.
            Size productNameSize = new Size(this.Width * 33 / 100, size.Height);
            var top = (this.Height - size.Height) / 2;
            // When the name overflows the box, top is computed as if two lines were centered. For
            // example, with a row height of 60 and a line height of 20, top is 20 for one line and
            // 10 for two.
            if (size.Width > productNameSize.Width)
            {
                top = (this.Height - size.Height * 2) / 2;
            }
            point = new Point(this.Width * 10 / 100, top);
            if (!string.IsNullOrWhiteSpace(barcoderemark))
            {
                // The name is raised by 10 pixels to make room for the barcode/remark line drawn
                // near the bottom.
                point.Y -= 10;
            }
            // Sub-rows exist for shown combination components, serial numbers, tastes or add-on
            // products. In that case the name and every value column are pinned to y = 10 instead
            // of being centered.
            var hasSub = ((CommonBasicData.AppConfig.ShowCompositionProduct && ProductDetail.ProductAttribute == (int)ProductAttributeEnum.Combination && ProductDetail.CompositionOfGoods != null)
                || (ProductDetail.IsEnableSerialNumber && !string.IsNullOrWhiteSpace(ProductDetail.SequenceNumber))
                || ProductDetail.Tastes?.Count > 0
                || ProductDetail.PackageProducts?.Count > 0);
            if (hasSub)
            {
                point.Y = 10;
            }            
            //绘制产品名称
            g.DrawString(productName, font, brush, new Rectangle(point, productNameSize));

            //绘制组合商品
            if (hasSub)
            {
                //口味
                var priceIndex = 0;
                // The taste line takes the first sub-row slot, and priceIndex = 1 pushes later
                // component and serial rows down one 20-pixel slot.
                if (ProductDetail.ProductAttribute != (int)ProductAttributeEnum.Package && ProductDetail.Tastes?.Count > 0)
                {
                    // After this line, productNameSize becomes 65% × 23, which sets the size of
                    // every later sub-row box.
                    point.Y = 10 + productNameSize.Height + 2;
                    productNameSize = new Size(this.Width * 65 / 100, 23);
                    string tasteStr = "口味：" + string.Join("、", ProductDetail.Tastes?.Select(t => t.TasteName + (t.InitPrice != decimal.Zero ? string.Format("(￥{0:0.00})", t.InitPrice) : "")));
                    g.DrawString(tasteStr, new Font("微软雅黑", 10), brush, new Rectangle(point, productNameSize));
                    priceIndex = 1;
                }
                //组合商品
                if (ProductDetail.CompositionOfGoods != null && CommonBasicData.AppConfig.ShowCompositionProduct)
                {
                    for (int i = 0; i < ProductDetail.CompositionOfGoods.Count; i++)
                    {
                        ProductWithBaseProductComponentEntity goods = ProductDetail.CompositionOfGoods[i];
                        string name = goods.Name;
                        if (!string.IsNullOrWhiteSpace(goods.ProductStandardName))
                        {
                            name = string.Format("{0}({1})", name, goods.ProductStandardName);
                        }
                        var j = i + priceIndex;
                        // Rows sit at 10 + previous box height + 20·j + 2. For example, with no
                        // tastes and a 20-pixel name line, row 0 is at y = 32; the height then
                        // becomes 23, so row 1 is at y = 55.
                        point.Y = 10 + (productNameSize.Height) + ((20 * j) + 2);
                        var drawPoint = new Point(point.X, point.Y);
                        productNameSize = new Size(this.Width * 65 / 100, 23);
                        g.DrawString(name, new Font("微软雅黑", 10), brush, new Rectangle(drawPoint, productNameSize));

                        // The component quantity is multiplied by the line quantity, so 3 sets of
                        // a component counted as 2 per set show "6.0".
                        string qty = (ProductDetail.Qty * goods.Qty).ToString("0.0##");
                        var qtyPoint = new Point(this.Width * 59 / 100, point.Y);
                        g.DrawString(qty, new Font("微软雅黑", 10), brush, new Rectangle(qtyPoint, productNameSize));
                    }
                }

                //序列号
                if (ProductDetail.IsEnableSerialNumber && !string.IsNullOrWhiteSpace(ProductDetail.SequenceNumber))
                {
                    // Serial numbers are stored in one string split on the separator character
                    // shown, with empty pieces dropped. Their rows use the same slot formula
                    // starting from priceIndex.
                    string[] serialNumberArr = ProductDetail.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries);
                    if (serialNumberArr != null && serialNumberArr.Length > 0)
                    {
                        for (var i = 0; i < serialNumberArr.Length; i++)
                        {
                            var j = i + priceIndex;
                            point.Y = 10 + (productNameSize.Height) + ((20 * j) + 2);
                            var drawPoint = new Point(point.X, point.Y + 1);
                            productNameSize = new Size(this.Width * 65 / 100, 23);
                            g.DrawString("序列号：", new Font("微软雅黑", 10), brush, new Rectangle(drawPoint, productNameSize));

                            // The serial value starts 50 pixels right of its label.
                            var serialNumberPoint = new Point(point.X + 50, point.Y);
                            g.DrawString(serialNumberArr[i], new Font("微软雅黑", 10), brush, new Rectangle(serialNumberPoint, productNameSize));
                        }
                    }
                }

                //加料
                if (ProductDetail.ProductAttribute == (int)ProductAttributeEnum.Package)
                {
                    for (int i = 0; i < ProductDetail.PackageProducts.Count; i++)
                    {
                        BillOrderDetail4PackageEntity goods = ProductDetail.PackageProducts[i];
                        string name = goods.PackageProductName;
                        if (!string.IsNullOrWhiteSpace(goods.PackageProductStandardName))
                        {
                            name = string.Format("{0}({1})", name, goods.PackageProductStandardName);
                        }
                        // Each add-on row moves down by the previous box height plus 2, and later
                        // boxes are 19 pixels tall.
                        point.Y += (productNameSize.Height + 2);
                        var drawPoint = new Point(point.X, point.Y);
                        productNameSize = new Size(this.Width * 65 / 100, 19);
                        g.DrawString(name, new Font("微软雅黑", 10, FontStyle.Bold), brush, new Rectangle(drawPoint, productNameSize));

                        string qty = goods.Qty.ToString("0.0##");
                        var qtyPoint = new Point(this.Width * 49 / 100, point.Y);
                        g.DrawString(qty, new Font("微软雅黑", 10), brush, new Rectangle(qtyPoint, productNameSize));

                        if (ProductDetail.Tastes?.Count > 0)
                        {
                            //子项口味
                            var tas = ProductDetail.Tastes.FindAll(t1 => t1.OrderDetailId == goods.OrderDetailId);
                            if (tas?.Count > 0)
                            {
                                point.Y += productNameSize.Height - 5;
                                productNameSize = new Size(this.Width * 65 / 100, 19);
                                string tasteStr = "口味：" + string.Join("、", tas?.Select(t => t.TasteName + (t.InitPrice != decimal.Zero ? string.Format("(￥{0:0.00})", t.InitPrice) : "")));
                                g.DrawString(tasteStr, new Font("微软雅黑", 10), brush, new Rectangle(point, productNameSize));
                            }
                        }
                    }
                }
            }
            //绘制条形码和备注
            brush = new SolidBrush(_barCodeRemarkForeColor);
            // The barcode/remark line reuses the last x (the 10% name column) and the last box
            // size, and sits 7 pixels above the bottom edge.
            font = _barCodeRemarkFont;
            size = g.MeasureString(barcoderemark, font).ToSize();
            point = new Point(point.X, this.Height - size.Height - 7);
            g.DrawString(barcoderemark, font, brush, new Rectangle(point, productNameSize));

            if (!string.IsNullOrWhiteSpace(assistQty))
            {
                var assistQtyStr = "库存：" + assistQty;
                brush = new SolidBrush(_assistQtyForeColor);
                font = _assistQtyFont;
                size = g.MeasureString(assistQtyStr, font).ToSize();
                // The stock label is placed 34 pixels left of the quantity column on the same
                // bottom line.
                point = new Point(this.Width * 49 / 100 - (34), this.Height - size.Height - 7);
                g.DrawString(assistQtyStr, font, brush, point);
            }

            //绘制价格
            brush = new SolidBrush(_priceForeColor);
            font = _priceFont;
            // Measuring a single sample character gives the font's line height, so the price is
            // centered regardless of its text.
            size = g.MeasureString("测", font).ToSize();
            point = new Point(this.Width * 39 / 100, (this.Height - size.Height) / 2);
            if (hasSub)
            {
                point.Y = 10;
            }
            g.DrawString(priceString, font, brush, point);

            //绘制数量
            brush = new SolidBrush(_qtyForeColor);
            font = _qtyFont;
            size = g.MeasureString(countString, font).ToSize();
            point = new Point(this.Width * 49 / 100, (this.Height - size.Height) / 2);
            if (hasSub)
            {
                point.Y = 10;
            }
            g.DrawString(countString, font, brush, point);

            //绘制最终价格
            brush = new SolidBrush(_finalPriceForeColor);
            font = _finalPriceFont;
            size = g.MeasureString(finalPriceString, font).ToSize();
            point = new Point(this.Width * 59 / 100, (this.Height - size.Height) / 2);
            if (hasSub)
            {
                point.Y = 10;
            }
            g.DrawString(finalPriceString, font, brush, point);

            //是否判断最终金额参考成本值？判断则显示一个位置，否则显示另一个位置
            int totalX = 73;
            // Showing reference cost adds a column at 69% and pushes the total from 73% to 83%.
            if (_showReferencePrice)
            {
                brush = new SolidBrush(_referencePriceForeColor);
                font = _referencePriceFont;
                size = g.MeasureString(referencePrice, font).ToSize();
                point = new Point(this.Width * 69 / 100, (this.Height - size.Height) / 2);
                g.DrawString(referencePrice, font, brush, point);
                totalX = 83;
            }

            //金额
            brush = new SolidBrush(_totalForeColor);
            font = _totalFont;
            size = g.MeasureString(totalString, font).ToSize();
            point = new Point(this.Width * totalX / 100, (this.Height - size.Height) / 2);
            if (hasSub)
            {
                point.Y = 10;
            }
            g.DrawString(totalString, font, brush, point);

            // Badges are anchored at 85% of the width and centered for a 20-pixel badge height.
            font = new Font("微软雅黑", 10, FontStyle.Bold);
            brush = new SolidBrush(Theme.GetResToColor("cash_page_salesanduser_text_gbcolor"));
            point = new Point(this.Width * 85 / 100, (this.Height - 20) / 2);
            if (ProductDetail.BusinessManId!=0)
            {
                // When a gift or discount badge is also drawn, the salesperson badge moves 13
                // pixels down and that badge moves 13 up, stacking them. For example, a height of
                // 60 gives a base y of 20, a salesperson badge at 33 and the other badge at 7.
                if (ProductDetail.IsGift || ProductDetail.DiscountTotal!=decimal.Zero)
                {
                    point.Y += (13);
                }
                // The salesperson badge is a white 72 × 20 outlined box with a colored 19 × 18 tab
                // for its label, a divider at x + 20, and the name clipped to 52 × 17.
                var businessManPath = ExtensionLibrary.RoundPath(new Rectangle(point, new Size(72, 20)), Padding, roundPathStyle: RoundPathStyleEnum.All);
                g.FillPath(new SolidBrush(Color.White), businessManPath);
                g.DrawPath(new Pen(new SolidBrush(Theme.GetResToColor("cash_page_salesanduser_text_gbcolor"))), businessManPath);
                businessManPath = ExtensionLibrary.RoundPath(new Rectangle(new Point(point.X + 1, point.Y + 1), new Size(19, 18)), Padding, roundPathStyle: RoundPathStyleEnum.All);
                g.FillPath(new SolidBrush(Theme.GetResToColor("cash_page_salesanduser_border_gbcolor")), businessManPath);
                font = new Font("微软雅黑", 10, FontStyle.Bold);
                g.DrawString("营", font, brush, new PointF(point.X + 1.5f, point.Y + 1));
                g.DrawLine(new Pen(brush), new Point(point.X + 20, point.Y), new Point(point.X + 20, point.Y + 20));
                font = new Font("微软雅黑", 9);
                var name = ProductDetail.BusinessManName;
                g.DrawString(name, font, brush,new RectangleF( new PointF(point.X + 25, point.Y + 1.8f), new SizeF(52, 17)));
            }

            point = new Point(this.Width * 85 / 100, (this.Height - 20) / 2);
            if (ProductDetail.BusinessManId!=0)
            {
                point.Y -= (13);
            }
            if (ProductDetail.IsGift)
            {
                // The gift label uses the current font value: the 9-point font if a salesperson
                // badge was drawn, otherwise the 10-point bold font set above.
                var giftPath = ExtensionLibrary.RoundPath(new Rectangle(point, new Size(20, 20)), Padding, roundPathStyle: RoundPathStyleEnum.All);
                g.FillPath(new SolidBrush(Theme.GetResToColor("cash_page_gift_gbcolor")), giftPath);
                g.DrawString("赠", font, new SolidBrush(Color.White), new PointF(point.X + 1.5f, point.Y + 1));
            }
            else if(ProductDetail.DiscountTotal!=decimal.Zero)
            {
                var giftPath = ExtensionLibrary.RoundPath(new Rectangle(point, new Size(72, 20)), Padding, roundPathStyle: RoundPathStyleEnum.All);
                g.FillPath(new SolidBrush(Color.White), giftPath);
                g.DrawPath(new Pen(new SolidBrush(Theme.GetResToColor("cash_page_salesanduser_text_gbcolor"))), giftPath);
                giftPath = ExtensionLibrary.RoundPath(new Rectangle(new Point(point.X+1,point.Y+1), new Size(19, 18)), Padding, roundPathStyle: RoundPathStyleEnum.All);
                g.FillPath(new SolidBrush(Theme.GetResToColor("cash_page_salesanduser_border_gbcolor")), giftPath);
                font = new Font("微软雅黑", 10, FontStyle.Bold);
                g.DrawString("促", font, brush, new PointF(point.X + 1.5f, point.Y + 1));
                g.DrawLine(new Pen(brush), new Point(point.X + 20, point.Y), new Point(point.X + 20, point.Y + 20));
                font = new Font("微软雅黑", 9);
                // The default percentage is FinalTotal / OriginalTotal rounded to a whole number,
                // e.g. 8.00 / 10.00 gives "80%". A non-zero DiscountRate replaces it and prints
                // with up to two decimals, e.g. "85.5%".
                var discountRate = string.Format("{0:0}%", ProductDetail.FinalTotal / ProductDetail.OriginalTotal * 100);
                if (ProductDetail.DiscountRate != decimal.Zero)
                {
                    discountRate = string.Format("{0:0.##}%", ProductDetail.DiscountRate);
                }
                g.DrawString(discountRate, font, brush, new PointF(point.X + 25, point.Y + 1.8f));
            }
        }

        #endregion

        #region [Draw Cashier ProductStyle]

        /// <summary>
        /// 绘制商品样式
        /// </summary>
        /// <param name="g"></param>
        /// <param name="productName"></param>
        /// <param name="countString"></param>
        /// <param name="barcoderemark"></param>
        /// <param name="priceString"></param>
        /// <param name="totalString"></param>
        private void DrawProductStyle(Graphics g, string productName, string countString, string barcoderemark, string priceString, string totalString, string assistQty = "", string referencePrice = "")
        {
            //绘制行号
            var font = _rowIndexFont;
            // This layout stacks rows vertically: the index and name on top, sub-rows below, and
            // price, badges and total on the bottom line.
            var brush = new SolidBrush(_rowIndexForeColor);
            Point point = new Point(5, 5);
            string str = string.Format("{0}.", ProductDetail.ShowRowIndex);
            g.DrawString(str, font, brush, point);
            //绘制产品名称
            brush = new SolidBrush(_productNameForeColor);
            font = _productNameFont;
            if (ProductDetail.IsHighlighted)
            {
                brush = new SolidBrush(Color.Red);
            }
            // The name starts at (30, 4) in a box 70% wide, or 75% when the main screen is wider
            // than 1024 pixels, and one sample-character line tall.
            point = new Point(30, 4);
            Size size = g.MeasureString("测", font).ToSize();
            Size productNameSize = new Size(this.Width * 70 / 100, size.Height);
            if (MainScreenSize.Width > 1024)
            {
                productNameSize = new Size(this.Width * 75 / 100, size.Height);
            }
            g.DrawString(productName, font, brush, new Rectangle(point, productNameSize));

            // Add-on lines list their tastes under each add-on instead, so the shared taste line
            // is drawn only for other product kinds.
            if (ProductDetail.ProductAttribute != (int)ProductAttributeEnum.Package)
            {
                if (ProductDetail.Tastes?.Count > 0)
                {
                    point.Y += size.Height + 2;
                    string tasteStr = "口味：" + string.Join("、", ProductDetail.Tastes?.Select(t => t.TasteName + (t.InitPrice != decimal.Zero ? string.Format("(￥{0:0.00})", t.InitPrice) : "")));
                    g.DrawString(tasteStr, new Font("微软雅黑", 11), brush, new Rectangle(point, productNameSize));
                }
            }

            //绘制组合商品
            if (CommonBasicData.AppConfig.ShowCompositionProduct && ProductDetail.ProductAttribute == (int)ProductAttributeEnum.Combination
                && ProductDetail.CompositionOfGoods != null)
            {
                for (int i = 0; i < ProductDetail.CompositionOfGoods.Count; i++)
                {
                    ProductWithBaseProductComponentEntity goods = ProductDetail.CompositionOfGoods[i];
                    string name = goods.Name;
                    if (!string.IsNullOrWhiteSpace(goods.ProductStandardName))
                    {
                        name = string.Format("{0}({1})", name, goods.ProductStandardName);
                    }
                    // Each component row moves down by the previous size height plus 2. For
                    // example, with a 21-pixel name line and no tastes, row 0 is at y = 27; size
                    // then becomes 18 tall, so row 1 is at y = 47.
                    point.Y += size.Height + 2;
                    var drawPoint = new Point(point.X, point.Y);
                    size = new Size(this.Width * 65 / 100, 18);
                    g.DrawString(name, new Font("微软雅黑", 10), brush, new Rectangle(drawPoint, productNameSize));

                    string qty = (ProductDetail.Qty * goods.Qty).ToString("0.0##");
                    // Component quantities are drawn 85 pixels from the right edge.
                    var qtyPoint = new Point(this.Width - 85, point.Y);
                    g.DrawString(qty, new Font("微软雅黑", 10), brush, new Rectangle(qtyPoint, productNameSize));
                }
            }

            //绘制序列号
            if (ProductDetail.IsEnableSerialNumber && !string.IsNullOrWhiteSpace(ProductDetail.SequenceNumber))
            {
                string[] serialNumberArr = ProductDetail.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries);
                if (serialNumberArr != null && serialNumberArr.Length > 0)
                {
                    for (var i = 0; i < serialNumberArr.Length; i++)
                    {
                        // Serial rows also step by the previous height plus 2, and then by 20 once
                        // size becomes 30 × 18; the value is drawn at x = 80.
                        point.Y += (size.Height + 2);
                        var drawPoint = new Point(point.X, point.Y + 1);
                        size = new Size(30, 18);
                        g.DrawString("序列号：", new Font("微软雅黑", 10), brush, new Rectangle(drawPoint, productNameSize));

                        var serialNumberPoint = new Point(80, point.Y);
                        g.DrawString(serialNumberArr[i], new Font("微软雅黑", 10), brush, new Rectangle(serialNumberPoint, productNameSize));
                    }
                }
            }

            //加料
            if (ProductDetail.ProductAttribute == (int)ProductAttributeEnum.Package)
            {
                for (int i = 0; i < ProductDetail.PackageProducts.Count; i++)
                {
                    BillOrderDetail4PackageEntity goods = ProductDetail.PackageProducts[i];
                    string name = goods.PackageProductName;
                    if (!string.IsNullOrWhiteSpace(goods.PackageProductStandardName))
                    {
                        name = string.Format("{0}({1})", name, goods.PackageProductStandardName);
                    }
                    // Add-on rows step by the previous height plus 4, which becomes 22 once size
                    // is 18 tall; quantities sit 100 pixels from the right edge.
                    point.Y += (size.Height + 4);
                    var drawPoint = new Point(point.X, point.Y);
                    size = new Size(this.Width * 65 / 100, 18);
                    g.DrawString(name, new Font("微软雅黑", 10, FontStyle.Bold), brush, new Rectangle(drawPoint, productNameSize));

                    string qty = goods.Qty.ToString("0.0##");
                    var qtyPoint = new Point(this.Width - 100, point.Y);
                    g.DrawString(qty, new Font("微软雅黑", 10), brush, new Rectangle(qtyPoint, productNameSize));

                    // A non-zero make-up amount is drawn as "+n.nn" near the right edge. Its width
                    // is measured with the font variable, still the product-name font here,
                    // although it is drawn in the 10-point font.
                    if (goods.MakeUpTotal != decimal.Zero)
                    {
                        string tasteTotol = string.Format("+{0:0.00}", goods.MakeUpTotal);
                        Size tasteTotolSize = g.MeasureString(tasteTotol, font).ToSize();
                        var tastePoint = new Point(this.Width - tasteTotolSize.Width + 2, point.Y);
                        g.DrawString(tasteTotol, new Font("微软雅黑", 10), new SolidBrush(_totalForeColor), tastePoint);
                    }
                    if (ProductDetail.Tastes?.Count > 0)
                    {
                        //子项口味
                        var tas = ProductDetail.Tastes.FindAll(t1 => t1.OrderDetailId == goods.OrderDetailId);
                        if (tas?.Count > 0)
                        {
                            // The add-on's own tastes go 16 pixels (18 − 2) below it, in a box 2
                            // pixels shorter than the name box.
                            point.Y += size.Height - 2;
                            string tasteStr = "口味：" + string.Join("、", tas?.Select(t => t.TasteName + (t.InitPrice != decimal.Zero ? string.Format("(￥{0:0.00})", t.InitPrice) : "")));
                            g.DrawString(tasteStr, new Font("微软雅黑", 10), brush, new Rectangle(point, new Size(productNameSize.Width, productNameSize.Height - 2)));
                        }
                    }
                }
            }

            //绘制数量
            brush = new SolidBrush(_qtyForeColor);
            font = _qtyFont;
            size = g.MeasureString(countString, font).ToSize();
            // The quantity is right-aligned on the top row with a 5-pixel margin.
            point = new Point(this.Width - size.Width - 5, 5);
            g.DrawString(countString, font, brush, point);

            //绘制参考成本
            brush = new SolidBrush(_priceForeColor);
            font = _priceFont;
            // Despite its name, this holds the price font's sample size; its height is the price
            // line height that the lines above the bottom row are stacked against.
            var refenceWidth = g.MeasureString("测", font).ToSize();
            var refenceHeight = refenceWidth.Height;
            if (_showReferencePrice)
            {
                var refenceStr = "参考成本：" + referencePrice;
                brush = new SolidBrush(_referencePriceForeColor);
                font = _referencePriceFont;
                size = g.MeasureString(refenceStr, font).ToSize();
                point = new Point(30, this.Height - size.Height -refenceWidth.Height - 5);
                g.DrawString(refenceStr, font, brush, point);
                refenceHeight = size.Height + refenceWidth.Height;
            }

            brush = new SolidBrush(_barCodeRemarkForeColor);
            font = _barCodeRemarkFont;
            size = g.MeasureString("测", font).ToSize();
            point = new Point(30, this.Height - size.Height - refenceHeight - 5);
            // The barcode box spans 82% of the width, or 42% when a stock label shares its row.
            productNameSize = new Size(this.Width * 82 / 100, size.Height);
            if (!string.IsNullOrWhiteSpace(assistQty))
            {
                productNameSize = new Size(this.Width * 42 / 100, size.Height);
            }
            g.DrawString(barcoderemark, font, brush, new Rectangle(point, productNameSize));

            if (!string.IsNullOrWhiteSpace(assistQty))
            {
                var assistQtyStr = "库存：" + assistQty;
                brush = new SolidBrush(_assistQtyForeColor);
                font = _assistQtyFont;
                size = g.MeasureString(assistQtyStr, font).ToSize();
                // The stock label is right-aligned on the barcode row, keeping that row's y.
                point.X = this.Width - size.Width - 5;
                productNameSize = new Size(this.Width * 82 / 100, size.Height);
                if (!string.IsNullOrWhiteSpace(barcoderemark))
                {
                    productNameSize = new Size(this.Width * 42 / 100, size.Height);
                }
                g.DrawString(assistQtyStr, font, brush, new Rectangle(point, productNameSize));
            }

            //绘制价格
            brush = new SolidBrush(_priceForeColor);
            font = _priceFont;
            size = g.MeasureString("测", font).ToSize();
            point = new Point(30, this.Height - size.Height - 5);
            g.DrawString(priceString, font, brush, point);

            //绘制总金额
            brush = new SolidBrush(_totalForeColor);
            font = _totalFont;
            size = g.MeasureString(totalString, font).ToSize();
            // The total is right-aligned on the bottom row with a 10-pixel margin.
            point = new Point(this.Width - size.Width - 10, this.Height - size.Height - 5);
            g.DrawString(totalString, font, brush, point);

            font = new Font("微软雅黑", 10, FontStyle.Bold);
            brush = new SolidBrush(Theme.GetResToColor("cash_page_salesanduser_text_gbcolor"));
            // The badge position as a percentage of width, pulled left on screens 1024 pixels wide
            // or narrower.
            var titlePosition = 32;
            if (MainScreenSize.Width <= 1024)
            {
                titlePosition = 28;
            }
            // Badges share the bottom row, 2 pixels below the total's top.
            var top = point.Y + 2;
            if (ProductDetail.IsGift)
            {
                // A lone gift badge is centered; with a salesperson it moves to titlePosition% so
                // both fit.
                point = new Point((this.Width - 20) / 2, top);
                if (ProductDetail.BusinessManId!=0)
                {
                    point = new Point(this.Width * titlePosition / 100, top);
                }
                var giftPath = ExtensionLibrary.RoundPath(new Rectangle(point, new Size(20, 20)), Padding, roundPathStyle: RoundPathStyleEnum.All);
                g.FillPath(new SolidBrush(Theme.GetResToColor("cash_page_gift_gbcolor")), giftPath);
                g.DrawString("赠", font, new SolidBrush(Color.White), new PointF(point.X + 1.5f, point.Y + 1));
            }
            else if(ProductDetail.DiscountTotal != decimal.Zero) 
            { 
                point = new Point((this.Width - 72) / 2, top);
                if (ProductDetail.BusinessManId!=0)
                {
                    point = new Point(this.Width * titlePosition / 100, top);
                }
                var giftPath = ExtensionLibrary.RoundPath(new Rectangle(point, new Size(72, 20)), Padding, roundPathStyle: RoundPathStyleEnum.All);
                g.FillPath(new SolidBrush(Color.White), giftPath);
                g.DrawPath(new Pen(new SolidBrush(Theme.GetResToColor("cash_page_salesanduser_text_gbcolor"))), giftPath);
                giftPath = ExtensionLibrary.RoundPath(new Rectangle(new Point(point.X + 1, point.Y + 1), new Size(19, 18)), Padding, roundPathStyle: RoundPathStyleEnum.All);
                g.FillPath(new SolidBrush(Theme.GetResToColor("cash_page_salesanduser_border_gbcolor")), giftPath);
                g.DrawString("促", font, brush, new PointF(point.X + 1.5f, point.Y + 1));
                g.DrawLine(new Pen(brush), new Point(point.X + 20, point.Y), new Point(point.X + 20, point.Y + 20));
                font = new Font("微软雅黑", 9);
                var discountRate = string.Format("{0:0}%", ProductDetail.FinalTotal / ProductDetail.OriginalTotal * 100);
                if (ProductDetail.DiscountRate != decimal.Zero)
                {
                    discountRate = string.Format("{0:0.##}%", ProductDetail.DiscountRate);
                }
                g.DrawString(discountRate, font, brush, new PointF(point.X + 25, point.Y + 1.8f));
            }
           
               
            if (ProductDetail.BusinessManId!=0)
            {
                // A lone salesperson badge is centered. After a gift it sits 8% further right, and
                // after a discount it sits at 53%. For example, at a width of 400 the discount
                // badge is at x = 128 and the salesperson badge at x = 212.
                point = new Point((this.Width - 72) / 2, top);
                if (ProductDetail.IsGift)
                {
                    point = new Point(this.Width * (titlePosition + 8) / 100, top);
                }
                else if(ProductDetail.DiscountTotal != decimal.Zero)
                {
                    point = new Point(this.Width * 53 / 100, top);
                }
                var businessManPath = ExtensionLibrary.RoundPath(new Rectangle(point, new Size(72, 20)), Padding, roundPathStyle: RoundPathStyleEnum.All);
                g.FillPath(new SolidBrush(Color.White), businessManPath);
                g.DrawPath(new Pen(new SolidBrush(Theme.GetResToColor("cash_page_salesanduser_text_gbcolor"))), businessManPath);
                businessManPath = ExtensionLibrary.RoundPath(new Rectangle(new Point(point.X + 1, point.Y + 1), new Size(19, 18)), Padding, roundPathStyle: RoundPathStyleEnum.All);
                g.FillPath(new SolidBrush(Theme.GetResToColor("cash_page_salesanduser_border_gbcolor")), businessManPath);
                font = new Font("微软雅黑", 10, FontStyle.Bold);
                g.DrawString("营", font, brush, new PointF(point.X + 1.5f, point.Y + 1));
                g.DrawLine(new Pen(brush), new Point(point.X + 20, point.Y), new Point(point.X + 20, point.Y + 20));
                font = new Font("微软雅黑", 9);
                g.DrawString(ProductDetail.BusinessManName, font, brush, new RectangleF(new PointF(point.X + 25, point.Y + 1.8f), new SizeF(52, 17)));
            }
        }

        /// <summary>
        /// 绘制商品样式精简版
        /// </summary>
        /// <param name="g"></param>
        /// <param name="productName"></param>
        /// <param name="countString"></param>
        /// <param name="barcoderemark"></param>
        /// <param name="priceString"></param>
        /// <param name="totalString"></param>
        private void DrawProductBrieflyStyle(Graphics g, string productName, string countString, string barcoderemark, string priceString, string finalPriceString, string totalString, string assistQty = "", string referencePrice = "")
        {
            //绘制行号
            var font = _rowIndexFont;
            // The brief layout puts the row index at x = 5, the name at 10% in a box 50% wide, the
            // quantity at 59% and the total at 78%, all centered vertically.
            var brush = new SolidBrush(_rowIndexForeColor);
            string str = string.Format("{0}", ProductDetail.ShowRowIndex);
            Size size = g.MeasureString(str, font).ToSize();
            Point point = new Point(5, (this.Height - size.Height) / 2);
            g.DrawString(str, font, brush, point);
            //绘制产品名称
            brush = new SolidBrush(_productNameForeColor);
            font = _productNameFont;
            if (ProductDetail.IsHighlighted)
            {
                brush = new SolidBrush(Color.Red);
            }
            size = g.MeasureString(productName, font).ToSize();
            Size productNameSize = new Size(this.Width * 50 / 100, size.Height);
            var top = (this.Height - size.Height) / 2;            
            point = new Point(this.Width * 10 / 100, top);
            g.DrawString(productName, font, brush, new Rectangle(point, productNameSize));

            //绘制数量
            brush = new SolidBrush(_qtyForeColor);
            font = _qtyFont;
            size = g.MeasureString(countString, font).ToSize();
            point = new Point(this.Width * 59 / 100, (this.Height - size.Height) / 2);
            g.DrawString(countString, font, brush, point);

            //绘制总金额
            brush = new SolidBrush(_totalForeColor);
            font = _totalFont;
            size = g.MeasureString(totalString, font).ToSize();
            point = new Point(this.Width * 78 / 100, (this.Height - size.Height) / 2);
            g.DrawString(totalString, font, brush, point);
        }

        /// <summary>
        /// Inserts a newline plus twelve spaces after every maxLenth original characters, so
        /// wrapped tooltip values stay indented under their label.
        /// </summary>
        private string GetLineString(string lineString,int maxLenth)
        {
            if (lineString.Length > maxLenth)
            {
                // The number of candidate breaks is floor(length / maxLenth); text no longer than
                // maxLenth is returned unchanged.
                var count = Convert.ToInt32(Math.Floor(lineString.Length * 1.0 / maxLenth));
                for (int i = 0; i < count; i++)
                {
                    string lineBreakStr = Environment.NewLine + "            ";
                    var insertIndex = (i + 1) * maxLenth;
                    // Each earlier insertion shifts later positions by the break string's length.
                    // On Windows that is 14 characters, so with max 29 the breaks go at 29 and 72.
                    insertIndex += (lineBreakStr.Length * i);
                    // This check drops a break that would land at the very end. For example, a
                    // 58-character text gets only one break, because the second index equals the
                    // new length of 72.
                    if (lineString.Length > insertIndex)
                    {
                        lineString = lineString.Insert(insertIndex, lineBreakStr);
                    }
                }
            }
            return lineString;
        }
        #endregion

        #endregion
        #region [产品库存信息]

        /// <summary>
        /// 获取库存数据
        /// </summary>
        protected virtual void GetProductStockData()
        {
            // The fetch happens only when the server enables stock display, the line has no stock
            // text yet, and the local cart setting is selected.
            if (!(CommonBasicData.ServerConfig.ShowProductStockQty && string.IsNullOrWhiteSpace(ProductDetail.AssistQty)
                && CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ShoppingCartShowStockInfo").IsSelected))
            { return; }
            // The query runs on a worker thread so binding a line does not wait for the stock
            // service.
            Task.Run(() =>
            {
                try
                {
                    var productIdList = new List<long>() { ProductDetail.ProductId };
                    // The list is queried for this one product and the entry whose Id matches
                    // ProductId is selected; no match means no event and no repaint.
                    var response = GetProductsStockList(productIdList, "购物车").Find(s=>s.Id== ProductDetail.ProductId);
                    if (response != null)
                    {
                        // The stock record is passed as the event sender with null arguments. This
                        // method does not write AssistQty itself; the repaint shows whatever the
                        // handlers stored.
                        ProductAssistQtyChanged?.Invoke(response, null);
                        // Invalidate is marshalled to the UI thread through Invoke, which blocks
                        // the worker until it completes.
                        this.Invoke(new Action(() =>
                        {
                            this.Invalidate();
                        }));
                    }
                }
                catch (Exception ex)
                {
                    // Failures are only logged with the product name and id, so the row keeps
                    // painting without stock.
                    LogLibrary.ErrorLoggerWrite(string.Format("获取{0}({1})的库存信息失败", ProductDetail.ProductName, ProductDetail.ProductId), ex);
                }

            });
        }

        #endregion
        #region [样式设置]

        /// <summary>
        /// 设置样式
        /// </summary>
        public override void SetControlStyle()
        {
            // Each style key fills one color and font pair by reference; the keys match the drawn
            // elements one to one.
            base.SetControlFontStyle("ShoppingCartRowIndex", ref _rowIndexForeColor, ref _rowIndexFont);
            base.SetControlFontStyle("ShoppingCartProductName", ref _productNameForeColor, ref _productNameFont);
            base.SetControlFontStyle("ShoppingCartProductPrice", ref _priceForeColor, ref _priceFont);
            base.SetControlFontStyle("ShoppingCartProductQty", ref _qtyForeColor, ref _qtyFont);
            base.SetControlFontStyle("ShoppingCartProductFinalPrice", ref _finalPriceForeColor, ref _finalPriceFont);
            base.SetControlFontStyle("ShoppingCartProductTotal", ref _totalForeColor, ref _totalFont);
            base.SetControlFontStyle("ShoppingCartProductBarCodeRemark", ref _barCodeRemarkForeColor, ref _barCodeRemarkFont);
            base.SetControlFontStyle("ShoppingCartProductAssistQty", ref _assistQtyForeColor, ref _assistQtyFont);
            base.SetControlFontStyle("ShoppingCartProductReferencePrice", ref _referencePriceForeColor, ref _referencePriceFont);

            var config = CommonLocationConfigs.GetConfigData<LocationFontConfig>("ShoppingCartProductReferencePrice");
            // Reference cost is shown only when the config is active and the logged-in user may
            // see cost prices.
            _showReferencePrice = config.IsActive && CommonBasicData.UserInfo.IsVisibleCostPrice;
            
            // The control is repainted so new fonts, colors and the reference flag take effect
            // immediately.
            this.Invalidate();
        }

        #endregion

    }
}
