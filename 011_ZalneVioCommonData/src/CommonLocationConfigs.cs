/*
 * Builds the default list of font and color settings for named text areas of the checkout screens:
 * payment totals, cart rows, product tiles, shortcut and category buttons, and the customer
 * display. GetDefaultLocationConfig finds every static non-public method of this class by
 * reflection and calls each one with no arguments, so a private builder becomes a list entry just
 * by existing. Each builder fills a LocationFontConfig with a group, sort value, default font and
 * default color, and copies those defaults into the current Font and ForeColor. It then serializes
 * that config into the DataJson of a LocationConfigEntity stored under a fixed key. Theme must be
 * set before the list is built because most builders read colors from it, and MainScreenSize
 * should be set too, since two builders choose font sizes from its width.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.CommonLibrary;
using ZalneVio.Resources;
namespace ZalneVio.CommonData
{
    public static partial class CommonLocationConfigs
    {
        /// <summary>
        /// 当前主题风格
        /// </summary>
        public static ITheme Theme { get; set; }
        /// <summary>
        /// 收银机屏幕尺寸
        /// </summary>
        public static Size MainScreenSize { get; set; }
        /// <summary>
        /// 获取定位配置默认参数数据
        /// </summary>
        /// <returns>定位配置默认参数数据</returns>
        public static List<LocationConfigEntity> GetDefaultLocationConfig()
        {
            // The list gets one entry per reflected method; nothing here filters, sorts or checks
            // keys for duplicates.
            var locationConfigs = new List<LocationConfigEntity>();
            // Only static, non-public methods are picked up, so this public method and the public
            // accessors of Theme and MainScreenSize are left out. Because the class is partial, a
            // private static method declared in any part of it is called here too. GetMethods
            // returns methods in no fixed order, so callers should order entries by Sort rather
            // than by list position.
            var locationMethods = typeof(CommonLocationConfigs).GetMethods(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            foreach (var locationMethodInfo in locationMethods)
            {
                // A null target works because every builder is static. A method that needs
                // parameters would make Invoke throw, and one that returns another type would add
                // null through the as cast. An exception inside a builder, such as one caused by
                // an unset Theme, arrives wrapped in a TargetInvocationException.
                locationConfigs.Add(locationMethodInfo.Invoke(null, null) as LocationConfigEntity);
            }
            // A new list is built on every call and every builder runs again, so the result
            // reflects the Theme and MainScreenSize in force at that moment.
            return locationConfigs;
        }
        /// <summary>
        /// 结算界面结算方式名称显示字体配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetDetailsPayPayDetailProjectNameConfig()
        {
            // This is the payment-page entry: 12pt bold in the theme's title text color. It is the
            // only member of its group and shares Sort 1 with the payment total, which sits in
            // another group.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "结算页信息",
                Sort = 1,
                IsActive = true,
                ShowContent = "结算信息内容",
                DefaultFont = new Font("微软雅黑", 12, FontStyle.Bold),
                DefaultForeColor = Theme.GetResToColor("theme_common_title_text_color"),
                Remark = "结算方式名称显示字体样式",
            };
            // Current values start equal to the defaults, so a fresh entry carries no user change.
            // This must come before TryToJson below, or the serialized data would not contain
            // them.
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // The entity's Sort mirrors the font config's Sort, and its Key is the fixed string
            // the entry is stored and matched under.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "DetailsPayPayDetailProjectName",
                DataJson = fontConfig.TryToJson(),
                Remark = "结算方式名称显示字体样式"
            };
        }
        /// <summary>
        /// 收银支付合计金额框
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetNowPayInfoTotalConfig()
        {
            // This is the total amount box in the current-payment group, whose active entries are
            // sorted 1, 2 and 3 (total, discount, quantity).
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "收银支付合计",
                Sort = 1,
                IsActive = true,
                ShowContent = "金额合计",
                DefaultFont = new Font("微软雅黑", 18, FontStyle.Bold),
                DefaultForeColor = Theme.GetResToColor("theme_text_highlighted_color"),
                Remark = "当前账单付款信息金额合计"
            };
            // The comparison is strict. A width of 1280 gives 21pt, while a width of 1024, or an
            // unset MainScreenSize whose width is 0, keeps the 18pt font.
            if (MainScreenSize.Width > 1024)
            {
                // Only the default is replaced here. The current Font is copied from it
                // afterwards, so both end up at 21pt.
                fontConfig.DefaultFont = new Font("微软雅黑", 21, FontStyle.Bold);
            }
            // The copy comes after the width check so that the current font follows the
            // screen-size choice.
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // The JSON stored under NowPayInfoTotal therefore holds the width-dependent font
            // chosen above.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "NowPayInfoTotal",
                DataJson = fontConfig.TryToJson(),
                Remark = "当前账单付款信息金额合计"
            };
        }
        /// <summary>
        /// 收银支付优惠合计金额框
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetNowPayInfoDiscountConfig()
        {
            // The discount total is 15pt bold in the title font color, with Sort 2 within the
            // current-payment group.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "收银支付合计",
                Sort = 2,
                IsActive = true,
                ShowContent = "优惠合计",
                DefaultFont = new Font("微软雅黑", 15, FontStyle.Bold),
                DefaultForeColor = Theme.GetResToColor("theme_common_title_text_font_color"),
                Remark = "当前账单付款信息优惠合计"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // Key NowPayInfoDiscount is separate from the reference-cost total, even though both
            // entries share group and Sort.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "NowPayInfoDiscount",
                DataJson = fontConfig.TryToJson(),
                Remark = "当前账单付款信息优惠合计"
            };
        }
        /// <summary>
        /// 收银支付参考成本合计金额框
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetNowPayInfoReferenceTotalConfig()
        {
            // For the reference-cost total, IsActive and MustDisplay are both false, so unlike the
            // other payment totals it starts switched off and not required. It shares Sort 2 with
            // the discount total, so ordering within that tie is left to the caller.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "收银支付合计",
                Sort = 2,
                MustDisplay=false,
                IsActive = false,
                ShowContent = "参考成本合计",
                DefaultFont = new Font("微软雅黑", 15, FontStyle.Bold),
                DefaultForeColor = Theme.GetResToColor("theme_common_title_text_font_color"),
                Remark = "当前账单付款信息参考成本合计"
            };
            // Font and ForeColor are filled even though the entry is inactive, so its JSON carries
            // the same kind of values as an active entry.
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "NowPayInfoReferenceTotal",
                DataJson = fontConfig.TryToJson(),
                Remark = "当前账单付款信息参考成本合计"
            };
        }
        /// <summary>
        /// 收银支付数量合计金额框
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetNowPayInfoQtyConfig()
        {
            // The quantity total uses Sort 3, with the same 15pt bold and title font color as the
            // discount entry.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "收银支付合计",
                Sort = 3,
                IsActive = true,
                ShowContent = "数量合计",
                DefaultFont = new Font("微软雅黑", 15, FontStyle.Bold),
                DefaultForeColor = Theme.GetResToColor("theme_common_title_text_font_color"),
                Remark = "当前账单付款信息数量合计"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // Like the other payment totals, the entity is typed as a font setting through
            // ConfigTypeEnum.Font.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "NowPayInfoQty",
                DataJson = fontConfig.TryToJson(),
                Remark = "当前账单付款信息数量合计"
            };
        }
        /// <summary>
        /// 收银支付上单信息实收框
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetOldPayInfoTotalConfig()
        {
            // In the previous-bill group, the received amount and the change below both use
            // 13.25pt bold, a fractional size passed as a float, with Sort 4 and 5.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "上一单信息",
                Sort = 4,
                IsActive = true,
                ShowContent = "实收",
                DefaultFont = new Font("微软雅黑", 13.25f, FontStyle.Bold),
                DefaultForeColor = Theme.GetResToColor("theme_common_title_text_font_color"),
                Remark = "上一单付款信息实收"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // Key OldPayInfoTotal pairs with OldPayInfoOdd below; the two differ only in key,
            // text, remark and Sort.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "OldPayInfoTotal",
                DataJson = fontConfig.TryToJson(),
                Remark = "上一单付款信息实收"
            };
        }
        /// <summary>
        /// 收银支付上单信息找零框
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetOldPayInfoOddConfig()
        {
            // The previous bill's change amount, Sort 5, mirrors the received amount.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "上一单信息",
                Sort = 5,
                IsActive = true,
                ShowContent = "找零",
                DefaultFont = new Font("微软雅黑", 13.25f, FontStyle.Bold),
                DefaultForeColor = Theme.GetResToColor("theme_common_title_text_font_color"),
                Remark = "上一单付款信息找零"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // Every key in this class is distinct, so each entry can be located by key alone.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "OldPayInfoOdd",
                DataJson = fontConfig.TryToJson(),
                Remark = "上一单付款信息找零"
            };
        }
        /// <summary>
        /// 购物车界面购物车商品列表序号字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetShoppingCartRowIndexConfig()
        {
            // The cart list group starts at Sort 6. Row index, product name, unit price, quantity
            // and current price all take the cart product-name color from the theme.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "购物车商品列表",
                Sort = 6,
                IsActive = true,
                ShowContent = "序号",
                DefaultFont = new Font("微软雅黑", 11, FontStyle.Bold),
                DefaultForeColor = Theme.GetResToColor("theme_shoppingcart_content_productname_font_color"),
                Remark = "购物车商品序号"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // The row index is 11pt bold, one point smaller than the product name that follows.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "ShoppingCartRowIndex",
                DataJson = fontConfig.TryToJson(),
                Remark = "购物车商品序号"
            };
        }
        /// <summary>
        /// 购物车界面购物车商品列表商品名称字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetShoppingCartProductNameConfig()
        {
            // The product name is 12pt bold with Sort 7.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "购物车商品列表",
                Sort = 7,
                IsActive = true,
                ShowContent = "商品名称",
                DefaultFont = new Font("微软雅黑", 12, FontStyle.Bold),
                DefaultForeColor = Theme.GetResToColor("theme_shoppingcart_content_productname_font_color"),
                Remark = "购物车商品名称"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "ShoppingCartProductName",
                DataJson = fontConfig.TryToJson(),
                Remark = "购物车商品名称"
            };
        }
        /// <summary>
        /// 购物车界面购物车商品列表商品单价字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetShoppingCartProductPriceConfig()
        {
            // The unit price uses the two-argument Font constructor, so its style is regular, at
            // 10pt and Sort 8.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "购物车商品列表",
                Sort = 8,
                IsActive = true,
                ShowContent = "单价",
                DefaultFont = new Font("微软雅黑", 10),
                DefaultForeColor = Theme.GetResToColor("theme_shoppingcart_content_productname_font_color"),
                Remark = "购物车商品单价"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // This is the smallest of the cart's name-colored entries; the quantity and
            // current-price fonts are 12pt.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "ShoppingCartProductPrice",
                DataJson = fontConfig.TryToJson(),
                Remark = "购物车商品单价"
            };
        }
        /// <summary>
        /// 购物车界面购物车商品列表商品数量字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetShoppingCartProductQtyConfig()
        {
            // The quantity is 12pt regular with Sort 9. The current-price entry below also uses
            // Sort 9.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "购物车商品列表",
                Sort = 9,
                IsActive = true,
                ShowContent = "数量",
                DefaultFont = new Font("微软雅黑", 12),
                DefaultForeColor = Theme.GetResToColor("theme_shoppingcart_content_productname_font_color"),
                Remark = "购物车商品数量"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "ShoppingCartProductQty",
                DataJson = fontConfig.TryToJson(),
                Remark = "购物车商品数量"
            };
        }
        /// <summary>
        /// 购物车界面购物车商品列表商品现价字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetShoppingCartProductFinalPriceConfig()
        {
            // The current price matches the quantity entry in size, style, color and Sort,
            // differing only in key, text and remark.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "购物车商品列表",
                Sort = 9,
                IsActive = true,
                ShowContent = "现价",
                DefaultFont = new Font("微软雅黑", 12),
                DefaultForeColor = Theme.GetResToColor("theme_shoppingcart_content_productname_font_color"),
                Remark = "购物车商品现价"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "ShoppingCartProductFinalPrice",
                DataJson = fontConfig.TryToJson(),
                Remark = "购物车商品现价"
            };
        }
        /// <summary>
        /// 购物车界面购物车商品列表商品小计字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetShoppingCartProductTotalConfig()
        {
            // The subtotal uses Sort 10 and the theme's highlighted text color, the same key the
            // payment total amount uses.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "购物车商品列表",
                Sort = 10,
                IsActive = true,
                ShowContent = "小计",
                DefaultFont = new Font("微软雅黑", 12),
                DefaultForeColor = Theme.GetResToColor("theme_text_highlighted_color"),
                Remark = "购物车商品小计"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "ShoppingCartProductTotal",
                DataJson = fontConfig.TryToJson(),
                Remark = "购物车商品小计"
            };
        }
        /// <summary>
        /// 购物车界面购物车商品列表条码、备注字符样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetShoppingCartProductBarCodeRemarkConfig()
        {
            // The barcode and remark line is the one builder here that sets MustDisplay to true.
            // It is 9pt regular in the standard font color and shares Sort 10 with the subtotal,
            // the stock text and the reference-price font config.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "购物车商品列表",
                Sort = 10,
                MustDisplay=true,
                IsActive = true,
                ShowContent = "条码+备注",
                DefaultFont = new Font("微软雅黑", 9),
                DefaultForeColor = Theme.GetResToColor("theme_common_standard_font_color"),
                Remark = "购物车商品条码+备注文本字符"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // A single entry covers both barcode and remark text, as its display text shows.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "ShoppingCartProductBarCodeRemark",
                DataJson = fontConfig.TryToJson(),
                Remark = "购物车商品条码+备注文本字符"
            };
        }
        /// <summary>
        /// 购物车界面购物车商品列表库存样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetShoppingCartProductAssistQtyConfig()
        {
            // The stock text is 9pt regular in the standard font color, with Sort 10.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "购物车商品列表",
                Sort = 10,
                IsActive = true,
                ShowContent = "商品库存字符",
                DefaultFont = new Font("微软雅黑", 9),
                DefaultForeColor = Theme.GetResToColor("theme_common_standard_font_color"),
                Remark = "购物车商品库存字符"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "ShoppingCartProductAssistQty",
                DataJson = fontConfig.TryToJson(),
                Remark = "购物车商品库存字符"
            };
        }
        /// <summary>
        /// 购物车商品参考成本价格字符样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetShoppingCartProductReferencePriceConfig()
        {
            // The reference cost price starts inactive and optional, like the reference-cost
            // total. Its font config keeps Sort 10.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "购物车商品列表",
                Sort = 10,
                MustDisplay = false,
                IsActive = false,
                ShowContent = "参考成本",
                DefaultFont = new Font("微软雅黑", 12),
                DefaultForeColor = Theme.GetResToColor("theme_common_standard_font_color"),
                Remark = "商品参考成本价格"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // The entity's Sort is raised by one, to 11, while the JSON inside still says 10.
            // Sorting entities therefore places it after the Sort 10 cart entries and level with
            // StandardProductName, which also has 11.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort + 1,
                ConfigType = ConfigTypeEnum.Font,
                Key = "ShoppingCartProductReferencePrice",
                DataJson = fontConfig.TryToJson(),
                Remark = "商品参考成本价格"
            };
        }
        /// <summary>
        /// 商品列表商品名称字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetStandardProductNameConfig()
        {
            // The product list group runs from Sort 11 to 14, and all of its entries except the
            // unit price use the theme's standard font color.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "商品列表",
                Sort = 11,
                IsActive = true,
                ShowContent = "商品名称",
                DefaultFont = new Font("微软雅黑", 15),
                DefaultForeColor = Theme.GetResToColor("theme_common_standard_font_color"),
                Remark = "商品列表商品名称"
            };
            // This bound is inclusive, the opposite of the payment-total check. A width of 1024 or
            // less, including an unset size of width 0, drops the name to 11pt, while 1280 keeps
            // 15pt.
            if (MainScreenSize.Width <= 1024)
            {
                // Only the default font changes, and it stays regular style.
                fontConfig.DefaultFont = new Font("微软雅黑", 11);
            }
            // The copy follows the width check so the current font matches the size chosen.
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "StandardProductName",
                DataJson = fontConfig.TryToJson(),
                Remark = "商品列表商品名称"
            };
        }
        /// <summary>
        /// 商品列表商品条码字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetStandardBarCodeConfig()
        {
            // The barcode is 9pt regular with Sort 12.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "商品列表",
                Sort = 12,
                IsActive = true,
                ShowContent = "商品条码",
                DefaultFont = new Font("微软雅黑", 9),
                DefaultForeColor = Theme.GetResToColor("theme_common_standard_font_color"),
                Remark = "商品列表商品条码"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // Key StandardBarCode is the product list's own entry, separate from the cart's
            // barcode and remark key.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "StandardBarCode",
                DataJson = fontConfig.TryToJson(),
                Remark = "商品列表商品条码"
            };
        }
        /// <summary>
        /// 商品列表商品单位字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetStandardStandardNameConfig()
        {
            // The unit name is 11pt regular with Sort 13.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "商品列表",
                Sort = 13,
                IsActive = true,
                ShowContent = "商品单位",
                DefaultFont = new Font("微软雅黑", 11),
                DefaultForeColor = Theme.GetResToColor("theme_common_standard_font_color"),
                Remark = "商品列表商品单位"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "StandardStandardName",
                DataJson = fontConfig.TryToJson(),
                Remark = "商品列表商品单位"
            };
        }
        /// <summary>
        /// 商品列表商品单价字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetStandardStandardPriceConfig()
        {
            // The unit price is 11pt bold with Sort 14. Its default color is a fixed RGB value
            // rather than a theme key, so it does not change with Theme.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "商品列表",
                Sort = 14,
                IsActive = true,
                ShowContent = "商品单价",
                DefaultFont = new Font("微软雅黑", 11, FontStyle.Bold),
                DefaultForeColor = Color.FromArgb(252, 141, 59),
                Remark = "商品列表商品单价"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "StandardStandardPrice",
                DataJson = fontConfig.TryToJson(),
                Remark = "商品列表商品单价"
            };
        }
        /// <summary>
        /// 商品列表库存格式字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetStandardStockAssistQtyConfig()
        {
            // The stock text is 8pt regular and shares Sort 14 with the unit price and the
            // subtotal.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "商品列表",
                Sort = 14,
                IsActive = true,
                ShowContent = "商品库存字符",
                DefaultFont = new Font("微软雅黑", 8),
                DefaultForeColor = Theme.GetResToColor("theme_common_standard_font_color"),
                Remark = "商品列表库存字符"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // Key StandardStockAssistQty is distinct from the cart's stock key
            // ShoppingCartProductAssistQty, so the two areas are styled independently.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "StandardStockAssistQty",
                DataJson = fontConfig.TryToJson(),
                Remark = "商品列表库存字符"
            };
        }
        /// <summary>
        /// 商品列表小计格式字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetStandardSubtotalConfig()
        {
            // The subtotal text is 8pt regular with Sort 14. Its remark ties it to AI-weighed
            // items, but the builder itself applies no condition for them.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "商品列表",
                Sort = 14,
                IsActive = true,
                ShowContent = "商品小计字符",
                DefaultFont = new Font("微软雅黑", 8),
                DefaultForeColor = Theme.GetResToColor("theme_common_standard_font_color"),
                Remark = "商品列表AI称重商品小计字符"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "StandardSubtotal",
                DataJson = fontConfig.TryToJson(),
                Remark = "商品列表AI称重商品小计字符"
            };
        }
        /// <summary>
        /// 动态快捷键按钮内容字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetDynamicButtonContentConfig()
        {
            // In the shortcut button group, the content text is 12pt bold and the shortcut text
            // below is 10pt bold, both in the theme's button font color, with Sort 15 and 16.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "动态快捷键按钮",
                Sort = 15,
                IsActive = true,
                ShowContent = "快捷按钮内容",
                DefaultFont = new Font("微软雅黑", 12, FontStyle.Bold),
                DefaultForeColor = Theme.GetResToColor("theme_common_button_font_color"),
                Remark = "快捷按钮文本字体样式"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // Key DynamicButtonContent styles the button text; the shortcut key text has its own
            // entry.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "DynamicButtonContent",
                DataJson = fontConfig.TryToJson(),
                Remark = "快捷按钮文本字体样式"
            };
        }
        /// <summary>
        /// 动态快捷键按钮快捷键字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetDynamicButtonShortcutsConfig()
        {
            // The shortcut key text, Sort 16, is smaller than the content text above it.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "动态快捷键按钮",
                Sort = 16,
                IsActive = true,
                ShowContent = "快捷按钮快捷内容",
                DefaultFont = new Font("微软雅黑", 10, FontStyle.Bold),
                DefaultForeColor = Theme.GetResToColor("theme_common_button_font_color"),
                Remark = "快捷按钮快捷键字体样式"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "DynamicButtonShortcuts",
                DataJson = fontConfig.TryToJson(),
                Remark = "快捷按钮快捷键字体样式"
            };
        }
        /// <summary>
        /// 商品分类列表分类按钮内容字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetProductCategoryButtonConfig()
        {
            // The category button text is 11pt bold in the button font color, with Sort 17. It is
            // the only member of its group.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "商品分类列表",
                Sort = 17,
                IsActive = true,
                ShowContent = "分类按钮内容",
                DefaultFont = new Font("微软雅黑", 11, FontStyle.Bold),
                DefaultForeColor = Theme.GetResToColor("theme_common_button_font_color"),
                Remark = "分类按钮内容字体样式"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "ProductCategoryButton",
                DataJson = fontConfig.TryToJson(),
                Remark = "分类按钮内容字体样式"
            };
        }
        /// <summary>
        /// 客显商品模式购物车商品名称样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetDoubleUIProductNameConfig()
        {
            // The customer display group uses Sort 18 to 20 and a fixed black color instead of a
            // theme color. These three builders therefore do not read Theme and do not follow
            // theme changes.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "客显屏内容",
                Sort = 18,
                IsActive = true,
                ShowContent = "客显商品名称",
                DefaultFont = new Font("微软雅黑", 12),
                DefaultForeColor = Color.Black,
                Remark = "客显商品模式购物车商品名称样式"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // The name is the only regular-style entry on the customer display; quantity and price
            // are bold.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "DoubleUIProductName",
                DataJson = fontConfig.TryToJson(),
                Remark = "客显商品模式购物车商品名称样式"
            };
        }
        /// <summary>
        /// 客显商品模式购物车商品数量样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetDoubleUIProductQtyConfig()
        {
            // The customer display quantity is 12pt bold with Sort 19.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "客显屏内容",
                Sort = 19,
                IsActive = true,
                ShowContent = "客显商品数量",
                DefaultFont = new Font("微软雅黑", 12, FontStyle.Bold),
                DefaultForeColor = Color.Black,
                Remark = "客显商品模式购物车商品数量样式"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "DoubleUIProductQty",
                DataJson = fontConfig.TryToJson(),
                Remark = "客显商品模式购物车商品数量样式"
            };
        }
        /// <summary>
        /// 客显商品模式购物车商品单价样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetDoubleUIProductPriceConfig()
        {
            // The customer display unit price is 12pt bold with Sort 20, the highest Sort in this
            // class.
            var fontConfig = new LocationFontConfig()
            {
                GroupName = "客显屏内容",
                Sort = 20,
                IsActive = true,
                ShowContent = "客显商品单价",
                DefaultFont = new Font("微软雅黑", 12, FontStyle.Bold),
                DefaultForeColor = Color.Black,
                Remark = "客显商品模式购物车商品数量样式"
            };
            fontConfig.Font = fontConfig.DefaultFont;
            fontConfig.ForeColor = fontConfig.DefaultForeColor;
            // The entity's Remark is set separately from the font config's Remark, and only the
            // font config's Remark is serialized into DataJson.
            return new LocationConfigEntity()
            {
                Sort = fontConfig.Sort,
                ConfigType = ConfigTypeEnum.Font,
                Key = "DoubleUIProductPrice",
                DataJson = fontConfig.TryToJson(),
                Remark = "客显商品模式购物车商品单价样式"
            };
        }
    }
}
