namespace ZalneVio.CashierPlugin
{
    partial class SelectQuickProductForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectQuickProductForm));
            this.panelStandard = new ZalneVio.CashierPlugin.ProductProductStandardListControl();
            this.panelCategory = new ZalneVio.CashierPlugin.NoneCategoryControl();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(329, 18);
            this.cirTop.Size = new System.Drawing.Size(860, 75);
            this.cirTop.TextContent = "快捷商品选择";
            // 
            // cirDown
            // 
            this.cirDown.GTextPoint = new System.Drawing.Point(400, 37);
            this.cirDown.Location = new System.Drawing.Point(0, 675);
            this.cirDown.Size = new System.Drawing.Size(860, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(860, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 667);
            this.downSplitControl.Size = new System.Drawing.Size(860, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.panelStandard);
            this.cirContent.Controls.Add(this.panelCategory);
            this.cirContent.GTextPoint = new System.Drawing.Point(400, 142);
            this.cirContent.Size = new System.Drawing.Size(860, 584);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(124, 137, 159);
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // panelStandard
            // 
            this.panelStandard.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelStandard.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelStandard.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelStandard.AutoContentControlSize = true;
            this.panelStandard.AutoGTextPoint = true;
            this.panelStandard.AutoLayout = true;
            this.panelStandard.AutoLayoutSpace = 20;
            this.panelStandard.BackColor = System.Drawing.Color.Empty;
            this.panelStandard.BorderColor = System.Drawing.Color.Empty;
            this.panelStandard.BorderWidth = 0;
            this.panelStandard.ContentControlSize = new System.Drawing.Size(100, 40);
            this.panelStandard.ContentPagingPadding = new System.Windows.Forms.Padding(16);
            this.panelStandard.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Grid;
            this.panelStandard.CurrentPage = 1;
            this.panelStandard.DataCountTotal = 0;
            this.panelStandard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStandard.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelStandard.Icon = null;
            this.panelStandard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelStandard.IconPoint = new System.Drawing.Point(0, 0);
            this.panelStandard.Location = new System.Drawing.Point(0, 0);
            this.panelStandard.MouseEnterBackColorChange = false;
            this.panelStandard.MouseEnterCursorChnange = false;
            this.panelStandard.Name = "panelStandard";
            this.panelStandard.PageButton = null;
            this.panelStandard.PageCount = 1;
            this.panelStandard.PageTotal = 0;
            this.panelStandard.Radius = 14;
            this.panelStandard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelStandard.Size = new System.Drawing.Size(748, 584);
            this.panelStandard.TabIndex = 2;
            this.panelStandard.TextContent = "";
            // 
            // panelCategory
            // 
            this.panelCategory.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelCategory.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelCategory.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelCategory.AutoContentControlSize = true;
            this.panelCategory.AutoGTextPoint = true;
            this.panelCategory.AutoLayout = true;
            this.panelCategory.AutoLayoutSpace = 20;
            this.panelCategory.BackColor = System.Drawing.Color.Empty;
            this.panelCategory.BorderColor = System.Drawing.Color.Empty;
            this.panelCategory.BorderWidth = 0;
            this.panelCategory.ContentControlSize = new System.Drawing.Size(96, 40);
            this.panelCategory.ContentPagingPadding = new System.Windows.Forms.Padding(8, 16, 8, 8);
            this.panelCategory.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Vertical;
            this.panelCategory.CurrentPage = 1;
            this.panelCategory.CurrentSelectControl = null;
            this.panelCategory.CurrentSelectData = null;
            this.panelCategory.DataCountTotal = 0;
            this.panelCategory.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelCategory.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelCategory.Icon = null;
            this.panelCategory.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelCategory.IconPoint = new System.Drawing.Point(0, 0);
            this.panelCategory.Location = new System.Drawing.Point(748, 0);
            this.panelCategory.MouseEnterBackColorChange = false;
            this.panelCategory.MouseEnterCursorChnange = false;
            this.panelCategory.Name = "panelCategory";
            this.panelCategory.PageCount = 10;
            this.panelCategory.PageTotal = 0;
            this.panelCategory.Radius = 14;
            this.panelCategory.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.panelCategory.Size = new System.Drawing.Size(112, 584);
            this.panelCategory.TabIndex = 3;
            this.panelCategory.TextContent = "";
            // 
            // SelectQuickProductForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 750);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SelectQuickProductForm";
            this.Text = "SelectQuickProductForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ProductProductStandardListControl panelStandard;
        private NoneCategoryControl panelCategory;
    }
}
