namespace ZalneVio.MemberPlugin
{
    partial class ShowPayGriftCardDetailForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSummary = new System.Windows.Forms.Label();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.cardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(360, 18);
            this.cirTop.TextContent = "礼品卡购买明细";
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.lblSummary);
            // 
            // lblSummary
            // 
            this.lblSummary.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblSummary.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblSummary.Location = new System.Drawing.Point(16, 10);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(832, 30);
            this.lblSummary.TabIndex = 0;
            // 
            // dataGrid
            // 
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cardNo,
            this.cardAmount,
            this.beginDate,
            this.endDate});
            this.dataGrid.Location = new System.Drawing.Point(16, 46);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.Size = new System.Drawing.Size(832, 430);
            this.dataGrid.TabIndex = 1;
            // 
            // cardNo
            // 
            this.cardNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cardNo.HeaderText = "礼品卡号";
            this.cardNo.Name = "cardNo";
            // 
            // cardAmount
            // 
            this.cardAmount.HeaderText = "面额";
            this.cardAmount.Name = "cardAmount";
            this.cardAmount.Width = 150;
            // 
            // beginDate
            // 
            this.beginDate.HeaderText = "生效日期";
            this.beginDate.Name = "beginDate";
            this.beginDate.Width = 160;
            // 
            // endDate
            // 
            this.endDate.HeaderText = "失效日期";
            this.endDate.Name = "endDate";
            this.endDate.Width = 160;
            // 
            // ShowPayGriftCardDetailForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Name = "ShowPayGriftCardDetailForm";
            this.Text = "ShowPayGriftCardDetailForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSummary;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn beginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn endDate;
    }
}
