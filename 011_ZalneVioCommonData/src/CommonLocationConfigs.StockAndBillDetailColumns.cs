/*
 * Builds default column-layout entries for three data grids: an ERP stock count grid, a bill
 * detail grid and a delivery check detail grid. Each private factory fills a fresh
 * LocationGridConfig with a group name, column caption, visibility, width, height, font, color and
 * remark. It then serializes that config with TryToJson into the DataJson of a new
 * LocationConfigEntity, which also carries a Sort value, the SaleDataGridViewLocation config type,
 * a camelCase key and a remark. The methods share no state and can run in any order, and each call
 * returns a new entity. Being private, they are reachable only from other parts of the partial
 * CommonLocationConfigs class.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Resources;
using System.Drawing;

namespace ZalneVio.CommonData
{
    public static partial class CommonLocationConfigs
    {
        #region ERP库存盘点
        /// <summary>
        /// Batch number column for the ERP stock count grid, visible at width 100. Every entry in
        /// this region uses Sort 9, so Sort does not separate these columns from one another; the
        /// erpStock-prefixed key is what tells them apart.
        /// </summary>
        private static LocationConfigEntity GetERPStockBatchNoConfig()
        {
            // The grid config is a local object, and only its JSON form leaves the method, so any
            // new field added to LocationGridConfig must be set before the TryToJson call to
            // appear in the stored entry.
            LocationGridConfig config = new LocationGridConfig();
            // Group names are plain strings that must match exactly across entries of one grid;
            // the same column captions, such as 批次号, appear in more than one group.
            config.GroupName = "ERP库存盘点";
            config.ColumnName = "批次号";
            config.Visible = true;
            config.Width = 100;
            // Height 40 is the same for every entry in this file, so rows keep one height
            // whichever group they belong to.
            config.Height = 40;
            // Font(string, float) takes the size in points by default, so every column in this
            // file renders at 12 pt in the same family. Changing the size here changes only this
            // one column.
            config.Font = new Font("微软雅黑", 12f);
            // The color is looked up through Theme by resource key when this method runs, and the
            // resulting value is captured in the JSON. An entity already built keeps that value
            // even if the lookup would later return something else.
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "ERP库存盘点 批次号";
            // The entity's Remark is set separately from config.Remark. Here both read the same,
            // but they are independent strings: one sits inside DataJson and the other on the
            // entity itself.
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "erpStockBatchNo",
                DataJson = config.TryToJson(),
                Remark = "ERP库存盘点 批次号"
            };
        }

        /// <summary>
        /// Production date column of the ERP stock count grid. It has the same shape as the batch
        /// number entry, visible at width 100, and differs only in caption, key and remarks.
        /// </summary>
        private static LocationConfigEntity GetERPStockProductionDateConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "ERP库存盘点";
            config.ColumnName = "生产日期";
            config.Visible = true;
            config.Width = 100;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "ERP库存盘点 生产日期";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "erpStockProductionDate",
                DataJson = config.TryToJson(),
                Remark = "ERP库存盘点 生产日期"
            };
        }

        /// <summary>
        /// Due date column of the ERP stock count grid, visible at width 100. Batch number,
        /// production date and due date therefore take 3 × 100 = 300 of width when all three show.
        /// </summary>
        private static LocationConfigEntity GetERPStockDueDateConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "ERP库存盘点";
            config.ColumnName = "到期日期";
            config.Visible = true;
            config.Width = 100;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "ERP库存盘点 到期日期";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "erpStockDueDate",
                DataJson = config.TryToJson(),
                Remark = "ERP库存盘点 到期日期"
            };
        }

        /// <summary>
        /// Unit column of the ERP stock count grid, set narrower at width 64 than the 100-wide
        /// batch and date columns.
        /// </summary>
        private static LocationConfigEntity GetERPStockStandardNameConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "ERP库存盘点";
            config.ColumnName = "单位";
            config.Visible = true;
            config.Width = 64;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "ERP库存盘点 单位";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "erpStockStandardName",
                DataJson = config.TryToJson(),
                Remark = "ERP库存盘点 单位"
            };
        }


        /// <summary>
        /// Remaining inventory quantity column, visible at width 84. Its key erpStockInventoryQty
        /// is distinct from erpStockQty below, which is the counted quantity column.
        /// </summary>
        private static LocationConfigEntity GetERPStockInventoryQtyConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "ERP库存盘点";
            config.ColumnName = "库存余量";
            config.Visible = true;
            config.Width = 84;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "ERP库存盘点 库存余量";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "erpStockInventoryQty",
                DataJson = config.TryToJson(),
                Remark = "ERP库存盘点 库存余量"
            };
        }
        /// <summary>
        /// Counted quantity column, visible at width 103, the wider of the two quantity columns in
        /// this grid.
        /// </summary>
        private static LocationConfigEntity GetERPStockQtyConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "ERP库存盘点";
            config.ColumnName = "盘点数量";
            config.Visible = true;
            config.Width = 103;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "ERP库存盘点 盘点数量";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "erpStockQty",
                DataJson = config.TryToJson(),
                Remark = "ERP库存盘点 盘点数量"
            };
        }
        /// <summary>
        /// Operation column of the ERP stock count grid under the key erpStockProductDelete. At
        /// width 48 it is the narrowest visible column in this group, and the entity remark names
        /// it 操作列.
        /// </summary>
        private static LocationConfigEntity GetERPStockProductDeleteConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "ERP库存盘点";
            config.ColumnName = "操作列";
            config.Visible = true;
            config.Width = 48;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "ERP库存盘点 盘点数量";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "erpStockProductDelete",
                DataJson = config.TryToJson(),
                Remark = "ERP库存盘点 操作列"
            };
        }
        /// <summary>
        /// First of four sub-unit columns created hidden: the sub-unit name at width 105. Visible
        /// is false, yet the width is still stored in the JSON alongside it.
        /// </summary>
        private static LocationConfigEntity GetERPStockSubUnitNameConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "ERP库存盘点";
            config.ColumnName = "副单位";
            // This entry and the next three are the only ones in the file created with Visible set
            // to false; every other column starts visible.
            config.Visible = false;
            config.Width = 105;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "ERP库存盘点 副单位名称";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "erpStockSubUnitName",
                DataJson = config.TryToJson(),
                Remark = "ERP库存盘点 副单位名称"
            };
        }
        /// <summary>
        /// Hidden column captioned 减, stored under the key erpStockSubUnitAdd at width 45, the same
        /// width as the 加 column further down.
        /// </summary>
        private static LocationConfigEntity GetERPStockSubUnitAddConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "ERP库存盘点";
            config.ColumnName = "减";
            config.Visible = false;
            config.Width = 45;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "ERP库存盘点 副单位减号";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "erpStockSubUnitAdd",
                DataJson = config.TryToJson(),
                Remark = "ERP库存盘点 副单位减号"
            };
        }
        /// <summary>
        /// Hidden sub-unit quantity column at width 110. If all four sub-unit columns were shown,
        /// they would add 105 + 45 + 110 + 45 = 305 of width to the grid.
        /// </summary>
        private static LocationConfigEntity GetERPStockSubUnitQtyConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "ERP库存盘点";
            config.ColumnName = "副单位数量";
            config.Visible = false;
            config.Width = 110;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "ERP库存盘点 副单位数量";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "erpStockSubUnitQty",
                DataJson = config.TryToJson(),
                Remark = "ERP库存盘点 副单位数量"
            };
        }
        /// <summary>
        /// Last hidden sub-unit column, captioned 加, with key erpStockSubUnitRemove and width 45.
        /// It closes the ERP stock count region, whose eleven entries all carry Sort 9.
        /// </summary>
        private static LocationConfigEntity GetERPStockSubUnitRemoveConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "ERP库存盘点";
            config.ColumnName = "加";
            config.Visible = false;
            config.Width = 45;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "ERP库存盘点 副单位加号";
            return new LocationConfigEntity()
            {
                Sort = 9,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "erpStockSubUnitRemove",
                DataJson = config.TryToJson(),
                Remark = "ERP库存盘点 副单位加号"
            };
        }

        #endregion


        /// <summary>
        /// Row number column of the bill detail grid, visible at width 46. Bill detail entries sit
        /// outside any region and all use Sort 1 rather than the Sort 9 of the ERP stock count
        /// entries; their keys carry the billDetail prefix.
        /// </summary>
        private static LocationConfigEntity GetBillDetailRowNoConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            // 账单详情 is the group shared by all fifteen bill detail entries; a column whose group
            // string differed would not fall into this set.
            config.GroupName = "账单详情";
            config.ColumnName = "序号";
            config.Visible = true;
            config.Width = 46;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情序号";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailRowNo",
                DataJson = config.TryToJson(),
                Remark = "账单详情序号列"
            };
        }

        /// <summary>
        /// Product name column of the bill detail grid at width 108, the widest column in this
        /// group, ahead of the 100-wide batch, date and sale count columns.
        /// </summary>
        private static LocationConfigEntity GetBillDetailProductNameConfig()
        {
            
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "账单详情";
            config.ColumnName = "商品名称";
            config.Visible = true;
            config.Width = 108;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情商品名称";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailProductName",
                DataJson = config.TryToJson(),
                Remark = "账单详情商品名称列"
            };
        }
        /// <summary>
        /// Specification column at width 69. Specification, model, unit, barcode and serial number
        /// all share this width, so together they take 5 × 69 = 345.
        /// </summary>
        private static LocationConfigEntity GetBillDetailSpecConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "账单详情";
            config.ColumnName = "规格";
            config.Visible = true;
            config.Width = 69;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情规格";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailSpec",
                DataJson = config.TryToJson(),
                Remark = "账单详情规格名称列"
            };
        }
        /// <summary>
        /// Model column, identical in layout to the specification column except for caption, key
        /// and remarks.
        /// </summary>
        private static LocationConfigEntity GetBillDetailModelConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "账单详情";
            config.ColumnName = "型号";
            config.Visible = true;
            config.Width = 69;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情型号";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailModel",
                DataJson = config.TryToJson(),
                Remark = "账单详情型号名称列"
            };
        }
        /// <summary>
        /// Unit column of the bill detail grid at width 69. The ERP stock count grid uses 64 for
        /// its unit column and the delivery check grid uses 70, each stored under its own key.
        /// </summary>
        private static LocationConfigEntity GetBillDetailStandardNameConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "账单详情";
            config.ColumnName = "单位";
            config.Visible = true;
            config.Width = 69;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情单位";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailStandardName",
                DataJson = config.TryToJson(),
                Remark = "账单详情单位名称列"
            };
        }
        /// <summary>
        /// Barcode column under the key billDetailBarCodes, visible at width 69.
        /// </summary>
        private static LocationConfigEntity GetBillDetailBarCodesConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "账单详情";
            config.ColumnName = "条码";
            config.Visible = true;
            config.Width = 69;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情条码";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailBarCodes",
                DataJson = config.TryToJson(),
                Remark = "账单详情条码列"
            };
        }

        /// <summary>
        /// Serial number column, keyed billDetailSequenceNumber and visible at width 69. It is a
        /// separate entry from the row number column billDetailRowNo, despite the similar captions.
        /// </summary>
        private static LocationConfigEntity GetBillDetailSequenceNumberConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "账单详情";
            config.ColumnName = "序列号";
            config.Visible = true;
            config.Width = 69;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情序列号";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailSequenceNumber",
                DataJson = config.TryToJson(),
                Remark = "账单详情序列号列"
            };
        }

        /// <summary>
        /// Batch number column of the bill detail grid at width 100. The same caption exists in the
        /// ERP stock count and delivery check groups, but each group's key prefix keeps the entries
        /// apart.
        /// </summary>
        private static LocationConfigEntity GetBillDetailBatchNoConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "账单详情";
            config.ColumnName = "批次号";
            config.Visible = true;
            config.Width = 100;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情批次号";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailBatchNo",
                DataJson = config.TryToJson(),
                Remark = "账单详情批次号"
            };
        }

        /// <summary>
        /// Production date column of the bill detail grid, visible at width 100 and keyed
        /// billDetailProductionDate.
        /// </summary>
        private static LocationConfigEntity GetBillDetailProductionDateConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "账单详情";
            config.ColumnName = "生产日期";
            config.Visible = true;
            config.Width = 100;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情 生产日期";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailProductionDate",
                DataJson = config.TryToJson(),
                Remark = "账单详情 生产日期列"
            };
        }

        /// <summary>
        /// Due date column at width 100. Batch, production date, due date and sale count each take
        /// 100, so these four visible columns use 400 of width.
        /// </summary>
        private static LocationConfigEntity GetBillDetailDueDateConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "账单详情";
            config.ColumnName = "到期日期";
            config.Visible = true;
            config.Width = 100;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情 到期日期";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailDueDate",
                DataJson = config.TryToJson(),
                Remark = "账单详情 到期日期列"
            };
        }

        /// <summary>
        /// Sale quantity column at width 100, wider than the gift quantity column that follows at
        /// 64.
        /// </summary>
        private static LocationConfigEntity GetBillDetailSaleCountConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "账单详情";
            config.ColumnName = "销售数量";
            config.Visible = true;
            config.Width = 100;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情销售数量";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailSaleCount",
                DataJson = config.TryToJson(),
                Remark = "账单详情销售数量列"
            };
        }

        /// <summary>
        /// Gift quantity column at width 64, the same width as the discount amount column.
        /// </summary>
        private static LocationConfigEntity GetBillDetailGiftCountConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "账单详情";
            config.ColumnName = "赠送数量";
            config.Visible = true;
            config.Width = 64;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情赠送数量";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailGiftCount",
                DataJson = config.TryToJson(),
                Remark = "账单详情赠送数量列"
            };
        }
        /// <summary>
        /// Discount amount column, visible at width 64 under the key billDetailDiscountTotal.
        /// </summary>
        private static LocationConfigEntity GetBillDetailDiscountTotalConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "账单详情";
            config.ColumnName = "折扣金额";
            config.Visible = true;
            config.Width = 64;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情折扣金额";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailDiscountTotal",
                DataJson = config.TryToJson(),
                Remark = "账单详情折扣金额列"
            };
        }


        /// <summary>
        /// Salesperson column at width 73, shared with the remark column. All fifteen bill detail
        /// widths add up to 46 + 108 + 5 × 69 + 4 × 100 + 2 × 64 + 2 × 73 = 1173.
        /// </summary>
        private static LocationConfigEntity GetBillDetailBusinessManNameConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "账单详情";
            config.ColumnName = "营业员";
            config.Visible = true;
            config.Width = 73;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情营业员";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailBusinessManName",
                DataJson = config.TryToJson(),
                Remark = "账单详情营业员列"
            };
        }
        /// <summary>
        /// Remark column, the last bill detail entry, visible at width 73. It is a grid column for
        /// a remark field, unrelated to the Remark property that every entity carries.
        /// </summary>
        private static LocationConfigEntity GetBillDetailRemarkConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "账单详情";
            config.ColumnName = "备注";
            config.Visible = true;
            config.Width = 73;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "详情备注";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "billDetailRemark",
                DataJson = config.TryToJson(),
                Remark = "账单详情备注列"
            };
        }

        #region 配送验收
        /// <summary>
        /// Row number column of the delivery check detail grid at width 55. Entries in this region
        /// use Sort 1 like the bill detail entries, and the deliveryCheck key prefix separates
        /// them; their group name is 配送验收详情, not the region title.
        /// </summary>
        private static LocationConfigEntity GetDeliveryCheckRowNoConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            // Every delivery check entry uses this same group string, so the six columns below
            // form one set.
            config.GroupName = "配送验收详情";
            config.ColumnName = "行号";
            config.Visible = true;
            config.Width = 55;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "配送验收详情行号";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "deliveryCheckRowNo",
                DataJson = config.TryToJson(),
                Remark = "配送验收详情行号"
            };
        }
        /// <summary>
        /// Product code column at width 128, the widest entry in this file.
        /// </summary>
        private static LocationConfigEntity GetDeliveryCheckProductCodeConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "配送验收详情";
            config.ColumnName = "商品编号";
            config.Visible = true;
            config.Width = 128;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "配送验收详情商品编号";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "deliveryCheckProductCode",
                DataJson = config.TryToJson(),
                Remark = "配送验收详情商品编号"
            };
        }

        /// <summary>
        /// Product name column at width 65, much narrower than the 108 given to the bill detail
        /// product name, even though both share the caption 商品名称.
        /// </summary>
        private static LocationConfigEntity GetDeliveryCheckProductNameConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "配送验收详情";
            config.ColumnName = "商品名称";
            config.Visible = true;
            config.Width = 65;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "配送验收详情商品名称";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "deliveryCheckProductName",
                DataJson = config.TryToJson(),
                Remark = "配送验收详情商品名称"
            };
        }

        /// <summary>
        /// Unit column of the delivery check grid at width 70, visible.
        /// </summary>
        private static LocationConfigEntity GetDeliveryCheckStandardNameConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "配送验收详情";
            config.ColumnName = "单位";
            config.Visible = true;
            config.Width = 70;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "配送验收详情单位";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "deliveryCheckStandardName",
                DataJson = config.TryToJson(),
                Remark = "配送验收详情单位"
            };
        }

        /// <summary>
        /// Batch number column of the delivery check grid, visible at width 100 under the key
        /// deliveryCheckBatchNo.
        /// </summary>
        private static LocationConfigEntity GetDeliveryCheckBatchNoConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "配送验收详情";
            config.ColumnName = "批次号";
            config.Visible = true;
            config.Width = 100;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "配送验收详情 批次号";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "deliveryCheckBatchNo",
                DataJson = config.TryToJson(),
                Remark = "配送验收详情 批次号"
            };
        }

        /// <summary>
        /// Production date column, the last entry in this file. The six delivery check columns
        /// total 55 + 128 + 65 + 70 + 100 + 100 = 518 of width.
        /// </summary>
        private static LocationConfigEntity GetDeliveryCheckProductionDateConfig()
        {
            LocationGridConfig config = new LocationGridConfig();
            config.GroupName = "配送验收详情";
            config.ColumnName = "生产日期";
            config.Visible = true;
            config.Width = 100;
            config.Height = 40;
            config.Font = new Font("微软雅黑", 12f);
            config.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            config.Remark = "配送验收详情 生产日期";
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.SaleDataGridViewLocation,
                Key = "deliveryCheckProductionDate",
                DataJson = config.TryToJson(),
                Remark = "配送验收详情 生产日期"
            };
        }
        #endregion
    }
}
