namespace ZalneVio.MemberPlugin
{
    partial class SelectMemberLabelsForm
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
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.labelCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.TextContent = "会员标签";
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            // 
            // dataGrid
            // 
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.check,
            this.labelCode,
            this.labelName});
            this.dataGrid.Location = new System.Drawing.Point(16, 16);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.Size = new System.Drawing.Size(832, 460);
            this.dataGrid.TabIndex = 0;
            // 
            // check
            // 
            this.check.HeaderText = "选择";
            this.check.Name = "check";
            this.check.Width = 80;
            // 
            // labelCode
            // 
            this.labelCode.HeaderText = "标签编码";
            this.labelCode.Name = "labelCode";
            this.labelCode.Width = 200;
            // 
            // labelName
            // 
            this.labelName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.labelName.HeaderText = "标签名称";
            this.labelName.Name = "labelName";
            // 
            // SelectMemberLabelsForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Name = "SelectMemberLabelsForm";
            this.Text = "SelectMemberLabelsForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn check;
        private System.Windows.Forms.DataGridViewTextBoxColumn labelCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn labelName;
    }
}
