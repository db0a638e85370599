namespace ZalneVio.CashierPlugin
{
    partial class MoreButtonForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoreButtonForm));
            this.cirDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(341, 18);
            this.cirTop.Size = new System.Drawing.Size(800, 75);
            this.cirTop.TextContent = "更多功能";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 525);
            this.cirDown.Size = new System.Drawing.Size(800, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(800, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 517);
            this.downSplitControl.Size = new System.Drawing.Size(800, 8);
            // 
            // cirContent
            // 
            this.cirContent.Size = new System.Drawing.Size(800, 434);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // MoreButtonForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 665);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "MoreButtonForm";
            this.Text = "MoreButtonForm";
            this.cirDown.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
