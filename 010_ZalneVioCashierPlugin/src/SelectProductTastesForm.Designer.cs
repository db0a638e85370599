namespace ZalneVio.CashierPlugin
{
    partial class SelectProductTastesForm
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
            this.lblProductTitle = new System.Windows.Forms.Label();
            this.panelTastes = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.TextContent = "口味选择";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 585);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 577);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.panelTastes);
            this.cirContent.Controls.Add(this.lblProductTitle);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // lblProductTitle
            // 
            this.lblProductTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductTitle.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold);
            this.lblProductTitle.Location = new System.Drawing.Point(0, 0);
            this.lblProductTitle.Name = "lblProductTitle";
            this.lblProductTitle.Size = new System.Drawing.Size(864, 40);
            this.lblProductTitle.TabIndex = 0;
            this.lblProductTitle.Text = "商品名称 / 单位";
            // 
            // panelTastes
            // 
            this.panelTastes.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelTastes.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelTastes.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelTastes.AutoGTextPoint = true;
            this.panelTastes.AutoLayout = true;
            this.panelTastes.AutoLayoutSpace = 20;
            this.panelTastes.AutoScroll = true;
            this.panelTastes.AutoSize = true;
            this.panelTastes.BackColor = System.Drawing.Color.Empty;
            this.panelTastes.BorderColor = System.Drawing.Color.Empty;
            this.panelTastes.BorderWidth = 0;
            this.panelTastes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTastes.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelTastes.Icon = null;
            this.panelTastes.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.panelTastes.IconPoint = new System.Drawing.Point(0, 0);
            this.panelTastes.Location = new System.Drawing.Point(0, 40);
            this.panelTastes.MouseEnterBackColorChange = false;
            this.panelTastes.MouseEnterCursorChnange = false;
            this.panelTastes.Name = "panelTastes";
            this.panelTastes.Radius = 14;
            this.panelTastes.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeftTopRight;
            this.panelTastes.Size = new System.Drawing.Size(864, 450);
            this.panelTastes.TabIndex = 1;
            this.panelTastes.TextContent = "";
            this.panelTastes.UseDefaultStyle = false;
            // 
            // SelectProductTastesForm
            // 
            this.ClientSize = new System.Drawing.Size(872, 664);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SelectProductTastesForm";
            this.Text = "SelectProductTastesForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblProductTitle;
        private Controls.CommonPanel panelTastes;
    }
}
