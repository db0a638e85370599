/*
 * Builds the factory default for each per-location client setting. Each private static method
 * creates one small settings object, serializes it with TryToJson into DataJson, and wraps it in a
 * LocationConfigEntity with a fixed Key, a ConfigType and a Remark. There are four payload shapes.
 * Font entries use LocationFontConfig, with a group, a label, a sort position, a font and a fore
 * color. On/off switches use LocationSelectConfig, text values use LocationStringConfig, and one
 * numeric choice uses LocationTypeConfig. The methods share no state and can run in any order, and
 * every call builds new objects. All Key strings in this file are distinct.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Resources;
using System.Drawing;

namespace ZalneVio.CommonData
{
   public static partial class CommonLocationConfigs
    {
        #region 字体颜色配置
        #region 客显字体相关配
        /// <summary>
        /// Font entry for the line subtotal in the customer-display product view. The entity Sort
        /// (21) repeats the Sort inside the font payload, and the same holds for every font entry
        /// here (21 to 30), so a change to the order means editing both numbers.
        /// </summary>
        private static LocationConfigEntity GetDoubleUIProductTotalConfig()
        {
            // GroupName puts this entry with the other customer-display entries (Sorts 21 to 24)
            // under one group. ShowContent is the label text for the entry, and IsActive starts
            // true.
            LocationFontConfig locationFontConfig = new LocationFontConfig
            {
                GroupName = "客显屏内容",
                Sort = 21,
                IsActive = true,
                ShowContent = "客显商品小计"
            };
            // 12 pt bold, the smallest of the four customer-display sizes (12, 19, 19, 21). The
            // Font constructor measures the size in points by default.
            locationFontConfig.DefaultFont = new System.Drawing.Font("微软雅黑", 12, System.Drawing.FontStyle.Bold);
            // Font gets the same Font object as DefaultFont, so a freshly built entry carries
            // identical current and default values until the current one is replaced.
            locationFontConfig.Font = locationFontConfig.DefaultFont;
            // Black is a fixed color here, while the cashier and member entries further down read
            // their default color from the theme.
            locationFontConfig.DefaultForeColor = Color.Black;
            locationFontConfig.ForeColor = locationFontConfig.DefaultForeColor;
            // This Remark travels inside DataJson. The Remark on the entity below is a separate
            // field with its own text.
            locationFontConfig.Remark = "客显商品模式购物车商品小计样式";
            // TryToJson serializes the payload only at this point, so every property assignment
            // above has to come before this return to reach DataJson.
            return new LocationConfigEntity
            {
                Sort = 21,
                ConfigType = ConfigTypeEnum.字体样式,
                Key = "DoubleUIProductTotal",
                DataJson = locationFontConfig.TryToJson(),
                Remark = "客显商品模式购物车商品小计样式"
            };
        }

        /// <summary>
        /// Font entry for the original (pre-discount) total on the customer display, at Sort 22 in
        /// the same group as the subtotal.
        /// </summary>
        private static LocationConfigEntity GetDoubleUIProductListOriginalTotalConfig()
        {
            LocationFontConfig locationFontConfig = new LocationFontConfig
            {
                GroupName = "客显屏内容",
                Sort = 22,
                IsActive = true,
                ShowContent = "客显消费金额"
            };
            // 19 pt bold, the same size as the discount total at Sort 23.
            locationFontConfig.DefaultFont = new System.Drawing.Font("微软雅黑", 19, System.Drawing.FontStyle.Bold);
            locationFontConfig.Font = locationFontConfig.DefaultFont;
            // FromArgb with equal red, green and blue channels (131) gives a mid gray instead of
            // the black used for the subtotal.
            locationFontConfig.DefaultForeColor = Color.FromArgb(131, 131, 131);
            locationFontConfig.ForeColor = locationFontConfig.DefaultForeColor;
            // This payload Remark leaves off the trailing "style" word that the entity Remark
            // below carries, because the two strings are set independently.
            locationFontConfig.Remark = "客显商品模式购物车消费总金额";
            return new LocationConfigEntity
            {
                Sort = 22,
                ConfigType = ConfigTypeEnum.字体样式,
                Key = "DoubleUIProductListOriginalTotal",
                DataJson = locationFontConfig.TryToJson(),
                Remark = "客显商品模式购物车消费总金额样式"
            };
        }

        /// <summary>
        /// Font entry for the discount total on the customer display, Sort 23. It is built step for
        /// step like the original-total entry.
        /// </summary>
        private static LocationConfigEntity GetDoubleUIProductListDiscountTotalConfig()
        {
            LocationFontConfig locationFontConfig = new LocationFontConfig
            {
                GroupName = "客显屏内容",
                Sort = 23,
                IsActive = true,
                ShowContent = "客显优惠金额"
            };
            // Same 19 pt bold and the same gray as the original total, so the two amounts get
            // matching defaults.
            locationFontConfig.DefaultFont = new System.Drawing.Font("微软雅黑", 19, System.Drawing.FontStyle.Bold);
            locationFontConfig.Font = locationFontConfig.DefaultFont;
            locationFontConfig.DefaultForeColor = Color.FromArgb(131, 131, 131);
            locationFontConfig.ForeColor = locationFontConfig.DefaultForeColor;
            locationFontConfig.Remark = "客显商品模式购物车优惠总金额";
            return new LocationConfigEntity
            {
                Sort = 23,
                ConfigType = ConfigTypeEnum.字体样式,
                Key = "DoubleUIProductListDiscountTotal",
                DataJson = locationFontConfig.TryToJson(),
                Remark = "客显商品模式购物车优惠总金额样式"
            };
        }

        /// <summary>
        /// Font entry for the amount still to be paid on the customer display, Sort 24, the last of
        /// that group.
        /// </summary>
        private static LocationConfigEntity GetDoubleUIProductListObligationTotalConfig()
        {
            LocationFontConfig locationFontConfig = new LocationFontConfig
            {
                GroupName = "客显屏内容",
                Sort = 24,
                IsActive = true,
                ShowContent = "客显待付金额"
            };
            // 21 pt bold, the largest default size of any font entry in this file.
            locationFontConfig.DefaultFont = new System.Drawing.Font("微软雅黑", 21, System.Drawing.FontStyle.Bold);
            locationFontConfig.Font = locationFontConfig.DefaultFont;
            // An orange tone (252, 141, 59) gives the amount due a different default color from
            // the gray totals at Sorts 22 and 23.
            locationFontConfig.DefaultForeColor = Color.FromArgb(252, 141, 59);
            locationFontConfig.ForeColor = locationFontConfig.DefaultForeColor;
            locationFontConfig.Remark = "客显商品模式购物车待付金额";
            return new LocationConfigEntity
            {
                Sort = 24,
                ConfigType = ConfigTypeEnum.字体样式,
                Key = "DoubleUIProductListObligationTotal",
                DataJson = locationFontConfig.TryToJson(),
                Remark = "客显商品模式购物车待付金额样式"
            };
        }
        #endregion
        #endregion

        #region 收银
        /// <summary>
        /// 商品搜索文本框字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetCashierTxtSearchConfig()
        {
            // Starts the cashier search box group, which this entry (Sort 25) shares with the
            // serial number box (Sort 26).
            LocationFontConfig locationFontConfig = new LocationFontConfig
            {
                GroupName = "收银页搜索框",
                Sort = 25,
                IsActive = true,
                ShowContent = "商品搜索文本框"
            };
            // 11 pt Regular. The two search boxes are the only font entries here that are not
            // bold.
            locationFontConfig.DefaultFont = new System.Drawing.Font("微软雅黑", 11, System.Drawing.FontStyle.Regular);
            locationFontConfig.Font = locationFontConfig.DefaultFont;
            // The default color comes from Theme.GetResToColor with a resource key rather than a
            // fixed Color, so the value captured is whatever that call returns when this method
            // runs. ForeColor then copies it.
            locationFontConfig.DefaultForeColor = Theme.GetResToColor("theme_common_textbox_font_color");
            locationFontConfig.ForeColor = locationFontConfig.DefaultForeColor;
            locationFontConfig.Remark = "收银界面商品搜索文本框样式";
            return new LocationConfigEntity
            {
                Sort = 25,
                ConfigType = ConfigTypeEnum.字体样式,
                Key = "CashierTxtSearch",
                DataJson = locationFontConfig.TryToJson(),
                Remark = "收银界面商品搜索文本框样式"
            };
        }

        /// <summary>
        /// 序列号搜索文本框字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetCashierTxtSerialNumberConfig()
        {
            // Font entry for the serial number search box, the second member of the cashier search
            // box group.
            LocationFontConfig locationFontConfig = new LocationFontConfig
            {
                GroupName = "收银页搜索框",
                Sort = 26,
                IsActive = true,
                ShowContent = "序列号搜索文本框"
            };
            // Same font and size as the product search box, so the two boxes start out alike.
            locationFontConfig.DefaultFont = new System.Drawing.Font("微软雅黑", 11, System.Drawing.FontStyle.Regular);
            locationFontConfig.Font = locationFontConfig.DefaultFont;
            // Uses the same theme key as the product search box, which gives both boxes the same
            // default text color.
            locationFontConfig.DefaultForeColor = Theme.GetResToColor("theme_common_textbox_font_color");
            locationFontConfig.ForeColor = locationFontConfig.DefaultForeColor;
            locationFontConfig.Remark = "收银界面序列号搜索文本框样式";
            return new LocationConfigEntity
            {
                Sort = 26,
                ConfigType = ConfigTypeEnum.字体样式,
                Key = "CashierTxtSerialNumber",
                DataJson = locationFontConfig.TryToJson(),
                Remark = "收银界面序列号搜索文本框样式"
            };
        }
        #endregion

        #region 字母键盘

        /// <summary>
        /// Font entry for the letter keys of the product search mode, Sort 27. It has its own
        /// group.
        /// </summary>
        private static LocationConfigEntity GetProductLetterKeyboardFontConfig()
        {
            LocationFontConfig locationFontConfig = new LocationFontConfig
            {
                GroupName = "收银页搜索模式",
                Sort = 27,
                IsActive = true,
                ShowContent = "搜索模式字母键"
            };
            // 11 pt bold, the same size as the search boxes but bold.
            locationFontConfig.DefaultFont = new System.Drawing.Font("微软雅黑", 11, System.Drawing.FontStyle.Bold);
            locationFontConfig.Font = locationFontConfig.DefaultFont;
            // Reads the theme key for button text instead of the textbox key used by the search
            // boxes.
            locationFontConfig.DefaultForeColor = Theme.GetResToColor("theme_common_button_font_color");
            locationFontConfig.ForeColor = locationFontConfig.DefaultForeColor;
            locationFontConfig.Remark = "商品搜索模式字母键内容样式设置";
            return new LocationConfigEntity
            {
                Sort = 27,
                ConfigType = ConfigTypeEnum.字体样式,
                Key = "ProductLetterKeyboardFont",
                DataJson = locationFontConfig.TryToJson(),
                Remark = "商品搜索模式字母键内容样式设置"
            };
        }

        #endregion

        #region 会员控件

        /// <summary>
        /// 会员姓名[电话]字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetMemberControlMemberNameFontConfig()
        {
            // Starts the member info group, which has three entries at Sorts 28 to 30: name and
            // phone, balance, and points.
            LocationFontConfig locationFontConfig = new LocationFontConfig
            {
                GroupName = "收银页会员信息",
                Sort = 28,
                IsActive = true,
                ShowContent = "会员姓名电话"
            };
            // The name-and-phone line is 11 pt, one point larger than the balance and points
            // lines.
            locationFontConfig.DefaultFont = new System.Drawing.Font("微软雅黑", 11, System.Drawing.FontStyle.Bold);
            locationFontConfig.Font = locationFontConfig.DefaultFont;
            // All three member entries read the same theme title-text color key, so they share one
            // default color.
            locationFontConfig.DefaultForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            locationFontConfig.ForeColor = locationFontConfig.DefaultForeColor;
            locationFontConfig.Remark = "会员控件会员姓名[电话]字体样式";
            return new LocationConfigEntity
            {
                Sort = 28,
                ConfigType = ConfigTypeEnum.字体样式,
                Key = "MemberControlMemberName",
                DataJson = locationFontConfig.TryToJson(),
                Remark = "会员控件会员姓名[电话]字体样式"
            };
        }

        /// <summary>
        /// 会员余额字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetMemberControlMemberMoneyFontConfig()
        {
            LocationFontConfig locationFontConfig = new LocationFontConfig
            {
                GroupName = "收银页会员信息",
                Sort = 29,
                IsActive = true,
                ShowContent = "会员余额"
            };
            // 10 pt bold, the same as the points entry below.
            locationFontConfig.DefaultFont = new System.Drawing.Font("微软雅黑", 10, System.Drawing.FontStyle.Bold);
            locationFontConfig.Font = locationFontConfig.DefaultFont;
            // Same theme key as the other member entries.
            locationFontConfig.DefaultForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            locationFontConfig.ForeColor = locationFontConfig.DefaultForeColor;
            locationFontConfig.Remark = "会员控件会员余额字体样式";
            return new LocationConfigEntity
            {
                Sort = 29,
                ConfigType = ConfigTypeEnum.字体样式,
                Key = "MemberControlMemberMoney",
                DataJson = locationFontConfig.TryToJson(),
                Remark = "会员控件会员余额字体样式"
            };
        }

        /// <summary>
        /// 会员积分字体样式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetMemberControlMemberPointFontConfig()
        {
            LocationFontConfig locationFontConfig = new LocationFontConfig
            {
                GroupName = "收银页会员信息",
                Sort = 30,
                IsActive = true,
                ShowContent = "会员积分"
            };
            // 10 pt bold, matching the balance entry.
            locationFontConfig.DefaultFont = new System.Drawing.Font("微软雅黑", 10, System.Drawing.FontStyle.Bold);
            locationFontConfig.Font = locationFontConfig.DefaultFont;
            locationFontConfig.DefaultForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            locationFontConfig.ForeColor = locationFontConfig.DefaultForeColor;
            locationFontConfig.Remark = "会员控件会员积分字体样式";
            return new LocationConfigEntity
            {
                Sort = 30,
                ConfigType = ConfigTypeEnum.字体样式,
                Key = "MemberControlMemberPoint",
                DataJson = locationFontConfig.TryToJson(),
                Remark = "会员控件会员积分字体样式"
            };
        }
        #endregion

        /// <summary>
        /// 是否打印价签设置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetPrintLabelConfig()
        {
            // Switch payload. Only IsSelected is set, and false means price label printing starts
            // switched off.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            // Unlike the font entries, switch entities leave Sort unset and use ConfigType 选中设置
            // instead of 字体样式.
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "PrintLabel",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "是否打印商品价签"
            };
        }

        /// <summary>
        /// 会员语音播报
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetPlayMemberPayAudioConfig()
        {
            // Member voice announcement switch, off by default.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "PlayMemberPayAudio",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "会员语音播报"
            };
        }

        /// <summary>
        /// 购物车排序类型
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetShoppingCartSortTypeConfig()
        {
            // The cart sort type is stored as a boolean switch, so this key can hold only two
            // states. It defaults to false.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "ShoppingCartSortType",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "购物车排序类型"
            };
        }

        /// <summary>
        /// 扫码付款设置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetQuickScanPayMoneyConfig()
        {
            // Quick scan-to-pay switch, off by default.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "QuickScanPayMoney",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "是否快捷扫码付款"
            };
        }

        /// <summary>
        /// 公斤转市斤
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetIsKGWeight4PriceConfig()
        {
            // Switch for pricing by jin instead of kilogram, off by default.
            LocationSelectConfig selectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            // Per the remark, when on, weight doubles and unit price halves. For example, 1.5 kg
            // at 20 per kg becomes 3 at 10, and the line total stays 30.
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "IsKGWeight4Price",
                DataJson = selectConfig.TryToJson(),
                Remark = "公斤转市斤 重量 * 2，单价 / 2"
            };
        }

        /// <summary>
        /// 重量大单位字符串
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetWeightBigUnitStringConfig()
        {
            // Text payload. DefaultValue holds the factory text and Value starts equal to it, the
            // same default/current pattern as the font entries.
            LocationStringConfig stringConfig = new LocationStringConfig();
            // "kg" is the larger weight unit. The companion entry below uses "g" for the smaller
            // unit.
            stringConfig.DefaultValue = "kg";
            stringConfig.Value = stringConfig.DefaultValue;
            // Text entries use ConfigType 字符设置, so a reader has to deserialize DataJson as a
            // string payload rather than a switch.
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.字符设置,
                Key = "WeightBigUnitString",
                DataJson = stringConfig.TryToJson(),
                Remark = "称重重量大单位字符串"
            };
        }

        /// <summary>
        /// 重量单位字符串
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetWeightUnitStringConfig()
        {
            LocationStringConfig stringConfig = new LocationStringConfig();
            // "g" is the smaller weight unit text, paired with the "kg" entry above.
            stringConfig.DefaultValue = "g";
            stringConfig.Value = stringConfig.DefaultValue;
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.字符设置,
                Key = "WeightUnitString",
                DataJson = stringConfig.TryToJson(),
                Remark = "称重重量单位字符串"
            };
        }
        /// <summary>
        /// 称重
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetUpdateWeightAlwaysValidConfig()
        {
            // Switch for changing quantity in the weighing window, off by default.
            LocationSelectConfig selectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "UpdateWeightAlwaysValid",
                DataJson = selectConfig.TryToJson(),
                Remark = "称重窗体修改数量设置"
            };
        }
        /// <summary>
        /// 开钱箱类型。0=默认；1=托利多CPOS
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetPosOpenCashBoxTypeConfig()
        {
            // Type payload holding an integer choice. 0 is the default per the remark, and 1
            // selects the other cash drawer type listed there.
            LocationTypeConfig typeConfig = new LocationTypeConfig
            {
                TypeValue = 0
            };
            // The only entity in this file with ConfigType 类型设置, so its DataJson holds a TypeValue
            // rather than IsSelected.
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.类型设置,
                Key = "PosOpenCashBoxType",
                DataJson = typeConfig.TryToJson(),
                Remark = "开钱箱类型。0 = 默认；1 = 托利多CPOS"
            };
        }

        /// <summary>
        /// 设置开启导出后 是否只导AI数据表
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetIsExportOnlyAIDataConfig()
        {
            // One of the switches that starts true. Export is limited to the AI data table unless
            // this is turned off.
            LocationSelectConfig selectConfig = new LocationSelectConfig
            {
                IsSelected = true
            };
            // The parentheses after the type are redundant with an object initializer, so this
            // builds the same entity as the other methods.
            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "IsExportOnlyAIData",
                DataJson = selectConfig.TryToJson(),
                Remark = "导出数据时，只导出AI数据"
            };
        }

        /// <summary>
        /// 更新小计还是更新单价
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetUpdateDetailIsTotalOrPriceConfig()
        {
            // Per the remark, false selects the unit price and true the subtotal, so the default
            // is to adjust the unit price.
            LocationSelectConfig selectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "UpdateDetailIsTotalOrPrice",
                DataJson = selectConfig.TryToJson(),
                Remark = "减小计 / 减单价，true = 小计 / false = 单价"
            };
        }

        /// <summary>
        /// 查询会员是否跳过详情
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetMemberQuerySkipDetailConfig()
        {
            // Switch for skipping the detail view after a member query. It starts off, so the
            // detail is shown by default.
            LocationSelectConfig selectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "MemberQuerySkipDetail",
                DataJson = selectConfig.TryToJson(),
                Remark = "会员查询是否跳过详情"
            };
        }
        /// <summary>
        /// 会员储值提示
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetMemberStoredTipConfig()
        {
            // Member stored-value prompt switch, which starts on.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = true
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "MemberStoredTip",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "会员储值时是否提示"
            };
        }

        /// <summary>
        /// 会员结算是否显示优惠卷
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetMemberUseCouponConfig()
        {
            // Switch for showing a member's usable coupons at checkout, off by default.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "MemberUseCoupon",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "结算是显示会员可用优惠券"
            };
        }

        /// <summary>
        /// 默认会员支付
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetDefaultMemberPayConfig()
        {
            // Default member payment switch, which starts on.
            LocationSelectConfig selectConfig = new LocationSelectConfig
            {
                IsSelected = true
            };
            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "DefaultMemberPay",
                DataJson = selectConfig.TryToJson(),
                Remark = "默认会员支付"
            };
        }

        /// <summary>
        /// 结账后保留会员信息
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetAfterSettRetainMemberInfoConfig()
        {
            // Switch for keeping member info after checkout. It starts off, so member info is
            // cleared by default.
            LocationSelectConfig selectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "AfterSettRetainMemberInfo",
                DataJson = selectConfig.TryToJson(),
                Remark = "会员结算后，不清空会员信息"
            };
        }

        /// <summary>
        /// Switch for settling automatically after a member is found, off by default.
        /// </summary>
        private static LocationConfigEntity GetQueryMemberAutoPayConfig()
        {
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "QueryMemberAutoPay",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "查询会员后自动结算"
            };
        }

        /// <summary>
        /// 是否启用上下键翻页
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetIsEnableUpDownTurnPage()
        {
            // Switch for paging with the up and down keys, which starts on.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = true
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "IsEnableUpDownTurnPage",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "获取是否启用上下键翻页"
            };
        }

        /// <summary>
        /// 结账保存未完成账单
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetSaveUnfinishedBillConfig()
        {
            // Switch for saving an unfinished bill at checkout, which starts on.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = true
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "SaveUnfinishedBill",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "结账时保存未完成账单"
            };
        }

        /// <summary>
        /// Switch for showing the amount on the numeric customer display, which starts on.
        /// </summary>
        private static LocationConfigEntity GetShowScreenAmountConfig()
        {
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = true
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "ShowScreenAmount",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "显示数字客显屏金额"
            };
        }
        /// <summary>
        /// Switch for uploading member bills right away, which starts on.
        /// </summary>
        private static LocationConfigEntity GetMemberBillImmediatelyPostConfig()
        {
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = true
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "MemberBillImmediatelyPost",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "会员账单立即上传"
            };
        }

        /// <summary>
        /// 会员精确查询
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetMemberPreciseQueryConfig()
        {
            // Switch for exact-match member queries. It starts off, so queries are not exact-only
            // by default.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "MemberPreciseQuery",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "会员精确查询"
            };
        }

        /// <summary>
        /// 会员查询常购
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetMemberOftenBuyConfig()
        {
            // Switch for querying a member's frequent purchases, which starts on.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = true
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "MemberOftenBuy",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "查询会员常购"
            };
        }

        /// <summary>
        /// 生鲜商品不执行促销
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetTransmitProductNotSalesConfig()
        {
            // Switch for excluding fresh produce from promotions. It starts off, so promotions
            // apply to fresh produce by default.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "TransmitProductNotSales",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "生鲜商品不执行促销"
            };
        }

        /// <summary>
        /// 启用批发/零售价格切换按钮
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetEnabledWholesalePriceButtonConfig()
        {
            // Switch for showing the retail/wholesale price toggle button, off by default.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "EnabledWholesalePriceButton",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "开启零售/批发切换按钮"
            };
        }

        /// <summary>
        /// 启用规格型号搜索
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetEnabledModelSpecSelectConfig()
        {
            // Switch for searching by specification and model, which starts on.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = true
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "EnabledModelSpecSelect",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "启用规格型号搜索"
            };
        }

        /// <summary>
        /// 启用花呗分期搜索
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetEnabledHbfqConfig()
        {
            // Switch for the installment payment search, which starts on.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = true
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "EnabledHbfq",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "启用花呗分期搜索"
            };
        }

        /// <summary>
        /// 买满优先买赠
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetBuyGiftOrFullReductionConfig()
        {
            // Switch that gives buy-and-get-gift promotions priority over spend-threshold ones. It
            // starts off.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "BuyGiftOrFullReduction",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "买满优先买赠执行"
            };
        }

        /// <summary>
        /// 使用服务器时间
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetUseServerTimeConfig()
        {
            // Switch for using server time, which starts on.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = true
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "UseServerTime",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "使用服务器时间"
            };
        }

        /// <summary>
        /// 购物车显示库存
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetShoppingCartShowStockInfoConfig()
        {
            // Switch for showing stock info in the cart, off by default.
            LocationSelectConfig locationSelectConfig = new LocationSelectConfig
            {
                IsSelected = false
            };
            return new LocationConfigEntity
            {
                ConfigType = ConfigTypeEnum.选中设置,
                Key = "ShoppingCartShowStockInfo",
                DataJson = locationSelectConfig.TryToJson(),
                Remark = "购物车显示库存信息"
            };
        }
    }
}
