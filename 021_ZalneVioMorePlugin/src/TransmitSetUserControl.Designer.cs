using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    partial class TransmitSetUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransmitSetUserControl));
            btnSave = new CommonPanel();
            btnTransmit = new CommonPanel();
            panelDrive = new CommonContentPanel();
            btnPrintBill = new CommonPanel();
            txtDeviceIP = new InputTitleErrorTextBox();
            btnUpdate = new CommonPanel();
            btnExportFile = new CommonPanel();
            btnDeleteDevice = new CommonPanel();
            cmbDeviceType = new InputTitleComboBox();
            btnSaveDrive = new CommonPanel();
            txtDevicePort = new InputTitleErrorTextBox();
            dataGridDrive = new DataGridViewEx();
            deviceName = new DataGridViewTextBoxColumn();
            deviceIp = new DataGridViewTextBoxColumn();
            isTransmit = new DataGridViewCheckBoxColumn();
            panelTransmit = new CommonContentPanel();
            dataGrid = new DataGridViewEx();
            productName = new DataGridViewTextBoxColumn();
            tPlu = new DataGridViewTextBoxColumn();
            productCode = new DataGridViewTextBoxColumn();
            standardName = new DataGridViewTextBoxColumn();
            price = new DataGridViewTextBoxColumn();
            type = new DataGridViewTextBoxColumn();
            panelTranTop = new BasePanel();
            btnTransmitSetting = new CommonPanel();
            txtSearch = new InputSearchEnterTextBox();
            panelTranDown = new BasePanel();
            btnRefreshProduct = new CommonPanel();
            pageButton = new DirectionPageButton();
            btnClearProduct = new CommonPanel();
            btnDeleteProduct = new CommonPanel();
            panelCategory = new TransmitCategoryControl();
            btnDeleteServerPlu = new CommonPanel();
            cirDown.SuspendLayout();
            cirContent.SuspendLayout();
            panelDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridDrive).BeginInit();
            panelTransmit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGrid).BeginInit();
            panelTranTop.SuspendLayout();
            panelTranDown.SuspendLayout();
            SuspendLayout();
            // 
            // topSplitControl
            // 
            topSplitControl.EndColor = Color.FromArgb(65, 65, 65);
            topSplitControl.StartColor = Color.FromArgb(65, 65, 65);
            topSplitControl.Visible = false;
            // 
            // cirTop
            // 
            cirTop.AllConetnt = "传秤设置";
            cirTop.RoundPathStyle = RoundPathStyleEnum.All;
            cirTop.TextContent = "传秤设置";
            // 
            // downSplitControl
            // 
            downSplitControl.EndColor = Color.FromArgb(39, 38, 42);
            downSplitControl.StartColor = Color.FromArgb(65, 65, 65);
            downSplitControl.Visible = false;
            // 
            // cirDown
            // 
            cirDown.AutoLayoutSpace = 10;
            cirDown.Controls.Add(btnTransmit);
            cirDown.Controls.Add(btnSave);
            cirDown.Controls.Add(btnDeleteServerPlu);
            cirDown.RoundPathStyle = RoundPathStyleEnum.All;
            cirDown.Controls.SetChildIndex(btnCancel, 0);
            cirDown.Controls.SetChildIndex(btnDeleteServerPlu, 0);
            cirDown.Controls.SetChildIndex(btnSave, 0);
            cirDown.Controls.SetChildIndex(btnTransmit, 0);
            // 
            // cirContent
            // 
            cirContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            cirContent.Controls.Add(panelCategory);
            cirContent.Controls.Add(panelTransmit);
            cirContent.Controls.Add(panelDrive);
            cirContent.Dock = DockStyle.None;
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(559, 18);
            // 
            // btnSave
            // 
            btnSave.ActiveBackColor = Color.Empty;
            btnSave.ActiveBorderColor = Color.Empty;
            btnSave.ActiveForeColor = Color.Empty;
            btnSave.AllConetnt = "保存(F5)";
            btnSave.AutoGTextPoint = true;
            btnSave.AutoLayout = true;
            btnSave.AutoLayoutSpace = 20;
            btnSave.BackColor = Color.FromArgb(138, 182, 230);
            btnSave.BorderColor = Color.Empty;
            btnSave.BorderWidth = 0;
            btnSave.Font = new Font("微软雅黑", 13F);
            btnSave.ForeColor = Color.White;
            btnSave.GTextPoint = new Point(43, 10);
            btnSave.Icon = null;
            btnSave.IconDrawType = IconDrawTypeEnum.Left;
            btnSave.IconPoint = new Point(0, 0);
            btnSave.Location = new Point(388, 18);
            btnSave.MouseEnterBackColorChange = true;
            btnSave.MouseEnterCursorChnange = true;
            btnSave.Name = "btnSave";
            btnSave.Radius = 14;
            btnSave.RoundPathStyle = RoundPathStyleEnum.All;
            btnSave.Size = new Size(160, 45);
            btnSave.TabIndex = 16;
            btnSave.TextContent = "保存(F5)";
            btnSave.UseDefaultStyle = false;
            // 
            // btnTransmit
            // 
            btnTransmit.ActiveBackColor = Color.Empty;
            btnTransmit.ActiveBorderColor = Color.Empty;
            btnTransmit.ActiveForeColor = Color.Empty;
            btnTransmit.AllConetnt = "传秤(F4)";
            btnTransmit.AutoGTextPoint = true;
            btnTransmit.AutoLayout = true;
            btnTransmit.AutoLayoutSpace = 20;
            btnTransmit.BackColor = Color.Empty;
            btnTransmit.BorderColor = Color.Empty;
            btnTransmit.BorderWidth = 0;
            btnTransmit.Font = new Font("微软雅黑", 13F);
            btnTransmit.ForeColor = Color.White;
            btnTransmit.GTextPoint = new Point(43, 10);
            btnTransmit.Icon = null;
            btnTransmit.IconDrawType = IconDrawTypeEnum.Left;
            btnTransmit.IconPoint = new Point(0, 0);
            btnTransmit.Location = new Point(216, 18);
            btnTransmit.MouseEnterBackColorChange = true;
            btnTransmit.MouseEnterCursorChnange = true;
            btnTransmit.Name = "btnTransmit";
            btnTransmit.Radius = 14;
            btnTransmit.RoundPathStyle = RoundPathStyleEnum.All;
            btnTransmit.Size = new Size(160, 45);
            btnTransmit.TabIndex = 17;
            btnTransmit.TextContent = "传秤(F4)";
            btnTransmit.UseDefaultStyle = false;
            // 
            // panelDrive
            // 
            panelDrive.ActiveBackColor = Color.Empty;
            panelDrive.ActiveBorderColor = Color.Empty;
            panelDrive.ActiveForeColor = Color.Empty;
            panelDrive.AllConetnt = "";
            panelDrive.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            panelDrive.AutoGTextPoint = true;
            panelDrive.AutoLayout = true;
            panelDrive.AutoLayoutSpace = 20;
            panelDrive.BackColor = Color.FromArgb(255, 255, 255);
            panelDrive.BorderColor = Color.Empty;
            panelDrive.BorderWidth = 0;
            panelDrive.Controls.Add(btnPrintBill);
            panelDrive.Controls.Add(txtDeviceIP);
            panelDrive.Controls.Add(btnUpdate);
            panelDrive.Controls.Add(btnExportFile);
            panelDrive.Controls.Add(btnDeleteDevice);
            panelDrive.Controls.Add(cmbDeviceType);
            panelDrive.Controls.Add(btnSaveDrive);
            panelDrive.Controls.Add(txtDevicePort);
            panelDrive.Controls.Add(dataGridDrive);
            panelDrive.GTextPoint = new Point(192, 265);
            panelDrive.Icon = null;
            panelDrive.IconDrawType = IconDrawTypeEnum.Left;
            panelDrive.IconPoint = new Point(0, 0);
            panelDrive.Location = new Point(551, 0);
            panelDrive.MouseEnterBackColorChange = false;
            panelDrive.MouseEnterCursorChnange = false;
            panelDrive.Name = "panelDrive";
            panelDrive.Radius = 14;
            panelDrive.RoundPathStyle = RoundPathStyleEnum.All;
            panelDrive.Size = new Size(385, 530);
            panelDrive.TabIndex = 0;
            panelDrive.TextContent = "";
            panelDrive.UseDefaultStyle = false;
            // 
            // btnPrintBill
            // 
            btnPrintBill.ActiveBackColor = Color.Empty;
            btnPrintBill.ActiveBorderColor = Color.Empty;
            btnPrintBill.ActiveForeColor = Color.Empty;
            btnPrintBill.AllConetnt = "打印";
            btnPrintBill.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPrintBill.AutoGTextPoint = true;
            btnPrintBill.AutoLayout = true;
            btnPrintBill.AutoLayoutSpace = 20;
            btnPrintBill.BackColor = Color.FromArgb(155, 170, 199);
            btnPrintBill.BorderColor = Color.Empty;
            btnPrintBill.BorderWidth = 0;
            btnPrintBill.Font = new Font("微软雅黑", 13F);
            btnPrintBill.ForeColor = Color.White;
            btnPrintBill.GTextPoint = new Point(37, 7);
            btnPrintBill.Icon = null;
            btnPrintBill.IconDrawType = IconDrawTypeEnum.Left;
            btnPrintBill.IconPoint = new Point(0, 0);
            btnPrintBill.Location = new Point(135, 430);
            btnPrintBill.MouseEnterBackColorChange = true;
            btnPrintBill.MouseEnterCursorChnange = true;
            btnPrintBill.Name = "btnPrintBill";
            btnPrintBill.Radius = 14;
            btnPrintBill.RoundPathStyle = RoundPathStyleEnum.All;
            btnPrintBill.Size = new Size(115, 40);
            btnPrintBill.TabIndex = 28;
            btnPrintBill.TextContent = "打印";
            btnPrintBill.UseDefaultStyle = false;
            // 
            // txtDeviceIP
            // 
            txtDeviceIP.ActiveBackColor = Color.Empty;
            txtDeviceIP.ActiveBorderColor = Color.Empty;
            txtDeviceIP.ActiveForeColor = Color.Empty;
            txtDeviceIP.AllConetnt = "设备IP";
            txtDeviceIP.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtDeviceIP.AutoGTextPoint = true;
            txtDeviceIP.AutoLayout = true;
            txtDeviceIP.AutoLayoutSpace = 20;
            txtDeviceIP.BackColor = Color.FromArgb(255, 255, 255);
            txtDeviceIP.BorderColor = Color.Gainsboro;
            txtDeviceIP.BorderWidth = 1;
            txtDeviceIP.Content = "";
            txtDeviceIP.Font = new Font("微软雅黑", 12F);
            txtDeviceIP.ForeColor = Color.FromArgb(77, 77, 77);
            txtDeviceIP.GTextPoint = new Point(37, 8);
            txtDeviceIP.Icon = null;
            txtDeviceIP.IconDrawType = IconDrawTypeEnum.Left;
            txtDeviceIP.IconPoint = new Point(0, 0);
            txtDeviceIP.Location = new Point(3, 368);
            txtDeviceIP.MouseEnterBackColorChange = false;
            txtDeviceIP.MouseEnterCursorChnange = false;
            txtDeviceIP.Name = "txtDeviceIP";
            txtDeviceIP.Radius = 14;
            txtDeviceIP.RoundPathStyle = RoundPathStyleEnum.All;
            txtDeviceIP.Size = new Size(379, 40);
            txtDeviceIP.Spac = 10;
            txtDeviceIP.TabIndex = 6;
            txtDeviceIP.TextBoxPoint = new Point(105, 9);
            txtDeviceIP.TextContent = "设备IP";
            txtDeviceIP.TipErrorTextPoint = new Point(0, 0);
            txtDeviceIP.UseDefaultStyle = false;
            // 
            // btnUpdate
            // 
            btnUpdate.ActiveBackColor = Color.Empty;
            btnUpdate.ActiveBorderColor = Color.Empty;
            btnUpdate.ActiveForeColor = Color.Empty;
            btnUpdate.AllConetnt = "修改";
            btnUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnUpdate.AutoGTextPoint = true;
            btnUpdate.AutoLayout = true;
            btnUpdate.AutoLayoutSpace = 20;
            btnUpdate.BackColor = Color.FromArgb(112, 152, 241);
            btnUpdate.BorderColor = Color.Empty;
            btnUpdate.BorderWidth = 0;
            btnUpdate.Font = new Font("微软雅黑", 13F);
            btnUpdate.ForeColor = Color.White;
            btnUpdate.GTextPoint = new Point(37, 7);
            btnUpdate.Icon = null;
            btnUpdate.IconDrawType = IconDrawTypeEnum.Left;
            btnUpdate.IconPoint = new Point(0, 0);
            btnUpdate.Location = new Point(3, 483);
            btnUpdate.MouseEnterBackColorChange = true;
            btnUpdate.MouseEnterCursorChnange = true;
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Radius = 14;
            btnUpdate.RoundPathStyle = RoundPathStyleEnum.All;
            btnUpdate.Size = new Size(115, 40);
            btnUpdate.TabIndex = 27;
            btnUpdate.TextContent = "修改";
            btnUpdate.UseDefaultStyle = false;
            // 
            // btnExportFile
            // 
            btnExportFile.ActiveBackColor = Color.Empty;
            btnExportFile.ActiveBorderColor = Color.Empty;
            btnExportFile.ActiveForeColor = Color.Empty;
            btnExportFile.AllConetnt = "导出文件";
            btnExportFile.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnExportFile.AutoGTextPoint = true;
            btnExportFile.AutoLayout = true;
            btnExportFile.AutoLayoutSpace = 20;
            btnExportFile.BackColor = Color.FromArgb(138, 182, 230);
            btnExportFile.BorderColor = Color.Empty;
            btnExportFile.BorderWidth = 0;
            btnExportFile.Font = new Font("微软雅黑", 13F);
            btnExportFile.ForeColor = Color.White;
            btnExportFile.GTextPoint = new Point(19, 7);
            btnExportFile.Icon = null;
            btnExportFile.IconDrawType = IconDrawTypeEnum.Left;
            btnExportFile.IconPoint = new Point(0, 0);
            btnExportFile.Location = new Point(267, 430);
            btnExportFile.MouseEnterBackColorChange = true;
            btnExportFile.MouseEnterCursorChnange = true;
            btnExportFile.Name = "btnExportFile";
            btnExportFile.Radius = 14;
            btnExportFile.RoundPathStyle = RoundPathStyleEnum.All;
            btnExportFile.Size = new Size(115, 40);
            btnExportFile.TabIndex = 26;
            btnExportFile.TextContent = "导出文件";
            btnExportFile.UseDefaultStyle = false;
            // 
            // btnDeleteDevice
            // 
            btnDeleteDevice.ActiveBackColor = Color.Empty;
            btnDeleteDevice.ActiveBorderColor = Color.Empty;
            btnDeleteDevice.ActiveForeColor = Color.Empty;
            btnDeleteDevice.AllConetnt = "删除(F6)";
            btnDeleteDevice.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDeleteDevice.AutoGTextPoint = true;
            btnDeleteDevice.AutoLayout = true;
            btnDeleteDevice.AutoLayoutSpace = 20;
            btnDeleteDevice.BackColor = Color.FromArgb(97, 111, 154);
            btnDeleteDevice.BorderColor = Color.Empty;
            btnDeleteDevice.BorderWidth = 0;
            btnDeleteDevice.Font = new Font("微软雅黑", 13F);
            btnDeleteDevice.ForeColor = Color.White;
            btnDeleteDevice.GTextPoint = new Point(21, 7);
            btnDeleteDevice.Icon = null;
            btnDeleteDevice.IconDrawType = IconDrawTypeEnum.Left;
            btnDeleteDevice.IconPoint = new Point(0, 0);
            btnDeleteDevice.Location = new Point(135, 483);
            btnDeleteDevice.MouseEnterBackColorChange = true;
            btnDeleteDevice.MouseEnterCursorChnange = true;
            btnDeleteDevice.Name = "btnDeleteDevice";
            btnDeleteDevice.Radius = 14;
            btnDeleteDevice.RoundPathStyle = RoundPathStyleEnum.All;
            btnDeleteDevice.Size = new Size(115, 40);
            btnDeleteDevice.TabIndex = 25;
            btnDeleteDevice.TextContent = "删除(F6)";
            btnDeleteDevice.UseDefaultStyle = false;
            // 
            // cmbDeviceType
            // 
            cmbDeviceType.ActiveBackColor = Color.Empty;
            cmbDeviceType.ActiveBorderColor = Color.Empty;
            cmbDeviceType.ActiveForeColor = Color.Empty;
            cmbDeviceType.AllConetnt = "设备类型";
            cmbDeviceType.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmbDeviceType.AutoGTextPoint = true;
            cmbDeviceType.AutoLayout = true;
            cmbDeviceType.AutoLayoutSpace = 20;
            cmbDeviceType.BackColor = Color.FromArgb(255, 255, 255);
            cmbDeviceType.BorderColor = Color.Gainsboro;
            cmbDeviceType.BorderWidth = 1;
            cmbDeviceType.Font = new Font("微软雅黑", 12F);
            cmbDeviceType.ForeColor = Color.FromArgb(77, 77, 77);
            cmbDeviceType.GTextPoint = new Point(19, 8);
            cmbDeviceType.Icon = null;
            cmbDeviceType.IconDrawType = IconDrawTypeEnum.Left;
            cmbDeviceType.IconPoint = new Point(0, 0);
            cmbDeviceType.Location = new Point(3, 306);
            cmbDeviceType.MouseEnterBackColorChange = false;
            cmbDeviceType.MouseEnterCursorChnange = false;
            cmbDeviceType.Name = "cmbDeviceType";
            cmbDeviceType.Radius = 14;
            cmbDeviceType.RoundPathStyle = RoundPathStyleEnum.All;
            cmbDeviceType.Size = new Size(379, 40);
            cmbDeviceType.Spac = 10;
            cmbDeviceType.TabIndex = 23;
            cmbDeviceType.TextContent = "设备类型";
            cmbDeviceType.TitleWidth = 112;
            cmbDeviceType.UseDefaultStyle = false;
            // 
            // btnSaveDrive
            // 
            btnSaveDrive.ActiveBackColor = Color.Empty;
            btnSaveDrive.ActiveBorderColor = Color.Empty;
            btnSaveDrive.ActiveForeColor = Color.Empty;
            btnSaveDrive.AllConetnt = "保存(F7)";
            btnSaveDrive.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnSaveDrive.AutoGTextPoint = true;
            btnSaveDrive.AutoLayout = true;
            btnSaveDrive.AutoLayoutSpace = 20;
            btnSaveDrive.BackColor = Color.FromArgb(96, 103, 124);
            btnSaveDrive.BorderColor = Color.Empty;
            btnSaveDrive.BorderWidth = 0;
            btnSaveDrive.Font = new Font("微软雅黑", 13F);
            btnSaveDrive.ForeColor = Color.White;
            btnSaveDrive.GTextPoint = new Point(21, 7);
            btnSaveDrive.Icon = null;
            btnSaveDrive.IconDrawType = IconDrawTypeEnum.Left;
            btnSaveDrive.IconPoint = new Point(0, 0);
            btnSaveDrive.Location = new Point(267, 483);
            btnSaveDrive.MouseEnterBackColorChange = true;
            btnSaveDrive.MouseEnterCursorChnange = true;
            btnSaveDrive.Name = "btnSaveDrive";
            btnSaveDrive.Radius = 14;
            btnSaveDrive.RoundPathStyle = RoundPathStyleEnum.All;
            btnSaveDrive.Size = new Size(115, 40);
            btnSaveDrive.TabIndex = 22;
            btnSaveDrive.TextContent = "保存(F7)";
            btnSaveDrive.UseDefaultStyle = false;
            // 
            // txtDevicePort
            // 
            txtDevicePort.ActiveBackColor = Color.Empty;
            txtDevicePort.ActiveBorderColor = Color.Empty;
            txtDevicePort.ActiveForeColor = Color.Empty;
            txtDevicePort.AllConetnt = "端口号";
            txtDevicePort.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtDevicePort.AutoGTextPoint = true;
            txtDevicePort.AutoLayout = true;
            txtDevicePort.AutoLayoutSpace = 20;
            txtDevicePort.BackColor = Color.FromArgb(255, 255, 255);
            txtDevicePort.BorderColor = Color.Gainsboro;
            txtDevicePort.BorderWidth = 1;
            txtDevicePort.Content = "";
            txtDevicePort.Font = new Font("微软雅黑", 12F);
            txtDevicePort.ForeColor = Color.FromArgb(77, 77, 77);
            txtDevicePort.GTextPoint = new Point(6, 8);
            txtDevicePort.Icon = null;
            txtDevicePort.IconDrawType = IconDrawTypeEnum.Left;
            txtDevicePort.IconPoint = new Point(0, 0);
            txtDevicePort.Location = new Point(224, 368);
            txtDevicePort.MouseEnterBackColorChange = false;
            txtDevicePort.MouseEnterCursorChnange = false;
            txtDevicePort.Name = "txtDevicePort";
            txtDevicePort.Radius = 14;
            txtDevicePort.RoundPathStyle = RoundPathStyleEnum.All;
            txtDevicePort.Size = new Size(161, 40);
            txtDevicePort.Spac = 10;
            txtDevicePort.TabIndex = 7;
            txtDevicePort.TextBoxPoint = new Point(75, 9);
            txtDevicePort.TextContent = "端口号";
            txtDevicePort.TipErrorTextPoint = new Point(0, 0);
            txtDevicePort.UseDefaultStyle = false;
            txtDevicePort.Visible = false;
            // 
            // dataGridDrive
            // 
            dataGridDrive.AllowUserToAddRows = false;
            dataGridDrive.AllowUserToDeleteRows = false;
            dataGridDrive.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridDrive.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridDrive.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridDrive.AutoRowHeight = true;
            dataGridDrive.BackgroundColor = Color.FromArgb(255, 255, 255);
            dataGridDrive.BorderStyle = BorderStyle.None;
            dataGridDrive.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridDrive.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dataGridDrive.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridDrive.ColumnHeadersHeight = 45;
            dataGridDrive.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridDrive.Columns.AddRange(new DataGridViewColumn[] { deviceName, deviceIp, isTransmit });
            dataGridDrive.CurrentPage = 1;
            dataGridDrive.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dataGridDrive.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridDrive.EnableHeadersVisualStyles = false;
            dataGridDrive.GridColor = Color.White;
            dataGridDrive.IsValid = true;
            dataGridDrive.Location = new Point(0, 0);
            dataGridDrive.MultiSelect = false;
            dataGridDrive.Name = "dataGridDrive";
            dataGridDrive.PageCount = 6;
            dataGridDrive.PageDownAction = null;
            dataGridDrive.PageTotal = 0;
            dataGridDrive.PageUpAction = null;
            dataGridDrive.Radius = 14;
            dataGridDrive.ReadOnly = true;
            dataGridDrive.RoundPathStyle = RoundPathStyleEnum.All;
            dataGridDrive.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridDrive.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(240, 245, 252);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(0, 0, 0);
            dataGridDrive.RowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGridDrive.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F);
            dataGridDrive.RowTemplate.Height = 40;
            dataGridDrive.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridDrive.Size = new Size(385, 300);
            dataGridDrive.StandardTab = true;
            dataGridDrive.TabIndex = 4;
            // 
            // deviceName
            // 
            deviceName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            deviceName.HeaderText = "秤类型/名称";
            deviceName.Name = "deviceName";
            deviceName.ReadOnly = true;
            deviceName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // deviceIp
            // 
            deviceIp.HeaderText = "电子秤IP";
            deviceIp.Name = "deviceIp";
            deviceIp.ReadOnly = true;
            deviceIp.SortMode = DataGridViewColumnSortMode.NotSortable;
            deviceIp.Width = 125;
            // 
            // isTransmit
            // 
            isTransmit.HeaderText = "是否传秤";
            isTransmit.Name = "isTransmit";
            isTransmit.ReadOnly = true;
            isTransmit.Resizable = DataGridViewTriState.True;
            isTransmit.Width = 80;
            // 
            // panelTransmit
            // 
            panelTransmit.ActiveBackColor = Color.Empty;
            panelTransmit.ActiveBorderColor = Color.Empty;
            panelTransmit.ActiveForeColor = Color.Empty;
            panelTransmit.AllConetnt = "";
            panelTransmit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelTransmit.AutoGTextPoint = true;
            panelTransmit.AutoLayout = true;
            panelTransmit.AutoLayoutSpace = 20;
            panelTransmit.BackColor = Color.FromArgb(255, 255, 255);
            panelTransmit.BorderColor = Color.Empty;
            panelTransmit.BorderWidth = 0;
            panelTransmit.Controls.Add(dataGrid);
            panelTransmit.Controls.Add(panelTranTop);
            panelTransmit.Controls.Add(panelTranDown);
            panelTransmit.GTextPoint = new Point(271, 229);
            panelTransmit.Icon = null;
            panelTransmit.IconDrawType = IconDrawTypeEnum.Left;
            panelTransmit.IconPoint = new Point(0, 0);
            panelTransmit.Location = new Point(0, 72);
            panelTransmit.MouseEnterBackColorChange = false;
            panelTransmit.MouseEnterCursorChnange = false;
            panelTransmit.Name = "panelTransmit";
            panelTransmit.Radius = 14;
            panelTransmit.RoundPathStyle = RoundPathStyleEnum.All;
            panelTransmit.Size = new Size(543, 458);
            panelTransmit.TabIndex = 1;
            panelTransmit.TextContent = "";
            panelTransmit.UseDefaultStyle = false;
            // 
            // dataGrid
            // 
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToDeleteRows = false;
            dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(0, 0, 0);
            dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dataGrid.AutoRowHeight = true;
            dataGrid.BackgroundColor = Color.FromArgb(255, 255, 255);
            dataGrid.BorderStyle = BorderStyle.None;
            dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle6.Font = new Font("宋体", 9F, FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dataGrid.ColumnHeadersHeight = 45;
            dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGrid.Columns.AddRange(new DataGridViewColumn[] { productName, tPlu, productCode, standardName, price, type });
            dataGrid.CurrentPage = 1;
            dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Window;
            dataGridViewCellStyle7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle7.ForeColor = Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle7.SelectionForeColor = Color.Black;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            dataGrid.DefaultCellStyle = dataGridViewCellStyle7;
            dataGrid.Dock = DockStyle.Fill;
            dataGrid.EnableHeadersVisualStyles = false;
            dataGrid.GridColor = Color.White;
            dataGrid.IsValid = true;
            dataGrid.Location = new Point(0, 54);
            dataGrid.MultiSelect = false;
            dataGrid.Name = "dataGrid";
            dataGrid.PageCount = 7;
            dataGrid.PageDownAction = null;
            dataGrid.PageTotal = 0;
            dataGrid.PageUpAction = null;
            dataGrid.Radius = 14;
            dataGrid.RoundPathStyle = RoundPathStyleEnum.Top;
            dataGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle8.BackColor = Color.FromArgb(240, 245, 252);
            dataGridViewCellStyle8.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle8.SelectionBackColor = Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle8.SelectionForeColor = Color.FromArgb(0, 0, 0);
            dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle8;
            dataGrid.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F);
            dataGrid.RowTemplate.Height = 40;
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.Size = new Size(543, 347);
            dataGrid.StandardTab = true;
            dataGrid.TabIndex = 19;
            // 
            // productName
            // 
            productName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            productName.HeaderText = "商品名称";
            productName.Name = "productName";
            productName.ReadOnly = true;
            productName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // tPlu
            // 
            tPlu.HeaderText = "PLU";
            tPlu.Name = "tPlu";
            tPlu.ReadOnly = true;
            tPlu.SortMode = DataGridViewColumnSortMode.NotSortable;
            tPlu.Width = 60;
            // 
            // productCode
            // 
            productCode.HeaderText = "商品称内码";
            productCode.Name = "productCode";
            productCode.ReadOnly = true;
            productCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            productCode.Width = 95;
            // 
            // standardName
            // 
            standardName.HeaderText = "单位";
            standardName.Name = "standardName";
            standardName.ReadOnly = true;
            standardName.SortMode = DataGridViewColumnSortMode.NotSortable;
            standardName.Width = 80;
            // 
            // price
            // 
            price.HeaderText = "售价";
            price.Name = "price";
            price.ReadOnly = true;
            price.SortMode = DataGridViewColumnSortMode.NotSortable;
            price.Width = 80;
            // 
            // type
            // 
            type.HeaderText = "类型";
            type.Name = "type";
            type.ReadOnly = true;
            type.SortMode = DataGridViewColumnSortMode.NotSortable;
            type.Width = 75;
            // 
            // panelTranTop
            // 
            panelTranTop.AutoLayout = true;
            panelTranTop.AutoLayoutSpace = 20;
            panelTranTop.BackColor = Color.Empty;
            panelTranTop.Controls.Add(btnTransmitSetting);
            panelTranTop.Controls.Add(txtSearch);
            panelTranTop.Dock = DockStyle.Top;
            panelTranTop.Location = new Point(0, 0);
            panelTranTop.Name = "panelTranTop";
            panelTranTop.Radius = 14;
            panelTranTop.RoundPathStyle = RoundPathStyleEnum.All;
            panelTranTop.Size = new Size(543, 54);
            panelTranTop.TabIndex = 17;
            // 
            // btnTransmitSetting
            // 
            btnTransmitSetting.ActiveBackColor = Color.Empty;
            btnTransmitSetting.ActiveBorderColor = Color.Empty;
            btnTransmitSetting.ActiveForeColor = Color.Empty;
            btnTransmitSetting.AllConetnt = "设置";
            btnTransmitSetting.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnTransmitSetting.AutoGTextPoint = true;
            btnTransmitSetting.AutoLayout = true;
            btnTransmitSetting.AutoLayoutSpace = 20;
            btnTransmitSetting.BackColor = Color.FromArgb(96, 103, 124);
            btnTransmitSetting.BorderColor = Color.Empty;
            btnTransmitSetting.BorderWidth = 0;
            btnTransmitSetting.Font = new Font("微软雅黑", 13F);
            btnTransmitSetting.ForeColor = Color.White;
            btnTransmitSetting.GTextPoint = new Point(36, 6);
            btnTransmitSetting.Icon = null;
            btnTransmitSetting.IconDrawType = IconDrawTypeEnum.Left;
            btnTransmitSetting.IconPoint = new Point(0, 0);
            btnTransmitSetting.Location = new Point(412, 8);
            btnTransmitSetting.MouseEnterBackColorChange = true;
            btnTransmitSetting.MouseEnterCursorChnange = true;
            btnTransmitSetting.Name = "btnTransmitSetting";
            btnTransmitSetting.Radius = 14;
            btnTransmitSetting.RoundPathStyle = RoundPathStyleEnum.All;
            btnTransmitSetting.Size = new Size(114, 38);
            btnTransmitSetting.TabIndex = 19;
            btnTransmitSetting.TextContent = "设置";
            btnTransmitSetting.UseDefaultStyle = false;
            // 
            // txtSearch
            // 
            txtSearch.ActiveBackColor = Color.Empty;
            txtSearch.ActiveBorderColor = Color.Empty;
            txtSearch.ActiveForeColor = Color.Empty;
            txtSearch.AllConetnt = "";
            txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSearch.AutoGTextPoint = true;
            txtSearch.AutoLayout = true;
            txtSearch.AutoLayoutSpace = 10;
            txtSearch.BackColor = Color.FromArgb(236, 240, 245);
            txtSearch.BorderColor = Color.Empty;
            txtSearch.BorderWidth = 0;
            txtSearch.GTextPoint = new Point(37, 11);
            txtSearch.Icon = (Image)resources.GetObject("txtSearch.Icon");
            txtSearch.IconDrawType = IconDrawTypeEnum.Left;
            txtSearch.IconPoint = new Point(26, 0);
            txtSearch.Location = new Point(8, 8);
            txtSearch.MouseEnterBackColorChange = false;
            txtSearch.MouseEnterCursorChnange = true;
            txtSearch.Name = "txtSearch";
            txtSearch.Radius = 14;
            txtSearch.RoundPathStyle = RoundPathStyleEnum.All;
            txtSearch.Size = new Size(386, 38);
            txtSearch.TabIndex = 16;
            txtSearch.TextBoxText = "";
            txtSearch.TextContent = "";
            txtSearch.UseDefaultStyle = false;
            // 
            // panelTranDown
            // 
            panelTranDown.AutoLayout = true;
            panelTranDown.AutoLayoutSpace = 20;
            panelTranDown.BackColor = Color.Empty;
            panelTranDown.Controls.Add(btnRefreshProduct);
            panelTranDown.Controls.Add(pageButton);
            panelTranDown.Controls.Add(btnClearProduct);
            panelTranDown.Controls.Add(btnDeleteProduct);
            panelTranDown.Dock = DockStyle.Bottom;
            panelTranDown.Location = new Point(0, 401);
            panelTranDown.Name = "panelTranDown";
            panelTranDown.Radius = 14;
            panelTranDown.RoundPathStyle = RoundPathStyleEnum.All;
            panelTranDown.Size = new Size(543, 57);
            panelTranDown.TabIndex = 18;
            // 
            // btnRefreshProduct
            // 
            btnRefreshProduct.ActiveBackColor = Color.Empty;
            btnRefreshProduct.ActiveBorderColor = Color.Empty;
            btnRefreshProduct.ActiveForeColor = Color.Empty;
            btnRefreshProduct.AllConetnt = "刷新(F3)";
            btnRefreshProduct.AutoGTextPoint = true;
            btnRefreshProduct.AutoLayout = true;
            btnRefreshProduct.AutoLayoutSpace = 20;
            btnRefreshProduct.BackColor = Color.FromArgb(112, 152, 241);
            btnRefreshProduct.BorderColor = Color.Empty;
            btnRefreshProduct.BorderWidth = 0;
            btnRefreshProduct.Font = new Font("微软雅黑", 13F);
            btnRefreshProduct.ForeColor = Color.White;
            btnRefreshProduct.GTextPoint = new Point(16, 7);
            btnRefreshProduct.Icon = null;
            btnRefreshProduct.IconDrawType = IconDrawTypeEnum.Left;
            btnRefreshProduct.IconPoint = new Point(0, 0);
            btnRefreshProduct.Location = new Point(230, 10);
            btnRefreshProduct.MouseEnterBackColorChange = true;
            btnRefreshProduct.MouseEnterCursorChnange = true;
            btnRefreshProduct.Name = "btnRefreshProduct";
            btnRefreshProduct.Radius = 14;
            btnRefreshProduct.RoundPathStyle = RoundPathStyleEnum.All;
            btnRefreshProduct.Size = new Size(105, 40);
            btnRefreshProduct.TabIndex = 21;
            btnRefreshProduct.TextContent = "刷新(F3)";
            btnRefreshProduct.UseDefaultStyle = false;
            // 
            // pageButton
            // 
            pageButton.ActiveBackColor = Color.Empty;
            pageButton.ActiveBorderColor = Color.Empty;
            pageButton.ActiveForeColor = Color.Empty;
            pageButton.AllConetnt = "";
            pageButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pageButton.AutoGTextPoint = true;
            pageButton.AutoLayout = true;
            pageButton.AutoLayoutSpace = 20;
            pageButton.BackColor = Color.FromArgb(235, 244, 254);
            pageButton.BorderColor = Color.FromArgb(56, 78, 139);
            pageButton.BorderWidth = 1;
            pageButton.GTextPoint = new Point(37, 11);
            pageButton.Icon = null;
            pageButton.IconDrawType = IconDrawTypeEnum.Left;
            pageButton.IconPoint = new Point(0, 0);
            pageButton.Location = new Point(375, 10);
            pageButton.MouseEnterBackColorChange = false;
            pageButton.MouseEnterCursorChnange = false;
            pageButton.Name = "pageButton";
            pageButton.Radius = 14;
            pageButton.RoundPathStyle = RoundPathStyleEnum.All;
            pageButton.Size = new Size(167, 40);
            pageButton.TabIndex = 17;
            pageButton.TextContent = "";
            pageButton.UseDefaultStyle = false;
            // 
            // btnClearProduct
            // 
            btnClearProduct.ActiveBackColor = Color.Empty;
            btnClearProduct.ActiveBorderColor = Color.Empty;
            btnClearProduct.ActiveForeColor = Color.Empty;
            btnClearProduct.AllConetnt = "清空(F2)";
            btnClearProduct.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnClearProduct.AutoGTextPoint = true;
            btnClearProduct.AutoLayout = true;
            btnClearProduct.AutoLayoutSpace = 20;
            btnClearProduct.BackColor = Color.FromArgb(97, 111, 154);
            btnClearProduct.BorderColor = Color.Empty;
            btnClearProduct.BorderWidth = 0;
            btnClearProduct.Font = new Font("微软雅黑", 12F);
            btnClearProduct.ForeColor = Color.White;
            btnClearProduct.GTextPoint = new Point(19, 8);
            btnClearProduct.Icon = null;
            btnClearProduct.IconDrawType = IconDrawTypeEnum.Left;
            btnClearProduct.IconPoint = new Point(0, 0);
            btnClearProduct.Location = new Point(115, 10);
            btnClearProduct.MouseEnterBackColorChange = true;
            btnClearProduct.MouseEnterCursorChnange = true;
            btnClearProduct.Name = "btnClearProduct";
            btnClearProduct.Radius = 14;
            btnClearProduct.RoundPathStyle = RoundPathStyleEnum.All;
            btnClearProduct.Size = new Size(105, 40);
            btnClearProduct.TabIndex = 19;
            btnClearProduct.TextContent = "清空(F2)";
            btnClearProduct.UseDefaultStyle = false;
            // 
            // btnDeleteProduct
            // 
            btnDeleteProduct.ActiveBackColor = Color.Empty;
            btnDeleteProduct.ActiveBorderColor = Color.Empty;
            btnDeleteProduct.ActiveForeColor = Color.Empty;
            btnDeleteProduct.AllConetnt = "删除(F1)";
            btnDeleteProduct.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDeleteProduct.AutoGTextPoint = true;
            btnDeleteProduct.AutoLayout = true;
            btnDeleteProduct.AutoLayoutSpace = 20;
            btnDeleteProduct.BackColor = Color.FromArgb(96, 103, 124);
            btnDeleteProduct.BorderColor = Color.Empty;
            btnDeleteProduct.BorderWidth = 0;
            btnDeleteProduct.Font = new Font("微软雅黑", 12F);
            btnDeleteProduct.ForeColor = Color.White;
            btnDeleteProduct.GTextPoint = new Point(19, 8);
            btnDeleteProduct.Icon = null;
            btnDeleteProduct.IconDrawType = IconDrawTypeEnum.Left;
            btnDeleteProduct.IconPoint = new Point(0, 0);
            btnDeleteProduct.Location = new Point(0, 10);
            btnDeleteProduct.MouseEnterBackColorChange = true;
            btnDeleteProduct.MouseEnterCursorChnange = true;
            btnDeleteProduct.Name = "btnDeleteProduct";
            btnDeleteProduct.Radius = 14;
            btnDeleteProduct.RoundPathStyle = RoundPathStyleEnum.All;
            btnDeleteProduct.Size = new Size(105, 40);
            btnDeleteProduct.TabIndex = 18;
            btnDeleteProduct.TextContent = "删除(F1)";
            btnDeleteProduct.UseDefaultStyle = false;
            // 
            // panelCategory
            // 
            panelCategory.ActiveBackColor = Color.Empty;
            panelCategory.ActiveBorderColor = Color.Empty;
            panelCategory.ActiveForeColor = Color.Empty;
            panelCategory.AllConetnt = "";
            panelCategory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelCategory.AutoContentControlSize = true;
            panelCategory.AutoGTextPoint = true;
            panelCategory.AutoLayout = true;
            panelCategory.AutoLayoutSpace = 20;
            panelCategory.BackColor = Color.Empty;
            panelCategory.BorderColor = Color.Empty;
            panelCategory.BorderWidth = 0;
            panelCategory.ContentControlSize = new Size(100, 42);
            panelCategory.ContentPagingPadding = new Padding(16, 11, 16, 16);
            panelCategory.ContentPagingType = ContentPagingTypeEnum.Horizontal;
            panelCategory.CurrentPage = 1;
            panelCategory.CurrentSelectControl = null;
            panelCategory.CurrentSelectData = null;
            panelCategory.DataCountTotal = 0;
            panelCategory.GTextPoint = new Point(271, 32);
            panelCategory.Icon = null;
            panelCategory.IconDrawType = IconDrawTypeEnum.Left;
            panelCategory.IconPoint = new Point(0, 0);
            panelCategory.Location = new Point(0, 0);
            panelCategory.MouseEnterBackColorChange = false;
            panelCategory.MouseEnterCursorChnange = false;
            panelCategory.Name = "panelCategory";
            panelCategory.PageCount = 3;
            panelCategory.PageTotal = 0;
            panelCategory.Radius = 14;
            panelCategory.RoundPathStyle = RoundPathStyleEnum.All;
            panelCategory.Size = new Size(543, 64);
            panelCategory.TabIndex = 2;
            panelCategory.TextContent = "";
            panelCategory.UseDefaultStyle = false;
            // 
            // btnDeleteServerPlu
            // 
            btnDeleteServerPlu.ActiveBackColor = Color.Empty;
            btnDeleteServerPlu.ActiveBorderColor = Color.Empty;
            btnDeleteServerPlu.ActiveForeColor = Color.Empty;
            btnDeleteServerPlu.AllConetnt = "删除本地PLU";
            btnDeleteServerPlu.AutoGTextPoint = true;
            btnDeleteServerPlu.AutoLayout = true;
            btnDeleteServerPlu.AutoLayoutSpace = 20;
            btnDeleteServerPlu.BackColor = Color.FromArgb(96, 103, 124);
            btnDeleteServerPlu.BorderColor = Color.Empty;
            btnDeleteServerPlu.BorderWidth = 0;
            btnDeleteServerPlu.Font = new Font("微软雅黑", 13F);
            btnDeleteServerPlu.ForeColor = Color.White;
            btnDeleteServerPlu.GTextPoint = new Point(25, 10);
            btnDeleteServerPlu.Icon = null;
            btnDeleteServerPlu.IconDrawType = IconDrawTypeEnum.Left;
            btnDeleteServerPlu.IconPoint = new Point(0, 0);
            btnDeleteServerPlu.Location = new Point(725, 18);
            btnDeleteServerPlu.MouseEnterBackColorChange = true;
            btnDeleteServerPlu.MouseEnterCursorChnange = true;
            btnDeleteServerPlu.Name = "btnDeleteServerPlu";
            btnDeleteServerPlu.Radius = 14;
            btnDeleteServerPlu.RoundPathStyle = RoundPathStyleEnum.All;
            btnDeleteServerPlu.Size = new Size(160, 45);
            btnDeleteServerPlu.TabIndex = 18;
            btnDeleteServerPlu.TextContent = "删除本地PLU";
            btnDeleteServerPlu.UseDefaultStyle = false;
            // 
            // TransmitSetUserControl
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "TransmitSetUserControl";
            cirDown.ResumeLayout(false);
            cirContent.ResumeLayout(false);
            panelDrive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridDrive).EndInit();
            panelTransmit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGrid).EndInit();
            panelTranTop.ResumeLayout(false);
            panelTranDown.ResumeLayout(false);
            ResumeLayout(false);
        }

        private CommonPanel btnSave;
        private CommonPanel btnTransmit;
        private CommonContentPanel panelDrive;
        private CommonContentPanel panelTransmit;
        private TransmitCategoryControl panelCategory;
        private DataGridViewEx dataGrid;
        private BasePanel panelTranTop;
        private InputSearchEnterTextBox txtSearch;
        private BasePanel panelTranDown;
        private DirectionPageButton pageButton;
        private CommonPanel btnClearProduct;
        private CommonPanel btnDeleteProduct;
        private CommonPanel btnRefreshProduct;
        private DataGridViewEx dataGridDrive;
        private InputTitleErrorTextBox txtDevicePort;
        private InputTitleErrorTextBox txtDeviceIP;
        private CommonPanel btnSaveDrive;
        private InputTitleComboBox cmbDeviceType;
        protected CommonPanel btnDeleteDevice;
        private DataGridViewTextBoxColumn deviceName;
        private DataGridViewTextBoxColumn deviceIp;
        private DataGridViewCheckBoxColumn isTransmit;
        private CommonPanel btnDeleteServerPlu;
        private CommonPanel btnExportFile;
        protected CommonPanel btnUpdate;
        private DataGridViewTextBoxColumn productName;
        private DataGridViewTextBoxColumn tPlu;
        private DataGridViewTextBoxColumn productCode;
        private DataGridViewTextBoxColumn standardName;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn type;
        private CommonPanel btnTransmitSetting;
        private CommonPanel btnPrintBill;
    }
}
