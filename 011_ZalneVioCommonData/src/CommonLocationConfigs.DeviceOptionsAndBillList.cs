/*
 * Builds the default location-configuration entries for shopping-cart row sizing, payment and
 * face-recognition device options, AI product matching, printing and cashier toggles, and the
 * bill-list and ERP stock-count grid columns. Every method follows the same pattern. It creates a
 * typed settings object and fills in its defaults, stores the text that TryToJson produces from
 * that object in DataJson, and wraps the result in a new LocationConfigEntity with a matching
 * ConfigType, a Key and a Remark. The methods do not call each other and share no fields. The only
 * shared static value read is CommonLocationConfigs.MainScreenSize, in the cart row-height method,
 * and the grid methods also look up a theme colour. Grid entries also carry a Sort value on the
 * entity and a GroupName inside their settings.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Resources;
using System.Drawing;

namespace ZalneVio.CommonData
{
    /// <summary>
    /// 公共配置存储信息实例类
    /// </summary>
    public static partial class CommonLocationConfigs
    {
        /// <summary>
        /// 获取购物车默认样式商品行高度
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetShoppingCartProductDefRowHeightConfig()
        {
            // This size entry starts at zero, unlike the regular cart row height below, which
            // starts at 40 or 50.
            LocationSizeConfig itemConfig = new LocationSizeConfig();
            // The zero is stored as it is; nothing in this method substitutes a minimum height for
            // it.
            itemConfig.DefaultHeight = 0;
            // Height is copied after DefaultHeight is assigned, so the current value starts equal
            // to the default; swapping these two lines would copy the object's initial value
            // instead.
            itemConfig.Height = itemConfig.DefaultHeight;

            // A new entity is returned on every call, and ConfigTypeEnum.Size pairs with the
            // LocationSizeConfig that was serialized into DataJson.
            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Size,
                Key = "ShoppingCartProductDefRowHeight",
                DataJson = itemConfig.TryToJson(),
                Remark = "购物车默认样式商品行高度"
            };
        }

        /// <summary>
        /// 获取购物车商品行高度
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetShoppingCartProductRowHeightConfig()
        {
            // The default row height depends on the main screen width, which makes this the only
            // entry in this file whose default is not a fixed constant.
            LocationSizeConfig itemConfig = new LocationSizeConfig();
            // Baseline height for a main screen 1024 pixels wide or narrower.
            itemConfig.DefaultHeight = 40;
            // The test is strictly greater than, so a 1024-wide screen keeps 40 while a 1280-wide
            // screen gets 50; the result reflects whatever MainScreenSize holds when this method
            // runs.
            if (CommonLocationConfigs.MainScreenSize.Width > 1024)
            {
                //屏幕大小比1024*768大时，校正。
                itemConfig.DefaultHeight = 50;
            }
            // This must follow the width check so that the current Height picks up the corrected
            // 50 rather than the baseline 40.
            itemConfig.Height = itemConfig.DefaultHeight;

            // Serialized only after both the default and the current height are final, so DataJson
            // carries the screen-dependent value.
            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Size,
                Key = "ShoppingCartProductRowHeight",
                DataJson = itemConfig.TryToJson(),
                Remark = "购物车商品行高度"
            };
        }

        /// <summary>
        /// 获取一卡通在第一个结算位置时，直接结算配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetConsumerDeviceDirectSettConfig()
        {
            // Select entries carry a single boolean, IsSelected; this direct-settlement option
            // starts switched off.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = false;

            // ConfigTypeEnum.Select together with the Key records that DataJson was produced from
            // a LocationSelectConfig, not from a size or string settings object.
            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "ConsumerDeviceDirectSett",
                DataJson = itemConfig.TryToJson(),
                Remark = "一卡通在第一个结算位置时，直接结算"
            };
        }

        /// <summary>
        /// 获取博西尼结算成功后提示关闭秒数配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetZentariaTipCloseTimesConfig()
        {
            // A number of seconds is kept in the height fields of a size entry, so the value sits
            // in Height rather than in a dedicated time field.
            LocationSizeConfig itemConfig = new LocationSizeConfig();
            // The default is 1, which the Remark describes as the seconds before the success
            // prompt closes.
            itemConfig.DefaultHeight = 1;
            itemConfig.Height = itemConfig.DefaultHeight;

            // Size category even though the value is a duration, because the number travels in
            // LocationSizeConfig.
            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Size,
                Key = "ZentariaTipCloseTimes",
                DataJson = itemConfig.TryToJson(),
                Remark = "博西尼结算成功后提示关闭秒数"
            };
        }

        /// <summary>
        /// 获取人脸识别配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetAutoFaceRecogConfig()
        {
            // Automatic face recognition defaults to on.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = true;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "AutoFaceRecog",
                DataJson = itemConfig.TryToJson(),
                Remark = "配置人脸识别后，进入相关界面自动开启人脸识别"
            };
        }

        /// <summary>
        /// 获取人脸识别，采集人脸数据频率配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetCollectDelayTimesConfig()
        {
            // This is another seconds value carried in the Height fields of a size entry; the
            // Remark calls it the interval between face data collections.
            LocationSizeConfig itemConfig = new LocationSizeConfig();
            // The default interval is 5, which is copied into Height on the next line.
            itemConfig.DefaultHeight = 5;
            itemConfig.Height = itemConfig.DefaultHeight;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Size,
                Key = "CollectDelayTimes",
                DataJson = itemConfig.TryToJson(),
                Remark = "人脸识别，采集人脸数据频率间隔秒数"
            };
        }

        /// <summary>
        /// 开启人脸跟踪，需要.net 4.7.2以上版本 配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetFaceTrackingConfig()
        {
            // Face tracking defaults to off.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = false;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "FaceTracking",
                DataJson = itemConfig.TryToJson(),
                Remark = "开启人脸跟踪，需要.net 4.7.2以上版本"
            };
        }

        /// <summary>
        /// 人脸采集界面副屏同步显示 配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetFaceRecogSecondaryShowConfig()
        {
            // Mirroring the face-capture view on the secondary screen defaults to on.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = true;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "FaceRecogSecondaryShow",
                DataJson = itemConfig.TryToJson(),
                Remark = "人脸采集界面副屏同步显示"
            };
        }

        /// <summary>
        /// 副屏展示人脸采集图像位置配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetSecondaryShowAlignmentConfig()
        {
            // Type entries hold a single integer, TypeValue, and this is the only Type-category
            // entry in this file.
            LocationTypeConfig itemConfig = new LocationTypeConfig();
            // The alignment starts at 0; what each number means is defined by the code that reads
            // this key.
            itemConfig.TypeValue = 0;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Type,
                Key = "SecondaryShowAlignment",
                DataJson = itemConfig.TryToJson(),
                Remark = "副屏展示人脸采集图像位置"
            };
        }
        /// <summary>
        /// 副屏展示人脸采集图像尺寸配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetSecondaryShowSizeConfig()
        {
            // This is the only size entry in this file that fills both width and height, giving
            // the secondary-screen capture image a default of 320 by 240.
            LocationSizeConfig itemConfig = new LocationSizeConfig();
            itemConfig.DefaultWidth = 320;
            // Width is copied from its default right after that default is set, in the same way as
            // Height below.
            itemConfig.Width = itemConfig.DefaultWidth;
            itemConfig.DefaultHeight = 240;
            // Height likewise takes the 240 default, so both current dimensions start equal to
            // their defaults.
            itemConfig.Height = itemConfig.DefaultHeight;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Size,
                Key = "SecondaryShowSize",
                DataJson = itemConfig.TryToJson(),
                Remark = "副屏展示人脸采集图像尺寸"
            };
        }

        /// <summary>
        /// 获取AI识别唯一商品时，自动加入到购物车配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetAISoleProductSelectConfig()
        {
            // In the AI group, the sole-match auto-add, weight-based subtotal and auto-learn
            // switches default to on, while the weight-query, mismatch-weight and input-rounding
            // switches default to off.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = true;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "AISoleProductSelect",
                DataJson = itemConfig.TryToJson(),
                Remark = "AI识别唯一商品时，自动加入到购物车"
            };
        }

        /// <summary>
        /// AI识别的商品，通过重量自动计算出小计金额 配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetAIProductSubtotalConfig()
        {
            // Calculating the subtotal from weight for AI-recognized products defaults to on.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = true;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "AIProductSubtotal",
                DataJson = itemConfig.TryToJson(),
                Remark = "AI识别的商品，通过重量自动计算出小计金额"
            };
        }

        /// <summary>
        /// AI识别，选中商品自动学习商品 配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetAISelectProductStudyConfig()
        {
            // Learning from a product the user selects defaults to on.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = true;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "AISelectProductStudy",
                DataJson = itemConfig.TryToJson(),
                Remark = "AI识别，选中商品自动学习商品"
            };
        }


        /// <summary>
        /// AI商品通过总量快速匹配最精确的商品 配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetAIProductWeightQueryConfig()
        {
            // Fast matching by total weight defaults to off.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = false;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "AIProductWeightQuery",
                DataJson = itemConfig.TryToJson(),
                Remark = "AI商品通过总量快速匹配最精确的商品"
            };
        }

        /// <summary>
        /// 允许AI商品重量误差值 配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetAllowableDeviationConfig()
        {
            // String entry: the allowed weight deviation is kept as the text "0.05" rather than as
            // a number, so any reader must parse it; nothing here checks the format.
            LocationStringConfig itemConfig = new LocationStringConfig();
            itemConfig.DefaultValue = "0.05";
            // The current value is copied from the default after the default is set, matching the
            // order used by the size entries.
            itemConfig.Value = itemConfig.DefaultValue;

            // ConfigTypeEnum.String pairs with the LocationStringConfig serialized into DataJson.
            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.String,
                Key = "AllowableDeviation",
                DataJson = itemConfig.TryToJson(),
                Remark = "允许AI商品重量误差值"
            };
        }

        /// <summary>
        /// AI商品通过总量快速匹配最精确的商品 配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetAIMismatchWeightConfig()
        {
            // This entry defaults to off and, like the other select entries, carries only the
            // boolean.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = false;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "AIMismatchWeight",
                DataJson = itemConfig.TryToJson(),
                Remark = "AI商品通过总量快速匹配最精确的商品"
            };
        }

        /// <summary>
        /// AI识别起始重量 配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetAIStartWeightConfig()
        {
            // The starting weight is also text, "0"; both string entries in this file hold numeric
            // text rather than numbers.
            LocationStringConfig itemConfig = new LocationStringConfig();
            itemConfig.DefaultValue = "0";
            itemConfig.Value = itemConfig.DefaultValue;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.String,
                Key = "AIStartWeight",
                DataJson = itemConfig.TryToJson(),
                Remark = "AI识别起始重量"
            };
        }

        /// <summary>
        /// AI商品通过总量四舍五入为待匹配重量 配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetInputWeightRoundingOffConfig()
        {
            // Rounding the input weight before matching defaults to off.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = false;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "InputWeightRoundingOff",
                DataJson = itemConfig.TryToJson(),
                Remark = "AI商品通过总量快速匹配最精确的商品重量四舍五入"
            };
        }

        /// <summary>
        /// 打印发票配置
        /// </summary>
        /// <returns></returns>
        static private LocationConfigEntity GetPrintTaxReceiptInfoConfig()
        {
            // The printing toggles in this file (tax receipt, fixed table body and pre-promotion
            // receipt) all default to off.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = false;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "PrintTaxReceiptInfo",
                DataJson = itemConfig.TryToJson(),
                Remark = "是否打印发票"
            };
        }
        /// <summary>
        /// 碰一碰支付宝设备配置
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetAliAbcpDriveConfig()
        {
            // The tap-to-pay device option is one of the few device toggles here that default to
            // on.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = true;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "AliAbcpDrive",
                DataJson = itemConfig.TryToJson(),
                Remark = "启用支付宝碰一碰设备"
            };
        }

        /// <summary>
        /// 营业员配置
        /// </summary>
        /// <returns></returns>
        static private LocationConfigEntity GetFixedAssistantConfig()
        {
            // Applying the sales assistant to the whole order defaults to off.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = false;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "FixedAssistant",
                DataJson = itemConfig.TryToJson(),
                Remark = "营业员应用到整单"
            };
        }

        /// <summary>
        /// 快速模式
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetQuickModeConfig()
        {
            // Quick cashier mode is off by default. The settlement amount announcement below
            // defaults to on, and the two are stored as separate entries.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = false;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "QuickMode",
                DataJson = itemConfig.TryToJson(),
                Remark = "启用快速收银模式"
            };
        }
        /// <summary>
        /// 快速播报金额
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetQuickPlayVoiceConfig()
        {
            // Announcing the amount after settlement defaults to on.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = true;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "QuickPlayVoice",
                DataJson = itemConfig.TryToJson(),
                Remark = "结算完成消费金额提示"
            };
        }

        /// <summary>
        /// 固定表体配置
        /// </summary>
        /// <returns></returns>
        static private LocationConfigEntity GetPrintFixedFieldConfig()
        {
            // Keeping the table body fixed in the print area defaults to off.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = false;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "PrintFixedField",
                DataJson = itemConfig.TryToJson(),
                Remark = "打印区固定表体数据"
            };
        }

        /// <summary>
        /// 促销前打印小票配置
        /// </summary>
        /// <returns></returns>
        static private LocationConfigEntity GetPrintShoppingCartProductsConfig()
        {
            // Printing a receipt before promotions are applied defaults to off.
            LocationSelectConfig itemConfig = new LocationSelectConfig();
            itemConfig.IsSelected = false;

            return new LocationConfigEntity()
            {
                ConfigType = ConfigTypeEnum.Select,
                Key = "PrintShoppingCartProducts",
                DataJson = itemConfig.TryToJson(),
                Remark = "打印促销前结算小票"
            };
        }

        /// <summary>
        /// 账单列表序号列
        /// </summary>
        /// <returns></returns>
        static private LocationConfigEntity GetBillListRowNoConfig()
        {
            // Each grid settings object describes one column: group, header text, visibility,
            // width, height, font, colour and remark. Every bill-list and ERP method here uses
            // height 40, size-12 font and the same theme colour key, and they differ in header,
            // width, Sort and Key.
            LocationGridConfig itemConfig = new LocationGridConfig();
            // All bill-list column methods in this file set this same group text.
            itemConfig.GroupName = "账单列表";
            itemConfig.ColumnName = "序号";
            itemConfig.Visible = true;
            // At 46, the row-number column is the narrowest bill-list column.
            itemConfig.Width = 46;
            itemConfig.Height = 40;
            itemConfig.Font = new Font("微软雅黑", 12);
            // The colour is looked up from the theme resource key each time this method runs.
            itemConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            itemConfig.Remark = "序号";

            // Sort 1 puts the row number first, and the bill-list entries count upward from here:
            // bill number 2, bill type 3, meal number 4, sales amount 5, received amount 6,
            // cashier 7 and creation time 8.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "billListRowNo",
                DataJson = itemConfig.TryToJson(),
                Remark = "账单序号列"
            };
        }

        /// <summary>
        /// 账单列表订单编号列
        /// </summary>
        /// <returns></returns>
        static private LocationConfigEntity GetBillListBillNumberConfig()
        {
            LocationGridConfig itemConfig = new LocationGridConfig();
            itemConfig.GroupName = "账单列表";
            itemConfig.ColumnName = "订单编号";
            itemConfig.Visible = true;
            // At 205, this is the widest bill-list column apart from the totals entry at 580.
            itemConfig.Width = 205;
            itemConfig.Height = 40;
            itemConfig.Font = new Font("微软雅黑", 12);
            itemConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            itemConfig.Remark = "订单编号";

            return new LocationConfigEntity()
            {
                Sort = 2,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "billListBillNumber",
                DataJson = itemConfig.TryToJson(),
                Remark = "账单订单编号列"
            };
        }

        /// <summary>
        /// 账单列表单据类型列
        /// </summary>
        /// <returns></returns>
        static private LocationConfigEntity GetBillListBillTypeConfig()
        {
            LocationGridConfig itemConfig = new LocationGridConfig();
            itemConfig.GroupName = "账单列表";
            itemConfig.ColumnName = "单据类型";
            itemConfig.Visible = true;
            // Bill type, meal number and both amount columns share a width of 70.
            itemConfig.Width = 70;
            itemConfig.Height = 40;
            itemConfig.Font = new Font("微软雅黑", 12);
            itemConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            itemConfig.Remark = "单据类型";

            return new LocationConfigEntity()
            {
                Sort = 3,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "billListBillType",
                DataJson = itemConfig.TryToJson(),
                Remark = "账单单据类型列"
            };
        }

        /// <summary>
        /// 账单列表取餐号列
        /// </summary>
        /// <returns></returns>
        static private LocationConfigEntity GetBillListMealCardNumberConfig()
        {
            LocationGridConfig itemConfig = new LocationGridConfig();
            itemConfig.GroupName = "账单列表";
            itemConfig.ColumnName = "取餐号";
            itemConfig.Visible = true;
            itemConfig.Width = 70;
            itemConfig.Height = 40;
            itemConfig.Font = new Font("微软雅黑", 12);
            itemConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            itemConfig.Remark = "取餐号";

            return new LocationConfigEntity()
            {
                Sort = 4,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "billListMealCardNumber",
                DataJson = itemConfig.TryToJson(),
                Remark = "账单取餐号列"
            };
        }
        /// <summary>
        /// 账单列表销售金额列
        /// </summary>
        /// <returns></returns>
        static private LocationConfigEntity GetBillListOriginalTotalConfig()
        {
            LocationGridConfig itemConfig = new LocationGridConfig();
            itemConfig.GroupName = "账单列表";
            itemConfig.ColumnName = "销售金额";
            itemConfig.Visible = true;
            // The sales amount column also uses a width of 70.
            itemConfig.Width = 70;
            itemConfig.Height = 40;
            itemConfig.Font = new Font("微软雅黑", 12);
            itemConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            itemConfig.Remark = "销售金额";

            return new LocationConfigEntity()
            {
                Sort = 5,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "billListOriginalTotal",
                DataJson = itemConfig.TryToJson(),
                Remark = "账单销售金额列"
            };
        }

        /// <summary>
        /// 账单列表成交金额列
        /// </summary>
        /// <returns></returns>
        static private LocationConfigEntity GetBillListFinalTotalConfig()
        {
            LocationGridConfig itemConfig = new LocationGridConfig();
            itemConfig.GroupName = "账单列表";
            itemConfig.ColumnName = "实收金额";
            itemConfig.Visible = true;
            // The received amount column also uses a width of 70.
            itemConfig.Width = 70;
            itemConfig.Height = 40;
            itemConfig.Font = new Font("微软雅黑", 12);
            itemConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            itemConfig.Remark = "实收金额";

            return new LocationConfigEntity()
            {
                Sort = 6,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "billListFinalTotal",
                DataJson = itemConfig.TryToJson(),
                Remark = "账单实收金额列"
            };
        }

        /// <summary>
        /// 账单列表收银员列
        /// </summary>
        /// <returns></returns>
        static private LocationConfigEntity GetBillListCreatorUserNameConfig()
        {
            LocationGridConfig itemConfig = new LocationGridConfig();
            itemConfig.GroupName = "账单列表";
            itemConfig.ColumnName = "收银员";
            itemConfig.Visible = true;
            // The cashier column is 60 wide.
            itemConfig.Width = 60;
            itemConfig.Height = 40;
            itemConfig.Font = new Font("微软雅黑", 12);
            itemConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            itemConfig.Remark = "收银员";

            return new LocationConfigEntity()
            {
                Sort = 7,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "billListCreatorUserName",
                DataJson = itemConfig.TryToJson(),
                Remark = "账单收银员列"
            };
        }

        /// <summary>
        /// 账单列表制单时间列
        /// </summary>
        /// <returns></returns>
        static private LocationConfigEntity GetBillListCreationTimeConfig()
        {
            LocationGridConfig itemConfig = new LocationGridConfig();
            itemConfig.GroupName = "账单列表";
            itemConfig.ColumnName = "制单时间";
            itemConfig.Visible = true;
            // The creation-time column is 165 wide.
            itemConfig.Width = 165;
            itemConfig.Height = 40;
            itemConfig.Font = new Font("微软雅黑", 12);
            itemConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            itemConfig.Remark = "制单时间";

            return new LocationConfigEntity()
            {
                Sort = 8,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "billListCreationTime",
                DataJson = itemConfig.TryToJson(),
                Remark = "账单制单时间列"
            };
        }

        /// <summary>
        /// 账单列表交易编号列
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetBillListTradeNoConfig()
        {
            LocationGridConfig itemConfig = new LocationGridConfig();
            itemConfig.GroupName = "账单列表";
            itemConfig.ColumnName = "第三方支付编号";
            itemConfig.Visible = true;
            // The third-party payment number column is 125 wide.
            itemConfig.Width = 125;
            itemConfig.Height = 40;
            itemConfig.Font = new Font("微软雅黑", 12);
            itemConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            itemConfig.Remark = "第三方支付编号";

            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "billListTradeNo",
                DataJson = itemConfig.TryToJson(),
                Remark = "账单制单时间列"
            };
        }

        /// <summary>
        /// 账单列表备注列
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetBillListRemarkConfig()
        {
            LocationGridConfig itemConfig = new LocationGridConfig();
            itemConfig.GroupName = "账单列表";
            itemConfig.ColumnName = "备注";
            itemConfig.Visible = true;
            // The remark column is 115 wide.
            itemConfig.Width = 115;
            itemConfig.Height = 40;
            itemConfig.Font = new Font("微软雅黑", 12);
            itemConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            itemConfig.Remark = "备注";

            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "billListRemark",
                DataJson = itemConfig.TryToJson(),
                Remark = "账单制单时间列"
            };
        }

        /// <summary>
        /// 账单列表合计项列
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetBillListGrifTotalConfig()
        {
            LocationGridConfig itemConfig = new LocationGridConfig();
            itemConfig.GroupName = "账单列表";
            itemConfig.ColumnName = "账单列表合计项";
            itemConfig.Visible = true;
            // The totals entry spans 580, far wider than any single bill-list column.
            itemConfig.Width = 580;
            itemConfig.Height = 40;
            itemConfig.Font = new Font("微软雅黑", 12);
            itemConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            itemConfig.Remark = "账单列表合计项";
            // This is the only grid entry in this file that sets ShowEdit, here to false; the
            // other columns keep whatever default LocationGridConfig gives.
            itemConfig.ShowEdit = false;

            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "billListGrifTotal",
                DataJson = itemConfig.TryToJson(),
                Remark = "账单列表合计项"
            };
        }


        /// <summary>
        /// ERP库存盘点 商品编码列
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPStockProductCodeConfig()
        {
            LocationGridConfig itemConfig = new LocationGridConfig();
            // The ERP stock-count columns use their own group text but keep the bill list's
            // height, font and colour.
            itemConfig.GroupName = "ERP库存盘点";
            itemConfig.ColumnName = "商品编码";
            itemConfig.Visible = true;
            // The product code and bar code columns are both 129 wide.
            itemConfig.Width = 129;
            itemConfig.Height = 40;
            itemConfig.Font = new Font("微软雅黑", 12);
            itemConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            itemConfig.Remark = "ERP库存盘点 商品编码";

            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "erpStockProductCode",
                DataJson = itemConfig.TryToJson(),
                Remark = "ERP库存盘点 商品编码"
            };
        }

        /// <summary>
        /// ERP库存盘点 商品条码列
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPStockProductBarCodeConfig()
        {
            LocationGridConfig itemConfig = new LocationGridConfig();
            itemConfig.GroupName = "ERP库存盘点";
            itemConfig.ColumnName = "商品条码";
            itemConfig.Visible = true;
            itemConfig.Width = 129;
            itemConfig.Height = 40;
            itemConfig.Font = new Font("微软雅黑", 12);
            itemConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            itemConfig.Remark = "ERP库存盘点 商品条码";

            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "erpStockProductBarCode",
                DataJson = itemConfig.TryToJson(),
                Remark = "ERP库存盘点 商品条码"
            };
        }

        /// <summary>
        /// ERP库存盘点 商品名称列
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPStockProductNameConfig()
        {
            LocationGridConfig itemConfig = new LocationGridConfig();
            itemConfig.GroupName = "ERP库存盘点";
            itemConfig.ColumnName = "商品名称";
            itemConfig.Visible = true;
            // The product name column is the widest of the three ERP columns, at 150.
            itemConfig.Width = 150;
            itemConfig.Height = 40;
            itemConfig.Font = new Font("微软雅黑", 12);
            itemConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            itemConfig.Remark = "ERP库存盘点 商品名称";

            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "erpStockProductName",
                DataJson = itemConfig.TryToJson(),
                Remark = "ERP库存盘点 商品名称"
            };
        }
    }
}
