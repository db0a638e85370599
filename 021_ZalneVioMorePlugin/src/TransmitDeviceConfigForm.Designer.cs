namespace ZalneVio.MorePlugin {
    partial class TransmitDeviceConfigForm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransmitDeviceConfigForm));
            this.btnDelete = new ZalneVio.Controls.CommonPanel();
            this.btnUpdate = new ZalneVio.Controls.CommonPanel();
            this.btnAdd = new ZalneVio.Controls.CommonPanel();
            this.btnTransmitData = new ZalneVio.Controls.CommonPanel();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.deviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deviceIp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deviceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isTransmit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(359, 18);
            this.cirTop.Size = new System.Drawing.Size(865, 75);
            this.cirTop.TextContent = "电子秤设置";
            // 
            // cirDown
            // 
            this.cirDown.AutoLayoutSpace = 8;
            this.cirDown.Controls.Add(this.btnTransmitData);
            this.cirDown.Controls.Add(this.btnAdd);
            this.cirDown.Controls.Add(this.btnUpdate);
            this.cirDown.Controls.Add(this.btnDelete);
            this.cirDown.Location = new System.Drawing.Point(0, 580);
            this.cirDown.Size = new System.Drawing.Size(865, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnDelete, 0);
            this.cirDown.Controls.SetChildIndex(this.btnUpdate, 0);
            this.cirDown.Controls.SetChildIndex(this.btnAdd, 0);
            this.cirDown.Controls.SetChildIndex(this.btnTransmitData, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.topSplitControl.Size = new System.Drawing.Size(865, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 572);
            this.downSplitControl.Size = new System.Drawing.Size(865, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Size = new System.Drawing.Size(865, 489);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnOk.GTextPoint = new System.Drawing.Point(7, 10);
            this.btnOk.Location = new System.Drawing.Point(717, 18);
            this.btnOk.Size = new System.Drawing.Size(133, 45);
            this.btnOk.TextContent = "导出Excel数据";
            this.btnOk.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.GTextPoint = new System.Drawing.Point(26, 10);
            this.btnCancel.Location = new System.Drawing.Point(12, 18);
            this.btnCancel.Size = new System.Drawing.Size(133, 45);
            // 
            // btnDelete
            // 
            this.btnDelete.AutoLayout = true;
            this.btnDelete.AutoLayoutSpace = 20;
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(152)))), ((int)(((byte)(200)))));
            this.btnDelete.BorderColor = System.Drawing.Color.Empty;
            this.btnDelete.BorderWidth = 0;
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.GTextPoint = new System.Drawing.Point(46, 10);
            this.btnDelete.Icon = null;
            this.btnDelete.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.IconCutImageHandler;
            this.btnDelete.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDelete.Location = new System.Drawing.Point(153, 18);
            this.btnDelete.MouseEnterBackColorChange = true;
            this.btnDelete.MouseEnterCursorChnange = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Radius = 14;
            this.btnDelete.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Radius;
            this.btnDelete.Size = new System.Drawing.Size(133, 45);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.TextContent = "删除";
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoLayout = true;
            this.btnUpdate.AutoLayoutSpace = 20;
            this.btnUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(152)))), ((int)(((byte)(241)))));
            this.btnUpdate.BorderColor = System.Drawing.Color.Empty;
            this.btnUpdate.BorderWidth = 0;
            this.btnUpdate.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.GTextPoint = new System.Drawing.Point(46, 10);
            this.btnUpdate.Icon = null;
            this.btnUpdate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.IconCutImageHandler;
            this.btnUpdate.IconPoint = new System.Drawing.Point(0, 0);
            this.btnUpdate.Location = new System.Drawing.Point(294, 18);
            this.btnUpdate.MouseEnterBackColorChange = true;
            this.btnUpdate.MouseEnterCursorChnange = true;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Radius = 14;
            this.btnUpdate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Radius;
            this.btnUpdate.Size = new System.Drawing.Size(133, 45);
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.TextContent = "修改";
            // 
            // btnAdd
            // 
            this.btnAdd.AutoLayout = true;
            this.btnAdd.AutoLayoutSpace = 20;
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(111)))), ((int)(((byte)(154)))));
            this.btnAdd.BorderColor = System.Drawing.Color.Empty;
            this.btnAdd.BorderWidth = 0;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.GTextPoint = new System.Drawing.Point(46, 10);
            this.btnAdd.Icon = null;
            this.btnAdd.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.IconCutImageHandler;
            this.btnAdd.IconPoint = new System.Drawing.Point(0, 0);
            this.btnAdd.Location = new System.Drawing.Point(435, 18);
            this.btnAdd.MouseEnterBackColorChange = true;
            this.btnAdd.MouseEnterCursorChnange = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Radius = 14;
            this.btnAdd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Radius;
            this.btnAdd.Size = new System.Drawing.Size(133, 45);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.TextContent = "添加";
            // 
            // btnTransmitData
            // 
            this.btnTransmitData.AutoLayout = true;
            this.btnTransmitData.AutoLayoutSpace = 20;
            this.btnTransmitData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(111)))), ((int)(((byte)(154)))));
            this.btnTransmitData.BorderColor = System.Drawing.Color.Empty;
            this.btnTransmitData.BorderWidth = 0;
            this.btnTransmitData.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnTransmitData.ForeColor = System.Drawing.Color.White;
            this.btnTransmitData.GTextPoint = new System.Drawing.Point(10, 10);
            this.btnTransmitData.Icon = null;
            this.btnTransmitData.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.IconCutImageHandler;
            this.btnTransmitData.IconPoint = new System.Drawing.Point(0, 0);
            this.btnTransmitData.Location = new System.Drawing.Point(576, 18);
            this.btnTransmitData.MouseEnterBackColorChange = true;
            this.btnTransmitData.MouseEnterCursorChnange = true;
            this.btnTransmitData.Name = "btnTransmitData";
            this.btnTransmitData.Radius = 14;
            this.btnTransmitData.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Radius;
            this.btnTransmitData.Size = new System.Drawing.Size(133, 45);
            this.btnTransmitData.TabIndex = 7;
            this.btnTransmitData.TextContent = "导出传秤数据";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.deviceName,
            this.deviceIp,
            this.Port,
            this.deviceType,
            this.barCode,
            this.isTransmit});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 11;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(865, 489);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 3;
            // 
            // deviceName
            // 
            this.deviceName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.deviceName.HeaderText = "电子秤名称";
            this.deviceName.Name = "deviceName";
            this.deviceName.ReadOnly = true;
            this.deviceName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // deviceIp
            // 
            this.deviceIp.HeaderText = "电子秤IP";
            this.deviceIp.Name = "deviceIp";
            this.deviceIp.ReadOnly = true;
            this.deviceIp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.deviceIp.Width = 173;
            // 
            // Port
            // 
            this.Port.HeaderText = "端口号";
            this.Port.Name = "Port";
            this.Port.ReadOnly = true;
            this.Port.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Port.Width = 75;
            // 
            // deviceType
            // 
            this.deviceType.HeaderText = "电子秤型号";
            this.deviceType.Name = "deviceType";
            this.deviceType.ReadOnly = true;
            this.deviceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.deviceType.Width = 240;
            // 
            // barCode
            // 
            this.barCode.HeaderText = "条码编号";
            this.barCode.Name = "barCode";
            this.barCode.ReadOnly = true;
            this.barCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // isTransmit
            // 
            this.isTransmit.HeaderText = "传秤";
            this.isTransmit.Name = "isTransmit";
            this.isTransmit.ReadOnly = true;
            this.isTransmit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isTransmit.Width = 80;
            // 
            // TransmitDeviceConfigForm
            // 
            this.ClientSize = new System.Drawing.Size(865, 655);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "TransmitDeviceConfigForm";
            this.Text = "TransmitDeviceConfigForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        protected ZalneVio.Controls.CommonPanel btnAdd;
        protected ZalneVio.Controls.CommonPanel btnUpdate;
        protected ZalneVio.Controls.CommonPanel btnDelete;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceIp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Port;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn barCode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isTransmit;
        protected ZalneVio.Controls.CommonPanel btnTransmitData;
    }
}
