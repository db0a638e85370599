namespace ZalneVio.Controls
{
    partial class SelectDateTimeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDateTimeForm));
            this.endCalendar = new ZalneVio.Controls.TitleCalendarContorl();
            this.startCalendar = new ZalneVio.Controls.TitleCalendarContorl();
            this.btnOk = new ZalneVio.Controls.CommonPanel();
            this.btnDay = new ZalneVio.Controls.CommonPanel();
            this.btnSevenDay = new ZalneVio.Controls.CommonPanel();
            this.btnThirtyDay = new ZalneVio.Controls.CommonPanel();
            this.btnSelectTime = new ZalneVio.Controls.CommonPanel();
            this.panelBackColor = new ZalneVio.Controls.CommonPanel();
            this.SuspendLayout();
            // 
            // endCalendar
            // 
            this.endCalendar.AutoLayout = true;
            this.endCalendar.AutoLayoutSpace = 20;
            this.endCalendar.BorderWidth = 0;
            this.endCalendar.GTextPoint = new System.Drawing.Point(180, 170);
            this.endCalendar.Icon = null;
            this.endCalendar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.endCalendar.IconPoint = new System.Drawing.Point(0, 0);
            this.endCalendar.Location = new System.Drawing.Point(380, 55);
            this.endCalendar.MouseEnterBackColorChange = false;
            this.endCalendar.MouseEnterCursorChnange = false;
            this.endCalendar.Name = "endCalendar";
            this.endCalendar.Radius = 14;
            this.endCalendar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.endCalendar.Size = new System.Drawing.Size(360, 340);
            this.endCalendar.TabIndex = 3;
            this.endCalendar.TextContent = "";
            // 
            // startCalendar
            // 
            this.startCalendar.AutoLayout = true;
            this.startCalendar.AutoLayoutSpace = 20;
            this.startCalendar.BorderWidth = 0;
            this.startCalendar.GTextPoint = new System.Drawing.Point(180, 170);
            this.startCalendar.Icon = null;
            this.startCalendar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.startCalendar.IconPoint = new System.Drawing.Point(0, 0);
            this.startCalendar.Location = new System.Drawing.Point(10, 55);
            this.startCalendar.MouseEnterBackColorChange = false;
            this.startCalendar.MouseEnterCursorChnange = false;
            this.startCalendar.Name = "startCalendar";
            this.startCalendar.Radius = 14;
            this.startCalendar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.startCalendar.Size = new System.Drawing.Size(360, 340);
            this.startCalendar.TabIndex = 2;
            this.startCalendar.TextContent = "";
            // 
            // btnOk
            // 
            this.btnOk.AutoLayout = true;
            this.btnOk.AutoLayoutSpace = 20;
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnOk.BorderColor = System.Drawing.Color.Empty;
            this.btnOk.BorderWidth = 0;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.GTextPoint = new System.Drawing.Point(10, 8);
            this.btnOk.Icon = null;
            this.btnOk.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnOk.IconPoint = new System.Drawing.Point(0, 0);
            this.btnOk.Location = new System.Drawing.Point(645, 10);
            this.btnOk.MouseEnterBackColorChange = true;
            this.btnOk.MouseEnterCursorChnange = true;
            this.btnOk.Name = "btnOk";
            this.btnOk.Radius = 14;
            this.btnOk.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnOk.Size = new System.Drawing.Size(95, 35);
            this.btnOk.TabIndex = 4;
            this.btnOk.TextContent = "确定(Enter)";
            // 
            // btnDay
            // 
            this.btnDay.AutoLayout = true;
            this.btnDay.AutoLayoutSpace = 20;
            this.btnDay.BackColor = System.Drawing.Color.FromArgb(97, 111, 154);
            this.btnDay.BorderColor = System.Drawing.Color.Empty;
            this.btnDay.BorderWidth = 0;
            this.btnDay.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnDay.ForeColor = System.Drawing.Color.White;
            this.btnDay.GTextPoint = new System.Drawing.Point(32, 8);
            this.btnDay.Icon = null;
            this.btnDay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnDay.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDay.Location = new System.Drawing.Point(10, 10);
            this.btnDay.MouseEnterBackColorChange = true;
            this.btnDay.MouseEnterCursorChnange = true;
            this.btnDay.Name = "btnDay";
            this.btnDay.Radius = 14;
            this.btnDay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnDay.Size = new System.Drawing.Size(95, 35);
            this.btnDay.TabIndex = 5;
            this.btnDay.TextContent = "今天";
            // 
            // btnSevenDay
            // 
            this.btnSevenDay.AutoLayout = true;
            this.btnSevenDay.AutoLayoutSpace = 20;
            this.btnSevenDay.BackColor = System.Drawing.Color.FromArgb(108, 152, 200);
            this.btnSevenDay.BorderColor = System.Drawing.Color.Empty;
            this.btnSevenDay.BorderWidth = 0;
            this.btnSevenDay.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSevenDay.ForeColor = System.Drawing.Color.White;
            this.btnSevenDay.GTextPoint = new System.Drawing.Point(34, 8);
            this.btnSevenDay.Icon = null;
            this.btnSevenDay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnSevenDay.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSevenDay.Location = new System.Drawing.Point(116, 10);
            this.btnSevenDay.MouseEnterBackColorChange = true;
            this.btnSevenDay.MouseEnterCursorChnange = true;
            this.btnSevenDay.Name = "btnSevenDay";
            this.btnSevenDay.Radius = 14;
            this.btnSevenDay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnSevenDay.Size = new System.Drawing.Size(95, 35);
            this.btnSevenDay.TabIndex = 6;
            this.btnSevenDay.TextContent = "7天";
            // 
            // btnThirtyDay
            // 
            this.btnThirtyDay.AutoLayout = true;
            this.btnThirtyDay.AutoLayoutSpace = 20;
            this.btnThirtyDay.BackColor = System.Drawing.Color.FromArgb(108, 152, 200);
            this.btnThirtyDay.BorderColor = System.Drawing.Color.Empty;
            this.btnThirtyDay.BorderWidth = 0;
            this.btnThirtyDay.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnThirtyDay.ForeColor = System.Drawing.Color.White;
            this.btnThirtyDay.GTextPoint = new System.Drawing.Point(30, 8);
            this.btnThirtyDay.Icon = null;
            this.btnThirtyDay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnThirtyDay.IconPoint = new System.Drawing.Point(0, 0);
            this.btnThirtyDay.Location = new System.Drawing.Point(222, 10);
            this.btnThirtyDay.MouseEnterBackColorChange = true;
            this.btnThirtyDay.MouseEnterCursorChnange = true;
            this.btnThirtyDay.Name = "btnThirtyDay";
            this.btnThirtyDay.Radius = 14;
            this.btnThirtyDay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnThirtyDay.Size = new System.Drawing.Size(95, 35);
            this.btnThirtyDay.TabIndex = 7;
            this.btnThirtyDay.TextContent = "30天";
            // 
            // btnSelectTime
            // 
            this.btnSelectTime.AutoLayout = true;
            this.btnSelectTime.AutoLayoutSpace = 20;
            this.btnSelectTime.BackColor = System.Drawing.Color.FromArgb(112, 152, 241);
            this.btnSelectTime.BorderColor = System.Drawing.Color.Empty;
            this.btnSelectTime.BorderWidth = 0;
            this.btnSelectTime.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSelectTime.ForeColor = System.Drawing.Color.White;
            this.btnSelectTime.GTextPoint = new System.Drawing.Point(18, 8);
            this.btnSelectTime.Icon = null;
            this.btnSelectTime.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnSelectTime.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSelectTime.Location = new System.Drawing.Point(330, 10);
            this.btnSelectTime.MouseEnterBackColorChange = true;
            this.btnSelectTime.MouseEnterCursorChnange = true;
            this.btnSelectTime.Name = "btnSelectTime";
            this.btnSelectTime.Radius = 14;
            this.btnSelectTime.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnSelectTime.Size = new System.Drawing.Size(95, 35);
            this.btnSelectTime.TabIndex = 8;
            this.btnSelectTime.TextContent = "选择时间";
            this.btnSelectTime.Tag = false;
            this.btnSelectTime.Visible = false;
            // 
            // panelBackColor
            // 
            this.panelBackColor.AutoLayout = true;
            this.panelBackColor.AutoLayoutSpace = 20;
            this.panelBackColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBackColor.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelBackColor.Icon = null;
            this.panelBackColor.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelBackColor.IconPoint = new System.Drawing.Point(0, 0);
            this.panelBackColor.Location = new System.Drawing.Point(0, 0);
            this.panelBackColor.MouseEnterBackColorChange = false;
            this.panelBackColor.MouseEnterCursorChnange = false;
            this.panelBackColor.Name = "panelBackColor";
            this.panelBackColor.Radius = 14;
            this.panelBackColor.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelBackColor.Size = new System.Drawing.Size(730, 405);
            this.panelBackColor.TabIndex = 9;
            this.panelBackColor.TextContent = "";
            this.panelBackColor.Controls.Add(this.btnSelectTime);
            this.panelBackColor.Controls.Add(this.btnThirtyDay);
            this.panelBackColor.Controls.Add(this.btnSevenDay);
            this.panelBackColor.Controls.Add(this.btnDay);
            this.panelBackColor.Controls.Add(this.btnOk);
            this.panelBackColor.Controls.Add(this.endCalendar);
            this.panelBackColor.Controls.Add(this.startCalendar);
            // 
            // SelectDateTimeForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(213, 216, 220);
            this.ClientSize = new System.Drawing.Size(750, 405);
            this.Controls.Add(this.panelBackColor);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectDateTimeForm";
            this.Opacity = 0D;
            this.Text = "SelectDateForm";
            this.ResumeLayout(false);
        }

        private TitleCalendarContorl endCalendar;
        private TitleCalendarContorl startCalendar;
        private CommonPanel btnOk;
        private CommonPanel btnDay;
        private CommonPanel btnSevenDay;
        private CommonPanel btnThirtyDay;
        private CommonPanel btnSelectTime;
        private CommonPanel panelBackColor;
    }
}
