/*
 * Lets the user pick one delivery person from a paged grid with a tick column, filled from
 * AllDeliveryMan, and exposes the pick as DeliveryMan. The caller fills AllDeliveryMan, and may
 * preset DeliveryMan, before the form loads. Load records the total count and asks the base form
 * for the page, whose rows PageDataChanged writes. Selection changes and cell clicks go through
 * DataGrid_CellClick, which moves the tick and updates DeliveryMan, and pressing Enter in the grid
 * closes the form with an OK result.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DorlaVan.TakeoutPlugin
{
    /// <summary>
    /// 外卖配送人员选择窗口
    /// </summary>
    public partial class DeliveryManSelectForm : PageContentForm
    {
        public DeliveryManSelectForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Registers the designer grid in the base form's DataGrid property, which
            // BtnPageUp_Click compares against its sender.
            this.DataGrid = dataGrid;
            this.dataGrid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += DeliveryManSelectForm_Load;
            this.dataGrid.SelectionChanged += DataGrid_SelectionChanged;
            this.dataGrid.CellClick += DataGrid_CellClick;
            this.dataGrid.InputKeyPress += DataGrid_InputKeyPress;
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            base.SetTheme();
            this.topSplitControl.StartColor = this.Theme.GetResToColor("theme_billpage_topsplit_start_color");
            this.topSplitControl.EndColor = this.Theme.GetResToColor("theme_billpage_topsplit_end_color");
        }

        /// <summary>
        /// 分页内容窗体 页内容加载时触发
        /// </summary>
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // GetRange throws unless StartIndex plus Count lies within AllDeliveryMan. A row is
            // ticked when nothing is chosen yet or when its Code equals the chosen person's Code.
            // With DeliveryMan null and rows A, B, C, row A is ticked and becomes DeliveryMan, so
            // B and C are then compared with A's code and stay unticked.
            foreach (var delivery in AllDeliveryMan.GetRange(e.StartIndex, e.Count))
            {
                var rowIndex = dataGrid.Rows.Add();
                dataGrid.Rows[rowIndex].Tag = delivery;
                dataGrid[0, rowIndex].Value = DeliveryMan == null || DeliveryMan.Code == delivery.Code;
                dataGrid[1, rowIndex].Value = delivery.Code;
                dataGrid[2, rowIndex].Value = delivery.Name;
                dataGrid[3, rowIndex].Value = delivery.PhoneNumber;
                if (DeliveryMan == null)
                {
                    DeliveryMan = delivery;
                }
            }
        }

        /// <summary>
        /// 上翻页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnPageUp_Click(object sender, EventArgs e)
        {
            int currentPage = dataGrid.CurrentPage;
            // The page number is decremented before the test. On page 3 the grid moves to page 2;
            // on page 1 the value becomes 0, so the page stays the same and only the first-page
            // tip shows.
            if (--currentPage > 0)
            {
                dataGrid.CurrentPage = currentPage;
                SetGridDatas();
                // When the grid itself raised the page-up, the current cell moves to the last row
                // of the new page, and that row is ticked and chosen, as if the cursor had moved
                // up from the top of the later page.
                if (this.DataGrid == sender)
                {
                    var currGrid = (sender as DataGridViewEx);
                    currGrid.CurrentCell = currGrid.Rows[currGrid.RowCount - 1].Cells[0];
                    DataGrid_CellClick(sender, new DataGridViewCellEventArgs(0, dataGrid.CurrentRow.Index));
                }
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "已经第一页");
            }
        }

        /// <summary>
        /// 窗口加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeliveryManSelectForm_Load(object sender, EventArgs e)
        {
            // The count is read only here, so AllDeliveryMan must be filled before the form is
            // shown; later changes to the list do not update the total.
            this.dataGrid.DataCountTotal = AllDeliveryMan.Count;
            SetGridDatas();
        }

        /// <summary>
        /// 选择发送改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Rows without a Tag are skipped. DeliveryMan is cleared first so the chosen person
            // follows the newly current row; DataGrid_CellClick sets it again in both of its
            // branches.
            if (dataGrid.CurrentRow.Tag != null)
            {
                DeliveryMan = null;
                DataGrid_CellClick(sender, new DataGridViewCellEventArgs(0, dataGrid.CurrentRow.Index));
            }
        }

        /// <summary>
        /// 单即事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The cast needs a bool in column 0, which PageDataChanged always writes. A row that
            // is already ticked keeps its tick.
            if (e.RowIndex != -1 && !(bool)dataGrid[0, e.RowIndex].Value)
            {
                dataGrid[0, e.RowIndex].Value = true;
                // Unticks every other row on the page and leaves the current row ticked, so one
                // row shows as chosen.
                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    if (dataGrid.CurrentRow != dataGrid.Rows[i])
                    {
                        dataGrid[0, i].Value = false;
                    }
                }
                // The person is read from CurrentRow, not from e.RowIndex. The callers in this
                // form pass the current row's index, so both refer to the same row.
                DeliveryMan = dataGrid.CurrentRow.Tag as WaiMaiDeliveryManEntity;
            }
            else if (e.RowIndex != -1)
            {
                // A row already ticked stays the chosen one: SelectionChanged clears DeliveryMan
                // before calling here, and may call again for the row it has just ticked.
                DeliveryMan = dataGrid.Rows[e.RowIndex].Tag as WaiMaiDeliveryManEntity;
            }
        }

        /// <summary>
        /// 输入回车按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter closes the form with an OK result and keeps whatever DeliveryMan holds at that
            // moment. Setting Handled stops the key from being processed further.
            if (e.KeyChar == '\r')
            {
                DialogResultOKClose();
                e.Handled = true;
            }
        }

        /// <summary>
        /// 配送人员
        /// </summary>
        public WaiMaiDeliveryManEntity DeliveryMan { get; set; }

        /// <summary>
        /// 所有配送人员资料
        /// </summary>
        public List<WaiMaiDeliveryManEntity> AllDeliveryMan { get; set; } = new List<WaiMaiDeliveryManEntity>();
    }
}
