namespace ZalneVio.MorePlugin
{
    partial class BaseWeighAISetForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelLeft = new ZalneVio.Controls.BasePanel();
            this.panelActive = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "熊掌柜AI识别设置";
            this.cirTop.GTextPoint = new System.Drawing.Point(382, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(992, 75);
            this.cirTop.TextContent = "熊掌柜AI识别设置";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 567);
            this.cirDown.Size = new System.Drawing.Size(992, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(992, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 559);
            this.downSplitControl.Size = new System.Drawing.Size(992, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(240, 240, 240);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.panelActive);
            this.cirContent.Controls.Add(this.panelLeft);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(992, 472);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // panelLeft
            // 
            this.panelLeft.AutoLayout = true;
            this.panelLeft.AutoLayoutSpace = 20;
            this.panelLeft.BackColor = System.Drawing.Color.Empty;
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Radius = 14;
            this.panelLeft.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelLeft.Size = new System.Drawing.Size(640, 472);
            this.panelLeft.TabIndex = 0;
            // 
            // panelActive
            // 
            this.panelActive.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelActive.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelActive.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelActive.AllConetnt = "";
            this.panelActive.AutoGTextPoint = true;
            this.panelActive.AutoLayout = true;
            this.panelActive.AutoLayoutSpace = 20;
            this.panelActive.BackColor = System.Drawing.Color.Empty;
            this.panelActive.BorderColor = System.Drawing.Color.Empty;
            this.panelActive.BorderWidth = 0;
            this.panelActive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelActive.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelActive.Icon = null;
            this.panelActive.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelActive.IconPoint = new System.Drawing.Point(0, 0);
            this.panelActive.Location = new System.Drawing.Point(640, 0);
            this.panelActive.MouseEnterBackColorChange = false;
            this.panelActive.MouseEnterCursorChnange = false;
            this.panelActive.Name = "panelActive";
            this.panelActive.Radius = 14;
            this.panelActive.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelActive.Size = new System.Drawing.Size(352, 472);
            this.panelActive.TabIndex = 14;
            this.panelActive.TextContent = "";
            this.panelActive.UseDefaultStyle = false;
            // 
            // BaseWeighAISetForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 646);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BaseWeighAISetForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected ZalneVio.Controls.BasePanel panelLeft;
        protected ZalneVio.Controls.CommonPanel panelActive;
    }
}
