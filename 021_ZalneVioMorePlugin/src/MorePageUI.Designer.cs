namespace ZalneVio.MorePlugin
{
    partial class MorePageUI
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.cirContent = new ZalneVio.Controls.BasePanel();
            this.SuspendLayout();
            // 
            // cirContent
            // 
            this.cirContent.AutoScroll = true;
            this.cirContent.BackColor = System.Drawing.Color.White;
            this.cirContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cirContent.Location = new System.Drawing.Point(0, 0);
            this.cirContent.Name = "cirContent";
            this.cirContent.Radius = 14;
            this.cirContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft
                | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight
                | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft
                | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.cirContent.Size = new System.Drawing.Size(936, 696);
            this.cirContent.TabIndex = 0;
            // 
            // MorePageUI
            // 
            this.Controls.Add(this.cirContent);
            this.Name = "MorePageUI";
            this.Size = new System.Drawing.Size(936, 696);
            this.ResumeLayout(false);
        }

        #endregion

        private ZalneVio.Controls.BasePanel cirContent;
    }
}
