namespace ZalneVio.MorePlugin
{
    partial class IOSerialDeviceSetForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbbDeviceName = new ZalneVio.Controls.InputTitleComboBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "读写串口设备配置";
            this.cirTop.GTextPoint = new System.Drawing.Point(167, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(562, 75);
            this.cirTop.TextContent = "读写串口设备配置";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 457);
            this.cirDown.Size = new System.Drawing.Size(562, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(562, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 449);
            this.downSplitControl.Size = new System.Drawing.Size(562, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.cbbDeviceName);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(562, 366);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(124, 137, 159);
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // cbbDeviceName
            // 
            this.cbbDeviceName.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbDeviceName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbDeviceName.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbDeviceName.AllConetnt = "设备名称";
            this.cbbDeviceName.AutoGTextPoint = true;
            this.cbbDeviceName.AutoLayout = true;
            this.cbbDeviceName.AutoLayoutSpace = 20;
            this.cbbDeviceName.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbbDeviceName.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbDeviceName.BorderWidth = 1;
            this.cbbDeviceName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbDeviceName.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.cbbDeviceName.GTextPoint = new System.Drawing.Point(19, 8);
            this.cbbDeviceName.Icon = null;
            this.cbbDeviceName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.cbbDeviceName.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbDeviceName.Location = new System.Drawing.Point(102, 20);
            this.cbbDeviceName.MouseEnterBackColorChange = false;
            this.cbbDeviceName.MouseEnterCursorChnange = false;
            this.cbbDeviceName.Name = "cbbDeviceName";
            this.cbbDeviceName.OtherText = null;
            this.cbbDeviceName.OtherTextColor = System.Drawing.Color.Empty;
            this.cbbDeviceName.Radius = 14;
            this.cbbDeviceName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cbbDeviceName.Size = new System.Drawing.Size(348, 40);
            this.cbbDeviceName.Spac = 10;
            this.cbbDeviceName.TabIndex = 0;
            this.cbbDeviceName.TextContent = "设备名称";
            this.cbbDeviceName.TitleWidth = 112;
            this.cbbDeviceName.UseDefaultStyle = false;
            // 
            // IOSerialDeviceSetForm
            // 
            this.ClientSize = new System.Drawing.Size(562, 583);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "IOSerialDeviceSetForm";
            this.Text = "CardReaderSetForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ZalneVio.Controls.InputTitleComboBox cbbDeviceName;
    }
}
