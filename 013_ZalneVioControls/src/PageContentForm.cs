/*
 * Pages a DataGridViewEx in fixed-size pages. The up and down buttons, and the grid's own page
 * actions once Load has hooked them, move CurrentPage between 1 and PageTotal. SetGridDatas then
 * clears the rows, works out the new page's start index and row count, and raises PageDataChanged.
 * The form subscribes its own overridable handler to that event, so a subclass can fill the grid
 * there.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    public partial class PageContentForm : ContentForm
    {

        /// <summary>
        /// 数据表格
        /// </summary>
        protected DataGridViewEx DataGrid { get; set; }


        public event EventHandler<PageIndexInfoEntity> PageDataChanged;

        public PageContentForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
        }

        private void InitEvent()
        {
            this.Load += PageContentForm_Load;
            // Subscribing here lets a subclass load rows by overriding
            // PageContentForm_PageDataChanged instead of attaching its own handler.
            this.PageDataChanged += this.PageContentForm_PageDataChanged;
            this.btnPageUp.Click += BtnPageUp_Click;
            this.btnPageDown.Click += BtnPageDown_Click;
        }

        private void PageContentForm_Load(object sender, EventArgs e)
        {
            //清除分割条的文本
            this.cirTop.GTextPoint = Point.Empty;
            // When no grid has been assigned by Load, the grid's page actions are left unhooked.
            if (DataGrid == null)
            {
                return;
            }
            DataGrid.PageUpAction = BtnPageUp_Click;
            DataGrid.PageDownAction = BtnPageDown_Click;
        }

        protected virtual void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
        }

        protected virtual void BtnPageUp_Click(object sender, EventArgs e)
        {
            if ((DataGrid.CurrentPage - 1) > 0)
            {
                DataGrid.CurrentPage -= 1;
                this.SetGridDatas();
                // When the grid itself asked for the page, its last row is selected, so moving up
                // continues from the bottom of the previous page.
                if (DataGrid == sender)
                {
                    DataGridViewEx dataGrid = sender as DataGridViewEx;
                    dataGrid.CurrentCell = dataGrid.Rows[dataGrid.RowCount - 1].Cells[0];
                }
                return;
            }
            MessageBoxEx.ShowCommonTip(this, "已经第一页");
        }

        protected virtual void BtnPageDown_Click(object sender, EventArgs e)
        {
            if ((DataGrid.CurrentPage + 1) <= DataGrid.PageTotal)
            {
                DataGrid.CurrentPage += 1;
                this.SetGridDatas();
                return;
            }
            MessageBoxEx.ShowCommonTip(this, "已经最后一页");
        }

        protected virtual void OnPageDataChanged(object sender, PageIndexInfoEntity args)
        {
            PageDataChanged?.Invoke(sender, args);
        }

        protected virtual void SetGridDatas()
        {
            DataGrid.Rows.Clear();
            // Pages are 1-based: page 3 with PageCount 20 and DataCountTotal 45 gives start 40,
            // and the count is cut from 20 to 5.
            int _startIndex = (DataGrid.CurrentPage - 1) * DataGrid.PageCount;
            int _count = DataGrid.PageCount;
            if (_count > DataGrid.DataCountTotal - _startIndex)
            {
                _count = DataGrid.DataCountTotal - _startIndex;
            }
            PageDataChanged?.Invoke(this, new PageIndexInfoEntity()
            {
                StartIndex = _startIndex,
                Count = _count,
            });
        }
    }
}
