/*
 * Builds the default layout entries for several data grid columns: the quantity and added-price
 * columns of the buy-and-get-gift promotion list, the ERP stock query grid, the product stock
 * query grid and the refund-by-receipt product list. Every method takes the same two steps. It
 * fills a new LocationGridConfig with group name, caption, visibility, size, font, colour and
 * remark. It then wraps that config as JSON in a new LocationConfigEntity of type DataGridColumn,
 * with its own Sort, Key and Remark. The methods share no state and each call builds new objects,
 * so a caller can change one returned entity without affecting another.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Resources;

namespace ZalneVio.CommonData
{
    public static partial class CommonLocationConfigs
    {
        /// <summary>
        /// 买赠标准控件数量
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetBuyGiftStandardControlNumberConfig()
        {
            // All values are set on gridConfig before the entity is built, because DataJson below
            // takes a JSON snapshot through TryToJson; a property changed after that snapshot
            // would not reach the stored entry.
            var gridConfig = new LocationGridConfig();
            // Both buy-and-get-gift columns carry this exact GroupName string. Their two methods
            // differ only in caption, Remark and Key.
            gridConfig.GroupName = "买赠促销商品列表";
            // In this list, Remark is GroupName and caption joined by a space, so renaming the
            // column means updating the caption, both Remark copies and the Key together.
            gridConfig.ColumnName = "数量";
            gridConfig.Visible = true;
            // The two buy-and-get-gift columns are 75 wide each, so the visible list takes 150 by
            // default.
            gridConfig.Width = 75;
            // Rows here are 35 high, while every other grid built alongside uses 40. Height is
            // stored per column, so each column entry carries its own copy of the value.
            gridConfig.Height = 35;
            // A new Font is created on every call, so no two defaults share one Font instance.
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            // The colour is resolved from the theme resource when this default is built, so the
            // stored value is the colour of the theme active at that moment, not a live link to
            // the theme.
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            // This Remark is serialized inside DataJson, and the entity carries the same text a
            // second time in its own Remark field.
            gridConfig.Remark = "买赠促销商品列表 数量";
            // Key identifies this column entry; keep it unique across all defaults, and keep it
            // spelled exactly as it is.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "buyGiftStandardControlNumber",
                DataJson = gridConfig.TryToJson(),
                Remark = "买赠促销商品列表 数量"
            };
        }
        /// <summary>
        /// 买赠标准控件加价
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetBuyGiftStandardControlAddPriceConfig()
        {
            // Sort is 1 here, the same as the quantity column, so Sort alone does not decide which
            // of the two comes first.
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "买赠促销商品列表";
            // The caption is the only layout difference from the quantity column; width, height,
            // font and colour are identical.
            gridConfig.ColumnName = "加价金额";
            gridConfig.Visible = true;
            gridConfig.Width = 75;
            gridConfig.Height = 35;
            // The 12F size is in points, the default unit of this Font constructor. Every column
            // built here uses the same family and size.
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "买赠促销商品列表 加价金额";
            // Key and Remark are repeated by hand in each method. Keep them in step with the grid
            // config's Remark when editing.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "buyGiftStandardControlAddPrice",
                DataJson = gridConfig.TryToJson(),
                Remark = "买赠促销商品列表 加价金额"
            };
        }
        /// <summary>
        /// ERP库存查询-序号
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQueryRowNoConfig()
        {
            // All ERP stock query columns use Sort 9 and height 40. Their order therefore cannot
            // come from Sort alone.
            var gridConfig = new LocationGridConfig();
            // All fifteen ERP methods write this same GroupName text, so changing it means
            // changing it in each of them.
            gridConfig.GroupName = "ERP库存查询";
            // The row-number column is 88 wide, the second narrowest visible ERP column after SN#
            // at 45.
            gridConfig.ColumnName = "商品序号";
            gridConfig.Visible = true;
            // The visible ERP columns are 88+166+166+588+130+177+166+166+196+166+45, which is 2054
            // wide by default. Any width changed here changes that total.
            gridConfig.Width = 88;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "ERP库存盘点 商品序号";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQueryRowNo",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存盘点 商品序号"
            };
        }
        /// <summary>
        /// ERP库存查询-条码
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQueryBarCodeConfig()
        {
            // Built like the row-number entry, with only the caption, width, Remark and Key
            // changed.
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "ERP库存查询";
            gridConfig.ColumnName = "商品条码";
            gridConfig.Visible = true;
            // Barcode, code, category, brand and virtual stock all share the 166 width, so
            // together they supply 5 × 166 = 830 of the 2054 default total.
            gridConfig.Width = 166;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "ERP库存盘点 商品条码";
            // Every key in this grid starts with erpReportQuery and every product stock key starts
            // with qureyInventory, so entries from the two grids never share a key.
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQueryBarCode",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存盘点 商品条码"
            };
        }
        /// <summary>
        /// ERP库存查询-编码
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQueryCodeConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "ERP库存查询";
            gridConfig.ColumnName = "商品编码";
            gridConfig.Visible = true;
            // The code column copies the barcode column's settings exactly, apart from caption,
            // Remark and Key.
            gridConfig.Width = 166;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "ERP库存盘点 商品编码";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQueryCode",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存盘点 商品编码"
            };
        }
        /// <summary>
        /// ERP库存查询-商品名
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQueryProductNameConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "ERP库存查询";
            // The same product-name caption also appears in the product stock and refund lists.
            // Only GroupName and Key tell these entries apart.
            gridConfig.ColumnName = "商品名称";
            gridConfig.Visible = true;
            // At 588, the product name takes the largest share of the ERP row, about 29% of the
            // 2054 total.
            gridConfig.Width = 588;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "ERP库存盘点 商品名称";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQueryProductName",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存盘点 商品名称"
            };
        }
        /// <summary>
        /// ERP库存查询-型号
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQueryModelConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "ERP库存查询";
            gridConfig.ColumnName = "型号";
            // Model is hidden by default. Its 130 width applies only once a user turns it on, and
            // it does not count toward the 2054 total.
            gridConfig.Visible = false;
            gridConfig.Width = 130;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "ERP库存盘点 型号";
            // The hidden column still gets a complete entry with Sort, width, font and colour, so
            // nothing has to be built when it is made visible.
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQueryModel",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存盘点 型号"
            };
        }
        /// <summary>
        /// ERP库存查询-规格
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQuerySpecConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "ERP库存查询";
            gridConfig.ColumnName = "规格";
            // Spec starts hidden like model, with the same width of 130.
            gridConfig.Visible = false;
            gridConfig.Width = 130;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "ERP库存盘点 规格";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQuerySpec",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存盘点 规格"
            };
        }
        /// <summary>
        /// ERP库存查询-单位
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQueryStandardConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "ERP库存查询";
            gridConfig.ColumnName = "单位";
            gridConfig.Visible = true;
            // Unit is visible and shares the 130 width of the hidden model and spec columns. Of
            // those three, only its 130 counts toward 2054.
            gridConfig.Width = 130;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "ERP库存盘点 单位";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQueryStandard",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存盘点 单位"
            };
        }
        /// <summary>
        /// ERP库存查询-数量
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQueryQtyConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "ERP库存查询";
            gridConfig.ColumnName = "数量";
            gridConfig.Visible = true;
            // At 177, quantity is the third widest ERP column, after the product name at 588 and
            // assist quantity at 196.
            gridConfig.Width = 177;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "ERP库存盘点 数量";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQueryQty",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存盘点 数量"
            };
        }
        /// <summary>
        /// ERP库存查询-副单位名称
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQuerySubUnitNameConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "ERP库存查询";
            gridConfig.ColumnName = "副单位";
            // The sub-unit name and sub-unit quantity both start hidden at 85 wide. If both are
            // shown, the ERP row grows by 170.
            gridConfig.Visible = false;
            // If only this sub-unit column is shown, the default visible width grows from 2054 to
            // 2054 + 85 = 2139.
            gridConfig.Width = 85;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            // The Remark here names the stock query group, while the other ERP entries' remarks
            // use the stock-count wording. Match on Key, not on Remark.
            gridConfig.Remark = "ERP库存查询 副单位名称";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQuerySubUnitName",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存查询 副单位名称"
            };
        }
        /// <summary>
        /// ERP库存查询-副单位数量
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQuerySubUnitQtyConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "ERP库存查询";
            gridConfig.ColumnName = "副单位数量";
            // Hidden like the sub-unit name. With model, spec and both sub-unit columns shown, the
            // ERP row reaches 2054 + 130 + 130 + 85 + 85 = 2484.
            gridConfig.Visible = false;
            gridConfig.Width = 85;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "ERP库存查询 副单位数量";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQuerySubUnitQty",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存查询 副单位数量"
            };
        }
        /// <summary>
        /// ERP库存查询-分类
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQueryCategoryConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "ERP库存查询";
            // The category entry differs from the brand entry only in caption, Remark and Key;
            // both are visible at 166.
            gridConfig.ColumnName = "商品分类";
            gridConfig.Visible = true;
            gridConfig.Width = 166;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "ERP库存盘点 商品分类";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQueryCategory",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存盘点 商品分类"
            };
        }
        /// <summary>
        /// ERP库存查询-品牌
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQueryBrandConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "ERP库存查询";
            gridConfig.ColumnName = "商品品牌";
            gridConfig.Visible = true;
            gridConfig.Width = 166;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "ERP库存盘点 商品品牌";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQueryBrand",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存盘点 商品品牌"
            };
        }
        /// <summary>
        /// ERP库存查询-辅助数量
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQueryAssistQtyConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "ERP库存查询";
            gridConfig.ColumnName = "辅助数量";
            gridConfig.Visible = true;
            // At 196, assist quantity is the widest ERP column after the product name.
            gridConfig.Width = 196;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "ERP库存盘点 辅助数量";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQueryAssistQty",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存盘点 辅助数量"
            };
        }
        /// <summary>
        /// ERP库存查询-虚拟库存
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQueryStockQtyConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "ERP库存查询";
            // The caption and Key for this column differ in meaning: the Key says StockQty, while
            // the caption is the virtual stock text. Match on the Key.
            gridConfig.ColumnName = "虚拟库存";
            gridConfig.Visible = true;
            // The virtual stock column is one of the five ERP columns at 166, so changing it alone
            // shifts the 2054 total by the same amount.
            gridConfig.Width = 166;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "ERP库存盘点 虚拟库存";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQueryStockQty",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存盘点 虚拟库存"
            };
        }
        /// <summary>
        /// ERP库存查询-SN#
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetERPReportQuerySNConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "ERP库存查询";
            // The caption is the literal text SN#. The same text appears in both Remark copies,
            // and the Key ends in SN without the hash.
            gridConfig.ColumnName = "SN#";
            gridConfig.Visible = true;
            // At 45, this is the narrowest ERP column, sized for the short SN# caption.
            gridConfig.Width = 45;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "ERP库存盘点 SN#";
            // Taken together, the ERP methods give eleven visible and four hidden columns by
            // default: model, spec and the two sub-unit columns are the hidden ones.
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "erpReportQuerySN",
                DataJson = gridConfig.TryToJson(),
                Remark = "ERP库存盘点 SN#"
            };
        }
        /// <summary>
        /// 商品库存查询-序号
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetQureyInventoryRowNoConfig()
        {
            // The product stock query repeats the ERP layout, except that the product name is 155
            // wide and there are no sub-unit, virtual stock or SN# columns. Its visible widths are
            // 88+166+166+155+130+177+166+166+196, which is 1410.
            var gridConfig = new LocationGridConfig();
            // Every product stock method writes this GroupName. Unlike the ERP group, its
            // GroupName and both Remark copies use the same wording.
            gridConfig.GroupName = "商品库存查询";
            gridConfig.ColumnName = "商品序号";
            gridConfig.Visible = true;
            // The row-number width of 88 matches the ERP grid's row-number column.
            gridConfig.Width = 88;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "商品库存查询 商品序号";
            // Keys in this group are spelled with the "qurey" prefix. The spelling is part of the
            // key, so keep it unchanged.
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "qureyInventoryRowNo",
                DataJson = gridConfig.TryToJson(),
                Remark = "商品库存查询 商品序号"
            };
        }
        /// <summary>
        /// 商品库存查询-条码
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetQureyInventoryBarCodeConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "商品库存查询";
            gridConfig.ColumnName = "商品条码";
            gridConfig.Visible = true;
            // Barcode, code, category and brand are each 166 wide here, which makes 4 × 166 = 664
            // of the 1410 total.
            gridConfig.Width = 166;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "商品库存查询 商品条码";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "qureyInventoryBarCode",
                DataJson = gridConfig.TryToJson(),
                Remark = "商品库存查询 商品条码"
            };
        }
        /// <summary>
        /// 商品库存查询-编码
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetQureyInventoryCodeConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "商品库存查询";
            gridConfig.ColumnName = "商品编码";
            // The code entry matches the barcode entry in every layout value; only caption, Remark
            // and Key differ.
            gridConfig.Visible = true;
            gridConfig.Width = 166;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "商品库存查询 商品编码";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "qureyInventoryCode",
                DataJson = gridConfig.TryToJson(),
                Remark = "商品库存查询 商品编码"
            };
        }
        /// <summary>
        /// 商品库存查询-商品名
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetQureyInventoryProductNameConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "商品库存查询";
            gridConfig.ColumnName = "商品名称";
            gridConfig.Visible = true;
            // This is 155 wide, against 588 for the same caption in the ERP group. The two groups
            // are sized independently.
            gridConfig.Width = 155;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "商品库存查询 商品名称";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "qureyInventoryProductName",
                DataJson = gridConfig.TryToJson(),
                Remark = "商品库存查询 商品名称"
            };
        }
        /// <summary>
        /// 商品库存查询-型号
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetQureyInventoryModelConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "商品库存查询";
            gridConfig.ColumnName = "型号";
            // Model and spec start hidden here as well, at 130 each.
            gridConfig.Visible = false;
            gridConfig.Width = 130;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            // The Remark copies the GroupName-plus-caption pattern used throughout this grid.
            gridConfig.Remark = "商品库存查询 型号";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "qureyInventoryModel",
                DataJson = gridConfig.TryToJson(),
                Remark = "商品库存查询 型号"
            };
        }
        /// <summary>
        /// 商品库存查询-规格
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetQureyInventorySpecConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "商品库存查询";
            gridConfig.ColumnName = "规格";
            // Spec is hidden at 130. Showing both model and spec raises the 1410 default to 1410 +
            // 130 + 130 = 1670.
            gridConfig.Visible = false;
            gridConfig.Width = 130;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "商品库存查询 规格";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "qureyInventorySpec",
                DataJson = gridConfig.TryToJson(),
                Remark = "商品库存查询 规格"
            };
        }
        /// <summary>
        /// 商品库存查询-单位
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetQureyInventoryStandardConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "商品库存查询";
            gridConfig.ColumnName = "单位";
            gridConfig.Visible = true;
            // Unit is visible at 130, the only one of this grid's three 130-wide columns that
            // counts in 1410.
            gridConfig.Width = 130;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "商品库存查询 单位";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "qureyInventoryStandard",
                DataJson = gridConfig.TryToJson(),
                Remark = "商品库存查询 单位"
            };
        }
        /// <summary>
        /// 商品库存查询-数量
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetQureyInventoryQtyConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "商品库存查询";
            gridConfig.ColumnName = "数量";
            gridConfig.Visible = true;
            // Quantity at 177 matches the ERP grid's quantity column.
            gridConfig.Width = 177;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "商品库存查询 数量";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "qureyInventoryQty",
                DataJson = gridConfig.TryToJson(),
                Remark = "商品库存查询 数量"
            };
        }
        /// <summary>
        /// 商品库存查询-分类
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetQureyInventoryCategoryConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "商品库存查询";
            gridConfig.ColumnName = "商品分类";
            gridConfig.Visible = true;
            // Category and brand keep 166 each, the same as their ERP counterparts.
            gridConfig.Width = 166;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "商品库存查询 商品分类";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "qureyInventoryCategory",
                DataJson = gridConfig.TryToJson(),
                Remark = "商品库存查询 商品分类"
            };
        }
        /// <summary>
        /// 商品库存查询-品牌
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetQureyInventoryBrandConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "商品库存查询";
            gridConfig.ColumnName = "商品品牌";
            gridConfig.Visible = true;
            gridConfig.Width = 166;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "商品库存查询 商品品牌";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "qureyInventoryBrand",
                DataJson = gridConfig.TryToJson(),
                Remark = "商品库存查询 商品品牌"
            };
        }
        /// <summary>
        /// 商品库存查询-辅助数量
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetQureyInventoryAssistQtyConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "商品库存查询";
            gridConfig.ColumnName = "辅助数量";
            gridConfig.Visible = true;
            // At 196, assist quantity is the widest column in this grid, wider than the 155
            // product name.
            gridConfig.Width = 196;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "商品库存查询 辅助数量";
            // This grid has nine visible and two hidden columns by default, against eleven visible
            // and four hidden in the ERP grid.
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "qureyInventoryAssistQty",
                DataJson = gridConfig.TryToJson(),
                Remark = "商品库存查询 辅助数量"
            };
        }
        /// <summary>
        /// 退货商品列表-商品名称
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetRefundBillProductNameConfig()
        {
            // The refund-by-receipt list shows three columns by default, 210+100+115, which is 425
            // wide.
            var gridConfig = new LocationGridConfig();
            // The group name differs from the summary wording. The stored GroupName and Remark use
            // the by-receipt refund list name.
            gridConfig.GroupName = "按单退货商品列表";
            gridConfig.ColumnName = "商品名称";
            gridConfig.Visible = true;
            // At 210, the product name takes almost half of the 425 default width, about 49%.
            gridConfig.Width = 210;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "按单退货商品列表 商品名称";
            // Keys in this list use the refundBill prefix, which keeps them apart from the keys of
            // both stock grids.
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "refundBillProductName",
                DataJson = gridConfig.TryToJson(),
                Remark = "按单退货商品列表 商品名称"
            };
        }
        /// <summary>
        /// 退货商品列表-批次号
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetRefundBillBatchNoConfig()
        {
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "按单退货商品列表";
            gridConfig.ColumnName = "批次号";
            gridConfig.Visible = true;
            // Batch number is the narrowest of the three refund columns.
            gridConfig.Width = 100;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "按单退货商品列表 批次号";
            // Sort is 9 here, the same value the stock grids use, so Sort does not separate this
            // list's entries from theirs.
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "refundBillBatchNo",
                DataJson = gridConfig.TryToJson(),
                Remark = "按单退货商品列表 批次号"
            };
        }
        /// <summary>
        /// 退货商品列表-生产日期
        /// </summary>
        /// <returns></returns>
        private static LocationConfigEntity GetRefundBillProductionDateConfig()
        {
            // The production date column is 115 wide, a little wider than the batch number column
            // at 100.
            var gridConfig = new LocationGridConfig();
            gridConfig.GroupName = "按单退货商品列表";
            gridConfig.ColumnName = "生产日期";
            gridConfig.Visible = true;
            gridConfig.Width = 115;
            gridConfig.Height = 40;
            gridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            gridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            gridConfig.Remark = "按单退货商品列表 生产日期";
            // No refund column is hidden, so all three widths, 210 + 100 + 115, count toward the
            // 425 default.
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.DataGridColumn,
                Key = "refundBillProductionDate",
                DataJson = gridConfig.TryToJson(),
                Remark = "按单退货商品列表 生产日期"
            };
        }
    }
}
