/*
 * Shows the stored scale device configurations in a read-only grid and lets the user add, edit and
 * delete them, toggle their transmit flag, and export transmit data in the format of the selected
 * device's type. Each grid row keeps its TransmitConfigEntity in Tag, and every handler reads the
 * entity back from there. Each handler writes through IocService.DBOperaion first and changes the
 * grid only after that write reports success. The duplicate check built in InitControl goes to the
 * edit dialog so it can compare against the rows currently on screen. The caller must set
 * GetTransmitDatasFunc before the export button is clicked.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using ZalneVio.TransmitLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    public partial class TransmitDeviceConfigForm : ContentForm
    {
        /// <summary>
        /// Returns false when a different row object has the same device type and IP as the given
        /// config, and true otherwise, so a config compared against its own row still passes.
        /// </summary>
        private Func<TransmitConfigEntity, bool> _chenckTransmitDevice;

        /// <summary>
        /// 需要导出的传秤数据
        /// </summary>
        public Func<List<TransmitEntity>> GetTransmitDatasFunc { get; set; }

        public TransmitDeviceConfigForm()
        {
            // InitializeComponent must run first, because InitControl indexes grid columns that
            // only exist after it.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            // Column 5 is the isTransmit checkbox column, so both its header and its cells are
            // centred.
            this.dataGrid.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            _chenckTransmitDevice = (tConfig) =>
            {
                foreach (DataGridViewRow row in this.dataGrid.Rows)
                {
                    TransmitConfigEntity rowTransmit = row.Tag as TransmitConfigEntity;

                    // The port is not compared, so two devices with the same type and IP but
                    // different ports still count as duplicates.
                    if (tConfig.DeviceType == rowTransmit.DeviceType && tConfig.DeviceIP.Equals(rowTransmit.DeviceIP) && tConfig != rowTransmit)
                    {
                        return false;
                    }
                }

                return true;
            };
        }


        private void InitEvent()
        {
            this.Load += TransmitDeviceConfigForm_Load;
            this.btnDelete.Click += BtnDelete_Click;
            this.btnUpdate.Click += BtnUpdate_Click;
            this.btnAdd.Click += BtnAdd_Click;
            this.btnTransmitData.Click += BtnTransmitData_Click;

            this.dataGrid.CellClick += DataGrid_CellClick;
        }

        protected override void SetTheme()
        {
            base.SetTheme();

            this.btnOk.BackColor = System.Drawing.Color.FromArgb(66, 73, 94);
        }

        private void TransmitDeviceConfigForm_Load(object sender, EventArgs e)
        {
            // All stored configurations are loaded once when the form loads and appended in the
            // order they are returned.
            List<TransmitConfigEntity> allConfigs = IocService.DBOperaion<ITransmitBLL, List<TransmitConfigEntity>>(DatabaseOperationEnum.GetDevicesConfig);

            foreach (TransmitConfigEntity config in allConfigs)
            {
                AddDataGridRow(config);
            }
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (this.dataGrid.CurrentRow == null)
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");

                return;
            }

            // The row is removed only after the delete succeeds, so a failed delete leaves the row
            // on screen.
            if (!IocService.DBOperaion<ITransmitBLL, bool>(DatabaseOperationEnum.DeleteDeviceConfig, this.dataGrid.CurrentRow.Tag as TransmitConfigEntity))
            {
                MessageBoxEx.ShowWarning("设备信息删除失败，请稍后重试");

                return;
            }

            this.dataGrid.Rows.RemoveAt(this.dataGrid.CurrentRow.Index);
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            if (this.dataGrid.CurrentRow == null)
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");

                return;
            }

            TransmitDeviceForm updateForm = new TransmitDeviceForm();
            updateForm.ChenckTransmitDevice = this._chenckTransmitDevice;
            // The dialog receives the entity taken from the current row's Tag.
            updateForm.DeviceConfig = this.dataGrid.CurrentRow.Tag as TransmitConfigEntity;

            if (updateForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (!IocService.DBOperaion<ITransmitBLL, bool>(DatabaseOperationEnum.UpdateDeviceConfig, updateForm.DeviceConfig))
            {
                MessageBoxEx.ShowWarning("设备信息修改失败，请稍后重试");

                return;
            }

            TransmitConfigEntity config = updateForm.DeviceConfig;
            DataGridViewCellCollection cells = this.dataGrid.CurrentRow.Cells;
            cells[0].Value = config.DeviceName;
            cells[1].Value = config.DeviceIP;
            cells[2].Value = config.DevicePort;
            // Column 3 shows the Description attribute of the device type enum value rather than
            // its name, matching AddDataGridRow.
            cells[3].Value = config.DeviceType.GetEnumAttribute<System.ComponentModel.DescriptionAttribute>().Description;
            cells[4].Value = config.LabelCode;
            cells[5].Value = config.IsTransmit;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            TransmitDeviceForm addForm = new TransmitDeviceForm();
            addForm.ChenckTransmitDevice = this._chenckTransmitDevice;

            if (addForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (!IocService.DBOperaion<ITransmitBLL, bool>(DatabaseOperationEnum.InsertDeviceConfig, addForm.DeviceConfig))
            {
                MessageBoxEx.ShowWarning("设备信息添加失败，请稍后重试");

                return;
            }

            AddDataGridRow(addForm.DeviceConfig);
            // Selects the newly appended last row, so a following update, delete or export acts on
            // it.
            this.dataGrid.CurrentCell = this.dataGrid[0, this.dataGrid.RowCount - 1];
        }

        private void BtnTransmitData_Click(object sender, EventArgs e)
        {
            if (this.dataGrid.CurrentRow == null)
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");

                return;
            }

            try
            {
                // If GetTransmitDatasFunc was never set, Invoke throws, and the catch block
                // reports it. A null or empty list only raises a warning.
                List<TransmitEntity> scaleDatas = this.GetTransmitDatasFunc.Invoke();

                if (scaleDatas == null || scaleDatas.Count <= 0)
                {
                    MessageBoxEx.ShowWarning("没有需要导出的传秤数据，请设置后重试");

                    return;
                }

                // The exporter is chosen from the selected row's device type. A false result shows
                // no message at all.
                if (TransmitManager.GetTransmitObject((this.dataGrid.CurrentRow.Tag as TransmitConfigEntity).DeviceType).ExportData(scaleDatas, true))
                {
                    MessageBoxEx.ShowMessage("传秤数据导出成功");
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.ShowException("导出数据时出现异常，请稍后重试", ex);
            }
        }

        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header row reports a row index of -1.
            if (e.RowIndex == -1) return;

            // The grid is read-only, so the checkbox is toggled here through the entity and the
            // database instead of by cell editing.
            if (e.ColumnIndex == this.isTransmit.Index)
            {
                TransmitConfigEntity tConfig = this.dataGrid.CurrentRow.Tag as TransmitConfigEntity;
                tConfig.IsTransmit = !tConfig.IsTransmit;

                if (!IocService.DBOperaion<ITransmitBLL, bool>(DatabaseOperationEnum.UpdateDeviceConfig, tConfig))
                {
                    MessageBoxEx.ShowWarning("修改是否传秤状态失败，请稍后重试");

                    return;
                }

                // The cell shows the new flag only after the database update succeeds.
                this.dataGrid[this.isTransmit.Index, e.RowIndex].Value = tConfig.IsTransmit;
            }
        }

        private void AddDataGridRow(TransmitConfigEntity tConfig)
        {
            // Tag is set along with the cell values, and the cell order must match the designer's
            // column order: name, IP, port, type, label code, transmit.
            int index = this.dataGrid.Rows.Add();
            this.dataGrid.Rows[index].Tag = tConfig;
            this.dataGrid[0, index].Value = tConfig.DeviceName;
            this.dataGrid[1, index].Value = tConfig.DeviceIP;
            this.dataGrid[2, index].Value = tConfig.DevicePort;
            this.dataGrid[3, index].Value = tConfig.DeviceType.GetEnumAttribute<System.ComponentModel.DescriptionAttribute>().Description;
            this.dataGrid[4, index].Value = tConfig.LabelCode;
            this.dataGrid[5, index].Value = tConfig.IsTransmit;
        }
    }
}
