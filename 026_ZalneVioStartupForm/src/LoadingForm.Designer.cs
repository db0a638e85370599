namespace ZalneVio.StartupForm
{
    partial class LoadingForm
    {
        private System.ComponentModel.IContainer components = null;

        private LoadingControl progressBarControl;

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
            this.progressBarControl = new LoadingControl();
            this.SuspendLayout();
            // 
            // progressBarControl
            // 
            this.progressBarControl.Location = new System.Drawing.Point(0, 0);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Size = new System.Drawing.Size(840, 473);
            this.progressBarControl.TabIndex = 0;
            this.progressBarControl.TabStop = false;
            // 
            // LoadingForm
            // 
            this.ClientSize = new System.Drawing.Size(840, 473);
            this.Controls.Add(this.progressBarControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "LoadingForm";
            this.Text = "LoadingForm";
            this.ResumeLayout(false);
        }
    }
}
