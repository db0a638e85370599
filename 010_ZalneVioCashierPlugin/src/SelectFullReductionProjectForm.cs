/*
 * Lets the user pick one full-reduction promotion from grouped lists. On load, every project in
 * AllProjectDataList becomes a row; the project is kept in the row tag and its group key in the
 * checkbox cell tag. Clicking a row makes its box the only checked one. OK copies the checked
 * project, under its key, into SelectProjectDataList and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.CashierPlugin
{
    public partial class SelectFullReductionProjectForm : ContentForm
    {
        /// <summary>
        /// Must be set before the form loads, because the load handler enumerates it.
        /// </summary>
        public Dictionary<string, List<ProjectMasterEntity>> AllProjectDataList { get; set; }
        public Dictionary<string, List<ProjectMasterEntity>> SelectProjectDataList { get; set; } = new Dictionary<string, List<ProjectMasterEntity>>();
        public SelectFullReductionProjectForm()
        {
            InitializeComponent();

            InitControl();
            InitEvent();
        }
        private void InitControl()
        {
            this.dataGrid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        private void InitEvent()
        {
            this.Load += new EventHandler(this.SelectFullReductionProjectForm_Load);
            this.dataGrid.CellClick += new DataGridViewCellEventHandler(this.DataGrid_CellClick);
        }
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGrid.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGrid[0, i].Value))
                {
                    var data = dataGrid.Rows[i].Tag as ProjectMasterEntity;
                    // Stores a one-item list under the group key; Dictionary.Add throws if that
                    // key is already present.
                    SelectProjectDataList.Add(dataGrid[0, i].Tag.ToString(), new List<ProjectMasterEntity>() { data });
                    // Only the first checked row is taken; the click handler keeps at most one row
                    // checked anyway.
                    break;
                }
            }
            this.DialogResultOKClose();
        }

        private void SelectFullReductionProjectForm_Load(object sender, EventArgs e)
        {
            foreach (var item in AllProjectDataList)
            {
                for (int i = 0; i < item.Value.Count; i++)
                {
                    var data = item.Value[i];
                    var idx = this.dataGrid.Rows.Add();
                    this.dataGrid.Rows[idx].Tag = data;
                    this.dataGrid[0, idx].Tag = item.Key;
                    this.dataGrid[0, idx].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // Type 1 shows as plain full reduction, and any other value as per-each full
                    // reduction.
                    this.dataGrid[1, idx].Value = data.FullReduction.Type == 1 ? "满减" : "每满减";
                    this.dataGrid[2, idx].Value = data.Name;
                }
            }
        }

        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry a RowIndex of -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                // Clicking a row that is already checked unchecks it, which leaves nothing
                // selected.
                this.dataGrid[0, e.RowIndex].Value = !Convert.ToBoolean(this.dataGrid[0, e.RowIndex].Value);
                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    if (i != e.RowIndex) { this.dataGrid[0, i].Value = false; }
                }
            }
        }
    }
}
