/*
 * Edits one shopping-cart line in a dialog and writes the price, discount rate, amount off,
 * quantity and gift flag back to ProductDetail when OK is pressed. UpdateDetailForm_Load copies
 * the line into working fields (_currentPrice, _currentDiscount, _currentQty, _productGift) and
 * fills the boxes. After that, the TextChanged handlers keep the rate, the amount off and the
 * subtotal in step, so a change in one box recomputes the others. Typed keys and on-screen
 * keyboard keys both pass through Keyboard_BeforeInputClick, which filters them and sets
 * _updateDiscounted. Red_Click chooses whether the amount box means per unit or the whole line;
 * GetReductionType reads that choice from redTotal.Tag. BtnOk_Click validates the input, checks
 * permissions, then applies the discount, price, quantity and gift changes in that order, logging
 * each one before it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.WeighLibrary;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 商品信息修改
    /// </summary>
    public partial class VELNOLIAUpdateDetailForm : ContentForm
    {
        #region 字段属性

        /// <summary>
        /// 当前输入控件
        /// </summary>
        private TextBoxEx _currentInput;
        /// <summary>
        /// 当前价格
        /// </summary>
        private decimal _currentPrice   ;
        /// <summary>
        /// 总折扣率
        /// </summary>
        private decimal _currentDiscount = 100;
        /// <summary>
        /// 当前数量
        /// </summary>
        private decimal _currentQty;
        /// <summary>
        /// 折扣金额
        /// </summary>
        private decimal _discountPrice;

        /// <summary>
        /// 赠送
        /// </summary>
        private bool _productGift;
        /// <summary>
        /// 更新 折扣/原价/数量
        /// </summary>
        private bool _updateDiscounted;

        /// <summary>
        /// 有效按键弹起  按下为true 弹起为false
        /// </summary>
        private bool _effectiveKeyUp;

        /// <summary>
        /// 是否首次输入
        /// </summary>
        private bool _isFirstInput = true;

        /// <summary>
        /// 购物车产品实体
        /// </summary>
        public ShoppingCartProduct4VELNOLIAWholeEntity ProductDetail { get; set; }

        /// <summary>
        /// 是否显示价格
        /// </summary>
        public bool ShowPrice { get; set; } = true;

        /// <summary>
        /// 删除事件
        /// </summary>
        public event EventHandler DeleteProduct;
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public VELNOLIAUpdateDetailForm()
        {
            // InitControl and InitEvent reach into controls that InitializeComponent creates, so
            // this call must come first.
            InitializeComponent();

            // The designer sets fonts on the outer composite inputs; the font and alignment here
            // go on the inner ContentTextBox, which holds the typed value.
            InitControl();

            InitEvent();
        }

        /// <summary>
        /// 初始化控件配置
        /// </summary>
        private void InitControl()
        {
            this.txtPrice.ContentTextBox.Font = new Font("微软雅黑", 17F);
            this.txtPrice.ContentTextBox.TextAlign = HorizontalAlignment.Right;
            this.txtDiscount.ContentTextBox.Font = new Font("微软雅黑", 17F);
            this.txtDiscount.ContentTextBox.TextAlign = HorizontalAlignment.Right;
            this.txtDiscountPrice.ContentTextBox.Font = new Font("微软雅黑", 17F);
            this.txtDiscountPrice.ContentTextBox.TextAlign = HorizontalAlignment.Right;
            this.txtQty.ContentTextBox.Font = new Font("微软雅黑", 17F);
            this.txtQty.ContentTextBox.TextAlign = HorizontalAlignment.Center;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Load fills the fields from ProductDetail, so ProductDetail must be set before the
            // form loads; Shown then focuses the price box.
            Load += UpdateDetailForm_Load;
            Shown += VELNOLIAUpdateDetailForm_Shown;

            // All four inputs share one GotFocus handler, which makes the focused box the target
            // of both input paths and arms the clear-on-first-key behaviour.
            txtPrice.ContentTextBox.GotFocus += ContentTextBox_GotFocus;
            txtDiscount.ContentTextBox.GotFocus += ContentTextBox_GotFocus;
            txtDiscountPrice.ContentTextBox.GotFocus += ContentTextBox_GotFocus;
            txtQty.ContentTextBox.GotFocus += ContentTextBox_GotFocus;

            // Physical keys go through ContentTextBox_KeyPress, which reuses the on-screen key
            // check in Keyboard_BeforeInputClick.
            txtPrice.ContentTextBox.KeyPress += ContentTextBox_KeyPress;
            txtDiscount.ContentTextBox.KeyPress += ContentTextBox_KeyPress;
            txtDiscountPrice.ContentTextBox.KeyPress += ContentTextBox_KeyPress;
            txtQty.ContentTextBox.KeyPress += ContentTextBox_KeyPress;

            keyboard.BeforeInputClick += Keyboard_BeforeInputClick;

            // KeyUp acts only after a KeyPress has accepted a character, as flagged by
            // _effectiveKeyUp.
            txtPrice.ContentTextBox.KeyUp += ContentTextBox_KeyUp;
            txtDiscount.ContentTextBox.KeyUp += ContentTextBox_KeyUp;
            txtDiscountPrice.ContentTextBox.KeyUp += ContentTextBox_KeyUp;
            txtQty.ContentTextBox.KeyUp += ContentTextBox_KeyUp;

            // The handlers update one another's boxes, so any programmatic Text assignment also
            // runs these recalculations.
            txtPrice.ContentTextBox.TextChanged += PriceTextBox_TextChanged;
            txtDiscount.ContentTextBox.TextChanged += DiscountTextBox_TextChanged;
            txtDiscountPrice.ContentTextBox.TextChanged += DiscountPriceTextBox_TextChanged;
            txtQty.ContentTextBox.TextChanged += QtyTextBox_TextChanged;

            // Only the price box masks itself on leaving focus, matching the "***" shown on load
            // when ShowPrice is false.
            txtPrice.ContentTextBox.LostFocus += ContentTextBox_LostFocus;

            // Both mode buttons share Red_Click, which works out from sender which one was
            // pressed.
            redTotal.Click += Red_Click;
            redPrice.Click += Red_Click;

            btnRemove.Click += BtnRemove_Click;
            btnAdd.Click += BtnAdd_Click;
            btnDel.Click += BtnDel_Click;
            btnGift.Click += BtnGift_Click;
        }

        /// <summary>
        /// 窗体主题变化
        /// </summary>
        protected override void SetTheme()
        {
            panelProductInfo.BackColor = Theme.GetResToColor("theme_bindlogin_content_bgcolor");
            this.iconProductCode.BackgroundImage = this.Theme.GetResToImage("icon_update_product_info");
            this.lblProductName.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.lblProductCode.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            
            // redTotal and redPrice start with the normal button colours here; Red_Click then
            // overwrites the selected one with a fixed orange.
            redTotal.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            redTotal.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            redTotal.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            redTotal.ActiveBackColor= Theme.GetResToColor("theme_active_color");

            redPrice.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            redPrice.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            redPrice.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            redPrice.ActiveBackColor = Theme.GetResToColor("theme_active_color");

            btnRemove.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            btnRemove.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            btnRemove.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            btnRemove.ActiveBackColor = Theme.GetResToColor("theme_active_color");

            btnAdd.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            btnAdd.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            btnAdd.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            btnAdd.ActiveBackColor = Theme.GetResToColor("theme_active_color");

            btnDel.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            btnDel.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            btnDel.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            btnDel.ActiveBackColor = Theme.GetResToColor("theme_active_color");

            btnGift.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            btnGift.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            btnGift.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            btnGift.ActiveBackColor = Theme.GetResToColor("theme_active_color");

            commonPanel1.BackColor= Theme.GetResToColor("theme_common_operation_control_bgcolor");
            commonPanel1.ForeColor = Theme.GetResToColor("theme_common_title_text_color");

            base.SetTheme();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 点击确定
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // _currentDiscount is 100 for no reduction. It can go negative when the amount off
            // exceeds the price: price 20 with 25 off gives 100 - 25/20*100 = -25.
            if (this._currentDiscount < 0)
            {
                MessageBoxEx.ShowCommonTip(this, @"请设置正确的优惠");

                return;
            }

            decimal enteredQty;
            // The quantity is re-read from the box text because QtyTextBox_TextChanged ignores 0
            // and unparseable text and leaves _currentQty at its earlier value.
            if (!decimal.TryParse(this.txtQty.ContentTextBox.Text, out enteredQty) || enteredQty <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, @"请设置正确的商品数量");

                return;
            }

            // product is the same object as ProductDetail, so the assignments below change the
            // cart line in place. Every early return comes before the first write, so a refused
            // edit leaves the line untouched.
            ShoppingCartProduct4VELNOLIAWholeEntity product = this.ProductDetail;
            // _updateDiscounted is set by accepted input in any of the four boxes, by the +/-
            // buttons and by a mode switch. Without it, the discount block, the minimum-discount
            // permission check and saving the mode are all skipped.
            if (_updateDiscounted)
            {
                // This has an effect only while the amount box holds focus. It then re-derives
                // txtDiscount from the typed amount, and through that box's TextChanged also
                // _currentDiscount and _discountPrice.
                DiscountPriceTextBox_TextChanged(null, null);
                // productDiscount is the line's existing rate, derived as in
                // UpdateDetailForm_Load: a final total of 40 over an original of 50 gives 80,
                // unless a nonzero DiscountRate is stored, which wins.
                decimal productDiscount = 100;
                if (ProductDetail.OriginalTotal > 0)
                {
                    var t = ProductDetail.FinalTotal / ProductDetail.OriginalTotal * 100;
                    // Rounds the quotient to at most eight decimals, the same precision the amount
                    // box uses when it writes txtDiscount.
                    decimal.TryParse(t.ToString("0.########"),out productDiscount);
                }
                if (ProductDetail.DiscountRate != 0)
                {
                    productDiscount = ProductDetail.DiscountRate;
                }

                // The rate is a percentage of the price kept: 100 leaves the price unchanged and 0
                // makes it free.
                if (_currentDiscount > 100 || _currentDiscount < 0)
                {
                    MessageBoxEx.ShowCommonTip(this, @"折扣率错误，请重试");

                    return;
                }
                // A ProductMinDiscountPercent of 0 turns this check off. Otherwise a rate below it
                // needs confirmation and another user's authorisation.
                if (CommonBasicData.UserInfo.ProductMinDiscountPercent > 0)
                {
                    if (_currentDiscount < CommonBasicData.UserInfo.ProductMinDiscountPercent)
                    {
                        if (!MessageBoxEx.ShowQuestion(@"折扣优惠权限不足,是否录入更高权限的用户?"))
                        {
                            return;
                        }

                        bool? authorityResult =AuthorityForm.VerificationAuthorityBillDiscountRate("PosRight.CheckOut.BillDiscount", _currentDiscount);
                        // A null result returns silently and false shows a message; either way
                        // nothing is written and the form stays open.
                        if (!authorityResult.HasValue)
                        {
                            return;
                        }
                        if (authorityResult == false)
                        {
                            MessageBoxEx.ShowMessage("录入的用户优惠权限不足，请重新输入");
                            return;
                        }
                    }
                }
                // Values are rewritten only when the rate differs from the line's existing one.
                // Example: BuyingPrice 20, _discountPrice 3 and Qty 2 give FinalPrice 17,
                // OriginalTotal 40, FinalTotal 34 and DiscountTotal 6.
                if (_currentDiscount != productDiscount)
                {
                    product.FinalPrice = product.BuyingPrice - this._discountPrice;
                    product.OriginalTotal = (product.BuyingPrice * product.Qty).Total();
                    product.FinalTotal = (product.FinalPrice * product.Qty).Total();
                    product.DiscountTotal = (product.OriginalTotal - product.FinalTotal);
                    // DiscountRate stays 0 when nothing is taken off, which Load and the
                    // productDiscount check above read as no stored rate.
                    if (product.FinalPrice != product.BuyingPrice)
                    {
                        product.DiscountRate = _currentDiscount;
                    }
                    else
                    {
                        product.DiscountRate = 0;
                    }
                    var per = $"商品编号：{product.ProductId}," +
                              $"名称：{product.ProductName}," +
                              $"数量：{product.Qty}";
                    LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}在商品信息修改页对商品进行优惠",
                        $"{per},优惠后金额：{product.FinalTotal:0.00},优惠时间：{CommonBasicData.AppDateTime}");
                }

                // The chosen reduction mode is saved locally (updateDb false), so the next edit
                // opens in the same mode through UpdateDetailForm_Load.
                var original = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("UpdateDetailIsTotalOrPrice");
                if (original.IsSelected != GetReductionType())
                {
                    original.IsSelected = GetReductionType();

                    CommonLocationConfigs.SetConfigData("UpdateDetailIsTotalOrPrice", original, updateDb: false);
                }
            }

            decimal totalPrice;
            // Runs after the discount block, so a changed price rebuilds FinalPrice from the new
            // price less the per-unit amount off at the current rate. Math.Abs stores a
            // negative entry as positive, and the nested RetailPrice is overwritten too.
            if (product.BuyingPrice != this._currentPrice)
            {
                product.BuyingPrice = totalPrice = product.ProductDetail.RetailPrice = Math.Abs(_currentPrice);
                product.FinalPrice = totalPrice - this._discountPrice;

                product.OriginalTotal = (product.BuyingPrice * product.Qty).Total();
                product.FinalTotal = (product.FinalPrice * product.Qty).Total();
                product.DiscountTotal = (product.OriginalTotal - product.FinalTotal).Total();

                var per = $"商品编号：{product.MapKey}," +
                          $"名称：{product.ProductName}," +
                          $"数量：{product.Qty}";
                LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}修改商品价格",
                    $"{per},金额：{product.FinalTotal:0.00},修改时间：{CommonBasicData.AppDateTime}");
            }
            
            // A quantity change only rescales totals and keeps the per-unit FinalPrice: FinalPrice
            // 17 at a new Qty of 3 gives FinalTotal 51, and OriginalTotal 60 for a BuyingPrice of
            // 20. This runs after the price block, so it uses any new price.
            if (product.Qty != this._currentQty)
            {
                product.Qty = _currentQty;
                product.OriginalTotal = (product.BuyingPrice * product.Qty).Total();
                product.FinalTotal = (product.FinalPrice * product.Qty).Total();
                product.DiscountTotal = (product.OriginalTotal - product.FinalTotal).Total();

                var per = $"商品编号：{product.ProductId}," +
                          $"名称：{product.ProductName}," +
                          $"数量：{product.Qty}";

                LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}在商品信息修改页修改了商品数量",
                    $"{per},修改后金额：{(product.FinalPrice * product.Qty)},修改时间：{CommonBasicData.AppDateTime}");
            }

            // BtnGift_Click only toggles the flag in memory; it reaches the cart line here, and no
            // totals are recalculated for it.
            if (product.IsGift != this._productGift)
            {
                product.IsGift = this._productGift;
                var operationStr = "赠送";
                if (!product.IsGift)
                {
                    operationStr = "取消赠送";
                }

                var per = $"商品编号：{product.ProductId}," +
                          $"名称：{product.ProductName}";
                LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}在商品信息修改页进行商品{operationStr}操作",
                    $"{per},操作时间：{CommonBasicData.AppDateTime}");
            }

            DialogResultOKClose();
        }

        /// <summary>
        /// 窗口Load
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void UpdateDetailForm_Load(object sender, EventArgs e)
        {
            // The saved mode is applied first so that GetReductionType already reflects it when
            // the amount box is filled below. Red_Click finds that the config matches and does not
            // set _updateDiscounted.
            var reductionType = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("UpdateDetailIsTotalOrPrice");
            if (reductionType.IsSelected)
            {
                Red_Click(redTotal, null);
            }
            else
            {
                Red_Click(redPrice, null);
            }

            // These are working copies; BtnOk_Click compares them against ProductDetail to decide
            // what changed.
            this._currentPrice = ProductDetail.BuyingPrice;
            // Without an OriginalTotal, the rate keeps its default of 100, meaning no reduction.
            if(ProductDetail.OriginalTotal>0)
            this._currentDiscount = ProductDetail.FinalTotal / ProductDetail.OriginalTotal * 100;
            if (ProductDetail.DiscountRate != 0)
            {
                _currentDiscount = ProductDetail.DiscountRate;
            }
            this._currentQty = ProductDetail.Qty;
            this._productGift = ProductDetail.IsGift;

            string productNameText = ProductDetail.ProductName;
            if (!string.IsNullOrEmpty(ProductDetail.StandardName))
            {
                productNameText += " / " + ProductDetail.StandardName;
            }
            this.lblProductName.Text = productNameText;
            this.lblProductCode.Text = ProductDetail.ProductDetail.ProductCode;

            // Assigning Text fires PriceTextBox_TextChanged, which skips "***", so _currentPrice
            // keeps the value copied above when prices are hidden.
            this.txtPrice.ContentTextBox.Text = @"***";
            if (ShowPrice)
            {
                this.txtPrice.ContentTextBox.Text = _currentPrice.ToString("0.00");
            }

            this.txtDiscountPrice.Enabled = true;
            
            // Per-unit mode shows the price minus FinalPrice, and total mode multiplies that by
            // Qty: price 20, final 17 and Qty 2 show 3 or 6.
            if (!GetReductionType())
            {
                this.txtDiscountPrice.ContentTextBox.Text = (_currentPrice - ProductDetail.FinalPrice).ToString("0.######");
            }
            else
            {
                this.txtDiscountPrice.ContentTextBox.Text = ((_currentPrice - ProductDetail.FinalPrice) * ProductDetail.Qty).ToString("0.######");
            }

            lblTotal.Text = @"***";
            if (ShowPrice)
            {
                lblTotal.Text = ProductDetail.FinalTotal.ToString("0.##");
            }

            // The quantity cannot be typed for serial-number items or where IsUpdateQtyProduct
            // refuses; the +/- buttons check the same conditions themselves.
            this.txtQty.Enabled = !ProductDetail.ProductDetail.IsEnableSerialNumber && IsUpdateQtyProduct();
            // Setting the quantity text runs QtyTextBox_TextChanged, which sets _currentQty and
            // may rewrite txtDiscount from the amount already shown.
            this.txtQty.ContentTextBox.Text = ProductDetail.Qty.ToString("0.0##");

            this.tipGift.Visible = this._productGift;

            this.txtDiscount.Enabled = true;
            // This is set last so that, when the text changes, its TextChanged recomputes
            // _discountPrice and the subtotal from the loaded values. It then rewrites the
            // unfocused amount box with "0.##" formatting.
            this.txtDiscount.ContentTextBox.Text = _currentDiscount.ToString("0.##");
        }

        /// <summary>
        /// 展示后
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void VELNOLIAUpdateDetailForm_Shown(object sender, EventArgs e)
        {
            // Focusing fires ContentTextBox_GotFocus, so the keyboard targets the price box and
            // the first key replaces its text.
            txtPrice.ContentTextBox.Focus();
        }

        /// <summary>
        /// 输入控件获取焦点
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void ContentTextBox_GotFocus(object sender, EventArgs e)
        {
            // Each new focus arms replace-on-first-key: the next key clears the box instead of
            // appending to it.
            this._isFirstInput = true;
            _effectiveKeyUp = false;

            var currentInput = sender as TextBoxEx;
            // The on-screen keyboard writes into whichever box last gained focus.
            this.keyboard.InputDataControl = currentInput;

            this._currentInput = currentInput;
        }

        /// <summary>
        /// 控件按键限制
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and Enter bypass validation, so editing and confirming always work.
            if (e.KeyChar == '\b' || e.KeyChar == '\r') { return; }

            var keyboardPressArgs = new InputClickKeyPressEventArgs(e.KeyChar.ToString());

            // The Handled result from the shared check is copied back to cancel a rejected
            // character.
            Keyboard_BeforeInputClick(sender, keyboardPressArgs);

            e.Handled = keyboardPressArgs.Handled;
            // Records whether the character was accepted, for ContentTextBox_KeyUp to act on.
            _effectiveKeyUp = !e.Handled;
        }

        /// <summary>
        /// 键盘输入控件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">InputClickKeyPressEventArgs</param>
        private void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            // The first key after focus empties the box before validation, even if that key is
            // then rejected.
            if (this._isFirstInput)
            {
                this._currentInput.Text = string.Empty;

                this._isFirstInput = false;
            }

            // Allowed decimal places are 3 for quantity, 0 while the rate box has focus, and 2
            // otherwise; values are capped at 999999999.
            var decimalMax = 2;
            var limitMaxValue = 999999999m;
            if (sender == this.txtQty.ContentTextBox)
            {
                decimalMax = 3;
            }
            else if (this.txtDiscount.ContentTextBox.Focused)
            {
                decimalMax = 0;
            }
            // A false from ValidateNumber sets Handled, which rejects the key.
            e.Handled = !this._currentInput.Text.Trim().ValidateNumber(e.KeyString, decimalMax > 0, decimalMax, false, false, limitMaxValue);

            // text is the value the box would hold after this key, used for the leading-zero test
            // and the parse check below. When RemoveCount is above 0, the key is inserted at
            // RemoveStartIndex.
            var text = this._currentInput.Text + e.KeyString;
            if (e.RemoveCount > 0 && this._currentInput.Text.Length > 0)
            {
                text = this._currentInput.Text.Insert(e.RemoveStartIndex, e.KeyString);
            }

            // Rejects input that would start with "00", such as "005"; a single leading zero, as
            // in "0.5", passes.
            if (!e.Handled && text.StartsWith("00")) { e.Handled = true; }

            if (!e.Handled && this._isFirstInput)
            {
                this._currentInput.Text = string.Empty;
                this._isFirstInput = false;
            }

            if (!e.Handled)
            {
                var input = this._currentInput;
                // The edit counts as a discount-relevant change only when the resulting text
                // parses as a number.
                var validate = decimal.TryParse(text, out _);

                if ((input == this.txtPrice.ContentTextBox
                        || input == this.txtDiscount.ContentTextBox
                        || input == this.txtDiscountPrice.ContentTextBox
                        || input == this.txtQty.ContentTextBox)
                        && validate)
                {
                    this._updateDiscounted = true;
                }
            }
        }

        /// <summary>
        /// 控件键盘弹起
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">KeyEventArgs</param>
        private void ContentTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (_effectiveKeyUp)
            {
                var input = sender as TextBoxEx;
                var iTemp = 0m;
                // Re-checks the box's final text after an accepted key and flags the edit when it
                // parses.
                var validate = decimal.TryParse(input.Text,out iTemp);

                if ((input == this.txtPrice.ContentTextBox
                        || input == this.txtDiscount.ContentTextBox
                        || input == this.txtDiscountPrice.ContentTextBox
                        || input == this.txtQty.ContentTextBox)
                        && validate)
                {
                    this._updateDiscounted = true;
                }
            }
        }

        /// <summary>
        /// 失去焦点事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void ContentTextBox_LostFocus(object sender, EventArgs e)
        {
            // With prices hidden, the price box is re-masked on leaving it; _currentPrice keeps
            // the parsed value because the price handler skips "***".
            if (!ShowPrice)
            {
                this.txtPrice.ContentTextBox.Text = "***";
            }
        }

        /// <summary>
        /// 单价内容变化
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void PriceTextBox_TextChanged(object sender, EventArgs e)
        {
            // "***" is the mask, not a price; TryParse would fail on it and set _currentPrice to
            // 0.
            if (this.txtPrice.ContentTextBox.Text.Equals("***")) { return; }

            decimal.TryParse(this.txtPrice.ContentTextBox.Text, out _currentPrice);
            
            // A new price changes the amount off for the same rate, so the rate handler recomputes
            // the amount and the subtotal.
            this.DiscountTextBox_TextChanged(txtDiscount, e);
        }

        /// <summary>
        /// 折扣计算
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void DiscountTextBox_TextChanged(object sender, EventArgs e)
        {
            decimal discount;
            if (decimal.TryParse(this.txtDiscount.ContentTextBox.Text, out discount))
            {
                this._currentDiscount = discount;

                // Per-unit amount off from the rate: price 20 at 85 gives 20 - 17 = 3, and at
                // quantity 2 the subtotal is 34.
                this._discountPrice = _currentPrice - _currentPrice * discount / 100;

                var total = (_currentPrice - this._discountPrice) * this._currentQty;

                // Skipped while the amount box has focus, so its typing is not overwritten. The
                // amount handler writes the rate only while it has focus, so the two boxes never
                // feed each other in a loop.
                if (!this.txtDiscountPrice.ContentTextBox.Focused)
                {
                    // In the example, per-unit mode shows 3 and total mode shows 3 × 2 = 6.
                    if (!GetReductionType())
                    {
                        this.txtDiscountPrice.ContentTextBox.Text = _discountPrice.ToString("0.##");
                    }
                    else
                    {
                        this.txtDiscountPrice.ContentTextBox.Text = (_discountPrice * this._currentQty).ToString("0.##");
                    }
                }

                lblTotal.Text = @"***";
                if (ShowPrice)
                {
                    lblTotal.Text = total.ToString("0.##");
                }
            }
        }

        /// <summary>
        /// 差价计算
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void DiscountPriceTextBox_TextChanged(object sender, EventArgs e)
        {
            decimal discountTotal;
            if (decimal.TryParse(this.txtDiscountPrice.ContentTextBox.Text, out discountTotal))
            {
                var calDiscountTotal = discountTotal;
                // In total mode the entered amount covers the whole line and is turned into a
                // per-unit amount: 6 over quantity 2 is 3.
                if (GetReductionType())
                {
                    calDiscountTotal = discountTotal / this._currentQty;
                }

                // A zero amount means no reduction, and while the amount box has focus it resets
                // the rate to 100.
                if (calDiscountTotal == 0)
                {
                    if (this.txtDiscountPrice.ContentTextBox.Focused)
                    {
                        this.txtDiscount.ContentTextBox.Text = "100";
                    }
                    return;
                }

                if (_currentPrice != 0 && this.txtDiscountPrice.ContentTextBox.Focused)
                {
                    // Rate from amount: 3 off a price of 20 gives 100 - 3/20*100 = 85, and writing
                    // it runs DiscountTextBox_TextChanged.
                    this.txtDiscount.ContentTextBox.Text = (100M - calDiscountTotal / _currentPrice * 100M).ToString("0.########");
                }
            }
        }

        /// <summary>
        /// 数量变化
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void QtyTextBox_TextChanged(object sender, EventArgs e)
        {
            decimal qty;
            if (decimal.TryParse(this.txtQty.ContentTextBox.Text, out qty))
            {
                // Zero is ignored and the previous _currentQty is kept; BtnOk_Click rejects zero
                // from the text itself.
                if (qty == 0) { return; }

                this._currentQty = qty;

                try
                {
                    decimal discountTotal;
                    decimal.TryParse(this.txtDiscountPrice.ContentTextBox.Text, out discountTotal);
                    // Returning here still runs the finally block, so the subtotal is refreshed
                    // even when there is no amount off or no price.
                    if (discountTotal == 0 || this._currentPrice == 0) { return; }

                    // Per-unit mode keeps the amount per unit and scales it to the line, while
                    // total mode keeps the line amount fixed. At price 20, a per-unit amount of 3
                    // at quantity 2 gives 85; in total mode an amount of 6 gives 85 at quantity 2
                    // and 90 at quantity 3.
                    if (!GetReductionType())
                    {
                        discountTotal *= qty;
                    }
                    
                    this.txtDiscount.ContentTextBox.Text = (100 - discountTotal / (this._currentPrice * qty) * 100).ToString("0.########");
                }
                finally
                {
                    // In per-unit mode the subtotal uses _discountPrice, which the rate handler
                    // updated if txtDiscount changed above.
                    if (!GetReductionType())
                    {
                        var total = (_currentPrice - _discountPrice) * _currentQty;
                        lblTotal.Text = @"***";
                        if (ShowPrice)
                        {
                            lblTotal.Text = total.ToString("0.##");
                        }
                    }

                }
            }
        }

        /// <summary>
        /// 红色变化
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void Red_Click(object sender, EventArgs e)
        {
            (sender as CommonPanel).BackColor = Color.FromArgb(252, 141, 59);
            (sender as CommonPanel).ForeColor = Color.White;
            (sender as CommonPanel).Tag = true;
            // The pressed button gets highlighted with Tag true, and the other gets theme colours
            // with Tag false, so after any call just one carries true.
            if (sender == redTotal)
            {
                redPrice.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                redPrice.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                redPrice.Tag = false;
            }
            else
            {
                redTotal.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                redTotal.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                redTotal.Tag = false;
            }

            // Re-runs the quantity calculation so the shown amount is read under the new mode:
            // amount 3 at quantity 2 and price 20 gives 85 per unit but 92.5 for the whole line.
            QtyTextBox_TextChanged(null, null);

            var reductionType = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("UpdateDetailIsTotalOrPrice");
            // A mode that differs from the saved one counts as a change, so BtnOk_Click enters its
            // discount block and saves the new mode.
            if (reductionType.IsSelected != GetReductionType())
            {
                this._updateDiscounted = true;
            }
        }

        /// <summary>
        /// 数量减一
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void BtnRemove_Click(object sender, EventArgs e)
        {
            // Same gating as txtQty.Enabled in Load; it is checked here because the buttons stay
            // enabled.
            if (this.ProductDetail.ProductDetail.IsEnableSerialNumber)
            {
                MessageBoxEx.ShowCommonTip(this, @"序列号商品禁止修改数量");

                return;
            }

            if (!IsUpdateQtyProduct())
            {
                MessageBoxEx.ShowCommonTip(this, @"非自动确认称重商品禁止修改数量");

                return;
            }

            decimal qty;
            // Only values above 1 are decreased, so 1 stays while 1.5 becomes 0.5. Setting the
            // text runs QtyTextBox_TextChanged, which updates _currentQty and the rate.
            if (decimal.TryParse(this.txtQty.ContentTextBox.Text, out qty) && qty > 1)
            {
                // "0.0##" always keeps one decimal, so 2 is shown as "2.0".
                this.txtQty.ContentTextBox.Text = (qty - 1).ToString("0.0##");

                this._updateDiscounted = true;
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, @"无效的操作");
            }
        }

        /// <summary>
        /// 数量加一
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            if (this.ProductDetail.ProductDetail.IsEnableSerialNumber)
            {
                MessageBoxEx.ShowCommonTip(this, @"序列号商品禁止修改数量");

                return;
            }

            if (!IsUpdateQtyProduct())
            {
                MessageBoxEx.ShowCommonTip(this, @"非自动确认称重商品禁止修改数量");

                return;
            }

            decimal qty;
            // No upper limit is checked here; unparseable text shows a tip instead.
            if (decimal.TryParse(this.txtQty.ContentTextBox.Text, out qty))
            {
                this.txtQty.ContentTextBox.Text = (qty + 1).ToString("0.0##");

                this._updateDiscounted = true;
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, @"无效的操作");
            }
        }

        /// <summary>
        /// 赠送
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void BtnGift_Click(object sender, EventArgs e)
        {
            // Without the present permission, the user may confirm and have another user
            // authorise. Declining leaves result null, which, like false, stops the toggle.
            if (!UserPermission.PosRight_CheckOut_Present)
            {
                bool? result = null;
                if (MessageBoxEx.ShowQuestion(@"赠送权限不足,是否录入更高权限的用户?"))
                {
                    result = AuthorityForm.VerificationAuthority("PosRight.CheckOut.Present");
                    if (result == false)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "商品赠送(KeyboardLargess)");
                    }
                }

                if (!(result ?? false)) return;
            }

            // Only the local flag and the badge change; nothing reaches the cart line's IsGift
            // unless BtnOk_Click runs.
            this._productGift = !this._productGift;

            this.tipGift.Visible = this._productGift;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void BtnDel_Click(object sender, EventArgs e)
        {
            if (MessageBoxEx.ShowQuestion(@"确定删除当前商品？"))
            {
                // Subscribers receive the click's sender and args rather than the product. The
                // form closes without DialogResultOKClose and leaves ProductDetail unmodified.
                this.DeleteProduct?.Invoke(sender, e);

                this.Close();
            }
        }

        private bool IsUpdateQtyProduct()
        {
            // For PricingMode 2, the quantity may be edited only when no weigh config exists, its
            // DeviceName is "None", or IsQuickWight and IsAutoOk are nonzero with IsSeriesWeight
            // 0. Every other mode allows it.
            if (ProductDetail.ProductDetail.PricingMode == 2)
            {
                WeighEntity weighEntity = WeighConfig.GetWeighConfig();
                if (weighEntity == null || weighEntity.DeviceName.Equals("None") || 
                    (!weighEntity.DeviceName.Equals("None") && weighEntity.IsQuickWight != 0 && weighEntity.IsAutoOk != 0 && weighEntity.IsSeriesWeight == 0))
                {
                    return true;
                }

                return false;
            }

            return true;
        }

        private bool GetReductionType()
        {
            // Convert.ToBoolean of a null Tag is false, so until Red_Click first runs the mode
            // counts as per unit; true means amounts apply to the whole line.
            return Convert.ToBoolean(this.redTotal.Tag);
        }
        #endregion
    }
}
