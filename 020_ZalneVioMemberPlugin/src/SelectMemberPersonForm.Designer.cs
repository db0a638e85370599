namespace ZalneVio.MemberPlugin
{
    partial class SelectMemberPersonForm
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
            this.cardNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.joinStoreName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.TextContent = "选择会员";
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            // 
            // dataGrid
            // 
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cardNumber,
            this.personName,
            this.personPhone,
            this.cardTypeName,
            this.joinStoreName});
            this.dataGrid.Location = new System.Drawing.Point(16, 16);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.Size = new System.Drawing.Size(832, 460);
            this.dataGrid.TabIndex = 0;
            // 
            // cardNumber
            // 
            this.cardNumber.HeaderText = "会员卡号";
            this.cardNumber.Name = "cardNumber";
            this.cardNumber.Width = 180;
            // 
            // personName
            // 
            this.personName.HeaderText = "会员名称";
            this.personName.Name = "personName";
            this.personName.Width = 150;
            // 
            // personPhone
            // 
            this.personPhone.HeaderText = "手机号码";
            this.personPhone.Name = "personPhone";
            this.personPhone.Width = 170;
            // 
            // cardTypeName
            // 
            this.cardTypeName.HeaderText = "会员类别";
            this.cardTypeName.Name = "cardTypeName";
            this.cardTypeName.Width = 150;
            // 
            // joinStoreName
            // 
            this.joinStoreName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.joinStoreName.HeaderText = "入会门店";
            this.joinStoreName.Name = "joinStoreName";
            // 
            // SelectMemberPersonForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Name = "SelectMemberPersonForm";
            this.Text = "SelectMemberPersonForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn personName;
        private System.Windows.Forms.DataGridViewTextBoxColumn personPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn joinStoreName;
    }
}
