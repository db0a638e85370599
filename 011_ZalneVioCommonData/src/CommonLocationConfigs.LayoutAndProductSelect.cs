/*
 * Builds the default local client settings for the product list, member payment, takeout printing,
 * on-screen sizes and counts, keyboard style, product-selection grid columns, search sort order,
 * printing, payment audio, wholesale price and the settlement area. Each private static factory
 * creates one small settings object, fills in defaults, serializes it with TryToJson into
 * DataJson, and wraps it in a LocationConfigEntity with a fixed Key, a ConfigType and a Remark.
 * The object's kind matches the ConfigType: select fields carry an IsSelected flag, sizes a
 * default and current width or height, type entries an integer TypeValue, and grid entries a full
 * column description. The factories keep no state of their own; the only outside inputs are
 * MainScreenSize, read for the cart width, and the theme color lookup used by the grid columns.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Resources;
using System.Drawing;

namespace ZalneVio.CommonData
{
    /// <summary>
    /// 公共本地客户端配置数据
    /// </summary>
    public static partial class CommonLocationConfigs
    {
        /// <summary>
        /// 商品列表显示库存信息
        /// </summary>
        static LocationConfigEntity GetProductListShowStockInfoConfig()
        {
            // The flag starts off, so a fresh entry has stock information hidden in the product
            // list. Only the serialized form of this object reaches the entity, through DataJson.
            LocationSelectConfig item = new LocationSelectConfig()
            {
                IsSelected = false
            };
            // Key is the fixed name of this entry and differs from every other Key in this class.
            // In this file every SelectField entry carries a serialized LocationSelectConfig in
            // DataJson.
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectField, Key = "ProductListShowStockInfo", DataJson = item.TryToJson(), Remark = "商品列表显示库存信息" };
        }

        /// <summary>
        /// 会员支付成功，是否返回会员信息
        /// </summary>
        static LocationConfigEntity GetMemberPayReturnMemberInfoConfig()
        {
            // Off by default, so a fresh entry does not return member information after a
            // successful member payment.
            LocationSelectConfig item = new LocationSelectConfig()
            {
                IsSelected = false
            };
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectField, Key = "MemberPayReturnMemberInfo", DataJson = item.TryToJson(), Remark = "会员支付成功，是否返回会员信息" };
        }

        /// <summary>
        /// 一品多标签
        /// </summary>
        static LocationConfigEntity GetMultipleProductLabelConfig()
        {
            // This is the only select field in this file whose default is on: IsSelected is true,
            // while every other LocationSelectConfig here starts as false.
            LocationSelectConfig item = new LocationSelectConfig()
            {
                IsSelected = true
            };
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectField, Key = "MultipleProductLabel", DataJson = item.TryToJson(), Remark = "一品多标签" };
        }

        /// <summary>
        /// 外卖接单自动厨打
        /// </summary>
        static LocationConfigEntity GetTakeoutAutoKitchenPrintConfig()
        {
            // Off by default, so accepting a takeout order does not trigger kitchen printing in a
            // fresh entry.
            LocationSelectConfig item = new LocationSelectConfig()
            {
                IsSelected = false
            };
            // The Key keeps the Takeout prefix, while the Remark text is shorter and does not
            // mention takeout; only the Key identifies the entry.
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectField, Key = "TakeoutAutoKitchenPrint", DataJson = item.TryToJson(), Remark = "接单自动厨打" };
        }

        /// <summary>
        /// 外卖接单打印标签
        /// </summary>
        static LocationConfigEntity GetTakeoutPrintlabelConfig()
        {
            // Off by default, like the kitchen-print flag above it.
            LocationSelectConfig item = new LocationSelectConfig()
            {
                IsSelected = false
            };
            // The Key is spelled TakeoutPrintLabel with a capital L, which differs in case from
            // the method name; the Key string is the one stored in the entity.
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectField, Key = "TakeoutPrintLabel", DataJson = item.TryToJson(), Remark = "接单打印标签" };
        }

        #region 坐标
        /// <summary>
        /// 软键盘固定位置
        /// </summary>
        static LocationConfigEntity GetKeyboardLocationConfig()
        {
            // A point config, but only IsSelected is set, to false, so the keyboard is not pinned
            // to a fixed place by default and any coordinate fields keep whatever
            // LocationPointConfig gives them.
            LocationPointConfig item = new LocationPointConfig()
            {
                IsSelected = false
            };
            // SelectLocation pairs with the LocationPointConfig serialized above; this is the only
            // point entry in the file.
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectLocation, Key = "KeyboardLocation", DataJson = item.TryToJson(), Remark = "软键盘固定位置" };
        }
        #endregion

        #region 尺寸
        /// <summary>
        /// 商品模式购物车宽度
        /// </summary>
        static LocationConfigEntity GetProductShoppingCardWidthConfig()
        {
            // The default cart width depends on the main screen. A width strictly above 1024 gives
            // 400 and anything else gives 300. For example, a 1280-wide screen yields 400, while a
            // screen exactly 1024 wide stays at 300 because the test is strict.
            LocationSizeConfig item = new LocationSizeConfig();
            item.DefaultWidth = 300;
            // MainScreenSize is read at the moment this method runs, so the default reflects the
            // screen size known at that time.
            if (MainScreenSize.Width > 1024)
            {
                item.DefaultWidth = 400;
            }
            // Copying the default into Width makes both serialized fields equal in a fresh entry,
            // both 400 or both 300.
            item.Width = item.DefaultWidth;
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectSize, Key = "ProductShoppingCardWidth", DataJson = item.TryToJson(), Remark = "商品模式购物车宽度" };
        }
        /// <summary>
        /// 双屏商品模式购物车宽度
        /// </summary>
        static LocationConfigEntity GetDoubleUIShoppingCardWidthConfig()
        {
            // Unlike the single-screen cart, this width is fixed at 375 and does not depend on
            // MainScreenSize.
            LocationSizeConfig item = new LocationSizeConfig();
            item.DefaultWidth = 375;
            // Width starts equal to DefaultWidth, the same pattern used by every width-based size
            // entry in this file.
            item.Width = item.DefaultWidth;
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectSize, Key = "DoubleUIShoppingCardWidth", DataJson = item.TryToJson(), Remark = "双屏商品模式购物车宽度" };
        }

        /// <summary>
        /// 商品字母键盘宽度
        /// </summary>
        static LocationConfigEntity GetProductLetterKeyboardWidthConfig()
        {
            // Fixed default of 257 for the letter keyboard width, with no screen-size check.
            LocationSizeConfig item = new LocationSizeConfig();
            item.DefaultWidth = 257;
            item.Width = item.DefaultWidth;
            // SelectSize marks DataJson as a LocationSizeConfig whose width fields hold the value.
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectSize, Key = "ProductLetterKeyboardWidth", DataJson = item.TryToJson(), Remark = "双屏商品模式购物车宽度" };
        }

        /// <summary>
        /// 会员控件宽度
        /// </summary>
        static LocationConfigEntity GetMemberControlWidthConfig()
        {
            // Fixed default of 169 for the member control width; Width is copied from it on the
            // next line.
            LocationSizeConfig item = new LocationSizeConfig();
            item.DefaultWidth = 169;
            item.Width = item.DefaultWidth;
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectSize, Key = "MemberControlWidth", DataJson = item.TryToJson(), Remark = "会员控件宽度" };
        }
        #endregion

        #region 数量
        /// <summary>
        /// 快捷按钮集合个数
        /// </summary>
        static LocationConfigEntity GetDynamicButtonsCountConfig()
        {
            // No field is set, so the count keeps whatever LocationCountConfig starts with. This
            // entry and the three count entries after it differ only in Key and Remark.
            LocationCountConfig item = new LocationCountConfig();
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectCount, Key = "DynamicButtonsCount", DataJson = item.TryToJson(), Remark = "快捷按钮集合个数" };
        }
        /// <summary>
        /// 商品分类按钮数量
        /// </summary>
        static LocationConfigEntity GetProductCategoryButtonsCountConfig()
        {
            // Same bare LocationCountConfig as the quick-button count, stored under its own Key.
            LocationCountConfig item = new LocationCountConfig();
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectCount, Key = "ProductCategoryButtonsCount", DataJson = item.TryToJson(), Remark = "商品分类按钮数量" };
        }
        /// <summary>
        /// 商品字母键盘按钮数量
        /// </summary>
        static LocationConfigEntity GetProductLetterKeyboardCountConfig()
        {
            // Again a bare count object; only the Key and Remark identify it as the letter
            // keyboard button count.
            LocationCountConfig item = new LocationCountConfig();
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectCount, Key = "ProductLetterKeyboardCount", DataJson = item.TryToJson(), Remark = "商品字母键盘按钮数量" };
        }
        /// <summary>
        /// 商品规格数量
        /// </summary>
        static LocationConfigEntity GetProductModelStandardCountConfig()
        {
            // Bare count object for the number of product specifications; its Remark mentions the
            // product mode while the Key does not.
            LocationCountConfig item = new LocationCountConfig();
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectCount, Key = "ProductModelStandardCount", DataJson = item.TryToJson(), Remark = "商品模式商品规格数量" };
        }

        /// <summary>
        /// 找零最大限额
        /// </summary>
        static LocationConfigEntity GetMaxChangeAmountConfig()
        {
            // A size object is reused to hold a money limit. The value 100 is written to
            // DefaultWidth and Width, and ConfigType is SelectSize, so the limit travels in the
            // width fields of the serialized JSON.
            LocationSizeConfig item = new LocationSizeConfig();
            item.DefaultWidth = 100;
            item.Width = item.DefaultWidth;
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectSize, Key = "MaxChangeAmount", DataJson = item.TryToJson(), Remark = "找零最大限额" };
        }

        #endregion

        #region 类型
        /// <summary>
        /// 搜索模式键盘样式，0-字母排列，1-标准键盘
        /// </summary>
        static LocationConfigEntity GetLetterKeyboardStyleConfig()
        {
            // TypeValue 0 chooses letter order under the legend in the Remark; 1 would choose the
            // standard keyboard layout.
            LocationTypeConfig item = new LocationTypeConfig()
            {
                TypeValue = 0
            };
            // SelectType pairs with a LocationTypeConfig, whose single TypeValue holds the chosen
            // option.
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectType, Key = "LetterKeyboardStyle", DataJson = item.TryToJson(), Remark = "搜索模式键盘样式， 0-字母排列，1-标准键盘" };
        }

        #endregion

        #region 表格列

        /// <summary>
        /// 商品选择商品分类列
        /// </summary>
        static LocationConfigEntity GetProductSelectGridProductCategoryConfig()
        {
            // Every grid column entry below shares this GroupName, a height of 40, a 12-point font
            // (Font with a float size uses points) and the same theme color key. They differ in
            // ColumnName, Width, Visible, Sort, Key and Remark.
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "商品分类";
            item.Visible = true;
            item.Width = 85;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            // The color is resolved from the theme when this method runs, so the serialized value
            // is the color the theme returns at that moment.
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "商品选择商品分类列";
            // Sort is 1 here and rises by one per column, in declaration order, up to 9 for the
            // product-info column.
            return new LocationConfigEntity() { Sort = 1, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridProductCategory", DataJson = item.TryToJson(), Remark = "商品选择商品分类列" };
        }

        /// <summary>
        /// 商品选择商品编码列
        /// </summary>
        static LocationConfigEntity GetProductSelectGridProductCodeConfig()
        {
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "商品编码";
            item.Visible = true;
            // The code column is 135 wide, the same as the barcode column below.
            item.Width = 135;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "商品选择商品编码列";
            // Sort 2 places this column right after the category column.
            return new LocationConfigEntity() { Sort = 2, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridProductCode", DataJson = item.TryToJson(), Remark = "商品选择商品编码列" };
        }

        /// <summary>
        /// 商品选择商品条码列
        /// </summary>
        static LocationConfigEntity GetProductSelectGridProductBarCodeConfig()
        {
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "商品条码";
            item.Visible = true;
            // Width 135 matches the code column; Sort on the return line is 3.
            item.Width = 135;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "商品选择商品条码列";
            return new LocationConfigEntity() { Sort = 3, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridProductBarCode", DataJson = item.TryToJson(), Remark = "商品选择商品条码列" };
        }

        /// <summary>
        /// 商品选择商品名称列
        /// </summary>
        static LocationConfigEntity GetProductSelectGridProductNameConfig()
        {
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "商品名称";
            item.Visible = true;
            // At 157 this is the widest column in the group.
            item.Width = 157;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "商品选择商品名称列";
            return new LocationConfigEntity() { Sort = 4, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridProductName", DataJson = item.TryToJson(), Remark = "商品选择商品名称列" };
        }

        /// <summary>
        /// 商品选择商品规格列
        /// </summary>
        static LocationConfigEntity GetProductSelectGridProductSpecConfig()
        {
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "商品规格";
            item.Visible = true;
            // The specification, model and unit columns all share a width of 75, the narrowest in
            // the group.
            item.Width = 75;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "商品选择商品规格列";
            return new LocationConfigEntity() { Sort = 5, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridProductSpec", DataJson = item.TryToJson(), Remark = "商品选择商品规格列" };
        }

        /// <summary>
        /// 商品选择商品型号列
        /// </summary>
        static LocationConfigEntity GetProductSelectGridProductModelConfig()
        {
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "商品型号";
            item.Visible = true;
            item.Width = 75;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "商品选择商品型号列";
            // Sort 6, between the specification column at 5 and the unit column at 7.
            return new LocationConfigEntity() { Sort = 6, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridProductModel", DataJson = item.TryToJson(), Remark = "商品选择商品型号列" };
        }

        /// <summary>
        /// 商品选择商品单位列
        /// </summary>
        static LocationConfigEntity GetProductSelectGridProductStandardConfig()
        {
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "商品单位";
            item.Visible = true;
            item.Width = 75;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "商品选择商品单位列";
            // The Key says Standard while the ColumnName is the unit column; the Key string is the
            // identifier stored in the entity.
            return new LocationConfigEntity() { Sort = 7, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridProductStandard", DataJson = item.TryToJson(), Remark = "商品选择商品单位列" };
        }

        /// <summary>
        /// 商品选择商品零售价列
        /// </summary>
        static LocationConfigEntity GetProductSelectGridProductPriceConfig()
        {
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "商品零售价";
            item.Visible = true;
            // The retail price column uses 85, the same width as the category, info, stock and
            // member-price columns.
            item.Width = 85;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "商品选择商品零售价列";
            return new LocationConfigEntity() { Sort = 8, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridProductPrice", DataJson = item.TryToJson(), Remark = "商品选择商品零售价列" };
        }

        /// <summary>
        /// 商品选择商品信息列
        /// </summary>
        static LocationConfigEntity GetProductSelectGridProductInfoConfig()
        {
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "商品信息";
            item.Visible = true;
            item.Width = 85;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "商品选择商品信息列";
            // Sort 9 is the last distinct value. The stock column and all five member-price
            // columns below reuse 9, so seven columns share it.
            return new LocationConfigEntity() { Sort = 9, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridProductInfo", DataJson = item.TryToJson(), Remark = "商品选择商品信息列" };
        }

        /// <summary>
        /// 商品选择商品库存数量列
        /// </summary>
        static LocationConfigEntity GetProductSelectGridProductStockQtyConfig()
        {
            // The Remark on this column describes stock quantity queried online, not the column
            // name; the same text is used as the entity Remark.
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "库存数量";
            item.Visible = true;
            item.Width = 85;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "联网查询的商品库存数量";
            // Sort is 9, the same as the product-info column, so Sort alone does not separate
            // these two.
            return new LocationConfigEntity() { Sort = 9, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridProductStockQty", DataJson = item.TryToJson(), Remark = "联网查询的商品库存数量" };
        }

        /// <summary>
        /// 商品选择商品会员价列
        /// </summary>
        static LocationConfigEntity GetProductSelectGridMemberPriceConfig()
        {
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "会员价";
            // Hidden by default, unlike the ten columns above it, which are all visible; the five
            // member-price columns all start hidden.
            item.Visible = false;
            item.Width = 85;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "显示单位会员价";
            // Shares Sort 9 with the product-info and stock columns.
            return new LocationConfigEntity() { Sort = 9, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridMemberPrice", DataJson = item.TryToJson(), Remark = "显示单位会员价" };
        }

        /// <summary>
        /// 商品选择商品会员价列2
        /// </summary>
        static LocationConfigEntity GetProductSelectGridMemberPrice2Config()
        {
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "会员价2";
            // Second member-price column, hidden by default, with the same width and font as the
            // first.
            item.Visible = false;
            item.Width = 85;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "显示单位会员价2";
            return new LocationConfigEntity() { Sort = 9, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridMemberPrice2", DataJson = item.TryToJson(), Remark = "显示单位会员价2" };
        }

        /// <summary>
        /// 商品选择商品会员价列3
        /// </summary>
        static LocationConfigEntity GetProductSelectGridMemberPrice3Config()
        {
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "会员价3";
            // Third member-price column; only the ColumnName, Remark and Key suffix differ from
            // the second.
            item.Visible = false;
            item.Width = 85;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "显示单位会员价3";
            return new LocationConfigEntity() { Sort = 9, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridMemberPrice3", DataJson = item.TryToJson(), Remark = "显示单位会员价3" };
        }

        /// <summary>
        /// 商品选择商品会员价列4
        /// </summary>
        static LocationConfigEntity GetProductSelectGridMemberPrice4Config()
        {
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "会员价4";
            // Fourth member-price column, also hidden and also at Sort 9.
            item.Visible = false;
            item.Width = 85;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "显示单位会员价4";
            return new LocationConfigEntity() { Sort = 9, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridMemberPrice4", DataJson = item.TryToJson(), Remark = "显示单位会员价4" };
        }

        /// <summary>
        /// 商品选择商品会员价列5
        /// </summary>
        static LocationConfigEntity GetProductSelectGridMemberPrice5Config()
        {
            LocationGridConfig item = new LocationGridConfig();
            item.GroupName = "多商品选择窗体";
            item.ColumnName = "会员价5";
            // Fifth and last member-price column, closing the grid group for the multi-product
            // selection form.
            item.Visible = false;
            item.Width = 85;
            item.Height = 40;
            item.Font = new Font("微软雅黑", 12);
            item.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            item.Remark = "显示单位会员价5";
            return new LocationConfigEntity() { Sort = 9, ConfigType = ConfigTypeEnum.SelectGrid, Key = "ProductSelectGridMemberPrice5", DataJson = item.TryToJson(), Remark = "显示单位会员价5" };
        }
        #endregion

        #region 列表排序方式
        /// <summary>
        /// 模糊搜索商品，结果的排序方式
        /// </summary>
        static LocationConfigEntity GetSelectProductSortTypeConfig()
        {
            // TypeValue 1 picks sorting by sales popularity under the Remark's legend, in which 0
            // sorts by the product's Sort field, 2 by most recent purchase time, 3 by name and 4
            // by code.
            LocationTypeConfig item = new LocationTypeConfig()
            {
                TypeValue = 1
            };
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectType, Key = "SelectProductSortType", DataJson = item.TryToJson(), Remark = "模糊搜索商品时，结果的排序方式 0-按商品Sort排序，1-按商品畅销度排序，2-按最近购买时间排序，3-按商品名称排序，4-按商品编码排序" };
        }

        #endregion

        #region 商品多选
        /// <summary>
        /// 选择商品多选
        /// </summary>
        static LocationConfigEntity GetSelectProductMultipleConfig()
        {
            // Off by default, so a fresh entry uses single selection when choosing products.
            LocationSelectConfig item = new LocationSelectConfig()
            {
                IsSelected = false
            };
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectField, Key = "SelectProductMultiple", DataJson = item.TryToJson(), Remark = "选择商品多选" };
        }

        #endregion

        #region 打印
        /// <summary>
        /// 显示打印类型模板内容
        /// </summary>
        static LocationConfigEntity GetShowPrintTypeModelConfig()
        {
            // TypeValue is set to 0 for showing print template content; the meaning of each value
            // is not listed in this entry.
            LocationTypeConfig item = new LocationTypeConfig()
            {
                TypeValue = 0
            };
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectType, Key = "ShowPrintTypeModel", DataJson = item.TryToJson(), Remark = "显示打印类型模板内容" };
        }
        #endregion

        #region 支付播报方式
        /// <summary>
        /// 支付播报类型
        /// </summary>
        static LocationConfigEntity GetSelectPayAudioTypeConfig()
        {
            // The initializer is empty, so TypeValue keeps LocationTypeConfig's own default. The
            // Remark's legend maps 0 to playing audio files and 1 to system speech synthesis.
            LocationTypeConfig item = new LocationTypeConfig()
            {
            };
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectType, Key = "SelectPayAudioType", DataJson = item.TryToJson(), Remark = "语音播报类型，0=音频文件播报，1=系统合成播报" };
        }

        #endregion

        #region 批发价方式
        /// <summary>
        /// 执行批发价
        /// </summary>
        static LocationConfigEntity GetSelectWholesalePriceTypeConfig()
        {
            // TypeValue is explicitly 1 for the terminal's wholesale price type; no legend for
            // this entry is given in its Remark.
            LocationTypeConfig item = new LocationTypeConfig()
            {
                TypeValue = 1
            };
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectType, Key = "SelectWholesalePriceType", DataJson = item.TryToJson(), Remark = "终端执行的批发价类型" };
        }

        #endregion

        #region 结算信息区类型
        /// <summary>
        /// 结算信息高度类型
        /// </summary>
        static LocationConfigEntity GetPayDetailHeightTypeConfig()
        {
            // Empty initializer again: the height type is whatever TypeValue LocationTypeConfig
            // starts with.
            LocationTypeConfig item = new LocationTypeConfig()
            {
            };
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectType, Key = "PayDetailHeightType", DataJson = item.TryToJson(), Remark = "结算信息高度类型" };
        }
        /// <summary>
        /// 结算信息控件高度
        /// </summary>
        static LocationConfigEntity GetPayDetailHeightConfig()
        {
            // Unlike the width entries, this one sets DefaultHeight to 50 and copies it into
            // Height, leaving the width fields untouched.
            LocationSizeConfig item = new LocationSizeConfig();
            item.DefaultHeight = 50;
            item.Height = item.DefaultHeight;
            // Both height fields are 50 in a fresh entry.
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectSize, Key = "PayDetailHeight", DataJson = item.TryToJson(), Remark = "结算信息控件高度" };
        }
        #endregion

        /// <summary>
        /// 购物车商品行样式
        /// </summary>
        static LocationConfigEntity GetShoppingCartProductStyleConfig()
        {
            // Empty initializer, so the cart row style comes from LocationTypeConfig's own default
            // TypeValue.
            LocationTypeConfig item = new LocationTypeConfig()
            {
            };
            // SelectType like the other type entries; this entry sits outside every region block
            // in the file.
            return new LocationConfigEntity() { ConfigType = ConfigTypeEnum.SelectType, Key = "ShoppingCartProductStyle", DataJson = item.TryToJson(), Remark = "购物车商品行样式" };
        }
    }
}
