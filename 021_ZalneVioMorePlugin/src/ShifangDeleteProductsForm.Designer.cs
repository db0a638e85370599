namespace ZalneVio.MorePlugin
{
    partial class ShifangDeleteProductsForm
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
            // ShifangDeleteProductsForm
            // 
            this.Name = "ShifangDeleteProductsForm";
            this.Text = "LabelPrintForm";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
