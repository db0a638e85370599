/*
 * Builds the default grid-column settings for four grids: the delivery-check detail grid, the
 * product-deposit history list, the product-deposit local list and the buy-gift promotion product
 * list. Each private static method fills a new LocationGridConfig with group, caption, visibility,
 * width, height, font, text colour and remark. It then wraps that in a LocationConfigEntity of
 * type DataGridViewColumn, under a key that no other method in this file uses. The methods share
 * no state and need no call order, and because they are private they are reachable only from other
 * code of the partial CommonLocationConfigs class.
 */
using ZalneVio.Resources;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.CommonData
{
    /// <summary>
    /// 公共的列配置
    /// </summary>
    public static partial class CommonLocationConfigs
    {
        #region 配送验收


        #region 单据详情
        /// <summary>
        /// 获取配送验收详情的到期日期列的定义
        /// </summary>
        /// <returns>返回配送验收详情的到期日期列定义</returns>
        private static LocationConfigEntity GetDeliveryCheckDueDateConfig()
        {
            // Each call starts from a new settings object, so editing one column's values here
            // cannot change any other column built in this file.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            // All nine delivery-check methods use this exact group text; within the group, the Key
            // on the wrapper record is what tells the columns apart.
            locationGridConfig.GroupName = "配送验收详情";
            // The caption is the only text that names the column itself; the Remark below repeats
            // it after the group name.
            locationGridConfig.ColumnName = "到期日期";
            // Of the nine delivery-check columns, only the three sub-unit ones are built hidden;
            // this one and the other five are shown.
            locationGridConfig.Visible = true;
            // At 100, this is the widest delivery-check column. The six shown columns add up to
            // 100+97+70+97+65+65 = 494, and the three hidden ones add another 240.
            locationGridConfig.Width = 100;
            // Every delivery-check and deposit column uses height 40, while the buy-gift columns
            // use 35, so changing this value does not keep the grids in step.
            locationGridConfig.Height = 40;
            // Uses the Font(string, float) constructor with size 12 in its default unit, points. A
            // new Font instance is created on every call and stays referenced by this settings
            // object when it is serialised.
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            // The colour is read from a theme resource key at call time and copied into the
            // settings. A theme switch afterwards does not alter records already built.
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            // This remark puts a space between group and caption, and the wrapper record below
            // carries the same text.
            locationGridConfig.Remark = "配送验收详情 到期日期";
            // The wrapper record carries the key used to find this setting, plus the settings
            // serialised to JSON. Sort is 1 for every column in this file, so it does not set any
            // column order among them.
            // The record is returned without caching, so each call yields a new record with a new
            // JSON string.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "deliveryCheckDueDate",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "配送验收详情 到期日期"
            };
        }

        /// <summary>
        /// 获取配送验收详情的配送数量列的定义
        /// </summary>
        /// <returns>返回配送验收详情的配送数量列定义</returns>
        private static LocationConfigEntity GetDeliveryCheckDeliveryQtyConfig()
        {
            // Follows the due-date pattern; only the caption, width, remark and key differ.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "配送验收详情";
            // The same caption is also used by the basic-delivery-quantity column below. The two
            // are kept apart only by their keys and remarks.
            locationGridConfig.ColumnName = "配送数量";
            locationGridConfig.Visible = true;
            // Width 97 matches the checked-basic-quantity column, so both quantity columns line up
            // at the same size.
            locationGridConfig.Width = 97;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            // Unlike the due-date column, this remark has no space between group and caption.
            // Remarks are plain text and do not affect lookup.
            locationGridConfig.Remark = "配送验收详情配送数量";
            // The key deliveryCheckDeliveryQty is what finds this column's setting, so a rename
            // changes which lookups match it.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "deliveryCheckDeliveryQty",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "配送验收详情配送数量"
            };
        }

        /// <summary>
        /// 获取配送验收详情的配送基本数量列的定义
        /// </summary>
        /// <returns>返回配送验收详情的配送基本数量列定义</returns>
        private static LocationConfigEntity GetDeliveryCheckBasicDeliveryQtyConfig()
        {
            // Fresh settings object for the basic-delivery-quantity column; nothing carries over
            // from the previous method.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "配送验收详情";
            // The caption text equals the delivery-quantity column's caption, even though the key
            // and remark here name the basic quantity.
            locationGridConfig.ColumnName = "配送数量";
            locationGridConfig.Visible = true;
            // At 70 this column is narrower than the 97 given to the other delivery-quantity
            // column.
            locationGridConfig.Width = 70;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            // The remark is the only place in the settings where the word for basic quantity
            // appears.
            locationGridConfig.Remark = "配送验收详情配送基本数量";
            // The key deliveryCheckBasicDeliveryQty is distinct from deliveryCheckDeliveryQty, so
            // both records can exist side by side.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "deliveryCheckBasicDeliveryQty",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "配送验收详情配送基本数量"
            };
        }

        /// <summary>
        /// 获取配送验收详情的验收基本数量列的定义
        /// </summary>
        /// <returns>返回配送验收详情的验收基本数量列定义</returns>
        private static LocationConfigEntity GetDeliveryCheckBasicCheckedQtyConfig()
        {
            // Settings for the checked basic quantity, the counterpart of the basic delivery
            // quantity above.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "配送验收详情";
            // Unlike the two delivery-quantity columns, this caption does name the basic quantity,
            // so it matches its remark.
            locationGridConfig.ColumnName = "验收基本数量";
            locationGridConfig.Visible = true;
            // Width 97 equals the delivery-quantity column, not the 70 of its basic-delivery
            // counterpart.
            locationGridConfig.Width = 97;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "配送验收详情验收基本数量";
            // Wrapped with the same Sort of 1 and column type as every other record here; only the
            // key and remark set it apart.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "deliveryCheckBasicCheckedQty",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "配送验收详情验收基本数量"
            };
        }

        /// <summary>
        /// 获取配送验收详情的单价列的定义
        /// </summary>
        /// <returns>返回配送验收详情的单价列定义</returns>
        private static LocationConfigEntity GetDeliveryCheckPriceConfig()
        {
            // Price column settings, built on its own so that changing the price width leaves the
            // amount column untouched.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "配送验收详情";
            locationGridConfig.ColumnName = "单价";
            locationGridConfig.Visible = true;
            // Width 65 is the narrowest visible delivery-check width and is shared with the amount
            // column.
            locationGridConfig.Width = 65;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            // The same theme key as every other column in this file, so all these grids draw their
            // content text in one theme colour.
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "配送验收详情单价";
            // The key deliveryCheckPrice finds this record; the remark is for reading only.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "deliveryCheckPrice",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "配送验收详情单价"
            };
        }

        /// <summary>
        /// 获取配送验收详情的金额列的定义
        /// </summary>
        /// <returns>返回配送验收详情的金额列定义</returns>
        private static LocationConfigEntity GetDeliveryCheckTotalConfig()
        {
            // Amount column settings, the last shown column of the delivery-check group.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "配送验收详情";
            // The same caption is used in the deposit history list, but that column belongs to
            // another group and has its own key.
            locationGridConfig.ColumnName = "金额";
            locationGridConfig.Visible = true;
            // Width 65, the same as the price column; widening one does not widen the other.
            locationGridConfig.Width = 65;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "配送验收详情金额";
            // The key deliveryCheckTotal is separate from productRegisterFinalTotal, the deposit
            // list's amount key.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "deliveryCheckTotal",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "配送验收详情金额"
            };
        }

        /// <summary>
        /// 获取配送验收详情的副单位数量列的定义
        /// </summary>
        /// <returns>返回配送验收详情的副单位数量列定义</returns>
        private static LocationConfigEntity GetDeliveryCheckSubUnitQtyConfig()
        {
            // The first of three hidden sub-unit columns; their settings are still filled in full.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "配送验收详情";
            // The caption states the delivery side, which pairs this column with the
            // checked-sub-unit-quantity column further down.
            locationGridConfig.ColumnName = "配送副单位数量";
            // Built hidden, so a grid using these defaults does not show this column unless the
            // setting is changed.
            locationGridConfig.Visible = false;
            // The width is recorded even though the column starts hidden; 90 matches the
            // checked-sub-unit-quantity column.
            locationGridConfig.Width = 90;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "配送验收详情配送副单位数量";
            // Sort stays 1 as for the shown columns, so being hidden does not move this column in
            // any Sort-based order.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "deliveryCheckSubUnitQty",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "配送验收详情配送副单位数量"
            };
        }

        /// <summary>
        /// 获取配送验收详情的副单位列的定义
        /// </summary>
        /// <returns>返回配送验收详情的副单位列定义</returns>
        private static LocationConfigEntity GetDeliveryCheckSubUnitNameConfig()
        {
            // Settings for the sub-unit name, the second hidden column in this group.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "配送验收详情";
            locationGridConfig.ColumnName = "副单位";
            // Hidden like the two sub-unit quantity columns, so the three sub-unit columns start
            // out of view together.
            locationGridConfig.Visible = false;
            // At 60 this is the narrowest delivery-check column. The three hidden columns add up
            // to 90+60+90 = 240.
            locationGridConfig.Width = 60;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "配送验收详情副单位";
            // The key deliveryCheckSubUnitName finds this record; changing it changes which
            // lookups match.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "deliveryCheckSubUnitName",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "配送验收详情副单位"
            };
        }

        /// <summary>
        /// 获取配送验收详情的验收副单位数量列的定义
        /// </summary>
        /// <returns>返回配送验收详情的验收副单位数量列定义</returns>
        private static LocationConfigEntity GetDeliveryCheckCheckedSubUnitQtyConfig()
        {
            // Settings for the checked quantity in the sub-unit, the last of the nine
            // delivery-check columns.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "配送验收详情";
            // The caption names the checked side, to set it apart from the delivery-side sub-unit
            // quantity.
            locationGridConfig.ColumnName = "验收副单位数量";
            // Hidden as well. With all nine delivery-check columns shown, the total width would be
            // 494 + 240 = 734.
            locationGridConfig.Visible = false;
            locationGridConfig.Width = 90;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "配送验收详情验收副单位数量";
            // The key deliveryCheckCheckedSubUnitQty differs from deliveryCheckSubUnitQty only by
            // the word Checked, so take care when renaming either one.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "deliveryCheckCheckedSubUnitQty",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "配送验收详情验收副单位数量"
            };
        }
        #endregion


        #endregion

        #region 商品寄存




        #region 商品寄存选择列表

        #region 商品寄存选择列表(历史)
        /// <summary>
        /// 获取商品寄存选择列表的行号列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的行号列定义</returns>
        private static LocationConfigEntity GetProductRegisterRowNoConfig()
        {
            // Begins the ten columns of the deposit history list, all in the group set on the next
            // line.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            // This group text is shared by the ten history-list methods. The local-list methods
            // use a different group but the same remark prefix.
            locationGridConfig.GroupName = "商品寄存列表";
            // The row number is built like any data column; nothing here marks it as generated.
            locationGridConfig.ColumnName = "行号";
            locationGridConfig.Visible = true;
            // At 55 this is the narrowest history-list column. The ten widths add up to
            // 55+85+185+100+100+100+65+65+75+105 = 935.
            locationGridConfig.Width = 55;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 行号";
            // The key productRegisterRowNo has a local-list twin ending in 1; the two must stay
            // distinct for both lists to keep separate settings.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterRowNo",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 行号"
            };
        }

        /// <summary>
        /// 获取商品寄存选择列表的商品编号列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的商品编号列定义</returns>
        private static LocationConfigEntity GetProductRegisterProductCodeConfig()
        {
            // Product code settings for the history list; the local list builds its own copy with
            // the same values.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存列表";
            locationGridConfig.ColumnName = "商品编号";
            locationGridConfig.Visible = true;
            // Width 85, the same as the local list's product-code column and wider than the 75 of
            // the buy-gift product-code column.
            locationGridConfig.Width = 85;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 商品编号";
            // The key productRegisterProductCode finds this record; it differs from
            // buyGiftStandardControlProductCode even though the captions are close.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterProductCode",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 商品编号"
            };
        }

        /// <summary>
        /// 获取商品寄存选择列表的商品名称列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的商品名称列定义</returns>
        private static LocationConfigEntity GetProductRegisterProductNameConfig()
        {
            // Product name settings, given the most room in the history list.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存列表";
            locationGridConfig.ColumnName = "商品名称";
            locationGridConfig.Visible = true;
            // At 185 this is the widest column in the file, about a fifth of the list's 935 total.
            locationGridConfig.Width = 185;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 商品名称";
            // The key productRegisterProductName pairs with productRegisterProductName1 in the
            // local list.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterProductName",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 商品名称"
            };
        }

        /// <summary>
        /// 获取商品寄存选择列表的批次号列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的批次号列定义</returns>
        private static LocationConfigEntity GetProductRegisterBatchNoConfig()
        {
            // Batch number settings; the batch, production-date and due-date columns all share one
            // width.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存列表";
            locationGridConfig.ColumnName = "批次号";
            locationGridConfig.Visible = true;
            // Width 100 is used by all three batch and date columns, so together they take 300 of
            // the 935 total.
            locationGridConfig.Width = 100;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 批次号";
            // The key productRegisterBatchNo finds this record; changing it changes which lookups
            // match.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterBatchNo",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 批次号"
            };
        }

        /// <summary>
        /// 获取商品寄存选择列表的生产日期列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的生产日期列定义</returns>
        private static LocationConfigEntity GetProductRegisterProductionDateConfig()
        {
            // Production date settings for the history list.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存列表";
            // The caption is plain text; nothing in these settings sets a date format.
            locationGridConfig.ColumnName = "生产日期";
            locationGridConfig.Visible = true;
            locationGridConfig.Width = 100;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 生产日期";
            // The key productRegisterProductionDate pairs with the local list's key ending in 1.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterProductionDate",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 生产日期"
            };
        }

        /// <summary>
        /// 获取商品寄存选择列表的到期日期列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的到期日期列定义</returns>
        private static LocationConfigEntity GetProductRegisterDueDateConfig()
        {
            // Due date settings for the history list, built the same way as the delivery-check
            // due-date column but in another group.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存列表";
            locationGridConfig.ColumnName = "到期日期";
            locationGridConfig.Visible = true;
            // Width 100 matches the delivery-check due-date column, though the two are set on
            // their own.
            locationGridConfig.Width = 100;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 到期日期";
            // The key productRegisterDueDate is separate from deliveryCheckDueDate, so the two
            // grids keep separate settings.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterDueDate",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 到期日期"
            };
        }



        /// <summary>
        /// 获取商品寄存选择列表的单位列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的单位列定义</returns>
        private static LocationConfigEntity GetProductRegisterStandardNameConfig()
        {
            // Unit column settings. The method name says StandardName, while the caption is the
            // unit.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存列表";
            locationGridConfig.ColumnName = "单位";
            locationGridConfig.Visible = true;
            // Width 65 matches the quantity column that follows.
            locationGridConfig.Width = 65;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 单位";
            // The key productRegisterStandardName keeps the StandardName wording, not the
            // caption's wording.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterStandardName",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 单位"
            };
        }

        /// <summary>
        /// 获取商品寄存选择列表的数量列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的数量列定义</returns>
        private static LocationConfigEntity GetProductRegisterProductQtyConfig()
        {
            // Settings for the general quantity column. Only the history list has this column; the
            // local list keeps just the deposit quantity.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存列表";
            // The short caption sets this column apart from the deposit-quantity column, whose
            // caption adds the deposit word.
            locationGridConfig.ColumnName = "数量";
            locationGridConfig.Visible = true;
            locationGridConfig.Width = 65;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 数量";
            // The key productRegisterProductQty is distinct from productRegisterQty; the two are
            // easy to confuse.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterProductQty",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 数量"
            };
        }

        /// <summary>
        /// 获取商品寄存选择列表的金额列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的金额列定义</returns>
        private static LocationConfigEntity GetProductRegisterFinalTotalConfig()
        {
            // Amount column settings. Like the general quantity column, the history list has it
            // and the local list does not.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存列表";
            locationGridConfig.ColumnName = "金额";
            locationGridConfig.Visible = true;
            // Width 75; this column and the quantity column add 65 + 75 = 140 to the history
            // list's width beyond the local list.
            locationGridConfig.Width = 75;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 金额";
            // The key productRegisterFinalTotal finds this record; it has no local-list twin.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterFinalTotal",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 金额"
            };
        }


        /// <summary>
        /// 获取商品寄存选择列表的寄存数量列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的寄存数量列定义</returns>
        private static LocationConfigEntity GetProductRegisterQtyConfig()
        {
            // Settings for the deposit quantity, the last of the ten history-list columns.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存列表";
            locationGridConfig.ColumnName = "寄存数量";
            locationGridConfig.Visible = true;
            // At 105 this column is wider than the general quantity column's 65, and the local
            // list repeats the same width.
            locationGridConfig.Width = 105;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 寄存数量";
            // The key productRegisterQty pairs with productRegisterQty1 in the local list.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterQty",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 寄存数量"
            };
        }

        #endregion

        #region 商品寄存选择列表(本地)
        /// <summary>
        /// 获取商品寄存选择列表的行号列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的行号列定义</returns>
        private static LocationConfigEntity GetProductRegisterRowNo1Config()
        {
            // Begins the eight local-list columns. Each one copies its history-list twin's
            // caption, width and remark, but uses a different group and a key ending in 1.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            // Only this group text and the key suffix set these records apart from the history
            // list. The remark below still uses the history-list wording.
            locationGridConfig.GroupName = "商品寄存本地列表";
            locationGridConfig.ColumnName = "行号";
            locationGridConfig.Visible = true;
            // Width 55 as in the history list. The local list's eight widths add up to 935 - 65 -
            // 75 = 795.
            locationGridConfig.Width = 55;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 行号";
            // The key productRegisterRowNo1 is what keeps the local list's row-number setting
            // apart from the history list's.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterRowNo1",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 行号"
            };
        }

        /// <summary>
        /// 获取商品寄存选择列表的商品编号列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的商品编号列定义</returns>
        private static LocationConfigEntity GetProductRegisterProductCode1Config()
        {
            // Local-list product code settings, with the same values as the history-list column.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存本地列表";
            locationGridConfig.ColumnName = "商品编号";
            locationGridConfig.Visible = true;
            // Changing this width does not change the history-list column of width 85, because
            // each is built separately.
            locationGridConfig.Width = 85;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 商品编号";
            // The key productRegisterProductCode1 finds this record.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterProductCode1",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 商品编号"
            };
        }

        /// <summary>
        /// 获取商品寄存选择列表的商品名称列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的商品名称列定义</returns>
        private static LocationConfigEntity GetProductRegisterProductName1Config()
        {
            // Local-list product name settings.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存本地列表";
            locationGridConfig.ColumnName = "商品名称";
            locationGridConfig.Visible = true;
            // At 185 this is still the widest column, here out of the local list's 795 total.
            locationGridConfig.Width = 185;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 商品名称";
            // The key productRegisterProductName1 finds this record; the remark is for reading
            // only.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterProductName1",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 商品名称"
            };
        }

        /// <summary>
        /// 获取商品寄存选择列表的批次号列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的批次号列定义</returns>
        private static LocationConfigEntity GetProductRegisterBatchNo1Config()
        {
            // Local-list batch number settings.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存本地列表";
            locationGridConfig.ColumnName = "批次号";
            locationGridConfig.Visible = true;
            // Width 100, shared with the two date columns of this list.
            locationGridConfig.Width = 100;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 批次号";
            // The key productRegisterBatchNo1 finds this record.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterBatchNo1",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 批次号"
            };
        }

        /// <summary>
        /// 获取商品寄存选择列表的生产日期列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的生产日期列定义</returns>
        private static LocationConfigEntity GetProductRegisterProductionDate1Config()
        {
            // Local-list production date settings.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存本地列表";
            locationGridConfig.ColumnName = "生产日期";
            locationGridConfig.Visible = true;
            // Width 100, as in the history list.
            locationGridConfig.Width = 100;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 生产日期";
            // The key productRegisterProductionDate1 finds this record.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterProductionDate1",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 生产日期"
            };
        }

        /// <summary>
        /// 获取商品寄存选择列表的到期日期列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的到期日期列定义</returns>
        private static LocationConfigEntity GetProductRegisterDueDate1Config()
        {
            // Local-list due date settings.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存本地列表";
            locationGridConfig.ColumnName = "到期日期";
            locationGridConfig.Visible = true;
            // Width 100; the three batch and date columns take 300 of the local list's 795.
            locationGridConfig.Width = 100;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 到期日期";
            // The key productRegisterDueDate1 finds this record.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterDueDate1",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 到期日期"
            };
        }



        /// <summary>
        /// 获取商品寄存选择列表的单位列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的单位列定义</returns>
        private static LocationConfigEntity GetProductRegisterStandardName1Config()
        {
            // Local-list unit column settings, again named StandardName in the method and key.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存本地列表";
            locationGridConfig.ColumnName = "单位";
            locationGridConfig.Visible = true;
            // Width 65; in this list no quantity column of the same width follows it.
            locationGridConfig.Width = 65;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 单位";
            // The key productRegisterStandardName1 finds this record.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterStandardName1",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 单位"
            };
        }

        /// <summary>
        /// 获取商品寄存选择列表的寄存数量列的定义
        /// </summary>
        /// <returns>返回商品寄存选择列表的寄存数量列定义</returns>
        private static LocationConfigEntity GetProductRegisterQty1Config()
        {
            // Local-list deposit quantity, the only quantity column this list has and its last
            // column.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "商品寄存本地列表";
            locationGridConfig.ColumnName = "寄存数量";
            locationGridConfig.Visible = true;
            // Width 105, as in the history list.
            locationGridConfig.Width = 105;
            locationGridConfig.Height = 40;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "商品寄存列表 寄存数量";
            // The key productRegisterQty1 finds this record; no productRegisterProductQty1 or
            // productRegisterFinalTotal1 is built here.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "productRegisterQty1",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "商品寄存列表 寄存数量"
            };
        }

        #endregion

        #endregion
        #endregion
        #region 买赠促销标准控制
        /// <summary>
        /// 获取买赠促销标准控制的商品编码列的定义
        /// </summary>
        /// <returns>返回买赠促销标准控制的商品编码列定义</returns>
        private static LocationConfigEntity GetBuyGiftStandardControlProductCodeConfig()
        {
            // Begins the four buy-gift promotion product columns, which are smaller than the other
            // grids' columns.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            // This group text is shared by the four buy-gift methods.
            locationGridConfig.GroupName = "买赠促销商品列表";
            locationGridConfig.ColumnName = "商品编码";
            locationGridConfig.Visible = true;
            // Width 75; the four buy-gift widths add up to 75+135+75+75 = 360.
            locationGridConfig.Width = 75;
            // Height 35 applies to all four buy-gift columns, while every other column in this
            // file uses 40.
            locationGridConfig.Height = 35;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "买赠促销商品列表 商品编码";
            // The key buyGiftStandardControlProductCode finds this record.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "buyGiftStandardControlProductCode",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "买赠促销商品列表 商品编码"
            };
        }

        /// <summary>
        /// 获取买赠促销标准控制的商品名称列的定义
        /// </summary>
        /// <returns>返回买赠促销标准控制的商品名称列定义</returns>
        private static LocationConfigEntity GetBuyGiftStandardControlProductNameConfig()
        {
            // Buy-gift product name settings.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "买赠促销商品列表";
            locationGridConfig.ColumnName = "商品名称";
            locationGridConfig.Visible = true;
            // At 135 this is the widest buy-gift column, though narrower than the 185 used for
            // product names in the deposit lists.
            locationGridConfig.Width = 135;
            locationGridConfig.Height = 35;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "买赠促销商品列表 商品名称";
            // The key buyGiftStandardControlProductName finds this record.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "buyGiftStandardControlProductName",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "买赠促销商品列表 商品名称"
            };
        }

        /// <summary>
        /// 获取买赠促销标准控制的商品单位列的定义
        /// </summary>
        /// <returns>返回买赠促销标准控制的商品单位列定义</returns>
        private static LocationConfigEntity GetBuyGiftStandardControlProductStandardConfig()
        {
            // Buy-gift unit settings. Here the method uses ProductStandard, where the deposit
            // lists use StandardName.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "买赠促销商品列表";
            locationGridConfig.ColumnName = "商品单位";
            locationGridConfig.Visible = true;
            // Width 75, the same as the code and price columns of this group.
            locationGridConfig.Width = 75;
            locationGridConfig.Height = 35;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "买赠促销商品列表 商品单位";
            // The key buyGiftStandardControlProductStandard finds this record.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "buyGiftStandardControlProductStandard",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "买赠促销商品列表 商品单位"
            };
        }

        /// <summary>
        /// 获取买赠促销标准控制的零售价列的定义
        /// </summary>
        /// <returns>返回买赠促销标准控制的零售价列定义</returns>
        private static LocationConfigEntity GetBuyGiftStandardControlPriceConfig()
        {
            // Buy-gift retail price settings, the last column built in this file.
            LocationGridConfig locationGridConfig = new LocationGridConfig();
            locationGridConfig.GroupName = "买赠促销商品列表";
            locationGridConfig.ColumnName = "零售价";
            locationGridConfig.Visible = true;
            locationGridConfig.Width = 75;
            // Height 35, the same as the other buy-gift columns; changing it here alone would make
            // this column's setting differ from the other three.
            locationGridConfig.Height = 35;
            locationGridConfig.Font = new System.Drawing.Font("微软雅黑", 12F);
            locationGridConfig.Color = Theme.GetResToColor("theme_common_datagridview_content_font_color");
            locationGridConfig.Remark = "买赠促销商品列表 零售价";
            // The key buyGiftStandardControlPrice is separate from deliveryCheckPrice, so the two
            // price columns keep separate settings.
            return new LocationConfigEntity()
            {
                Sort = 1,
                ConfigType = ConfigTypeEnum.DataGridViewColumn,
                Key = "buyGiftStandardControlPrice",
                DataJson = locationGridConfig.TryToJson(),
                Remark = "买赠促销商品列表 零售价"
            };
        }
        #endregion
    }
}
