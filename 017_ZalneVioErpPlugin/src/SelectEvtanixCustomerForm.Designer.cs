namespace ZalneVio.ErpPlugin
{
    partial class SelectEvtanixCustomerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectEvtanixCustomerForm));
            this.txtCodeSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.Size = new System.Drawing.Size(321, 40);
            // 
            // btnPageUp
            // 
            this.btnPageUp.Icon = ((System.Drawing.Image)(resources.GetObject("btnPageUp.Icon")));
            this.btnPageUp.IconPoint = new System.Drawing.Point(72, 18);
            this.btnPageUp.Location = new System.Drawing.Point(186, 15);
            // 
            // btnPageDown
            // 
            this.btnPageDown.Icon = ((System.Drawing.Image)(resources.GetObject("btnPageDown.Icon")));
            this.btnPageDown.IconPoint = new System.Drawing.Point(72, 18);
            this.btnPageDown.Location = new System.Drawing.Point(354, 15);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(291, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.TextContent = "客户选择";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 544);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 536);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtCodeSearch);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Controls.SetChildIndex(this.txtSearch, 0);
            this.cirContent.Controls.SetChildIndex(this.txtCodeSearch, 0);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Location = new System.Drawing.Point(522, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(18, 15);
            // 
            // txtCodeSearch
            // 
            this.txtCodeSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtCodeSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtCodeSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtCodeSearch.AutoGTextPoint = true;
            this.txtCodeSearch.AutoLayout = true;
            this.txtCodeSearch.AutoLayoutSpace = 20;
            this.txtCodeSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtCodeSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtCodeSearch.BorderWidth = 0;
            this.txtCodeSearch.GTextPoint = new System.Drawing.Point(37, 11);
            this.txtCodeSearch.Icon = null;
            this.txtCodeSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.txtCodeSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.txtCodeSearch.Location = new System.Drawing.Point(354, 15);
            this.txtCodeSearch.MouseEnterBackColorChange = false;
            this.txtCodeSearch.MouseEnterCursorChnange = false;
            this.txtCodeSearch.Name = "txtCodeSearch";
            this.txtCodeSearch.Radius = 14;
            this.txtCodeSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtCodeSearch.Size = new System.Drawing.Size(321, 40);
            this.txtCodeSearch.TabIndex = 5;
            this.txtCodeSearch.TextBoxText = "";
            this.txtCodeSearch.TextContent = "";
            this.txtCodeSearch.UseDefaultStyle = false;
            // 
            // SelectEvtanixCustomerForm
            // 
            this.ClientSize = new System.Drawing.Size(700, 615);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SelectEvtanixCustomerForm";
            this.Text = "SelectVELNOLIACustomerForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.InputSearchEnterTextBox txtCodeSearch;
    }
}
