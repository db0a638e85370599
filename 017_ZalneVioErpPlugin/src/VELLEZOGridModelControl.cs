/*
 * Shows bills in a paged, read-only grid and turns user actions into reloads, dialogs or events.
 * The search triggers (Enter in either date box, picking a date, entering a bill number, Enter in
 * the number box, the search button) all call InitDatas2Grid, which resets to page 1 and calls
 * SetDatas2Grid. Subclasses override SetDatas2Grid to fill rows. Paging from the page buttons or
 * from the grid's own page actions shares dataGrid.CurrentPage and PageTotal. The two rightmost
 * columns act as action cells: second-to-last views or edits, last deletes. Add and edit call
 * ExitBusiness before raising their event.
 */
using ZalneVio.Controls;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{

    /// <summary>
    /// 通用界面
    /// </summary>
    public partial class VELLEZOGridModelControl : BaseVELLEZOBusinessControl
    {

        /// <summary>
        /// 新增单据的事件
        /// </summary>
        public event EventHandler ListAddDataEvent;
        /// <summary>
        /// 修改单据的事件
        /// </summary>
        public event EventHandler ListUpdateDataEvent;

        #region 基本事件
        /// <summary>
        /// 构造主界面
        /// </summary>
        public VELLEZOGridModelControl()
        {
            // Must run first: InitControl and InitEvent dereference the designer-created fields,
            // which are null until this call.
            InitializeComponent();
            //初始化控件
            InitControl();
            //初始化事件
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Puts the prompt text asking for a bill number into the inner text box's DefaultText.
            txtBillNumber.ContentTextBox.DefaultText = "请输入单据编号";
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            //加载单据列表
            this.Load += CalmebexGridModelControl_Load;

            //开始时间按下进入查找
            this.startEndDate.StartTextBox.KeyDown += (object sender, KeyEventArgs e) =>
            {
                // Only Enter starts a search; every other key is left to the text box.
                if (e.KeyCode == Keys.Enter)
                {
                    // Each search restarts at page 1 through InitDatas2Grid.
                    InitDatas2Grid();
                }
            };

            //结束时间按下进入查找
            this.startEndDate.EndTextBox.KeyDown += (object sender, KeyEventArgs e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    InitDatas2Grid();
                }
            };

            //当时间选择后，进入查找
            this.startEndDate.SelectDateTimeCompleted += (object sender, EventArgs e) =>
            {
                // Picking a date searches at once, so no Enter press is needed.
                InitDatas2Grid();
            };

            //选择单据编号后，进入查找
            this.txtBillNumber.EnterInputContent += (object sender, EventArgs e) =>
            {
                InitDatas2Grid();
            };

            //单据编号按下回车触发事件
            this.txtBillNumber.ContentTextBox.KeyDown += (object sender, KeyEventArgs e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    InitDatas2Grid();
                }
            };

            //点击查询按钮触发事件
            this.btnSearch.Click += (object sender, EventArgs e) =>
            {
                InitDatas2Grid();
            };

            //点击新增按钮触发事件
            this.btnAdd.Click += this.BtnAdd_Click;


            //表格鼠标滑进触发事件
            this.dataGrid.CellMouseEnter += this.DataGrid_CellMouseEnter;

            //数据编辑框单击触发事件
            this.dataGrid.CellClick += this.DataGrid_CellClick;

            //Tab退回输入编号
            this.dataGrid.InputKeyPress += this.DataGrid_InputKeyPress;

            //表格鼠标滑出触发事件
            this.dataGrid.CellMouseLeave += this.DataGrid_CellMouseLeave;

            //绑定上一页的翻页事件
            this.pageButton.PageUp += PageButton_PageUp;
            //绑定下一页的翻页事件
            this.pageButton.PageDown += PageButton_PageDown;

            // The grid's own page actions reuse the pager's handlers, so both paths move the same
            // CurrentPage.
            this.dataGrid.PageUpAction = this.PageButton_PageUp;
            this.dataGrid.PageDownAction = this.PageButton_PageDown;

            //绑定页数跳转事件
            this.pageButton.PageJump += PageButton_PageJump;
        }
        #endregion


        #region 初始化事件
        /// <summary>
        /// 加载单据列表
        /// </summary>
        protected virtual void CalmebexGridModelControl_Load(object sender, EventArgs e)
        {
            //加载表格数据
            InitDatas2Grid();
            //设置表格数据不可编辑
            for (int i = 0; i < this.dataGrid.ColumnCount; i++)
            {
                // Runs after the first load, so every column present at that point is locked.
                // Columns added later keep their own settings.
                DataGridViewColumn dc = this.dataGrid.Columns[i];
                // Besides read-only, sorting is disabled so the clicked column position stays
                // fixed.
                dc.ReadOnly = true;
                //不可排序
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        #endregion

        #region 右上区域事件
        /// <summary>
        /// 表格新增按钮
        /// </summary>
        protected virtual void BtnAdd_Click(object sender, EventArgs e)
        {
            //退出业务
            this.ExitBusiness();
            //触发新增按钮
            this.ListAddDataEvent?.Invoke(this, e);
        }
        #endregion

        #region 列表内容区事件
        /// <summary>
        /// 点击单元格触发事件
        /// </summary>
        protected virtual void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            Object cellValue = dataGrid[e.ColumnIndex, e.RowIndex].Value;
            // Empty cells are not action cells, so clicks on them do nothing.
            if (cellValue == null) return;

            // Action columns are counted from the right. With 7 columns, index 5 is view/edit and
            // index 6 is delete, however many data columns come before them.
            if (e.ColumnIndex == this.dataGrid.ColumnCount - 2)
            {
                //表格编辑区右数第二位触发事件
                if (cellValue.ToString().Equals("查看"))
                {
                    //查看按钮的触发事件
                    this.ShowBillDetail<CalmebexGridModelDetailForm, object>(NetworkRequestEnum.None, 0);

                }
                else
                {
                    //修改点击触发事件
                    this.UpdateBillDetail();
                }
            }
            else if (e.ColumnIndex == this.dataGrid.ColumnCount - 1)
            {
                // Deletion only proceeds when ShowQuestion returns true.
                if (MessageBoxEx.ShowQuestion("确定删除当前单据信息?", ""))
                {
                    //表格编辑区右数第一位触发事件
                    this.DeleteBill(NetworkRequestEnum.None, 0);
                }
            }
        }



        /// <summary>
        /// 表格鼠标进入触发事件
        /// </summary>
        protected virtual void DataGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Hovering a header row changes nothing.
            if (e.RowIndex < 0) return;

            //判断是否是编辑 删除的单元格
            if (e.ColumnIndex == this.dataGrid.ColumnCount - 2 || e.ColumnIndex == this.dataGrid.ColumnCount - 1)
            {
                // Only action cells that hold a value get the highlight colour.
                if (this.dataGrid[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    // ForeColor and SelectionForeColor are both set because rows are full-row
                    // selected; otherwise a selected row would hide the hover colour.
                    this.dataGrid[e.ColumnIndex, e.RowIndex].Style.ForeColor = Theme.GetResToColor("theme_highlighted_color");
                    this.dataGrid[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Theme.GetResToColor("theme_highlighted_color");
                }
            }
            return;
        }

        /// <summary>
        /// 键盘Tab跳转事件
        /// </summary>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Tab in the grid moves focus back to the bill-number box. Setting Handled stops the
            // grid from acting on the same Tab.
            if (e.KeyChar == '\t')
            {
                this.txtBillNumber.ContentTextBox.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// 表格鼠标滑出触发事件
        /// </summary>
        protected virtual void DataGrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            //判断是否是编辑 删除的单元格
            if (e.ColumnIndex == this.dataGrid.ColumnCount - 2 || e.ColumnIndex == this.dataGrid.ColumnCount - 1)
            {
                if (this.dataGrid[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    // Restores the normal colours: the view/edit column gets the theme content
                    // colour, and the delete column goes back to red.
                    Color fontColor = Theme.GetResToColor("theme_common_datagridview_content_font_color");
                    if (e.ColumnIndex == this.dataGrid.ColumnCount - 1)
                    {
                        fontColor = Color.Red;
                    }
                    this.dataGrid[e.ColumnIndex, e.RowIndex].Style.ForeColor = fontColor;
                    this.dataGrid[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = fontColor;
                }
            }
            return;
        }
        #endregion  

        #region 列表脚步区事件
        /// <summary>
        /// 列表数据上一页触发事件
        /// </summary>
        protected void PageButton_PageUp(Object sender, EventArgs e)
        {
            // Pages are 1-based. On page 1, 1-1=0 fails this test and only a tip is shown.
            if (this.dataGrid.CurrentPage - 1 > 0)
            {
                this.dataGrid.CurrentPage -= 1;
                this.SetDatas2Grid();
                // Only when the sender is the grid itself does the current cell move to the first
                // cell of the reloaded page's last row.
                if (this.dataGrid == sender)
                {
                    DataGridViewEx dgv = sender as DataGridViewEx;
                    dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[0];
                }
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
            }
        }
        /// <summary>
        /// 列表数据下一页触发事件
        /// </summary>
        protected void PageButton_PageDown(Object sender, EventArgs e)
        {
            // PageTotal is the upper bound. On page 3 of 3, 4 > 3 blocks the move. With PageTotal
            // 0 (no data), page 2 is also blocked.
            if (this.dataGrid.CurrentPage + 1 <= this.dataGrid.PageTotal)
            {
                this.dataGrid.CurrentPage += 1;
                this.SetDatas2Grid();
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
            }
        }

        /// <summary>
        /// 页数改变后
        /// </summary>
        private void PageButton_PageJump(object sender, int e)
        {
            // Jumping to the page already shown skips the reload.
            if (e != this.dataGrid.CurrentPage)
            {
                this.dataGrid.CurrentPage = e;
                this.SetDatas2Grid();
            }
        }
        #endregion

        #region 初始化DataGrid列表
        /// <summary>
        /// 读取列表内容
        /// </summary>
        protected virtual void InitDatas2Grid()
        {
            // Resetting to page 1 keeps a new search from starting on the page number of the
            // previous result.
            this.dataGrid.CurrentPage = 1;
            this.SetDatas2Grid();
        }

        /// <summary>
        /// 填充表格数据
        /// </summary>
        protected virtual void SetDatas2Grid()
        {
            // This base version leaves the grid empty with a zero total; it never fetches data.
            this.dataGrid.Rows.Clear();
            this.dataGrid.DataCountTotal = 0;
        }
        #endregion

        #region 查看,编辑，删除单据
        /// <summary>
        /// 显示单据详情
        /// </summary>
        /// <returns></returns>
        protected virtual DialogResult ShowBillDetail<TForm, T>(NetworkRequestEnum operation, long billId) where TForm : CalmebexGridModelDetailForm, new()
        {
            // Stays default(T) unless the request inside the loading callback assigns it.
            T result = default(T);
            //加载等待页面
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // .Result blocks inside the loading-form callback until the request finishes.
                result = IocService.NetworkRequestAsync<IErpAPI, T>(operation, billId).Result;
            }, null);

            // A null result opens no dialog and returns DialogResult.None.
            if (result == null) return DialogResult.None;
            
            TForm formDetail = new TForm();
            // The fetched detail is handed over before the dialog opens, so the form can read it
            // when shown.
            formDetail.BillDetail = result;
            // Modal; the caller receives whatever result the detail form closes with.
            return formDetail.ShowDialog();
        }


        /// <summary>
        /// 修改单据的事件
        /// </summary>
        protected virtual void UpdateBillDetail()
        {
            //获取当前单据实体
            object bill = this.dataGrid.CurrentRow.Tag;
            //退出业务
            this.ExitBusiness();

            //触发修改单据事件
            this.ListUpdateDataEvent?.Invoke(bill, null);
        }

        /// <summary>
        /// 删除单据按钮
        /// </summary>
        protected virtual void DeleteBill(NetworkRequestEnum operation, long billId)
        {
            // Becomes true only after the request's Wait returns without throwing inside the
            // callback.
            bool restul = false;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                IocService.NetworkRequestAsync<IErpAPI>(operation, billId).Wait();
                restul = true;
            }, null);

            //判断数据是否删除
            if (restul)
            {
                //Grid总数据为一条
                if (this.dataGrid.DataCountTotal == 1)
                {
                    this.dataGrid.Rows.Clear();
                    this.dataGrid.DataCountTotal = 0;
                }
                else
                {
                    //判断是否在第一页以后
                    if (this.dataGrid.CurrentPage > 1)
                    {
                        //判断单页数据是否为一条
                        if (this.dataGrid.RowCount == 1)
                        {
                            // On a later page holding one row, deleting that row would leave the
                            // page empty, so it steps back a page, which reloads through
                            // SetDatas2Grid. For example, page 3 with one row reloads page 2.
                            this.PageButton_PageUp(null, null);
                        }
                        else
                        {
                            // Otherwise only the current row is removed locally, and the page is
                            // not reloaded.
                            this.dataGrid.Rows.Remove(this.dataGrid.CurrentRow);
                        }
                    }
                    else
                    {
                        // On page 1 there is no earlier page to fall back to, so the row is simply
                        // removed.
                        this.dataGrid.Rows.Remove(this.dataGrid.CurrentRow);
                    }
                }
            }
        }
        #endregion

    }

}
