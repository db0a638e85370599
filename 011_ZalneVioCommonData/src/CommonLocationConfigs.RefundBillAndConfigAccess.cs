/*
 * Builds the default column settings for the 按单退货商品列表 grid and gives keyed read and write access
 * to the shared LocationConfigs list. Each GetRefundBill…Config method fills a LocationGridConfig
 * with a column name, visibility, size, font and theme color. It then serializes that object with
 * TryToJson(false) into the DataJson of a LocationConfigEntity marked ConfigTypeEnum.Grid and
 * identified by its Key. GetConfigData finds an entry by Key and deserializes its DataJson into
 * the requested type, while SetConfigData writes new JSON into an existing entry and can notify
 * UpdateLocationConfig subscribers. CommonLocationConfigInfo wraps GetConfigData so that each
 * property reads the entry whose Key equals the property name.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Resources;
using System;
using System.Collections.Generic;

namespace ZalneVio.CommonData
{
    public static partial class CommonLocationConfigs
    {
        /// <summary>
        /// 到期日期
        /// </summary>
        static LocationConfigEntity GetRefundBillDueDateConfig()
        {
            // All ten refund-bill columns share GroupName, Height 40 and the same theme color key.
            // They differ in ColumnName, Visible and Width; 115 here is the widest, against 73 to
            // 84 for the others.
            LocationGridConfig config = new LocationGridConfig()
            {
                GroupName = "按单退货商品列表",
                ColumnName = "到期日期",
                Visible = true,
                Width = 115,
                Height = 40,
                Font = new System.Drawing.Font("微软雅黑",12f),
                Color = Theme.GetResToColor("theme_common_datagridview_content_font_color"),
                Remark = "按单退货商品列表 到期日期"
            };

            // Key is the only field that GetConfigData and SetConfigData match on, so it must stay
            // unique within LocationConfigs, because Find returns only the first match.
            LocationConfigEntity LocationConfig = new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "refundBillDueDate",
                DataJson = config.TryToJson(false),
                Remark = "按单退货商品列表 到期日期"
            };

            return LocationConfig;
        }

        /// <summary>
        /// 规格
        /// </summary>
        static LocationConfigEntity GetRefundBillSpecConfig()
        {
            // This column is created with Visible = false, as are 型号 and 营业员. The other seven
            // columns in this group start visible.
            LocationGridConfig config = new LocationGridConfig()
            {
                GroupName = "按单退货商品列表",
                ColumnName = "规格",
                Visible = false,
                Width = 80,
                Height = 40,
                Font = new System.Drawing.Font("微软雅黑", 12f),
                Color = Theme.GetResToColor("theme_common_datagridview_content_font_color"),
                Remark = "按单退货商品列表 规格"
            };

            // DataJson holds the JSON string made at this point, so later changes to the config
            // object would not reach this entity.
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "refundBillSpec",
                DataJson = config.TryToJson(false),
                Remark = "按单退货商品列表 规格"
            };
        }

        /// <summary>
        /// 型号
        /// </summary>
        static LocationConfigEntity GetRefundBillModelConfig()
        {
            LocationGridConfig config = new LocationGridConfig()
            {
                GroupName = "按单退货商品列表",
                ColumnName = "型号",
                Visible = false,
                Width = 80,
                Height = 40,
                Font = new System.Drawing.Font("微软雅黑", 12f),
                Color = Theme.GetResToColor("theme_common_datagridview_content_font_color"),
                Remark = "按单退货商品列表 型号"
            };

            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "refundBillModel",
                DataJson = config.TryToJson(false),
                Remark = "按单退货商品列表 型号"
            };
        }

        /// <summary>
        /// 单位
        /// </summary>
        static LocationConfigEntity GetRefundBillStandardNameConfig()
        {
            // The Key refundBillStandardName labels the 单位 column. Lookups go by Key, not by
            // ColumnName, so renaming the header text does not affect them.
            LocationGridConfig config = new LocationGridConfig()
            {
                GroupName = "按单退货商品列表",
                ColumnName = "单位",
                Visible = true,
                Width = 80,
                Height = 40,
                Font = new System.Drawing.Font("微软雅黑", 12f),
                Color = Theme.GetResToColor("theme_common_datagridview_content_font_color"),
                Remark = "按单退货商品列表 单位"
            };

            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "refundBillStandardName",
                DataJson = config.TryToJson(false),
                Remark = "按单退货商品列表 单位"
            };
        }

        /// <summary>
        /// 营业员
        /// </summary>
        static LocationConfigEntity GetRefundBillBusinessManNameConfig()
        {
            // At 73, this column is the narrowest in the group.
            LocationGridConfig config = new LocationGridConfig()
            {
                GroupName = "按单退货商品列表",
                ColumnName = "营业员",
                Visible = false,
                Width = 73,
                Height = 40,
                Font = new System.Drawing.Font("微软雅黑", 12f),
                Color = Theme.GetResToColor("theme_common_datagridview_content_font_color"),
                Remark = "按单退货商品列表 营业员"
            };

            // Sort is 1 here, while every other column in this group uses 9.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "refundBillBusinessManName",
                DataJson = config.TryToJson(false),
                Remark = "按单退货商品列表 营业员"
            };
        }

        /// <summary>
        /// 原价
        /// </summary>
        static LocationConfigEntity GetRefundBillOriginalPriceConfig()
        {
            // 原价 and 售价 have the same layout. Only ColumnName, Key and Remark differ between them.
            LocationGridConfig config = new LocationGridConfig()
            {
                GroupName = "按单退货商品列表",
                ColumnName = "原价",
                Visible = true,
                Width = 80,
                Height = 40,
                Font = new System.Drawing.Font("微软雅黑", 12f),
                Color = Theme.GetResToColor("theme_common_datagridview_content_font_color"),
                Remark = "按单退货商品列表 原价"
            };

            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "refundBillOriginalPrice",
                DataJson = config.TryToJson(false),
                Remark = "按单退货商品列表 原价"
            };
        }

        /// <summary>
        /// 售价
        /// </summary>
        static LocationConfigEntity GetRefundBillFinalPriceConfig()
        {
            LocationGridConfig config = new LocationGridConfig()
            {
                GroupName = "按单退货商品列表",
                ColumnName = "售价",
                Visible = true,
                Width = 80,
                Height = 40,
                Font = new System.Drawing.Font("微软雅黑", 12f),
                Color = Theme.GetResToColor("theme_common_datagridview_content_font_color"),
                Remark = "按单退货商品列表 售价"
            };

            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "refundBillFinalPrice",
                DataJson = config.TryToJson(false),
                Remark = "按单退货商品列表 售价"
            };
        }

        /// <summary>
        /// 数量
        /// </summary>
        static LocationConfigEntity GetRefundBillQtyConfig()
        {
            LocationGridConfig config = new LocationGridConfig()
            {
                GroupName = "按单退货商品列表",
                ColumnName = "数量",
                Visible = true,
                Width = 80,
                Height = 40,
                Font = new System.Drawing.Font("微软雅黑", 12f),
                Color = Theme.GetResToColor("theme_common_datagridview_content_font_color"),
                Remark = "按单退货商品列表 数量"
            };

            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "refundBillQty",
                DataJson = config.TryToJson(false),
                Remark = "按单退货商品列表 数量"
            };
        }

        /// <summary>
        /// 可退数量
        /// </summary>
        static LocationConfigEntity GetRefundBillSurplusQtyConfig()
        {
            // 可退数量 and 退货数量 both use width 84, slightly wider than the 80 used by the shorter
            // numeric columns.
            LocationGridConfig config = new LocationGridConfig()
            {
                GroupName = "按单退货商品列表",
                ColumnName = "可退数量",
                Visible = true,
                Width = 84,
                Height = 40,
                Font = new System.Drawing.Font("微软雅黑", 12f),
                Color = Theme.GetResToColor("theme_common_datagridview_content_font_color"),
                Remark = "按单退货商品列表 可退数量"
            };

            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "refundBillSurplusQty",
                DataJson = config.TryToJson(false),
                Remark = "按单退货商品列表 可退数量"
            };
        }

        /// <summary>
        /// 退货数量
        /// </summary>
        static LocationConfigEntity GetRefundBillBackQtyConfig()
        {
            // This is the only column in the group that uses an 11pt bold font instead of the 12pt
            // regular one. Any font change here must keep the FontStyle argument.
            LocationGridConfig config = new LocationGridConfig()
            {
                GroupName = "按单退货商品列表",
                ColumnName = "退货数量",
                Visible = true,
                Width = 84,
                Height = 40,
                Font = new System.Drawing.Font("微软雅黑", 11f,System.Drawing.FontStyle.Bold),
                Color = Theme.GetResToColor("theme_common_datagridview_content_font_color"),
                Remark = "按单退货商品列表 退货数量"
            };

            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.Grid,
                Key = "refundBillBackQty",
                DataJson = config.TryToJson(false),
                Remark = "按单退货商品列表 退货数量"
            };
        }

        /// <summary>
        /// 获取网格配置
        /// </summary>
        public static T GetConfigData<T>(string key)
            where T : class
        {
            // String.Equals is ordinal and case-sensitive, so "refundbillqty" would not match
            // "refundBillQty". If two entries share a key, the earlier one in the list wins.
            var item = LocationConfigs.Find(f => f.Key.Equals(key));
            // A missing key returns null rather than throwing, so callers, including the
            // CommonLocationConfigInfo properties, have to handle null.
            if (item == null)
                return null;

            // DataJson is deserialized on every call, so the result always reflects the current
            // JSON, including values written earlier by SetConfigData.
            return item.DataJson.JsonToEntity<T>();
        }

        /// <summary>
        /// 配置发生改变时触发
        /// </summary>
        public static event EventHandler UpdateLocationConfig;

        /// <summary>
        /// 设置配置
        /// </summary>
        /// <param name="updateDb">是否更新到本地数据库中</param>
        public static void SetConfigData(string key, object data,bool updateDb=false)
        {
            // The key must already exist in LocationConfigs, because the found entry is used
            // directly. This method replaces an existing entry's data and never adds a new entry.
            var item = LocationConfigs.Find(f => f.Key.Equals(key));
            // The data is serialized with the same TryToJson(false) call as the defaults.
            // GetConfigData<T> can read it back as long as T matches the shape that was written.
            item.DataJson = data.TryToJson(false);

            // Without updateDb, the new JSON lives only in the in-memory list. With it, the
            // changed entry is passed as the sender with null EventArgs, and nothing happens if no
            // handler is attached.
            if (updateDb)
            {
                UpdateLocationConfig?.Invoke(item, null);
            }
        }

        /// <summary>
        /// 界面配置
        /// </summary>
        public static List<LocationConfigEntity> LocationConfigs { get; set; }
            = new List<LocationConfigEntity>();

        /// <summary>
        /// 按配置名称取当前配置；属性名即配置Key
        /// </summary>
        public static class CommonLocationConfigInfo
        {
            /// <summary>
            /// 称重重量大单位字符串
            /// </summary>
            public static LocationStringConfig WeightBigUnitString => GetConfigData<LocationStringConfig>(nameof(WeightBigUnitString));

            /// <summary>
            /// 称重重量单位字符串
            /// </summary>
            public static LocationStringConfig WeightUnitString => GetConfigData<LocationStringConfig>(nameof(WeightUnitString));
        }
    }
}
