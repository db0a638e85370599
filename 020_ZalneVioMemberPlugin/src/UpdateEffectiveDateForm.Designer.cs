namespace ZalneVio.MemberPlugin
{
    partial class UpdateEffectiveDateForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateEffectiveDateForm));
            this.lblEffectiveDateString = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblUpdateEffectiveDate = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.startEndDate = new ZalneVio.Controls.StartEndDateControl();
            this.commonPanel1 = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.commonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "变更有效期";
            this.cirTop.GTextPoint = new System.Drawing.Point(345, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.TextContent = "变更有效期";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 596);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 588);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.commonPanel1);
            this.cirContent.Controls.Add(this.lblEffectiveDateString);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Controls.SetChildIndex(this._currentTextBox, 0);
            this.cirContent.Controls.SetChildIndex(this.lblEffectiveDateString, 0);
            this.cirContent.Controls.SetChildIndex(this.commonPanel1, 0);
            // 
            // lblEffectiveDateString
            // 
            this.lblEffectiveDateString.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.AllConetnt = "9999.99.99-9999.99.99";
            this.lblEffectiveDateString.AutoGTextPoint = true;
            this.lblEffectiveDateString.AutoLayout = true;
            this.lblEffectiveDateString.AutoLayoutSpace = 20;
            this.lblEffectiveDateString.BackColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.BorderColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.BorderWidth = 0;
            this.lblEffectiveDateString.DefaultTextContent = "-";
            this.lblEffectiveDateString.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblEffectiveDateString.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblEffectiveDateString.GTextPoint = new System.Drawing.Point(125, 0);
            this.lblEffectiveDateString.Icon = null;
            this.lblEffectiveDateString.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblEffectiveDateString.IconPoint = new System.Drawing.Point(0, 0);
            this.lblEffectiveDateString.Location = new System.Drawing.Point(453, 89);
            this.lblEffectiveDateString.MouseEnterBackColorChange = false;
            this.lblEffectiveDateString.MouseEnterCursorChnange = false;
            this.lblEffectiveDateString.Name = "lblEffectiveDateString";
            this.lblEffectiveDateString.Radius = 14;
            this.lblEffectiveDateString.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblEffectiveDateString.Size = new System.Drawing.Size(331, 25);
            this.lblEffectiveDateString.Space = 10;
            this.lblEffectiveDateString.TabIndex = 26;
            this.lblEffectiveDateString.TextContent = "9999.99.99-9999.99.99";
            this.lblEffectiveDateString.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblEffectiveDateString.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblEffectiveDateString.TitleText = "会员原有效期";
            this.lblEffectiveDateString.UseDefaultStyle = false;
            // 
            // lblUpdateEffectiveDate
            // 
            this.lblUpdateEffectiveDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblUpdateEffectiveDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblUpdateEffectiveDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblUpdateEffectiveDate.AllConetnt = "";
            this.lblUpdateEffectiveDate.AutoGTextPoint = true;
            this.lblUpdateEffectiveDate.AutoLayout = true;
            this.lblUpdateEffectiveDate.AutoLayoutSpace = 20;
            this.lblUpdateEffectiveDate.BackColor = System.Drawing.Color.Empty;
            this.lblUpdateEffectiveDate.BorderColor = System.Drawing.Color.Empty;
            this.lblUpdateEffectiveDate.BorderWidth = 0;
            this.lblUpdateEffectiveDate.DefaultTextContent = "-";
            this.lblUpdateEffectiveDate.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblUpdateEffectiveDate.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblUpdateEffectiveDate.GTextPoint = new System.Drawing.Point(110, 0);
            this.lblUpdateEffectiveDate.Icon = null;
            this.lblUpdateEffectiveDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblUpdateEffectiveDate.IconPoint = new System.Drawing.Point(0, 0);
            this.lblUpdateEffectiveDate.Location = new System.Drawing.Point(0, 11);
            this.lblUpdateEffectiveDate.MouseEnterBackColorChange = false;
            this.lblUpdateEffectiveDate.MouseEnterCursorChnange = false;
            this.lblUpdateEffectiveDate.Name = "lblUpdateEffectiveDate";
            this.lblUpdateEffectiveDate.Radius = 14;
            this.lblUpdateEffectiveDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblUpdateEffectiveDate.Size = new System.Drawing.Size(331, 25);
            this.lblUpdateEffectiveDate.Space = 10;
            this.lblUpdateEffectiveDate.TabIndex = 28;
            this.lblUpdateEffectiveDate.TextContent = "";
            this.lblUpdateEffectiveDate.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblUpdateEffectiveDate.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblUpdateEffectiveDate.TitleText = "变更有效期";
            this.lblUpdateEffectiveDate.UseDefaultStyle = false;
            // 
            // startEndDate
            // 
            this.startEndDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.startEndDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.startEndDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.startEndDate.AllConetnt = "~";
            this.startEndDate.AutoGTextPoint = true;
            this.startEndDate.AutoLayout = true;
            this.startEndDate.AutoLayoutSpace = 20;
            this.startEndDate.BackColor = System.Drawing.Color.FromArgb(236, 240, 245);
            this.startEndDate.BorderColor = System.Drawing.Color.Empty;
            this.startEndDate.BorderWidth = 0;
            this.startEndDate.CalendarFormLocationX = null;
            this.startEndDate.CalendarFormLocationY = null;
            this.startEndDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.startEndDate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.startEndDate.GTextPoint = new System.Drawing.Point(135, 11);
            this.startEndDate.Icon = ((System.Drawing.Image)(resources.GetObject("startEndDate.Icon")));
            this.startEndDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.startEndDate.IconPoint = new System.Drawing.Point(5, 11);
            this.startEndDate.IsSelectTime = false;
            this.startEndDate.Location = new System.Drawing.Point(99, 0);
            this.startEndDate.MouseEnterBackColorChange = false;
            this.startEndDate.MouseEnterCursorChnange = false;
            this.startEndDate.Name = "startEndDate";
            this.startEndDate.Radius = 14;
            this.startEndDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.startEndDate.Size = new System.Drawing.Size(305, 46);
            this.startEndDate.TabIndex = 29;
            this.startEndDate.TextContent = "~";
            this.startEndDate.UseDefaultStyle = false;
            // 
            // commonPanel1
            // 
            this.commonPanel1.ActiveBackColor = System.Drawing.Color.Empty;
            this.commonPanel1.ActiveBorderColor = System.Drawing.Color.Empty;
            this.commonPanel1.ActiveForeColor = System.Drawing.Color.Empty;
            this.commonPanel1.AllConetnt = "";
            this.commonPanel1.AutoGTextPoint = true;
            this.commonPanel1.AutoLayout = true;
            this.commonPanel1.AutoLayoutSpace = 20;
            this.commonPanel1.BackColor = System.Drawing.Color.FromArgb(236, 240, 245);
            this.commonPanel1.BorderColor = System.Drawing.Color.Empty;
            this.commonPanel1.BorderWidth = 0;
            this.commonPanel1.Controls.Add(this.startEndDate);
            this.commonPanel1.Controls.Add(this.lblUpdateEffectiveDate);
            this.commonPanel1.GTextPoint = new System.Drawing.Point(37, 11);
            this.commonPanel1.Icon = null;
            this.commonPanel1.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.commonPanel1.IconPoint = new System.Drawing.Point(0, 0);
            this.commonPanel1.Location = new System.Drawing.Point(453, 120);
            this.commonPanel1.MouseEnterBackColorChange = false;
            this.commonPanel1.MouseEnterCursorChnange = true;
            this.commonPanel1.Name = "commonPanel1";
            this.commonPanel1.Radius = 14;
            this.commonPanel1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.commonPanel1.Size = new System.Drawing.Size(404, 46);
            this.commonPanel1.TabIndex = 30;
            this.commonPanel1.TextContent = "";
            this.commonPanel1.UseDefaultStyle = false;
            // 
            // UpdateEffectiveDateForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UpdateEffectiveDateForm";
            this.Text = "UpdatePasswordForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.commonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.ShowOrdinaryTextLabel lblEffectiveDateString;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblUpdateEffectiveDate;
        private ZalneVio.Controls.StartEndDateControl startEndDate;
        private ZalneVio.Controls.CommonPanel commonPanel1;
    }
}
