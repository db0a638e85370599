namespace ZalneVio.CashierPlugin
{
    partial class AddStandardControl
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
            this.txtWholesalePrice = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtBuyingPrice = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtMemberPrice = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtPrice = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtStandardRelation = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtStandardName = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.btnAdd = new ZalneVio.Controls.CommonPanel();
            this.btnDelete = new ZalneVio.Controls.CommonPanel();
            this.txtMinWholesalePrice = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtMaxBuyingPrice = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.SuspendLayout();
            // 
            // txtWholesalePrice
            // 
            this.txtWholesalePrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtWholesalePrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtWholesalePrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtWholesalePrice.AutoGTextPoint = true;
            this.txtWholesalePrice.AutoLayout = true;
            this.txtWholesalePrice.AutoLayoutSpace = 20;
            this.txtWholesalePrice.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtWholesalePrice.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtWholesalePrice.BorderWidth = 1;
            this.txtWholesalePrice.Content = "";
            this.txtWholesalePrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWholesalePrice.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtWholesalePrice.GTextPoint = new System.Drawing.Point(16, 8);
            this.txtWholesalePrice.Icon = null;
            this.txtWholesalePrice.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.txtWholesalePrice.IconPoint = new System.Drawing.Point(0, 0);
            this.txtWholesalePrice.Location = new System.Drawing.Point(236, 138);
            this.txtWholesalePrice.MouseEnterBackColorChange = false;
            this.txtWholesalePrice.MouseEnterCursorChnange = false;
            this.txtWholesalePrice.Name = "txtWholesalePrice";
            this.txtWholesalePrice.OtherText = null;
            this.txtWholesalePrice.OtherTextColor = System.Drawing.Color.Empty;
            this.txtWholesalePrice.Radius = 14;
            this.txtWholesalePrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtWholesalePrice.Size = new System.Drawing.Size(232, 40);
            this.txtWholesalePrice.Spac = 10;
            this.txtWholesalePrice.TabIndex = 105;
            this.txtWholesalePrice.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtWholesalePrice.TextContent = "批  发  价";
            this.txtWholesalePrice.TipErrorTextPoint = new System.Drawing.Point(5, 42);
            this.txtWholesalePrice.UseDefaultStyle = false;
            // 
            // txtBuyingPrice
            // 
            this.txtBuyingPrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtBuyingPrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtBuyingPrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtBuyingPrice.AutoGTextPoint = true;
            this.txtBuyingPrice.AutoLayout = true;
            this.txtBuyingPrice.AutoLayoutSpace = 20;
            this.txtBuyingPrice.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtBuyingPrice.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtBuyingPrice.BorderWidth = 1;
            this.txtBuyingPrice.Content = "";
            this.txtBuyingPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBuyingPrice.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtBuyingPrice.GTextPoint = new System.Drawing.Point(16, 8);
            this.txtBuyingPrice.Icon = null;
            this.txtBuyingPrice.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.txtBuyingPrice.IconPoint = new System.Drawing.Point(0, 0);
            this.txtBuyingPrice.Location = new System.Drawing.Point(4, 138);
            this.txtBuyingPrice.MouseEnterBackColorChange = false;
            this.txtBuyingPrice.MouseEnterCursorChnange = false;
            this.txtBuyingPrice.Name = "txtBuyingPrice";
            this.txtBuyingPrice.OtherText = null;
            this.txtBuyingPrice.OtherTextColor = System.Drawing.Color.Empty;
            this.txtBuyingPrice.Radius = 14;
            this.txtBuyingPrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtBuyingPrice.Size = new System.Drawing.Size(226, 40);
            this.txtBuyingPrice.Spac = 10;
            this.txtBuyingPrice.TabIndex = 104;
            this.txtBuyingPrice.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtBuyingPrice.TextContent = "进  货  价";
            this.txtBuyingPrice.TipErrorTextPoint = new System.Drawing.Point(5, 42);
            this.txtBuyingPrice.UseDefaultStyle = false;
            // 
            // txtMemberPrice
            // 
            this.txtMemberPrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtMemberPrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtMemberPrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtMemberPrice.AutoGTextPoint = true;
            this.txtMemberPrice.AutoLayout = true;
            this.txtMemberPrice.AutoLayoutSpace = 20;
            this.txtMemberPrice.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtMemberPrice.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtMemberPrice.BorderWidth = 1;
            this.txtMemberPrice.Content = "";
            this.txtMemberPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMemberPrice.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtMemberPrice.GTextPoint = new System.Drawing.Point(16, 8);
            this.txtMemberPrice.Icon = null;
            this.txtMemberPrice.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.txtMemberPrice.IconPoint = new System.Drawing.Point(0, 0);
            this.txtMemberPrice.Location = new System.Drawing.Point(236, 77);
            this.txtMemberPrice.MouseEnterBackColorChange = false;
            this.txtMemberPrice.MouseEnterCursorChnange = false;
            this.txtMemberPrice.Name = "txtMemberPrice";
            this.txtMemberPrice.OtherText = null;
            this.txtMemberPrice.OtherTextColor = System.Drawing.Color.Empty;
            this.txtMemberPrice.Radius = 14;
            this.txtMemberPrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtMemberPrice.Size = new System.Drawing.Size(232, 40);
            this.txtMemberPrice.Spac = 10;
            this.txtMemberPrice.TabIndex = 103;
            this.txtMemberPrice.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtMemberPrice.TextContent = "会  员  价";
            this.txtMemberPrice.TipErrorTextPoint = new System.Drawing.Point(5, 42);
            this.txtMemberPrice.UseDefaultStyle = false;
            // 
            // txtPrice
            // 
            this.txtPrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtPrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtPrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtPrice.AutoGTextPoint = true;
            this.txtPrice.AutoLayout = true;
            this.txtPrice.AutoLayoutSpace = 20;
            this.txtPrice.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtPrice.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtPrice.BorderWidth = 1;
            this.txtPrice.Content = "";
            this.txtPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPrice.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtPrice.GTextPoint = new System.Drawing.Point(16, 8);
            this.txtPrice.Icon = null;
            this.txtPrice.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.txtPrice.IconPoint = new System.Drawing.Point(0, 0);
            this.txtPrice.Location = new System.Drawing.Point(4, 77);
            this.txtPrice.MouseEnterBackColorChange = false;
            this.txtPrice.MouseEnterCursorChnange = false;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.OtherText = null;
            this.txtPrice.OtherTextColor = System.Drawing.Color.Empty;
            this.txtPrice.Radius = 14;
            this.txtPrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtPrice.Size = new System.Drawing.Size(226, 40);
            this.txtPrice.Spac = 10;
            this.txtPrice.TabIndex = 102;
            this.txtPrice.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtPrice.TextContent = "零  售  价";
            this.txtPrice.TipErrorTextPoint = new System.Drawing.Point(5, 42);
            this.txtPrice.UseDefaultStyle = false;
            // 
            // txtStandardRelation
            // 
            this.txtStandardRelation.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtStandardRelation.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtStandardRelation.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtStandardRelation.AutoGTextPoint = true;
            this.txtStandardRelation.AutoLayout = true;
            this.txtStandardRelation.AutoLayoutSpace = 20;
            this.txtStandardRelation.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtStandardRelation.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtStandardRelation.BorderWidth = 1;
            this.txtStandardRelation.Content = "";
            this.txtStandardRelation.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStandardRelation.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtStandardRelation.GTextPoint = new System.Drawing.Point(19, 8);
            this.txtStandardRelation.Icon = null;
            this.txtStandardRelation.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.txtStandardRelation.IconPoint = new System.Drawing.Point(0, 0);
            this.txtStandardRelation.Location = new System.Drawing.Point(236, 16);
            this.txtStandardRelation.MouseEnterBackColorChange = false;
            this.txtStandardRelation.MouseEnterCursorChnange = false;
            this.txtStandardRelation.Name = "txtStandardRelation";
            this.txtStandardRelation.OtherText = null;
            this.txtStandardRelation.OtherTextColor = System.Drawing.Color.Empty;
            this.txtStandardRelation.Radius = 14;
            this.txtStandardRelation.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtStandardRelation.Size = new System.Drawing.Size(232, 40);
            this.txtStandardRelation.Spac = 10;
            this.txtStandardRelation.TabIndex = 101;
            this.txtStandardRelation.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtStandardRelation.TextContent = "换算关系";
            this.txtStandardRelation.TipErrorTextPoint = new System.Drawing.Point(5, 42);
            this.txtStandardRelation.UseDefaultStyle = false;
            // 
            // txtStandardName
            // 
            this.txtStandardName.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtStandardName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtStandardName.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtStandardName.AutoGTextPoint = true;
            this.txtStandardName.AutoLayout = true;
            this.txtStandardName.AutoLayoutSpace = 20;
            this.txtStandardName.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtStandardName.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtStandardName.BorderWidth = 1;
            this.txtStandardName.Content = "";
            this.txtStandardName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStandardName.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtStandardName.GTextPoint = new System.Drawing.Point(18, 8);
            this.txtStandardName.Icon = null;
            this.txtStandardName.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.txtStandardName.IconPoint = new System.Drawing.Point(0, 0);
            this.txtStandardName.Location = new System.Drawing.Point(4, 16);
            this.txtStandardName.MouseEnterBackColorChange = false;
            this.txtStandardName.MouseEnterCursorChnange = false;
            this.txtStandardName.Name = "txtStandardName";
            this.txtStandardName.OtherText = null;
            this.txtStandardName.OtherTextColor = System.Drawing.Color.Empty;
            this.txtStandardName.Radius = 14;
            this.txtStandardName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtStandardName.Size = new System.Drawing.Size(226, 40);
            this.txtStandardName.Spac = 10;
            this.txtStandardName.TabIndex = 100;
            this.txtStandardName.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtStandardName.TextContent = "单       位";
            this.txtStandardName.TipErrorTextPoint = new System.Drawing.Point(5, 42);
            this.txtStandardName.UseDefaultStyle = false;
            // 
            // btnAdd
            // 
            this.btnAdd.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnAdd.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnAdd.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.AutoGTextPoint = true;
            this.btnAdd.AutoLayout = true;
            this.btnAdd.AutoLayoutSpace = 20;
            this.btnAdd.BackColor = System.Drawing.Color.Empty;
            this.btnAdd.BorderColor = System.Drawing.Color.Empty;
            this.btnAdd.BorderWidth = 0;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.GTextPoint = new System.Drawing.Point(34, 7);
            this.btnAdd.Icon = null;
            this.btnAdd.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.btnAdd.IconPoint = new System.Drawing.Point(0, 0);
            this.btnAdd.Location = new System.Drawing.Point(236, 247);
            this.btnAdd.MouseEnterBackColorChange = false;
            this.btnAdd.MouseEnterCursorChnange = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.OtherText = null;
            this.btnAdd.OtherTextColor = System.Drawing.Color.Empty;
            this.btnAdd.Radius = 14;
            this.btnAdd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnAdd.Size = new System.Drawing.Size(103, 35);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.TextContent = "新增";
            this.btnAdd.UseDefaultStyle = false;
            // 
            // btnDelete
            // 
            this.btnDelete.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDelete.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDelete.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.AutoGTextPoint = true;
            this.btnDelete.AutoLayout = true;
            this.btnDelete.AutoLayoutSpace = 20;
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(124, 137, 159);
            this.btnDelete.BorderColor = System.Drawing.Color.Empty;
            this.btnDelete.BorderWidth = 0;
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.GTextPoint = new System.Drawing.Point(34, 7);
            this.btnDelete.Icon = null;
            this.btnDelete.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.btnDelete.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDelete.Location = new System.Drawing.Point(365, 247);
            this.btnDelete.MouseEnterBackColorChange = false;
            this.btnDelete.MouseEnterCursorChnange = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.OtherText = null;
            this.btnDelete.OtherTextColor = System.Drawing.Color.Empty;
            this.btnDelete.Radius = 14;
            this.btnDelete.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnDelete.Size = new System.Drawing.Size(103, 35);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.TextContent = "删除";
            this.btnDelete.UseDefaultStyle = false;
            // 
            // txtMinWholesalePrice
            // 
            this.txtMinWholesalePrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtMinWholesalePrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtMinWholesalePrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtMinWholesalePrice.AutoGTextPoint = true;
            this.txtMinWholesalePrice.AutoLayout = true;
            this.txtMinWholesalePrice.AutoLayoutSpace = 20;
            this.txtMinWholesalePrice.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtMinWholesalePrice.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtMinWholesalePrice.BorderWidth = 1;
            this.txtMinWholesalePrice.Content = "";
            this.txtMinWholesalePrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMinWholesalePrice.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtMinWholesalePrice.GTextPoint = new System.Drawing.Point(3, 8);
            this.txtMinWholesalePrice.Icon = null;
            this.txtMinWholesalePrice.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.txtMinWholesalePrice.IconPoint = new System.Drawing.Point(0, 0);
            this.txtMinWholesalePrice.Location = new System.Drawing.Point(236, 199);
            this.txtMinWholesalePrice.MouseEnterBackColorChange = false;
            this.txtMinWholesalePrice.MouseEnterCursorChnange = false;
            this.txtMinWholesalePrice.Name = "txtMinWholesalePrice";
            this.txtMinWholesalePrice.OtherText = null;
            this.txtMinWholesalePrice.OtherTextColor = System.Drawing.Color.Empty;
            this.txtMinWholesalePrice.Radius = 14;
            this.txtMinWholesalePrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtMinWholesalePrice.Size = new System.Drawing.Size(232, 40);
            this.txtMinWholesalePrice.Spac = 10;
            this.txtMinWholesalePrice.TabIndex = 107;
            this.txtMinWholesalePrice.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtMinWholesalePrice.TextContent = "最低批发价";
            this.txtMinWholesalePrice.TipErrorTextPoint = new System.Drawing.Point(5, 42);
            this.txtMinWholesalePrice.UseDefaultStyle = false;
            // 
            // txtMaxBuyingPrice
            // 
            this.txtMaxBuyingPrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtMaxBuyingPrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtMaxBuyingPrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtMaxBuyingPrice.AutoGTextPoint = true;
            this.txtMaxBuyingPrice.AutoLayout = true;
            this.txtMaxBuyingPrice.AutoLayoutSpace = 20;
            this.txtMaxBuyingPrice.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtMaxBuyingPrice.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtMaxBuyingPrice.BorderWidth = 1;
            this.txtMaxBuyingPrice.Content = "";
            this.txtMaxBuyingPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMaxBuyingPrice.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtMaxBuyingPrice.GTextPoint = new System.Drawing.Point(3, 8);
            this.txtMaxBuyingPrice.Icon = null;
            this.txtMaxBuyingPrice.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.txtMaxBuyingPrice.IconPoint = new System.Drawing.Point(0, 0);
            this.txtMaxBuyingPrice.Location = new System.Drawing.Point(4, 199);
            this.txtMaxBuyingPrice.MouseEnterBackColorChange = false;
            this.txtMaxBuyingPrice.MouseEnterCursorChnange = false;
            this.txtMaxBuyingPrice.Name = "txtMaxBuyingPrice";
            this.txtMaxBuyingPrice.OtherText = null;
            this.txtMaxBuyingPrice.OtherTextColor = System.Drawing.Color.Empty;
            this.txtMaxBuyingPrice.Radius = 14;
            this.txtMaxBuyingPrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtMaxBuyingPrice.Size = new System.Drawing.Size(226, 40);
            this.txtMaxBuyingPrice.Spac = 10;
            this.txtMaxBuyingPrice.TabIndex = 106;
            this.txtMaxBuyingPrice.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtMaxBuyingPrice.TextContent = "最高进货价";
            this.txtMaxBuyingPrice.TipErrorTextPoint = new System.Drawing.Point(5, 42);
            this.txtMaxBuyingPrice.UseDefaultStyle = false;
            // 
            // AddStandardControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtMinWholesalePrice);
            this.Controls.Add(this.txtMaxBuyingPrice);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtStandardRelation);
            this.Controls.Add(this.txtStandardName);
            this.Controls.Add(this.txtWholesalePrice);
            this.Controls.Add(this.txtBuyingPrice);
            this.Controls.Add(this.txtMemberPrice);
            this.Controls.Add(this.txtPrice);
            this.Name = "AddStandardControl";
            this.Size = new System.Drawing.Size(470, 290);
            this.ResumeLayout(false);

        }

        #endregion

        public ZalneVio.Controls.InputTitleReadCardTextBox txtWholesalePrice;
        public ZalneVio.Controls.InputTitleReadCardTextBox txtBuyingPrice;
        public ZalneVio.Controls.InputTitleReadCardTextBox txtMemberPrice;
        public ZalneVio.Controls.InputTitleReadCardTextBox txtPrice;
        public ZalneVio.Controls.InputTitleReadCardTextBox txtStandardRelation;
        public ZalneVio.Controls.InputTitleReadCardTextBox txtStandardName;
        public ZalneVio.Controls.CommonPanel btnAdd;
        public ZalneVio.Controls.CommonPanel btnDelete;
        public ZalneVio.Controls.InputTitleReadCardTextBox txtMinWholesalePrice;
        public ZalneVio.Controls.InputTitleReadCardTextBox txtMaxBuyingPrice;
    }
}
