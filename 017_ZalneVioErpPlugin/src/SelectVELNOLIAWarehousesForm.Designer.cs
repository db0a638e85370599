namespace ZalneVio.ErpPlugin
{
    partial class SelectVELNOLIAWarehousesForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectVELNOLIAWarehousesForm));
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageUp
            // 
            this.btnPageUp.Location = new System.Drawing.Point(186, 15);
            // 
            // btnPageDown
            // 
            this.btnPageDown.Location = new System.Drawing.Point(354, 15);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(291, 18);
            this.cirTop.TextContent = "选择仓库";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(522, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(18, 15);
            // 
            // SelectVELLEZOWarehousesForm
            // 
            this.ClientSize = new System.Drawing.Size(700, 615);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SelectVELLEZOWarehousesForm";
            this.Text = "SelectVELLEZOInstitutionsForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
