namespace ZalneVio.Controls
{
    partial class SelectSingletonDateTimeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectSingletonDateTimeForm));
            this.startCalendar = new ZalneVio.Controls.TitleCalendarContorl();
            this.btnOk = new ZalneVio.Controls.CommonPanel();
            this.panelBackColor = new ZalneVio.Controls.CommonPanel();
            this.panelBackColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // startCalendar
            // 
            this.startCalendar.ActiveBackColor = System.Drawing.Color.Empty;
            this.startCalendar.ActiveBorderColor = System.Drawing.Color.Empty;
            this.startCalendar.ActiveForeColor = System.Drawing.Color.Empty;
            this.startCalendar.AutoLayout = true;
            this.startCalendar.AutoLayoutSpace = 20;
            this.startCalendar.BorderWidth = 0;
            this.startCalendar.GTextPoint = new System.Drawing.Point(180, 170);
            this.startCalendar.Icon = null;
            this.startCalendar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.startCalendar.IconPoint = new System.Drawing.Point(0, 0);
            this.startCalendar.Location = new System.Drawing.Point(10, 21);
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
            this.btnOk.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnOk.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnOk.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnOk.AutoLayout = true;
            this.btnOk.AutoLayoutSpace = 20;
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnOk.BorderColor = System.Drawing.Color.Empty;
            this.btnOk.BorderWidth = 0;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.GTextPoint = new System.Drawing.Point(135, 8);
            this.btnOk.Icon = null;
            this.btnOk.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnOk.IconPoint = new System.Drawing.Point(0, 0);
            this.btnOk.Location = new System.Drawing.Point(10, 371);
            this.btnOk.MouseEnterBackColorChange = true;
            this.btnOk.MouseEnterCursorChnange = true;
            this.btnOk.Name = "btnOk";
            this.btnOk.Radius = 14;
            this.btnOk.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnOk.Size = new System.Drawing.Size(360, 40);
            this.btnOk.TabIndex = 4;
            this.btnOk.TextContent = "确定(Enter)";
            // 
            // panelBackColor
            // 
            this.panelBackColor.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelBackColor.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelBackColor.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelBackColor.AutoLayout = true;
            this.panelBackColor.AutoLayoutSpace = 20;
            this.panelBackColor.BackColor = System.Drawing.Color.Empty;
            this.panelBackColor.BorderColor = System.Drawing.Color.Empty;
            this.panelBackColor.BorderWidth = 0;
            this.panelBackColor.Controls.Add(this.btnOk);
            this.panelBackColor.Controls.Add(this.startCalendar);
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
            this.panelBackColor.Size = new System.Drawing.Size(380, 425);
            this.panelBackColor.TabIndex = 9;
            this.panelBackColor.TextContent = "";
            // 
            // SelectSingletonDateTimeForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(213, 216, 220);
            this.ClientSize = new System.Drawing.Size(380, 425);
            this.Controls.Add(this.panelBackColor);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectSingletonDateTimeForm";
            this.Opacity = 0D;
            this.Text = "SelectDateForm";
            this.panelBackColor.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TitleCalendarContorl startCalendar;
        private CommonPanel btnOk;
        private CommonPanel panelBackColor;
    }
}
