/*
 * Shows a paged, searchable list of stores in a single-check grid and keeps the picked record in
 * SelectStoreData for the caller to read after the dialog closes. The constructor builds the
 * controls, sets the search placeholder, hands the grid to the inherited DataGrid property and
 * then wires the events. Loading the form calls the inherited SetGridDatas, and the overridden
 * page-data hook fetches one page by search text and row offset, adding a row per record with the
 * record kept in the row's Tag. Clicks and Enter in the grid toggle the check and update
 * SelectStoreData, while Enter on a checked row, or OK while the grid has focus, closes with an OK
 * result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Services;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.CommonEntitys;
using ZalneVio.Resources;
using System.Drawing.Drawing2D;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 客户选择对话框
    /// </summary>
    public class SelectFriendStoreForm : PageContentForm
    {
        #region 变量
        /// <summary>
        /// 组件
        /// </summary>
        private IContainer components = null;
        #endregion

        #region 控件属性

        /// <summary>
        /// 搜索框
        /// </summary>
        protected InputSearchEnterTextBox txtSearch;

        /// <summary>
        /// 操作列表
        /// </summary>
        protected DataGridViewEx dataGrid;

        /// <summary>
        /// 选框
        /// </summary>
        private DataGridViewCheckBoxColumn selectBox;

        /// <summary>
        /// 编码
        /// </summary>
        private DataGridViewTextBoxColumn code;

        /// <summary>
        /// 名称
        /// </summary>
        private DataGridViewTextBoxColumn name;

        private DataGridViewTextBoxColumn phone;

        #endregion

        #region 属性

        /// <summary>
        /// 获取或者设置表格的决策值
        /// </summary>
        public StroreFriendResponse SelectStoreData { get; set; }

        #endregion

        #region 构造函数
        /// <summary>
        /// 客户选择对话框
        /// </summary>
        public SelectFriendStoreForm()
        {
            // InitializeComponent must run first because InitControl and InitEvent reach into
            // txtSearch and dataGrid, which it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.txtSearch.ContentTextBox.DefaultText = "编码 / 名称";
            // The inherited paging code works through base.DataGrid, as BtnPageUp_Click does, so
            // it has to point at this grid before any page is loaded.
            this.DataGrid = this.dataGrid;
            // Column 0 is the check-box column added first in InitializeComponent, so only its
            // header is centred.
            this.dataGrid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += this.SelectOrderConditionsForm_Load;
            this.Shown += (sender, e) =>
            {
                // Focus goes to the grid once the form is shown, so keys reach
                // DataGrid_InputKeyPress rather than the search box.
                dataGrid.Focus();
            };
            this.txtSearch.SearchButton.Click += this.SearchButton_Click;
            this.txtSearch.ContentTextBox.KeyDown += this.ContentTextBox_KeyDown;
            this.dataGrid.CellClick += this.DataGrid_CellClick;
            this.dataGrid.InputKeyPress += this.DataGrid_InputKeyPress;
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 上一页按钮事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件</param>
        protected override void BtnPageUp_Click(object sender, EventArgs e)
        {
            // Only moves back from page 2 or higher: on page 3 the check 2 > 0 passes and page 2
            // is loaded, while on page 1 the check 0 > 0 fails and a tip is shown instead.
            if (base.DataGrid.CurrentPage - 1 > 0)
            {
                base.DataGrid.CurrentPage--;
                this.SetGridDatas();

                // When paging was triggered from the grid itself, the last row of the newly loaded
                // page becomes current and is passed to DataGrid_CellClick, which toggles its
                // check.
                if (base.DataGrid == sender)
                {
                    DataGridViewEx grid = sender as DataGridViewEx;

                    grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells[0];
                    this.DataGrid_CellClick(sender, new DataGridViewCellEventArgs(0, this.dataGrid.CurrentRow.Index));
                }
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "已经第一页");
            }
        }

        /// <summary>
        /// 确认按钮事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件</param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // OK closes the dialog only while the grid holds focus; in any other case the click
            // does nothing here.
            if (this.dataGrid.Focused)
            {
                this.DialogResultOKClose();
            }
        }

        #endregion

        #region 事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件</param>
        private void SelectOrderConditionsForm_Load(object sender, EventArgs e)
        {
            // Lays out the bottom button strip before the first page is requested.
            cirDown.ControlHorizontalConterAutoLayoutDESC();
            SetGridDatas();
        }

        /// <summary>
        /// 查询方法
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件</param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // A new search always restarts at page 1, so the row offset sent for the new text is
            // 0.
            this.dataGrid.CurrentPage = 1;
            SetGridDatas();
        }

        /// <summary>
        /// 回车查询
        /// </summary>
        /// <param name="sender">回车事件</param>
        /// <param name="e">触发对象</param>
        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search; the handler ignores its arguments,
                // so null is passed for both.
                this.SearchButton_Click(null, null);
            }
        }

        /// <summary>
        /// 点击单元格事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">行指数</param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a click on the column header, which is ignored.
            if (e.RowIndex != -1)
            {
                // An unchecked row becomes checked and its Tag record becomes the selection;
                // clicking a checked row clears its check and leaves SelectStoreData null.
                if (!(bool)this.dataGrid[0, e.RowIndex].Value)
                {
                    this.dataGrid[0, e.RowIndex].Value = true;

                    // Every row other than CurrentRow is unchecked.
                    for (int i = 0; i < this.dataGrid.RowCount; i++)
                    {
                        if (this.dataGrid.CurrentRow != this.dataGrid.Rows[i])
                        {
                            this.dataGrid[0, i].Value = false;
                        }
                    }

                    // The record comes from the Tag set when the row was added in
                    // PageContentForm_PageDataChanged.
                    this.SelectStoreData = this.dataGrid.CurrentRow.Tag as StroreFriendResponse;
                }
                else
                {
                    this.dataGrid[0, e.RowIndex].Value = false;
                    this.SelectStoreData = null;
                }
            }
        }

        /// <summary>
        /// 按键事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">按键事件</param>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // With no current row, as on an empty page, Enter does nothing.
                if (this.dataGrid.CurrentRow == null)
                {
                    return;
                }

                // The first Enter on an unchecked row checks it and Enter on a checked row
                // confirms with OK, so two presses select and close; Handled stops further
                // processing of the key in both cases.
                if (!(bool)this.dataGrid.CurrentRow.Cells[0].Value)
                {
                    this.DataGrid_CellClick(null, new DataGridViewCellEventArgs(0, this.dataGrid.CurrentRow.Index));
                    e.Handled = true;
                }
                else
                {
                    this.DialogResultOKClose();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 数据绑定事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">分页对象</param>
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            List<StroreFriendResponse> viData = new List<StroreFriendResponse>();

            // The request runs inside the loading form and blocks on Result until the response
            // arrives; the rows below are filled only after ShowLoadingForm returns.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Converts the 1-based page into a row offset: with PageCount 8, page 3 starts at
                // (3 - 1) * 8 = 16.
                int pageStart = ((dataGrid.CurrentPage - 1) * dataGrid.PageCount);

                var response = IocService.NetworkRequestAsync<IErpAPI, StroreFriendItemResponse>(NetworkRequestEnum.GetFriendStore, this.txtSearch.TextBoxText, pageStart, dataGrid.PageCount).Result;

                dataGrid.DataCountTotal = response.TotalCount;
                viData = response.Items;
            }, null);

            // A null or empty result adds no rows and leaves focus where it is.
            if (viData != null && viData.Count > 0)
            {
                foreach (var item in viData)
                {
                    int rowindex = this.dataGrid.Rows.Add();
                    this.dataGrid.Rows[rowindex].Tag = item;
                    // With no selection yet, the first row is checked and then becomes
                    // SelectStoreData, so later rows are checked only on a matching StoreId; with
                    // stores A, B, C and nothing selected, A is checked and B and C are not.
                    dataGrid[0, rowindex].Value = (this.SelectStoreData == null) || (this.SelectStoreData.StoreId == item.StoreId);
                    dataGrid[1, rowindex].Value = item.Code;
                    dataGrid[2, rowindex].Value = item.StoreName;
                    dataGrid[3, rowindex].Value = item.Phone;
                    if (this.SelectStoreData == null)
                        this.SelectStoreData = item;
                }
                // Focus returns to the grid after the rows are added, so keyboard selection works
                // right after each load.
                this.dataGrid.Focus();
            }
        }
        #endregion

        #region 释放资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectFriendStoreForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.txtSearch = new InputSearchEnterTextBox();
            this.dataGrid = new DataGridViewEx();
            this.selectBox = new DataGridViewCheckBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.phone = new DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPageUp
            // 
            this.btnPageUp.Icon = ((Image)(resources.GetObject("btnPageUp.Icon")));
            this.btnPageUp.IconPoint = new Point(72, 18);
            this.btnPageUp.Location = new Point(185, 17);
            // 
            // btnPageDown
            // 
            this.btnPageDown.Icon = ((Image)(resources.GetObject("btnPageDown.Icon")));
            this.btnPageDown.IconPoint = new Point(72, 18);
            this.btnPageDown.Location = new Point(351, 17);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new Point(291, 18);
            this.cirTop.Location = new Point(4, 4);
            this.cirTop.Size = new Size(700, 75);
            this.cirTop.TextContent = "选择门店";
            // 
            // cirDown
            // 
            this.cirDown.AutoLayoutSpace = 8;
            this.cirDown.Location = new Point(0, 540);
            this.cirDown.Size = new Size(700, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = Color.FromArgb(255, 255, 255);
            this.topSplitControl.Location = new Point(4, 79);
            this.topSplitControl.Size = new Size(700, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new Point(0, 532);
            this.downSplitControl.Size = new Size(700, 8);
            this.downSplitControl.StartColor = Color.FromArgb(255, 255, 255);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.txtSearch);
            this.cirContent.Location = new Point(4, 87);
            this.cirContent.Size = new Size(700, 449);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.FromArgb(8, 150, 255);
            this.btnOk.Location = new Point(517, 18);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(19, 17);
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = Color.Empty;
            this.txtSearch.ActiveBorderColor = Color.Empty;
            this.txtSearch.ActiveForeColor = Color.Empty;
            this.txtSearch.AutoGTextPoint = true;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = Color.FromArgb(236, 240, 245);
            this.txtSearch.BorderColor = Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.GTextPoint = new Point(37, 11);
            this.txtSearch.Icon = null;
            this.txtSearch.IconDrawType = IconDrawTypeEnum.Default;
            this.txtSearch.IconPoint = new Point(0, 0);
            this.txtSearch.Location = new Point(25, 15);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtSearch.Size = new Size(650, 40);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(0, 0, 0);
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.dataGrid.BorderStyle = BorderStyle.None;
            this.dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.selectBox,
            this.code,
            this.name,
            this.phone});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new Point(25, 75);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 8;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = RoundPathStyleEnum.LeftTop | RoundPathStyleEnum.RightTop;
            this.dataGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(240, 245, 252);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(0, 0, 0);
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new Size(650, 374);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 4;
            // 
            // selectBox
            // 
            this.selectBox.HeaderText = "#";
            this.selectBox.Name = "selectBox";
            this.selectBox.ReadOnly = true;
            this.selectBox.Resizable = DataGridViewTriState.True;
            this.selectBox.Width = 50;
            // 
            // code
            // 
            this.code.HeaderText = "编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.code.Width = 150;
            // 
            // name
            // 
            this.name.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.name.HeaderText = "名称";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // phone
            // 
            this.phone.HeaderText = "电话";
            this.phone.Name = "phone";
            this.phone.ReadOnly = true;
            this.phone.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.phone.Width = 175;
            // 
            // SelectFriendStoreForm
            // 
            this.ClientSize = new Size(700, 615);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectFriendStoreForm";
            this.Text = "易零售快消收银系统_";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
