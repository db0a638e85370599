namespace ZalneVio.MorePlugin
{
    partial class PrintSetForm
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintSetForm));
            this.cirDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "打印模板设置";
            this.cirTop.GTextPoint = new System.Drawing.Point(0, 0);
            this.cirTop.Size = new System.Drawing.Size(600, 75);
            this.cirTop.TextContent = "打印模板设置";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 560);
            this.cirDown.Size = new System.Drawing.Size(600, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(600, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 552);
            this.downSplitControl.Size = new System.Drawing.Size(600, 8);
            // 
            // cirContent
            // 
            this.cirContent.AutoScroll = true;
            this.cirContent.Size = new System.Drawing.Size(600, 469);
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
            // PrintSetForm
            // 
            this.ClientSize = new System.Drawing.Size(600, 635);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PrintSetForm";
            this.Text = "PrintSetForm";
            this.cirDown.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
