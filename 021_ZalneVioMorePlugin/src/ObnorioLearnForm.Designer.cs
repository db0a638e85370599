namespace ZalneVio.MorePlugin
{
    partial class ObnorioLearnForm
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
            this.SuspendLayout();
            // 
            // ObnorioLearnForm
            // 
            this.Name = "ObnorioLearnForm";
            this.Text = "ShifangLearnForm";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
