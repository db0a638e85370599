/*
 * Provides a paged dialog for picking one item. It has a search box over a three-column grid, and
 * the first column is a check mark. Loading the form and each search call SetGridDatas, and
 * subclasses fill the rows by overriding PageContentForm_PageDataChanged. Result holds the Tag of
 * the checked row. Clicking a row or pressing Enter on an unchecked row checks it and unchecks the
 * others. A second Enter or the OK button closes the dialog as OK.
 */
using ZalneVio.Controls;
using ZalneVio.CommonEntitys;
using System;
using System.ComponentModel;

namespace ZalneVio.ErpPlugin
{
    public class BaseOrderConditionsForm : PageContentForm
    {
        private IContainer components = null;
        /// <summary>
        /// Holds the Tag of the checked row. A search sets it to null, and it stays null until a
        /// row is picked or a subclass gives it a default while filling the grid.
        /// </summary>
        public object Result { get; set; }
        public BaseOrderConditionsForm()
        {
            this.InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }
        private void InitControl()
        {
            // Passes the designer grid to the base paging logic through the DataGrid property.
            this.DataGrid = this.dataGrid;
            this.dataGrid.Columns[0].HeaderCell.Style.Alignment = 
        System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        }
        private void InitEvent()
        {
            this.Load += SelectOrderConditionsForm_Load;
            this.Shown += (sender, e) => { this.dataGrid.Focus(); };
            this.txtSearch.SearchButton.Click += SearchButton_Click;
            this.txtSearch.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            this.dataGrid.CellClick += DataGrid_CellClick;
            this.dataGrid.InputKeyPress += DataGrid_InputKeyPress;
        }
        protected override void BtnPageUp_Click(object sender, EventArgs e)
        {
            // On page 2 this moves back to page 1. On page 1 the test 0 > 0 fails, so only a tip
            // is shown.
            if (this.DataGrid.CurrentPage - 1 > 0)
            {
                this.DataGrid.CurrentPage--;
                this.SetGridDatas();
                // When the grid itself raised the page-up, the last row of the new page becomes
                // current and is checked as if it were clicked.
                if (DataGrid == sender)
                {
                    DataGridViewEx grid = sender as DataGridViewEx;
                    grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells[0];
                    this.DataGrid_CellClick(sender, new System.Windows.Forms.DataGridViewCellEventArgs(0, this.dataGrid.CurrentRow.Index));
                }
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "已经第一页");
            }
        }
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // OK closes only when the grid has focus, or when the search box has focus, is empty
            // and a row is already chosen. Pressing OK while the search box holds text does
            // nothing.
            if (this.dataGrid.Focused || (this.txtSearch.ContentTextBox.Focused
                && string.IsNullOrEmpty(this.txtSearch.TextBoxText) && this.Result != null))
            {
                this.DialogResultOKClose();
            }

        }
        private void SelectOrderConditionsForm_Load(object sender, EventArgs e)
        {
            this.cirDown.ControlHorizontalConterAutoLayoutDESC();
            this.SetGridDatas();
        }
        protected virtual void SearchButton_Click(object sender, EventArgs e)
        {
            // Clearing Result lets the subclass fill pick the first row of the new results as the
            // default.
            this.Result = null;
            this.dataGrid.CurrentPage = 1;
            this.SetGridDatas();
        }
        protected void ContentTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Pressing Enter in the search box runs the same search as the button.
                this.SearchButton_Click(null, null);
            }
        }
        private void DataGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dataGrid.CurrentRow.Tag != null)
            {
                this.DataGrid_CellClick(sender,
                            new System.Windows.Forms.DataGridViewCellEventArgs(0, this.dataGrid.CurrentRow.Index));
            }
        }

        private void DataGrid_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Acts only on data rows whose check mark is off, so clicking a row that is already
            // checked changes nothing. The loop then unchecks every row except CurrentRow.
            if (e.RowIndex != -1 && !(bool)this.dataGrid[0, e.RowIndex].Value)
            {
                this.dataGrid[0, e.RowIndex].Value = true;
                for (int i = 0; i < this.dataGrid.RowCount; i++)
                {
                    if (this.dataGrid.CurrentRow != this.dataGrid.Rows[i])
                    {
                        this.dataGrid[0, i].Value = false;
                    }
                }
                this.Result = this.dataGrid.CurrentRow.Tag;
            }
        }
        private void DataGrid_InputKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && this.dataGrid.CurrentRow != null)
            {
                // The first Enter on an unchecked row selects it. An Enter on the checked row
                // confirms the choice and closes the dialog.
                if (!(bool)this.dataGrid.CurrentRow.Cells[0].Value)
                {
                    this.DataGrid_CellClick(null, new System.Windows.Forms.DataGridViewCellEventArgs(0, this.dataGrid.CurrentRow.Index));
                    e.Handled = true;
                }
                else
                {
                    this.DialogResultOKClose();
                    e.Handled = true;
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseOrderConditionsForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.selectBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPageUp
            // 
            this.btnPageUp.Icon = ((System.Drawing.Image)(resources.GetObject("btnPageUp.Icon")));
            this.btnPageUp.Location = new System.Drawing.Point(185, 17);
            // 
            // btnPageDown
            // 
            this.btnPageDown.Icon = ((System.Drawing.Image)(resources.GetObject("btnPageDown.Icon")));
            this.btnPageDown.Location = new System.Drawing.Point(351, 17);
            // 
            // cirTop
            // 
            this.cirTop.Size = new System.Drawing.Size(700, 75);
            // 
            // cirDown
            // 
            this.cirDown.AutoLayoutSpace = 8;
            this.cirDown.Location = new System.Drawing.Point(0, 540);
            this.cirDown.Size = new System.Drawing.Size(700, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(700, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 532);
            this.downSplitControl.Size = new System.Drawing.Size(700, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.txtSearch);
            this.cirContent.Size = new System.Drawing.Size(700, 449);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(8, 150, 255);
            this.btnOk.Location = new System.Drawing.Point(517, 18);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(19, 17);
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.GTextPoint = new System.Drawing.Point(37, 11);
            this.txtSearch.Icon = null;
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.txtSearch.Location = new System.Drawing.Point(25, 15);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeftandTopRight;
            this.txtSearch.Size = new System.Drawing.Size(650, 40);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectBox,
            this.code,
            this.name});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(25, 75);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 8;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(650, 374);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 4;
            // 
            // selectBox
            // 
            this.selectBox.HeaderText = "#";
            this.selectBox.Name = "selectBox";
            this.selectBox.ReadOnly = true;
            this.selectBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selectBox.Width = 50;
            // 
            // code
            // 
            this.code.HeaderText = "编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.code.Width = 150;
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.HeaderText = "名称";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BaseOrderConditionsForm
            // 
            this.ClientSize = new System.Drawing.Size(700, 615);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseOrderConditionsForm";
            this.Text = "易零售快消收银系统_";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        protected DataGridViewEx dataGrid;
        protected InputSearchEnterTextBox txtSearch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
    }
}
