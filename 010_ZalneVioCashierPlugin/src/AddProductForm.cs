/*
 * Provides a cashier-side form for creating a new product or editing an existing one and saving it
 * to the server and the local database. The constructor builds the designer controls, sets
 * placeholder texts and wires the input events. BtnOk_Click runs all checks in order and stops at
 * the first failure. It then copies the fields into an InputNewProductDTO, sends a create or
 * update request inside a loading dialog and caches the response locally. Callers set ProductData
 * and ProductStandardList before showing the form and read SelectBillProduct after an OK close.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys.NetworkEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 创建商品信息界面
    /// </summary>
    public partial class AddProductForm : ContentForm
    {
        /// <summary>
        /// Text box field kept for input handling; nothing in this part of the class assigns it.
        /// </summary>
        protected Controls.TextBoxEx _currentTextBox;
        /// <summary>
        /// Existing product details; BtnOk_Click reads its owning store id to block chain-store
        /// edits of products created by another store.
        /// </summary>
        private ProductDetailEntity _productDetail;
        /// <summary>
        /// Chooses between the UpdateBaseProduct and CreateBaseProduct requests, and whether the
        /// old local copy is deleted before caching.
        /// </summary>
        private bool _isUpdate;
        private AutoCodeOutDto autoCode;

        #region 构造函数

        /// <summary>
        /// 构造函数，初始化各种控件，绑定事件
        /// </summary>
        public AddProductForm()
        {
            // Must run first, because InitControl and InitEvent both reach into the
            // designer-created controls.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 界面控件初始化
        /// </summary>
        private void InitControl()
        {
            //条码框默认显示内容
            txtBarCode.TextBox.DefaultText = "商品条码（必填）";
            //商品名称默认显示内容
            txtProductName.TextBox.DefaultText = "商品名称（必填）";
            //商品编码默认显示内容
            txtProductCode.TextBox.DefaultText = "商品编码（必填）";
            //商品规格名称默认显示内容
            txtUnit.TextBox.DefaultText = "商品规格";
            //商品单位名称默认显示内容
            txtSpec.TextBox.DefaultText = "商品单位（必填）";
            //商品零售价名称默认显示内容
            txtPrice.TextBox.DefaultText = "商品零售价（必填）";
            //商品会员价默认显示内容
            txtMemberPrice.TextBox.DefaultText = "商品会员价";
            //商品进货价默认显示内容
            txtBuyingPrice.TextBox.DefaultText = "商品进货价";
            //商品最高进货价默认显示内容
            txtMaxBuyingPrice.TextBox.DefaultText = "商品最高进货价";
            //商品批发价默认显示内容
            txtWholesalePrice.TextBox.DefaultText = "商品批发价";
            //商品最低批发价默认显示内容
            txtMinWholesalePrice.TextBox.DefaultText = "商品最低批发价";
            //商品保质期默认显示内容
            txtProductShelfLife.TextBox.DefaultText = "商品保质期";
            //商品保质期预警天数默认显示内容
            txtShelfLifeWarning.TextBox.DefaultText = "商品保质期预警天数";
        }

        /// <summary>
        /// 页面事件初始化
        /// </summary>
        private void InitEvent()
        {
            //界面加载事件
            Load += new EventHandler(AddProductForm_Load);
            //界面显示完成后事件
            Shown += new EventHandler(AddProductForm_Shown);
            //商品编码获取焦点事件
            txtProductCode.TextBox.GotFocus += this.TextBox_GotFocus;
            //商品单位获取焦点事件
            txtSpec.TextBox.GotFocus += this.TextBox_GotFocus;
            //商品规格获取焦点事件
            txtUnit.TextBox.GotFocus += this.TextBox_GotFocus;
            //自动生成商品编码
            btnAutoCode.Click += BtnAutoCode_Click;
            //商品分类选择事件 
            cmbProductCategory.ComboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
            //商品单位单击事件
            txtSpec.OperationButton.Click += OperationButton_Click;
            //零售价KeyPress事件
            txtPrice.TextBox.KeyPress += TextBox_KeyPress;
            //会员价KeyPress事件
            txtMemberPrice.TextBox.KeyPress += TextBox_KeyPress;
            //进货价KeyPress事件
            txtBuyingPrice.TextBox.KeyPress += TextBox_KeyPress;
            //批发价KeyPress事件
            txtWholesalePrice.TextBox.KeyPress += TextBox_KeyPress;
            //最高进货价KeyPress事件
            txtMaxBuyingPrice.TextBox.KeyPress += TextBox_KeyPress;
            //最低批发价KeyPress事件
            txtMinWholesalePrice.TextBox.KeyPress += TextBox_KeyPress;
            //保质期KeyPress事件
            txtProductShelfLife.TextBox.KeyPress += TextBox_KeyPress;
            //保质期预警KeyPress事件
            txtShelfLifeWarning.TextBox.KeyPress += TextBox_KeyPress;
            //字母键盘Enter键事件
            keyboard.EnterClick += Keyboard_EnterClick;
            //数字键盘Enter键事件
            numberKeyboard.EnterClick += Keyboard_EnterClick;
            //数字键盘按键输入前事件
            numberKeyboard.BeforeInputClick += Keyboard_BeforeInputClick;
            //计价选择开关值改变事件
            IsPoint.IsCheckedChanged += IsPoint_IsCheckedChanged;
            //使用串号码开关值改变事件
            IsEnableSerialNumber.IsCheckedChanged += IsEnableSerialNumber_IsCheckedChanged;
            //使用批次号开关值改变事件
            IsBatchNo.IsCheckedChanged += IsBS_IsCheckedChanged;
            //使用有效期开关值改变事件
            IsShelfLife.IsCheckedChanged += IsBS_IsCheckedChanged;
        }

        #endregion

        /// <summary>
        /// 确认按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Edit permission check for chain-store mode: a store without independent pricing may
            // only edit products whose AffiliatedStoreId equals its own StoreId.
            if (CommonBasicData.ServerConfig.IsEnableChainShopManage && _isUpdate)
            {
                if (!CommonBasicData.PosBindInfo.IsIndependentPrice && _productDetail.Product.AffiliatedStoreId != CommonBasicData.PosBindInfo.StoreId)
                {
                    MessageBoxEx.ShowWarning("非独立定价机构，不是自建商品，禁止编辑");
                    return;
                }
            }

            // Each check below focuses the offending field with a message and returns, so the user
            // only ever sees the first problem found, and nothing is sent until every check
            // passes.
            if (string.IsNullOrWhiteSpace(txtProductName.Content))
            {
                txtProductName.SetFocus("商品名称不能为空，请填写");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtProductCode.Content))
            {
                txtProductCode.SetFocus("商品编码不能为空，请填写");
                return;
            }
            // Product code is capped at 64 characters; a 65-character code stops here.
            if (txtProductCode.Content.Length > 64)
            {
                txtProductCode.SetFocus("编码长度不能超过64位");
                return;
            }
            // Brand is checked with IsNullOrEmpty and reported through a tip box rather than by
            // focusing a field.
            if (string.IsNullOrEmpty(cmbBrand.Content))
            {
                MessageBoxEx.ShowCommonTip(this, "品牌信息不能为空");
                return;
            }
            if (string.IsNullOrWhiteSpace(txtSpec.Content))
            {
                txtSpec.SetFocus("商品单位信息不能为空，请填写");
                return;
            }

            // The new unit name must not match, by exact case-sensitive Equals, any StandardName
            // already in ProductStandardList; a null list skips this check.
            if (ProductStandardList?.Any(s => s.StandardName.Equals(txtSpec.Content)) ?? false)
            {
                txtSpec.SetFocus("商品单位信息重复，请检查");
                return;
            }

            if (string.IsNullOrWhiteSpace(this.txtPrice.Content))
            {
                this.txtPrice.SetFocus("商品零售价不能为空，请填写");
                return;
            }

            decimal price;
            // A failed parse leaves price at 0, so non-numeric input such as "abc" is rejected by
            // the greater-than-zero check right after.
            decimal.TryParse(this.txtPrice.Content, out price);
            if (price <= 0)
            {
                this.txtPrice.SetFocus("商品零售价必须大于0，请修改");
                return;
            }
            // After the positivity check, the text must also pass the two-decimal format check
            // with the 999999999 bound, so "12.345" is rejected here.
            if (!this.txtPrice.Content.ValidateNumber("", true, 2, false, false, 999999999))
            {
                this.txtPrice.SetFocus("零售价只能输入最多两位小数范围内的数字");
                return;
            }

            // Member price is optional; when given it must be a valid number and not above the
            // retail price, e.g. retail 10.00 with member 12 is rejected, while member 10.00
            // passes.
            if (!string.IsNullOrWhiteSpace(this.txtMemberPrice.Content))
            {
                decimal memberPrice;
                decimal.TryParse(this.txtMemberPrice.Content, out memberPrice);
                if (!this.txtMemberPrice.Content.ValidateNumber("", true, 2, false, false, 999999999))
                {
                    this.txtMemberPrice.SetFocus("会员价只能输入最多两位小数范围内的数字");
                    return;
                }
                if (memberPrice > price)
                {
                    this.txtMemberPrice.SetFocus("会员价不能大于零售价");
                    return;
                }
            }

            // Cost price fields are only validated when the field is visible and the user is
            // allowed to see cost prices; otherwise their content is ignored.
            if (this.txtBuyingPrice.Visible && CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                if (!string.IsNullOrWhiteSpace(this.txtBuyingPrice.Content))
                {
                    decimal buyPrice;
                    decimal.TryParse(this.txtBuyingPrice.Content, out buyPrice);
                    if (!this.txtBuyingPrice.Content.ValidateNumber("", true, 2, false, true, 999999999))
                    {
                        this.txtBuyingPrice.SetFocus("进货价只能输入最多两位小数范围内的数字");
                        return;
                    }
                }
            }

            if (this.txtMaxBuyingPrice.Visible && CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                if (!string.IsNullOrWhiteSpace(this.txtMaxBuyingPrice.Content))
                {
                    decimal maxBuyingPrice;
                    decimal.TryParse(this.txtMaxBuyingPrice.Content, out maxBuyingPrice);
                    if (!this.txtMaxBuyingPrice.Content.ValidateNumber("", true, 2, false, true, 999999999))
                    {
                        this.txtMaxBuyingPrice.SetFocus("最高进货价只能输入最多两位小数范围内的数字");
                        return;
                    }
                }
            }

            // Wholesale fields follow the same pattern as cost fields, gated by the user's
            // wholesale price visibility instead.
            if (this.txtWholesalePrice.Visible && CommonBasicData.UserInfo.IsVisibleWholePrice)
            {
                if (!string.IsNullOrWhiteSpace(this.txtWholesalePrice.Content))
                {
                    decimal wholesalePrice;
                    decimal.TryParse(this.txtWholesalePrice.Content, out wholesalePrice);
                    if (!this.txtWholesalePrice.Content.ValidateNumber("", true, 2, false, true, 999999999))
                    {
                        this.txtWholesalePrice.SetFocus("批发价只能输入最多两位小数范围内的数字");
                        return;
                    }
                }
            }

            if (this.txtMinWholesalePrice.Visible && CommonBasicData.UserInfo.IsVisibleWholePrice)
            {
                if (!string.IsNullOrWhiteSpace(this.txtMinWholesalePrice.Content))
                {
                    decimal minWholesalePrice;
                    decimal.TryParse(this.txtMinWholesalePrice.Content, out minWholesalePrice);
                    if (!this.txtMinWholesalePrice.Content.ValidateNumber("", true, 2, false, true, 999999999))
                    {
                        this.txtMinWholesalePrice.SetFocus("最低批发价只能输入最多两位小数范围内的数字");
                        return;
                    }
                }
            }

            // Shelf life is only required when shelf-life management is on: it must parse as an
            // integer above 0, e.g. "0" or "7.5" is rejected.
            if (IsShelfLife.IsChecked)
            {
                //保质期验证
                int prductShelfLifeValid;
                if (!int.TryParse(txtProductShelfLife.Content, out prductShelfLifeValid) || prductShelfLifeValid <= 0)
                {
                    txtProductShelfLife.SetFocus("保质期必须是大于0的整数");
                    return;
                }

                //预警天数验证
                int warningValid;
                // Warning days may be left blank, but if entered must be a positive integer.
                if (!string.IsNullOrWhiteSpace(txtShelfLifeWarning.Content))
                {
                    if (!int.TryParse(txtShelfLifeWarning.Content, out warningValid) || warningValid <= 0)
                    {
                        txtShelfLifeWarning.SetFocus("保质期预警天数必须是大于0的整数");
                        return;
                    }
                }
            }

            //新增连锁商品，编辑需要提示
            if (_isUpdate && CommonBasicData.ServerConfig.IsEnableChainShopManage)
            {
                // Declining the confirmation aborts the save with nothing sent.
                if (!MessageBoxEx.ShowQuestion("商品修改后，将执行门店售价，是否继续？"))
                {
                    return;
                }
            }

            // Reusing ProductData on edit keeps DTO fields this form does not show; a new DTO is
            // used only when no product was passed in.
            var productDto = ProductData ?? new InputNewProductDTO();

            productDto.BarCode = txtBarCode.Content.Trim(); //商品条码
            // Brand and category are looked up by the combo boxes' SelectedIndex, so
            // CommonBasicData.ProductBrands and _allCategory must list items in the same order as
            // the combos.
            productDto.BrandId = CommonBasicData.ProductBrands[cmbBrand.ComboBox.SelectedIndex].Id; //商品品牌Id
            productDto.BaseProductCategoryId = _allCategory[cmbProductCategory.ComboBox.SelectedIndex].Id; //商品分类Id
            productDto.BaseProductName = txtProductName.Content.Trim(); //商品名称
            // The pinyin code is generated only when the DTO has none, so an edited product keeps
            // its existing code even if the name changes.
            if (string.IsNullOrWhiteSpace(productDto.BaseProductPyCode))
            {
                productDto.BaseProductPyCode = txtProductName.Content.Trim().GetPyCode(); //拼音首字母
            }
            productDto.BaseProductCode = txtProductCode.Content.Trim(); //商品编码
            productDto.BaseProductSpec = txtUnit.Content.Trim(); //商品规格
            // Pricing mode is stored as the combo index plus 1, so the first item becomes 1 and
            // the second becomes 2.
            productDto.PricingMode = cmbPricingMode.ComboBox.SelectedIndex + 1; //计价方式
            productDto.StandardName = txtSpec.Content.Trim(); //商品单位
            // Convert.ToDecimal cannot fail here because the retail price already passed parsing
            // and validation above.
            productDto.RetailPrice = Convert.ToDecimal(this.txtPrice.Content); //商品零售价
            if (IsShelfLife.IsChecked)
            {
                //商品保质期
                productDto.ProductShelfLife = int.Parse(txtProductShelfLife.Content);
                //预警天数
                productDto.ShelfLifeWarning = null;
                // Warning days are stored only when they parse and are above 0; a blank field
                // leaves ShelfLifeWarning null.
                if (int.TryParse(txtShelfLifeWarning.Content, out var warningValid))
                {
                    if (warningValid > 0)
                    {
                        productDto.ShelfLifeWarning = warningValid;
                    }
                }
            }
            else
            {
                // Turning shelf-life management off clears both values, so an edit removes any
                // previously saved shelf life.
                productDto.ProductShelfLife = null;
                productDto.ShelfLifeWarning = null;
            }
            productDto.IsJoinMemberDiscount = IsJoinMemberDiscount.IsChecked; //是否加入会员优惠
            productDto.IsJoinProject = IsJoinProject.IsChecked; //是否加入优惠项目
            productDto.IsAllowDiscount = IsAllowDiscount.IsChecked; //是否允许商品折扣
            productDto.IsAllowGive = IsAllowGive.IsChecked; //允许赠送
            productDto.IsAllowBargain = IsAllowBargain.IsChecked; //是否允许修改商品价格
            productDto.IsPoint = IsPoint.IsChecked; //是否积分
            productDto.IsDoublePoint = IsDoublePoint.IsChecked; //是否双倍积分
            productDto.IsAllowLabelPrint = IsAllowLabelPrint.IsChecked; //是否允许商品标签打印
            productDto.IsHide = IsHide.IsChecked; //是否隐藏
            productDto.IsAllowPointDeduction = IsAllowPointDeduction.IsChecked; //是否允许积分抵扣
            productDto.IsEnableSerialNumber = IsEnableSerialNumber.IsChecked; //是否启用串号
            productDto.IsAllowKitchenPrint = IsAllowKitchenPrint.IsChecked; //是否允许后厨打印

            productDto.IsBatchNo = IsBatchNo.IsChecked; //是否启用批次号管理
            productDto.IsShelfLife = IsShelfLife.IsChecked; //是否启用有效期管理
            #region 可选填字段

            if (!string.IsNullOrWhiteSpace(txtMemberPrice.Content))
            {
                productDto.MemberPrice = Convert.ToDecimal(this.txtMemberPrice.Content); //会员价
            }

            // Cost prices are written only for users who may see them; for other users the DTO
            // keeps whatever ProductData already held.
            if (CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                if (!string.IsNullOrWhiteSpace(txtBuyingPrice.Content))
                {
                    productDto.BuyingPrice = Convert.ToDecimal(this.txtBuyingPrice.Content); //进货价
                }
                // MaxBuyingPrice is reset before parsing, so a blank field clears it while "15.5"
                // stores 15.5.
                productDto.MaxBuyingPrice = null;
                if (decimal.TryParse(txtMaxBuyingPrice.Content, out decimal maxBuyingPrice))
                {
                    productDto.MaxBuyingPrice = maxBuyingPrice;//最高进货价
                }
            }

            if (CommonBasicData.UserInfo.IsVisibleWholePrice)
            {
                if (!string.IsNullOrWhiteSpace(this.txtWholesalePrice.Content))
                {
                    productDto.WholesalePrice = Convert.ToDecimal(this.txtWholesalePrice.Content); //批发价
                }
                // Same reset-then-parse rule as the max buying price: blank clears the minimum
                // wholesale price.
                productDto.MinWholesalePrice = null;
                if (decimal.TryParse(txtMinWholesalePrice.Content, out decimal minWholesalePrice))
                {
                    productDto.MinWholesalePrice = minWholesalePrice;//最低批发价
                }
            }

            #endregion
            productDto.BaseProductStandardList = this.ProductStandardList; //商品规格

            //根据ProductData是否存在，判断是否是新增还是更新
            var tip = ProductData == null ? "新增" : "修改";

            // The network request and the local database work run inside the loading dialog;
            // .Result blocks that worker until the server answers.
            var result = LoadingWaitForm.ShowLoadingForm<NewProductResponse>(() =>
            {
                NewProductResponse responseData = null;
                if (_isUpdate) //如果是编辑
                {
                    responseData = IocService.NetworkRequestAsync<IServerBaseDataAPI, NewProductResponse>(NetworkRequestEnum.UpdateBaseProduct, productDto).Result;
                }
                else
                {
                    responseData = IocService.NetworkRequestAsync<IServerBaseDataAPI, NewProductResponse>(NetworkRequestEnum.CreateBaseProduct, productDto).Result;
                }

                if (responseData != null)
                {
                    // In wholesale mode each returned standard's RetailPrice is replaced with the
                    // wholesale tier chosen by the local "SelectWholesalePriceType" setting before
                    // it is cached. A tier with no value becomes 0; a setting matching no case
                    // keeps the retail price. Example: tier WholesalePrice2 and an item with
                    // WholesalePrice2 = 8.5 makes RetailPrice 8.5.
                    if (CommonBasicData.IsWholesaleMode)
                    {
                        foreach (var item in responseData.BaseProductStandardList)
                        {
                            decimal wholesalePrice = item.RetailPrice;
                            switch (CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectWholesalePriceType").TypeValue)
                            {
                                case (int)WholesalePriceType.WholesalePrice:
                                    wholesalePrice = item.WholesalePrice ?? 0;
                                    break;
                                case (int)WholesalePriceType.WholesalePrice2:
                                    wholesalePrice = item.WholesalePrice2 ?? 0;
                                    break;
                                case (int)WholesalePriceType.WholesalePrice3:
                                    wholesalePrice = item.WholesalePrice3 ?? 0;
                                    break;
                                case (int)WholesalePriceType.WholesalePrice4:
                                    wholesalePrice = item.WholesalePrice4 ?? 0;
                                    break;
                                case (int)WholesalePriceType.WholesalePrice5:
                                    wholesalePrice = item.WholesalePrice5 ?? 0;
                                    break;
                            }
                            item.RetailPrice = wholesalePrice;
                        }
                    }

                    //商品修改后再次查询本地数据库是否商品，如果存在就删除
                    if (_isUpdate && !IocService.DBOperaion<IBaseDataBLL, bool>(DatabaseOperationEnum.DeleteUpdateProduct, responseData.BaseProduct.Id))
                    {
                        // On update the old local row is deleted before inserting the new one; if
                        // that delete fails the response slot is null, nothing is inserted and the
                        // caller reports failure.
                        return new Tuple<Func<NewProductResponse>, NewProductResponse>(null, null);
                    }
                    //商品服务器商品创建成功后，需要将商品数据缓存到本地数据库
                    if (!IocService.DBOperaion<IBaseDataBLL, bool>(DatabaseOperationEnum.InsertNewProduct, responseData))
                    {
                        // A failed local insert is only logged; the server response is still
                        // passed back, so the form continues as if the save succeeded.
                        LogLibrary.DebugLoggerWrite($"{tip}商品服务器添加成功", $"{tip}商品服务器添加成功，{tip}到本地时插入失败");
                        return new Tuple<Func<NewProductResponse>, NewProductResponse>(null, responseData);
                    }
                }
                return new Tuple<Func<NewProductResponse>, NewProductResponse>(null, responseData);
            });
            // A null result means the server returned nothing or the local delete failed; the form
            // stays open so the user can retry.
            if (result == null)
            {
                MessageBoxEx.ShowCommonTip(this, $"{tip}商品操作失败");
                return;
            }
            // A newly created product marked hidden cannot go into the cart, so the form warns and
            // closes with a cancel result instead of OK.
            if (result.BaseProduct?.IsHide == true && ProductData == null)
            {
                MessageBoxEx.ShowWarning($"{tip}商品成功！", $"商品属性为前台隐藏，无法加入到购物车");
                DialogResultCancelClose();
                return;
            }
            // For a new product when the barcode box is read-only, the saved product becomes
            // SelectBillProduct, built from the selected category, the first returned standard and
            // the first barcode.
            if ((ProductData == null) && txtBarCode.TextBox.ReadOnly)
            {
                //商品编辑成功后，如果编辑了新商品，将这个新商品作为选中的商品，否则需要重新进行搜索
                var orderCategory = _allCategory[cmbProductCategory.ComboBox.SelectedIndex];
                var orderProduct = result.BaseProduct;
                var orderProductStandard = result.BaseProductStandardList.First();
                // The barcode list may be null, in which case a null barcode is passed to
                // CreateProductDetail; an empty standard list would make First() throw.
                var orderProductBarCode = result.BaseProductStandardBarCodeList?.First();
                SelectBillProduct = BusinessDataCalculate.CreateProductDetail(orderCategory, orderProduct, orderProductStandard, orderProductBarCode);
            }

            // Reached on success for edits and for new products that are not hidden.
            DialogResultOKClose();
        }

        /// <summary>
        /// 商品标准信息
        /// </summary>
        public List<InputNewProductStandardDTO> ProductStandardList { get; set; }

        /// <summary>
        /// 商品数据
        /// </summary>
        public InputNewProductDTO ProductData { get; set; }
        /// <summary>
        /// Set only in the new-product, read-only-barcode branch of BtnOk_Click; it stays null
        /// after any other close.
        /// </summary>
        public BillOrderDetailEntity SelectBillProduct { get; private set; }

        /// <summary>
        /// Category list indexed by cmbProductCategory's SelectedIndex when building the DTO and
        /// the selected bill product, so its order must match the combo's items.
        /// </summary>
        List<ProductCategoryEntity> _allCategory = new List<ProductCategoryEntity>();
    }
}
