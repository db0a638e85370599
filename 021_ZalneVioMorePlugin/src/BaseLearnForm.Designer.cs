namespace ZalneVio.MorePlugin
{
    partial class BaseLearnForm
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
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.lblProduct = new ZalneVio.Controls.CommonPanel();
            this.panelImg = new CameraPanel();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.TextContent = "AI商品学习";
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.panelImg);
            this.cirContent.Controls.Add(this.lblProduct);
            this.cirContent.Controls.Add(this.txtSearch);
            // 
            // txtSearch
            // 
            this.txtSearch.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtSearch.Location = new System.Drawing.Point(20, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(560, 40);
            this.txtSearch.TabIndex = 0;
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblProduct.GTextPoint = new System.Drawing.Point(0, 8);
            this.lblProduct.Location = new System.Drawing.Point(20, 52);
            this.lblProduct.MouseEnterCursorChnange = false;
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(560, 36);
            this.lblProduct.TabIndex = 1;
            this.lblProduct.TextContent = "-";
            // 
            // panelImg
            // 
            this.panelImg.AllowDraw = false;
            this.panelImg.AllowDrawPolygon = true;
            this.panelImg.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelImg.Location = new System.Drawing.Point(20, 92);
            this.panelImg.Name = "panelImg";
            this.panelImg.Size = new System.Drawing.Size(560, 420);
            this.panelImg.TabIndex = 2;
            // 
            // BaseLearnForm
            // 
            this.ClientSize = new System.Drawing.Size(600, 680);
            this.Name = "BaseLearnForm";
            this.Text = "BaseLearnForm";
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 商品查找
        /// </summary>
        protected ZalneVio.Controls.InputSearchEnterTextBox txtSearch;

        /// <summary>
        /// 当前学习的商品
        /// </summary>
        protected ZalneVio.Controls.CommonPanel lblProduct;

        /// <summary>
        /// 摄像头画面
        /// </summary>
        protected CameraPanel panelImg;
    }
}
