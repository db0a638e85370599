/*
 * Data loading and UI events for the add and edit product form. SetData or SetUpdateData must run
 * before the form is shown: they set _isUpdate, _productDetail, ProductData and
 * ProductStandardList. Load then copies these into the brand, category and pricing-mode combo
 * boxes, the text fields and the check boxes. Focus decides whether the text keyboard or the
 * number keyboard is shown. Typed keys and number-keyboard keys pass the same number check. The
 * first standard is edited on the form itself, while further standards live in ProductStandardList
 * and are edited in AddProductStandardForm. Enter on the keyboard calls BtnOk_Click.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 创建商品信息界面：数据设置与界面事件
    /// </summary>
    public partial class AddProductForm : ContentForm
    {
        #region 数据设置

        /// <summary>
        /// 新增商品
        /// </summary>
        /// <param name="barCode">未找到的条码，为空时手动录入条码</param>
        public void SetData(string barCode)
        {
            // Any state from an earlier call is cleared, so Load takes the new-product branch
            // because ProductData is null.
            _isUpdate = false;
            _productDetail = null;
            ProductData = null;
            ProductStandardList = new List<InputNewProductStandardDTO>();
            // A bar code from the search box is kept fixed, and the new product is returned for
            // the cart.
            if (!string.IsNullOrWhiteSpace(barCode))
            {
                txtBarCode.TextBox.Text = barCode.Trim();
                // A fixed bar code also makes Shown skip the bar code box when it chooses the
                // focus.
                txtBarCode.TextBox.ReadOnly = true;
            }
        }

        /// <summary>
        /// 修改商品
        /// </summary>
        /// <param name="productId">商品Id</param>
        public void SetUpdateData(long productId)
        {
            _isUpdate = true;
            // When no detail is found the method returns early and ProductData is not built by
            // this call. The title still reads as an edit because _isUpdate is already true.
            _productDetail = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByProductId, productId, false);
            if (_productDetail == null)
            {
                return;
            }
            ProductEntity product = _productDetail.Product;
            // The first standard is treated as the base standard. It is null when the product has
            // none, which is why every read of it uses ?. and a default.
            ProductStandardEntity standard = _productDetail.Standards.FirstOrDefault();
            ProductData = new InputNewProductDTO
            {
                Id = product.Id,
                BarCode = _productDetail.BarCodes.Find(b => b.BaseProductStandardId == standard?.Id)?.BarCode,
                BaseProductCategoryId = product.ProductCategoryId,
                BrandId = product.BrandId,
                BaseProductName = product.Name,
                BaseProductPyCode = product.PyCode,
                BaseProductCode = product.Code,
                BaseProductSpec = product.Spec,
                ProducingArea = product.ProducingArea,
                StandardId = standard?.Id ?? 0,
                StandardName = standard?.StandardName,
                RetailPrice = standard?.RetailPrice ?? 0,
                // A standard without a member price holds int.MaxValue (ProductStandardEntity's marker).
                MemberPrice = standard?.MemberPrice == int.MaxValue ? null : standard?.MemberPrice,
                BuyingPrice = standard?.BuyingPrice,
                MaxBuyingPrice = standard?.MaxBuyingPrice,
                WholesalePrice = standard?.WholesalePrice,
                MinWholesalePrice = standard?.MinWholesalePrice,
                PricingMode = product.PricingMode <= 0 ? 1 : product.PricingMode,
                IsJoinMemberDiscount = product.IsJoinMemberDiscount,
                IsJoinProject = product.IsJoinProject,
                IsAllowDiscount = product.IsAllowDiscount,
                IsAllowGive = product.IsAllowGive,
                IsAllowBargain = product.IsAllowBargain,
                IsPoint = product.IsPoint,
                IsDoublePoint = product.IsDoublePoint,
                IsAllowLabelPrint = product.IsAllowLabelPrint,
                IsHide = product.IsHide,
                IsAllowPointDeduction = product.IsAllowPointDeduction,
                IsEnableSerialNumber = product.IsEnableSerialNumber,
                IsAllowKitchenPrint = product.IsAllowKitchenPrint,
                IsBatchNo = product.IsBatchNo,
                IsShelfLife = product.IsShelfLife,
                ProductShelfLife = product.ProductShelfLife,
                ShelfLifeWarning = product.ShelfLifeWarning
            };
            // Further standards of the product are edited through the unit button.
            ProductStandardList = _productDetail.Standards.Skip(1).Select(s => new InputNewProductStandardDTO
            {
                Id = s.Id,
                StandardName = s.StandardName,
                StandardRelation = s.StandardRelation,
                RetailPrice = s.RetailPrice,
                MemberPrice = s.MemberPrice == int.MaxValue ? null : s.MemberPrice,
                BuyingPrice = s.BuyingPrice,
                MaxBuyingPrice = s.MaxBuyingPrice,
                WholesalePrice = s.WholesalePrice,
                MinWholesalePrice = s.MinWholesalePrice,
                DeliveryPrice = s.DeliveryPrice
            }).ToList();
        }

        #endregion

        #region 界面事件

        private void AddProductForm_Load(object sender, EventArgs e)
        {
            cirTop.TextContent = _isUpdate ? "修改商品" : "新增商品";

            cmbBrand.ComboBox.Items.Clear();
            // The brand items follow the order of CommonBasicData.ProductBrands, so a combo index
            // points to the same brand in that list, as the lookup further down relies on.
            foreach (var brand in CommonBasicData.ProductBrands ?? new List<ProductBrandEntity>())
            {
                cmbBrand.ComboBox.Items.Add(brand.BrandName);
            }
            // _allCategory is kept because combo indexes are mapped back to category Ids through
            // it, both here and in BtnAutoCode_Click.
            _allCategory = IocService.DBOperaion<IBaseDataBLL, List<ProductCategoryEntity>>(DatabaseOperationEnum.GetAllCategory) ?? new List<ProductCategoryEntity>();
            cmbProductCategory.ComboBox.Items.Clear();
            foreach (var category in _allCategory)
            {
                cmbProductCategory.ComboBox.Items.Add(category.Name);
            }
            // PricingMode is one-based: 1 normal, 2 weighed, 3 counted.
            cmbPricingMode.ComboBox.Items.Clear();
            // Item index = PricingMode - 1.
            cmbPricingMode.ComboBox.Items.AddRange(new object[] { "普通", "称重", "计件" });

            // Cost and wholesale prices are shown only to users who may see them.
            txtBuyingPrice.Visible = CommonBasicData.UserInfo.IsVisibleCostPrice;
            txtMaxBuyingPrice.Visible = CommonBasicData.UserInfo.IsVisibleCostPrice;
            txtWholesalePrice.Visible = CommonBasicData.UserInfo.IsVisibleWholePrice;
            txtMinWholesalePrice.Visible = CommonBasicData.UserInfo.IsVisibleWholePrice;
            // Serial number and shelf-life options can be checked only when the server
            // configuration enables them.
            IsEnableSerialNumber.Enabled = CommonBasicData.ServerConfig.IsEnableSerialNumber;
            IsShelfLife.Enabled = CommonBasicData.ServerConfig.IsEnableShelfLife;

            InputNewProductDTO data = ProductData;
            if (data != null)
            {
                txtBarCode.TextBox.Text = data.BarCode ?? string.Empty;
                txtProductName.TextBox.Text = data.BaseProductName ?? string.Empty;
                txtProductCode.TextBox.Text = data.BaseProductCode ?? string.Empty;
                txtUnit.TextBox.Text = data.BaseProductSpec ?? string.Empty;
                txtSpec.TextBox.Text = data.StandardName ?? string.Empty;
                txtPrice.TextBox.Text = data.RetailPrice.ToString("0.##");
                txtMemberPrice.TextBox.Text = data.MemberPrice?.ToString("0.##") ?? string.Empty;
                txtBuyingPrice.TextBox.Text = data.BuyingPrice?.ToString("0.##") ?? string.Empty;
                txtMaxBuyingPrice.TextBox.Text = data.MaxBuyingPrice?.ToString("0.##") ?? string.Empty;
                txtWholesalePrice.TextBox.Text = data.WholesalePrice?.ToString("0.##") ?? string.Empty;
                txtMinWholesalePrice.TextBox.Text = data.MinWholesalePrice?.ToString("0.##") ?? string.Empty;
                txtProductShelfLife.TextBox.Text = data.ProductShelfLife?.ToString() ?? string.Empty;
                txtShelfLifeWarning.TextBox.Text = data.ShelfLifeWarning?.ToString() ?? string.Empty;
                // FindIndex returns -1 when the brand is not in the list, and Math.Max turns that
                // into the first item.
                cmbBrand.ComboBox.SelectedIndex = Math.Max(0, (CommonBasicData.ProductBrands ?? new List<ProductBrandEntity>()).FindIndex(b => b.Id == data.BrandId));
                cmbProductCategory.ComboBox.SelectedIndex = Math.Max(0, _allCategory.FindIndex(c => c.Id == data.BaseProductCategoryId));
                // The mode is clamped to the three items. For example, 2 gives index 1 (称重), and 5
                // gives index 2.
                cmbPricingMode.ComboBox.SelectedIndex = Math.Min(2, Math.Max(0, data.PricingMode - 1));
                IsJoinMemberDiscount.IsChecked = data.IsJoinMemberDiscount;
                IsJoinProject.IsChecked = data.IsJoinProject;
                IsAllowDiscount.IsChecked = data.IsAllowDiscount;
                IsAllowGive.IsChecked = data.IsAllowGive;
                IsAllowBargain.IsChecked = data.IsAllowBargain;
                IsPoint.IsChecked = data.IsPoint;
                IsDoublePoint.IsChecked = data.IsDoublePoint;
                IsAllowLabelPrint.IsChecked = data.IsAllowLabelPrint;
                IsHide.IsChecked = data.IsHide;
                IsAllowPointDeduction.IsChecked = data.IsAllowPointDeduction;
                IsEnableSerialNumber.IsChecked = data.IsEnableSerialNumber;
                IsAllowKitchenPrint.IsChecked = data.IsAllowKitchenPrint;
                IsBatchNo.IsChecked = data.IsBatchNo;
                IsShelfLife.IsChecked = data.IsShelfLife;
                // The code and the bar code of an existing product are not changed here.
                txtProductCode.TextBox.ReadOnly = true;
                txtBarCode.TextBox.ReadOnly = true;
                // The code is fixed, so automatic code generation is hidden.
                btnAutoCode.Visible = false;
            }
            else
            {
                if (cmbBrand.ComboBox.Items.Count > 0) cmbBrand.ComboBox.SelectedIndex = 0;
                if (cmbProductCategory.ComboBox.Items.Count > 0) cmbProductCategory.ComboBox.SelectedIndex = 0;
                // A new product starts with the first brand, the first category and the normal
                // pricing mode.
                cmbPricingMode.ComboBox.SelectedIndex = 0;
            }
            // The dependency handlers are run directly so the shelf-life boxes and the
            // double-points option match the loaded check states from the start.
            IsBS_IsCheckedChanged(null, null);
            IsPoint_IsCheckedChanged(null, null);
            // The text keyboard shows first. Focus changes swap keyboards through
            // TextBox_GotFocus.
            keyboard.Visible = true;
            numberKeyboard.Visible = false;
        }

        private void AddProductForm_Shown(object sender, EventArgs e)
        {
            // The first empty required field gets the focus.
            if (string.IsNullOrWhiteSpace(txtBarCode.Content) && !txtBarCode.TextBox.ReadOnly)
                txtBarCode.TextBox.Focus();
            else if (string.IsNullOrWhiteSpace(txtProductName.Content))
                txtProductName.TextBox.Focus();
            else
                txtPrice.TextBox.Focus();
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // A sender that is not a TextBoxEx gives null, which is treated as a text field.
            _currentTextBox = sender as TextBoxEx;
            bool isNumber = IsNumberTextBox(_currentTextBox);
            numberKeyboard.Visible = isNumber;
            keyboard.Visible = !isNumber;
            if (isNumber)
                numberKeyboard.InputDataControl = _currentTextBox;
            else
                keyboard.InputDataControl = _currentTextBox;
        }

        /// <summary>
        /// 价格、天数类输入框
        /// </summary>
        private bool IsNumberTextBox(TextBoxEx textBox)
        {
            return textBox != null && (textBox == txtPrice.TextBox || textBox == txtMemberPrice.TextBox || textBox == txtBuyingPrice.TextBox
                || textBox == txtMaxBuyingPrice.TextBox || textBox == txtWholesalePrice.TextBox || textBox == txtMinWholesalePrice.TextBox
                || textBox == txtProductShelfLife.TextBox || textBox == txtShelfLifeWarning.TextBox);
        }

        /// <summary>
        /// 自动生成商品编码
        /// </summary>
        private void BtnAutoCode_Click(object sender, EventArgs e)
        {
            // The selected index is needed to find the category Id in _allCategory.
            if (cmbProductCategory.ComboBox.SelectedIndex < 0)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择商品分类");
                return;
            }
            var input = new AutoCodeInputDto
            {
                AutoCodeType = AutoCodeType.Goods,
                GoodsExtInput = new AutoCodeGoodsExtInputDto { ProductCategoryId = _allCategory[cmbProductCategory.ComboBox.SelectedIndex].Id }
            };
            // The request's Result is waited for inside the loading form's callback. The answer is
            // kept in autoCode, so the category handler can later tell whether codes are generated
            // automatically.
            autoCode = LoadingWaitForm.ShowLoadingForm<AutoCodeOutDto>(() =>
                new Tuple<Func<AutoCodeOutDto>, AutoCodeOutDto>(null, IocService.NetworkRequestAsync<IServerBaseDataAPI, AutoCodeOutDto>(NetworkRequestEnum.GetAutoCode, input).Result));
            if (autoCode == null || string.IsNullOrEmpty(autoCode.Code))
            {
                MessageBoxEx.ShowCommonTip(this, "获取商品编码失败");
                return;
            }
            txtProductCode.TextBox.Text = autoCode.Code;
        }

        /// <summary>
        /// 分类改变：按分类编码时重新生成编码
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A code is regenerated only for new products, after a code has already been fetched
            // and marked IsAuto, so a typed code is not replaced.
            if (!_isUpdate && autoCode != null && autoCode.IsAuto)
            {
                BtnAutoCode_Click(null, null);
            }
        }

        /// <summary>
        /// 商品单位：编辑多规格
        /// </summary>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            // The base unit is needed first because it is passed as the name of the base standard.
            if (string.IsNullOrWhiteSpace(txtSpec.Content))
            {
                txtSpec.SetFocus("请先填写商品单位");
                return;
            }
            AddProductStandardForm form = new AddProductStandardForm
            {
                ProductDetail = _productDetail,
                BaseStandardName = txtSpec.Content.Trim(),
                ProductStandardList = ProductStandardList ?? new List<InputNewProductStandardDTO>(),
                ProductAttribute = _productDetail?.Product.ProductAttribute ?? 0,
                IsUpdate = _isUpdate
            };
            if (form.ShowDialog() == DialogResult.OK)
            {
                ProductStandardList = form.ProductStandardList;
                // The tooltip lists the extra standards joined by "、". An empty list gives an
                // empty tooltip.
                txtSpec.SetToolTipContent(string.Join("、", ProductStandardList.Select(s => s.StandardName)));
            }
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) and Enter (13) always pass.
            if (e.KeyChar == 8 || e.KeyChar == 13)
            {
                return;
            }
            TextBoxEx textBox = sender as TextBoxEx;
            // Shelf-life day boxes accept integers only, with 0 decimals. Price boxes accept up to
            // two decimals.
            bool integer = textBox == txtProductShelfLife.TextBox || textBox == txtShelfLifeWarning.TextBox;
            // When the box shows its DefaultText, validation runs against an empty string.
            string text = textBox.Text.Equals(textBox.DefaultText) ? string.Empty : textBox.Text;
            e.Handled = !text.ValidateNumber(e.KeyChar.ToString(), !integer, integer ? 0 : 2, false, false, 999999999);
        }

        private void Keyboard_EnterClick(object sender, EventArgs e)
        {
            BtnOk_Click(null, null);
        }

        private void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            // The target is the number keyboard's current box, as set in TextBox_GotFocus. With no
            // target, every key is allowed.
            TextBoxEx textBox = numberKeyboard.InputDataControl;
            if (textBox == null)
            {
                return;
            }
            bool integer = textBox == txtProductShelfLife.TextBox || textBox == txtShelfLifeWarning.TextBox;
            string text = textBox.Text.Equals(textBox.DefaultText) ? string.Empty : textBox.Text;
            e.Handled = !text.ValidateNumber(e.KeyString, !integer, integer ? 0 : 2, false, false, 999999999);
        }

        /// <summary>
        /// 不积分的商品也不双倍积分
        /// </summary>
        private void IsPoint_IsCheckedChanged(object sender, EventArgs e)
        {
            if (!IsPoint.IsChecked)
            {
                IsDoublePoint.IsChecked = false;
            }
            // Double points can only be set while points are on.
            IsDoublePoint.Enabled = IsPoint.IsChecked;
        }

        /// <summary>
        /// 序列号商品按件销售
        /// </summary>
        private void IsEnableSerialNumber_IsCheckedChanged(object sender, EventArgs e)
        {
            if (IsEnableSerialNumber.IsChecked)
            {
                // Index 0 is the normal mode. Serial-numbered products stay in it because the
                // combo is disabled while the option is checked.
                cmbPricingMode.ComboBox.SelectedIndex = 0;
            }
            cmbPricingMode.Enabled = !IsEnableSerialNumber.IsChecked;
        }

        /// <summary>
        /// 批次、保质期管理：保质期输入框随保质期管理显示
        /// </summary>
        private void IsBS_IsCheckedChanged(object sender, EventArgs e)
        {
            // The shelf-life day and warning boxes are hidden when shelf-life management is off.
            txtProductShelfLife.Visible = IsShelfLife.IsChecked;
            txtShelfLifeWarning.Visible = IsShelfLife.IsChecked;
        }

        #endregion
    }
}
