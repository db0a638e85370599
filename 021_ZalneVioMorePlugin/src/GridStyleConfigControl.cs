/*
 * Lists the table-style entries of the shared local configuration in a read-only grid, grouped
 * under banner rows, and lets the user toggle an entry's visibility or edit it in
 * UpdateGridStyleForm. Load builds the rows from deep copies, so edits change only the row Tags
 * until SaveConfig runs. Each toggled or edited entry is queued in _changedConfigDatas, and
 * SaveConfig swaps the queued entries into CommonLocationConfigs.LocationConfigs by Key and writes
 * the whole list to the database. A row's Tag tells its kind: a string marks a group banner and a
 * LocationConfigEntity marks an entry, and the click, double-click and paint handlers all branch
 * on it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;

namespace ZalneVio.MorePlugin
{
    public partial class GridStyleConfigControl : BaseSystemConfigControl
    {
        #region 构造函数
        public GridStyleConfigControl()
        {
            // InitializeComponent has to run first, since InitControl and InitEvent reach into
            // dataGrid and its columns.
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
            // Centres only the header of column 0, the visibility check box column.
            this.dataGrid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += this.GridStyleConfigControl_Load;
            this.dataGrid.CellClick += this.DataGrid_CellClick;
            this.dataGrid.CellDoubleClick += this.DataGrid_CellDoubleClick;
            this.dataGrid.CellPainting += this.DataGrid_CellPainting;
        }
        #endregion

        #region 基类方法
        /// <summary>
        /// 保存操作的结果
        /// </summary>
        public override bool SaveConfig()
        {
            // With nothing queued there is nothing to persist, so the save counts as successful
            // without touching the database.
            if (this._changedConfigDatas.Count <= 0)
            {
                return true;
            }

            foreach (LocationConfigEntity temp in this._changedConfigDatas)
            {
                // The old entry with the same Key is removed and a copy of the queued entry is appended. Rows
                // are ordered by Sort, not list position.
                LocationConfigEntity locationConfigEntity = CommonLocationConfigs.LocationConfigs.Find(f => f.Key.Equals(temp.Key));
                if (locationConfigEntity != null)
                {
                    CommonLocationConfigs.LocationConfigs.Remove(locationConfigEntity);
                }

                CommonLocationConfigs.LocationConfigs.Add(temp.DeepCopy());
            }

            // The whole list is written in one call, not just the changed entries; on failure the
            // in-memory list keeps the swapped entries and only a log line is written.
            bool result = IocService.DBOperaion<ILocalSystemDataBLL, bool>(DatabaseOperationEnum.InsertLocationConfigList, CommonLocationConfigs.LocationConfigs);
            if (!result)
            {
                LogLibrary.ErrorLoggerWrite("保存本地配置数据失败", "GridStyleConfigControl中，保存本地配置文件失败");
            }

            // The queue is not cleared here, so a later call applies the same entries again.
            return result;
        }
        #endregion

        #region 内部事件
        /// <summary>
        /// 窗体加载完成的事件
        /// </summary>
        private void GridStyleConfigControl_Load(object sender, EventArgs e)
        {            
            // Entries are sorted by Sort before grouping, and GroupBy keeps first-appearance
            // order, so groups follow their lowest-Sort entry and entries keep Sort order within
            // each group.
            foreach (IGrouping<string, LocationConfigEntity> item in CommonLocationConfigs.LocationConfigs.FindAll(f => f.ConfigType == ConfigTypeEnum.表格样式).OrderBy(o => o.Sort).ToList().GroupBy(f => f.DataJson.JsonToEntity<LocationGridConfig>().GroupName))
            {
                int rowIndex = this.dataGrid.Rows.Add();
                // A string Tag marks a banner row; the click and double-click handlers skip it,
                // and CellPainting draws it as one wide strip.
                this.dataGrid.Rows[rowIndex].Tag = item.Key;
                // The banner's check box stays false and keeps the read-only background even when
                // selected, since clicks on it are ignored.
                this.dataGrid[0, rowIndex].Value = false;
                this.dataGrid[0, rowIndex].Style.BackColor = this.Theme.GetResToColor("theme_inputcontrol_text_readonly_bgcolor");
                this.dataGrid[0, rowIndex].Style.SelectionBackColor = this.Theme.GetResToColor("theme_inputcontrol_text_readonly_bgcolor");

                this.dataGrid[1, rowIndex].Style.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
                this.dataGrid[1, rowIndex].Value = item.Key;

                List<LocationConfigEntity> list = item.ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    LocationConfigEntity fontConfig = list[i].DeepCopy(); // 深拷贝一份,防止影响配置信息
                    LocationGridConfig locationGridConfig = fontConfig.DataJson.JsonToEntity<LocationGridConfig>();
                    // The meal card number column is listed only when the bound industry type is
                    // Catering.
                    if (fontConfig.Key == "billListMealCardNumber" && CommonBasicData.PosBindInfo.IndustryType != IndustryTypeEnum.Catering)
                    {
                        continue;
                    }

                    rowIndex = this.dataGrid.Rows.Add();
                    // The row holds the copy, so toggles and edits change it and not the shared
                    // configuration until SaveConfig runs.
                    this.dataGrid.Rows[rowIndex].Tag = fontConfig;
                    this.dataGrid[0, rowIndex].Value = locationGridConfig.Visible;
                    this.dataGrid[1, rowIndex].Value = locationGridConfig.ColumnName;

                    // Format "0.##" drops trailing zeros and keeps at most two decimals: 12 shows
                    // as "12", 10.5 as "10.5" and 11.25 as "11.25".
                    this.dataGrid[2, rowIndex].Value = locationGridConfig.Font.Size.ToString("0.##");
                    this.dataGrid[2, rowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // The cell shows the HTML form of the color, drawn in that color even when the
                    // row is selected; for example, an ARGB color of 255,0,0 reads "#FF0000" in
                    // red.
                    this.dataGrid[3, rowIndex].Value = ColorTranslator.ToHtml(locationGridConfig.Color);
                    this.dataGrid[3, rowIndex].Style.ForeColor = locationGridConfig.Color;
                    this.dataGrid[3, rowIndex].Style.SelectionForeColor = locationGridConfig.Color;

                    this.dataGrid[4, rowIndex].Value = locationGridConfig.Width;

                    this.dataGrid[5, rowIndex].Value = locationGridConfig.Height;

                    this.dataGrid[6, rowIndex].Value = locationGridConfig.Remark;

                    // Column 7 gets link text only when the entry may be edited, and the
                    // double-click handler checks ShowEdit again.
                    if (locationGridConfig.ShowEdit)
                    {
                        this.dataGrid[7, rowIndex].Value = "编辑";
                    }
                }
            }
        }

        /// <summary>
        /// 行选中
        /// </summary>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on column headers (row -1) and on banner rows are ignored.
            if (e.RowIndex < 0 || this.dataGrid.Rows[e.RowIndex].Tag is LocationConfigEntity == false)
            {
                return;
            }

            if (e.ColumnIndex == 0)
            {
                int rowIndex = this.dataGrid.CurrentRow.Index;
                // The row is read from CurrentRow rather than e.RowIndex, and the new state is the
                // inverse of the one shown.
                bool action = !(bool)this.dataGrid[0, rowIndex].Value;
                LocationConfigEntity currentFontConfig = this.dataGrid.CurrentRow.Tag as LocationConfigEntity;      // 当前字体配置项
                LocationGridConfig locationGridConfig = currentFontConfig.DataJson.JsonToEntity<LocationGridConfig>();
                // For entries with AllowVisible false, the tip is shown and nothing changes or is
                // queued.
                if (!locationGridConfig.AllowVisible)
                {
                    MessageBoxEx.ShowCommonTip(this, "此列不允许设置隐藏");
                    return;
                }

                // The cell, the parsed config and the Tag's DataJson are updated together, so the
                // row and the queued entity agree.
                this.dataGrid[0, rowIndex].Value = action;
                locationGridConfig.Visible = action;
                currentFontConfig.DataJson = locationGridConfig.TryToJson();
                if (currentFontConfig != null)
                {
                    // Removing before adding keeps repeated toggles of this row from queueing it
                    // twice and moves it to the end.
                    this._changedConfigDatas.Remove(currentFontConfig);
                }
                this._changedConfigDatas.Add(currentFontConfig);
            }
            else if (e.ColumnIndex == 7)
            {
                // A click on the edit link is handled as a double-click on that row, so the
                // ShowEdit check and the dialog flow are shared.
                this.DataGrid_CellDoubleClick(null,new DataGridViewCellEventArgs(7,this.dataGrid.CurrentRow.Index));
            }
        }

        /// <summary>
        /// 双击行进入修改修改界面
        /// </summary>
        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || this.dataGrid.Rows[e.RowIndex].Tag is LocationConfigEntity == false)
            {
                return;
            }
            
            // The dialog works on a fresh copy, so cancelling leaves the row's Tag untouched.
            LocationConfigEntity fontConfig = (this.dataGrid.CurrentRow.Tag as LocationConfigEntity).DeepCopy();      // 当前字体配置项深拷贝数据,防止影响配置项
            if (!fontConfig.DataJson.JsonToEntity<LocationGridConfig>().ShowEdit)
            {
                return;
            }

            var form = new UpdateGridStyleForm { FontConfig = fontConfig };
            // Any result other than OK leaves the row and the queue unchanged.
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The row now holds the entity returned by the form, and columns 0 and 2 to 6 are
            // refreshed from its parsed style; the name in column 1 is left as it was, and width
            // and height are written as strings here.
            this.dataGrid.CurrentRow.Tag = form.FontConfig;
            LocationGridConfig locationGridConfig = form.GridStyleData;
            int rowIndex = this.dataGrid.CurrentRow.Index;
            this.dataGrid[0, rowIndex].Value = locationGridConfig.Visible;
            this.dataGrid[2, rowIndex].Value = locationGridConfig.Font.Size.ToString("0.##");
            this.dataGrid[3, rowIndex].Value = ColorTranslator.ToHtml(locationGridConfig.Color);
            this.dataGrid[3, rowIndex].Style.ForeColor = locationGridConfig.Color;
            this.dataGrid[3, rowIndex].Style.SelectionForeColor = locationGridConfig.Color;
            this.dataGrid[4, rowIndex].Value = locationGridConfig.Width.ToString();
            this.dataGrid[5, rowIndex].Value = locationGridConfig.Height.ToString();
            this.dataGrid[6, rowIndex].Value = locationGridConfig.Remark;

            // The queue is searched by Key, not by reference, because the row's Tag was just
            // replaced with a new object; an earlier queued entry for the same Key is dropped so
            // only the latest edit is saved.
            LocationConfigEntity temp =
                this._changedConfigDatas.Find(f => f.Key.Equals(form.FontConfig.Key));
            if (temp != null)
            {
                this._changedConfigDatas.Remove(temp);
            }

            this._changedConfigDatas.Add(form.FontConfig);
        }

        /// <summary>
        /// 重绘制单元格
        /// </summary>
        private void DataGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Column header cells keep their default painting.
            if (e.RowIndex == -1)
            {
                return;
            }

            // Banner rows take over painting from the name column rightward, while column 0 keeps
            // its default painting.
            if (this.dataGrid.Columns[e.ColumnIndex].Index >= this.configName.Index &&
                this.dataGrid.Rows[e.RowIndex].Tag is string)
            {
                Color currentBackColor = e.CellStyle.BackColor;
                // A banner that is the current row uses the selection background, matching the
                // look of a selected entry row.
                if (this.dataGrid.CurrentRow.Index == e.RowIndex)
                {
                    currentBackColor = e.CellStyle.SelectionBackColor;
                }

                if (this.dataGrid.Columns[e.ColumnIndex].Index == this.configName.Index)
                {
                    // The fill runs from the name cell's left edge to the grid's right edge,
                    // covering the later columns: with the grid 822 wide and the name cell at X
                    // 43, it is 779 wide.
                    var rect = new Rectangle(e.CellBounds.Location, new Size(this.dataGrid.Width - e.CellBounds.X, e.CellBounds.Height));
                    e.Graphics.FillRectangle(new SolidBrush(currentBackColor), rect);

                    // The text box starts 10 pixels below the cell top, is 20 high and uses the
                    // control's own Width, so the group name is not clipped at the name column's
                    // edge.
                    Rectangle rect2 = new Rectangle(rect.X, rect.Y + 10, Width, 20);

                    e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, new SolidBrush(e.CellStyle.ForeColor), rect2);
                }
                // Later cells paint nothing, so the strip drawn by the name cell shows across
                // them.
                e.Handled = true;
            }
        }
        #endregion
    }
}
