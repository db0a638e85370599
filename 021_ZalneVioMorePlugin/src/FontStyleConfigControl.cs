/*
 * Shows the Font-type entries of CommonLocationConfigs.LocationConfigs in a grid grouped by group
 * name. The user can switch an entry on or off, or edit it in UpdateFontStyleForm, and SaveConfig
 * writes the edits back. Each entry row keeps the LocationConfigEntity returned by DeepCopy in its
 * Tag, while each group header row holds the group name string; the click handlers use that
 * difference to tell the two kinds of row apart. Every edit is recorded in _changedConfigDatas,
 * and only SaveConfig touches the shared list and the local database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 字段设置：界面字体样式配置（CommonLocationConfigs 中的 Font 配置项）
    /// </summary>
    public partial class FontStyleConfigControl : BaseSystemConfigControl
    {
        #region 构造函数
        public FontStyleConfigControl()
        {
            this.InitializeComponent();

            this.InitControl();

            this.InitEvent();
        }
        #endregion

        #region 变量+对象
        /// <summary>
        /// 修改的配置数据
        /// </summary>
        private readonly List<LocationConfigEntity> _changedConfigDatas = new List<LocationConfigEntity>();
        #endregion

        #region 私有方法
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Column 0 is the enable checkbox column, and only its header is centred here.
            this.dataGrid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += this.FontStyleConfigControl_Load;
            this.dataGrid.CellClick += this.DataGrid_CellClick;
            this.dataGrid.CellDoubleClick += this.DataGrid_CellDoubleClick;
        }

        /// <summary>
        /// 刷新行显示
        /// </summary>
        private void ShowRow(int rowIndex, LocationFontConfig fontConfig)
        {
            // Every entry row uses the same layout: 0 enabled, 1 content, 2 font size, 3 colour, 4
            // remark, 5 edit link. The size uses "0.##", so 12 shows as "12" and 10.5 as "10.5".
            this.dataGrid[0, rowIndex].Value = fontConfig.IsActive;
            this.dataGrid[1, rowIndex].Value = fontConfig.ShowContent;
            this.dataGrid[2, rowIndex].Value = fontConfig.Font.Size.ToString("0.##");
            // The colour is shown in HTML form, for example "#FF0000" for Color.FromArgb(255, 0,
            // 0), and the text is drawn in that colour, also while the row is selected.
            this.dataGrid[3, rowIndex].Value = ColorTranslator.ToHtml(fontConfig.ForeColor);
            this.dataGrid[3, rowIndex].Style.ForeColor = fontConfig.ForeColor;
            this.dataGrid[3, rowIndex].Style.SelectionForeColor = fontConfig.ForeColor;
            this.dataGrid[4, rowIndex].Value = fontConfig.Remark;
            this.dataGrid[5, rowIndex].Value = "编辑";
        }

        /// <summary>
        /// 记录修改的配置项（同一Key只保留最后一次）
        /// </summary>
        private void AddChanged(LocationConfigEntity config)
        {
            // Entries are matched by Key, so toggling an entry twice, or toggling it and then
            // editing it, leaves one item: the latest object, moved to the end of the list.
            this._changedConfigDatas.RemoveAll(f => f.Key.Equals(config.Key));
            this._changedConfigDatas.Add(config);
        }
        #endregion

        #region 基类方法
        /// <summary>
        /// 保存操作的结果
        /// </summary>
        public override bool SaveConfig()
        {
            // When nothing has changed, the database is not written and the save counts as a
            // success.
            if (this._changedConfigDatas.Count <= 0)
            {
                return true;
            }

            foreach (LocationConfigEntity temp in this._changedConfigDatas)
            {
                // Each changed entry replaces the first entry with the same Key in the shared
                // list, or is appended if there is none. The DeepCopy result is stored, not the
                // object held by the grid row.
                LocationConfigEntity locationConfigEntity = CommonLocationConfigs.LocationConfigs.Find(f => f.Key.Equals(temp.Key));
                if (locationConfigEntity != null)
                {
                    CommonLocationConfigs.LocationConfigs.Remove(locationConfigEntity);
                }

                CommonLocationConfigs.LocationConfigs.Add(temp.DeepCopy());
            }

            // The whole shared list is passed to InsertLocationConfigList, not only the changed
            // entries. The shared list already holds the changes even if this returns false; a
            // false result is logged and returned.
            bool result = IocService.DBOperaion<ILocalSystemDataBLL, bool>(DatabaseOperationEnum.InsertLocationConfigList, CommonLocationConfigs.LocationConfigs);
            if (!result)
            {
                LogLibrary.ErrorLoggerWrite("保存本地配置数据失败", "FontStyleConfigControl中，保存本地配置文件失败");
            }

            return result;
        }
        #endregion

        #region 内部事件
        /// <summary>
        /// 窗体加载完成的事件
        /// </summary>
        private void FontStyleConfigControl_Load(object sender, EventArgs e)
        {
            // One header row per group (its Tag is the group name), then the group's entries,
            // each row holding a copy of its entry in the Tag.
            foreach (IGrouping<string, LocationConfigEntity> item in CommonLocationConfigs.LocationConfigs.FindAll(f => f.ConfigType == ConfigTypeEnum.Font).OrderBy(o => o.Sort).ToList().GroupBy(f => f.DataJson.JsonToEntity<LocationFontConfig>().GroupName))
            {
                // Groups follow the order of their first entry by Sort, and entries keep Sort
                // order within a group. For example, Sort 1 in A, 2 in B and 3 in A gives header
                // A, rows 1 and 3, then header B, row 2.
                int rowIndex = this.dataGrid.Rows.Add();
                this.dataGrid.Rows[rowIndex].Tag = item.Key;
                // The header row's checkbox is set to false and shaded as read-only. Clicks on it
                // do nothing because its Tag is a string.
                this.dataGrid[0, rowIndex].Value = false;
                this.dataGrid[0, rowIndex].Style.BackColor = this.Theme.GetResToColor("theme_inputcontrol_text_readonly_bgcolor");
                this.dataGrid[0, rowIndex].Style.SelectionBackColor = this.Theme.GetResToColor("theme_inputcontrol_text_readonly_bgcolor");
                this.dataGrid[1, rowIndex].Style.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
                this.dataGrid[1, rowIndex].Value = item.Key;

                foreach (LocationConfigEntity config in item)
                {
                    LocationConfigEntity fontConfig = config.DeepCopy(); // 深拷贝一份,防止影响配置信息
                    rowIndex = this.dataGrid.Rows.Add();
                    this.dataGrid.Rows[rowIndex].Tag = fontConfig;
                    this.ShowRow(rowIndex, fontConfig.DataJson.JsonToEntity<LocationFontConfig>());
                }
            }
        }

        /// <summary>
        /// 行选中：启用列切换启用状态，编辑列打开修改界面
        /// </summary>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header rows carry a string Tag, so this check turns clicks on them, and on the
            // column header (row -1), into no-ops.
            if (e.RowIndex < 0 || this.dataGrid.Rows[e.RowIndex].Tag is LocationConfigEntity == false)
            {
                return;
            }

            if (e.ColumnIndex == 0)
            {
                LocationConfigEntity currentFontConfig = this.dataGrid.Rows[e.RowIndex].Tag as LocationConfigEntity;
                // The enabled flag lives inside the entry's DataJson, so it is parsed, flipped and
                // written back rather than read from the grid cell.
                LocationFontConfig locationFontConfig = currentFontConfig.DataJson.JsonToEntity<LocationFontConfig>();
                // An entry that must be shown may not be switched off.
                if (locationFontConfig.MustDisplay && locationFontConfig.IsActive)
                {
                    MessageBoxEx.ShowCommonTip(this, "此项必须显示，不允许关闭");
                    return;
                }

                // An inactive must-display entry can still be switched on. The row's own Tag
                // object is changed in place and recorded, so AddChanged keeps that same object
                // for its Key.
                locationFontConfig.IsActive = !locationFontConfig.IsActive;
                this.dataGrid[0, e.RowIndex].Value = locationFontConfig.IsActive;
                currentFontConfig.DataJson = locationFontConfig.TryToJson(false);
                this.AddChanged(currentFontConfig);
            }
            else if (e.ColumnIndex == 5)
            {
                // Clicking the edit column (5) opens the same editor as a double click.
                this.DataGrid_CellDoubleClick(null, e);
            }
        }

        /// <summary>
        /// 双击行进入修改界面
        /// </summary>
        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || this.dataGrid.Rows[e.RowIndex].Tag is LocationConfigEntity == false)
            {
                return;
            }

            // The form edits a second copy, so Cancel leaves the row untouched.
            var form = new UpdateFontStyleForm { FontConfig = (this.dataGrid.Rows[e.RowIndex].Tag as LocationConfigEntity).DeepCopy() };
            // On Cancel or close, neither the row nor the change list is touched.
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The form's entry replaces the row Tag, so a later toggle or edit starts from the
            // saved values. The row is redrawn from form.FontStyleData.
            this.dataGrid.Rows[e.RowIndex].Tag = form.FontConfig;
            this.ShowRow(e.RowIndex, form.FontStyleData);
            this.AddChanged(form.FontConfig);
        }
        #endregion
    }
}
