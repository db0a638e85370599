namespace ZalneVio.CashierPlugin
{
    partial class SelectThemeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectThemeForm));
            this.cirDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(0, 0);
            this.cirTop.TextContent = "主题切换";
            // 
            // cirDown
            // 
            this.cirDown.GTextPoint = new System.Drawing.Point(432, 37);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.topSplitControl.StartColor = System.Drawing.Color.FromArgb(65, 65, 65);
            // 
            // downSplitControl
            // 
            this.downSplitControl.EndColor = System.Drawing.Color.FromArgb(39, 38, 42);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(65, 65, 65);
            // 
            // cirContent
            // 
            this.cirContent.GTextPoint = new System.Drawing.Point(432, 245);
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
            // SelectThemeForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 656);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SelectThemeForm";
            this.Text = "SwThemeForm";
            this.cirDown.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
