namespace ZalneVio.ErpPlugin
{
    partial class BaseVELLEZOBusinessControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cirDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(468, 37);
            // 
            // cirContent
            // 
            this.cirContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Center;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(388, 15);
            // 
            // BaseVELLEZOBusinessControl
            // 
            this.Name = "BaseVELLEZOBusinessControl";
            this.cirDown.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
