using ZalneVio.Controls;

namespace ZalneVio.CashierPlugin
{
    public partial class AddProductForm : ContentForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CommonPanel panelAttribute;
        private CommonPanel panelProperties;
        private CommonPanel panelProductCode;
        private InputTitleMoreTextBox txtSpec;
        private InputTitleReadCardTextBox txtBuyingPrice;
        private InputTitleReadCardTextBox txtMemberPrice;
        private InputTitleReadCardTextBox txtPrice;
        private InputTitleReadCardTextBox txtMaxBuyingPrice;
        private InputTitleReadCardTextBox txtMinWholesalePrice;
        private InputTitleReadCardTextBox txtWholesalePrice;
        private LetterEnterKeyboardControl keyboard;
        private InputTitleReadCardTextBox txtProductName;
        private InputTitleReadCardTextBox txtBarCode;
        private CommonPanel btnAutoCode;
        private InputTitleReadCardTextBox txtProductCode;
        public TextBoxEx txtSubstitute;
        private MultiCheckButton IsShelfLife;
        private MultiCheckButton IsBatchNo;
        private MultiCheckButton IsAllowKitchenPrint;
        private MultiCheckButton IsEnableSerialNumber;
        private MultiCheckButton IsHide;
        private MultiCheckButton IsAllowGive;
        private MultiCheckButton IsAllowPointDeduction;
        private MultiCheckButton IsAllowBargain;
        private MultiCheckButton IsDoublePoint;
        private MultiCheckButton IsJoinProject;
        private MultiCheckButton IsAllowLabelPrint;
        private MultiCheckButton IsAllowDiscount;
        private MultiCheckButton IsPoint;
        private MultiCheckButton IsJoinMemberDiscount;
        private EnterKeyboardControl numberKeyboard;
        private InputTitleReadCardTextBox txtUnit;
        private InputTitleComboBox cmbProductCategory;
        private InputTitleComboBox cmbBrand;
        private InputTitleComboBox cmbPricingMode;
        private InputTitleReadCardTextBox txtProductShelfLife;
        private InputTitleReadCardTextBox txtShelfLifeWarning;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {            
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddProductForm));
            this.cmbBrand = new ZalneVio.Controls.InputTitleComboBox();
            this.cmbPricingMode = new ZalneVio.Controls.InputTitleComboBox();
            this.cmbProductCategory = new ZalneVio.Controls.InputTitleComboBox();
            this.txtUnit = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.keyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.txtSubstitute = new ZalneVio.Controls.TextBoxEx();
            this.numberKeyboard = new ZalneVio.Controls.EnterKeyboardControl();
            this.panelProperties = new ZalneVio.Controls.CommonPanel();
            this.txtShelfLifeWarning = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtProductShelfLife = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtMinWholesalePrice = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtWholesalePrice = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtMaxBuyingPrice = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtBuyingPrice = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtMemberPrice = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtPrice = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtSpec = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.panelProductCode = new ZalneVio.Controls.CommonPanel();
            this.txtProductCode = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.btnAutoCode = new ZalneVio.Controls.CommonPanel();
            this.txtProductName = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtBarCode = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.panelAttribute = new ZalneVio.Controls.CommonPanel();
            this.IsShelfLife = new ZalneVio.Controls.MultiCheckButton();
            this.IsBatchNo = new ZalneVio.Controls.MultiCheckButton();
            this.IsAllowKitchenPrint = new ZalneVio.Controls.MultiCheckButton();
            this.IsEnableSerialNumber = new ZalneVio.Controls.MultiCheckButton();
            this.IsHide = new ZalneVio.Controls.MultiCheckButton();
            this.IsAllowGive = new ZalneVio.Controls.MultiCheckButton();
            this.IsAllowPointDeduction = new ZalneVio.Controls.MultiCheckButton();
            this.IsAllowBargain = new ZalneVio.Controls.MultiCheckButton();
            this.IsDoublePoint = new ZalneVio.Controls.MultiCheckButton();
            this.IsJoinProject = new ZalneVio.Controls.MultiCheckButton();
            this.IsAllowLabelPrint = new ZalneVio.Controls.MultiCheckButton();
            this.IsAllowDiscount = new ZalneVio.Controls.MultiCheckButton();
            this.IsPoint = new ZalneVio.Controls.MultiCheckButton();
            this.IsJoinMemberDiscount = new ZalneVio.Controls.MultiCheckButton();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelProperties.SuspendLayout();
            this.panelProductCode.SuspendLayout();
            this.panelAttribute.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(865, 75);
            this.cirTop.TextContent = "新增商品";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 669);
            this.cirDown.Size = new System.Drawing.Size(865, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(865, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 661);
            this.downSplitControl.Size = new System.Drawing.Size(865, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtSubstitute);
            this.cirContent.Controls.Add(this.cmbPricingMode);
            this.cirContent.Controls.Add(this.cmbBrand);
            this.cirContent.Controls.Add(this.cmbProductCategory);
            this.cirContent.Controls.Add(this.txtUnit);
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.Add(this.numberKeyboard);
            this.cirContent.Controls.Add(this.panelProperties);
            this.cirContent.Controls.Add(this.panelAttribute);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(865, 578);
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
            // cmbBrand
            // 
            this.cmbBrand.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbBrand.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbBrand.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbBrand.AutoGTextPoint = true;
            this.cmbBrand.AutoLayout = true;
            this.cmbBrand.AutoLayoutSpace = 20;
            this.cmbBrand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbBrand.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbBrand.BorderWidth = 1;
            this.cmbBrand.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbBrand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbBrand.GTextPoint = new System.Drawing.Point(19, 4);
            this.cmbBrand.Icon = null;
            this.cmbBrand.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.cmbBrand.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbBrand.Location = new System.Drawing.Point(462, 106);
            this.cmbBrand.MouseEnterBackColorChange = false;
            this.cmbBrand.MouseEnterCursorChnange = false;
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.OtherText = null;
            this.cmbBrand.OtherTextColor = System.Drawing.Color.Empty;
            this.cmbBrand.Radius = 14;
            this.cmbBrand.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cmbBrand.Size = new System.Drawing.Size(360, 32);
            this.cmbBrand.Spac = 10;
            this.cmbBrand.TabIndex = 210;
            this.cmbBrand.TextContent = "商品品牌";
            this.cmbBrand.TitleWidth = 112;
            this.cmbBrand.UseDefaultStyle = false;            
            // 
            // cmbPricingMode
            // 
            this.cmbPricingMode.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbPricingMode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbPricingMode.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbPricingMode.AutoGTextPoint = true;
            this.cmbPricingMode.AutoLayout = true;
            this.cmbPricingMode.AutoLayoutSpace = 20;
            this.cmbPricingMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbPricingMode.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbPricingMode.BorderWidth = 1;
            this.cmbPricingMode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbPricingMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbPricingMode.GTextPoint = new System.Drawing.Point(19, 4);
            this.cmbPricingMode.Icon = null;
            this.cmbPricingMode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.cmbPricingMode.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbPricingMode.Location = new System.Drawing.Point(462, 156);
            this.cmbPricingMode.MouseEnterBackColorChange = false;
            this.cmbPricingMode.MouseEnterCursorChnange = false;
            this.cmbPricingMode.Name = "cmbPricingMode";
            this.cmbPricingMode.OtherText = null;
            this.cmbPricingMode.OtherTextColor = System.Drawing.Color.Empty;
            this.cmbPricingMode.Radius = 14;
            this.cmbPricingMode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cmbPricingMode.Size = new System.Drawing.Size(360, 32);
            this.cmbPricingMode.Spac = 10;
            this.cmbPricingMode.TabIndex = 211;
            this.cmbPricingMode.TextContent = "计价方式";
            this.cmbPricingMode.TitleWidth = 112;
            this.cmbPricingMode.UseDefaultStyle = false;
            // 
            // cmbProductCategory
            // 
            this.cmbProductCategory.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbProductCategory.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbProductCategory.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbProductCategory.AutoGTextPoint = true;
            this.cmbProductCategory.AutoLayout = true;
            this.cmbProductCategory.AutoLayoutSpace = 20;
            this.cmbProductCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbProductCategory.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbProductCategory.BorderWidth = 1;
            this.cmbProductCategory.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbProductCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbProductCategory.GTextPoint = new System.Drawing.Point(19, 4);
            this.cmbProductCategory.Icon = null;
            this.cmbProductCategory.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.cmbProductCategory.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbProductCategory.Location = new System.Drawing.Point(462, 56);
            this.cmbProductCategory.MouseEnterBackColorChange = false;
            this.cmbProductCategory.MouseEnterCursorChnange = false;
            this.cmbProductCategory.Name = "cmbProductCategory";
            this.cmbProductCategory.OtherText = null;
            this.cmbProductCategory.OtherTextColor = System.Drawing.Color.Empty;
            this.cmbProductCategory.Radius = 14;
            this.cmbProductCategory.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cmbProductCategory.Size = new System.Drawing.Size(360, 32);
            this.cmbProductCategory.Spac = 10;
            this.cmbProductCategory.TabIndex = 209;
            this.cmbProductCategory.TextContent = "商品分类";
            this.cmbProductCategory.TitleWidth = 112;
            this.cmbProductCategory.UseDefaultStyle = false;
            // 
            // txtUnit
            // 
            this.txtUnit.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtUnit.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtUnit.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtUnit.AutoGTextPoint = true;
            this.txtUnit.AutoLayout = true;
            this.txtUnit.AutoLayoutSpace = 20;
            this.txtUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtUnit.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtUnit.BorderWidth = 1;
            this.txtUnit.Content = "";
            this.txtUnit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtUnit.GTextPoint = new System.Drawing.Point(33, 4);
            this.txtUnit.Icon = null;
            this.txtUnit.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.txtUnit.IconPoint = new System.Drawing.Point(0, 0);
            this.txtUnit.Location = new System.Drawing.Point(462, 6);
            this.txtUnit.MouseEnterBackColorChange = false;
            this.txtUnit.MouseEnterCursorChnange = false;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.OtherText = null;
            this.txtUnit.OtherTextColor = System.Drawing.Color.Empty;
            this.txtUnit.Radius = 14;
            this.txtUnit.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtUnit.Size = new System.Drawing.Size(360, 32);
            this.txtUnit.Spac = 10;
            this.txtUnit.TabIndex = 208;
            this.txtUnit.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtUnit.TextContent = "规    格";
            this.txtUnit.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtUnit.UseDefaultStyle = false;            
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(462, 206);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.keyboard.Size = new System.Drawing.Size(356, 296);
            this.keyboard.TabIndex = 11;
            // 
            // txtSubstitute
            // 
            this.txtSubstitute.DefaultText = null;
            this.txtSubstitute.FocusedClearDefaultText = false;
            this.txtSubstitute.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtSubstitute.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtSubstitute.IsPasswordTextBox = false;
            this.txtSubstitute.Location = new System.Drawing.Point(0, 0);
            this.txtSubstitute.MaxLength = 64;
            this.txtSubstitute.Name = "txtSubstitute";
            this.txtSubstitute.Size = new System.Drawing.Size(0, 21);
            this.txtSubstitute.TabIndex = 42;
            this.txtSubstitute.TabStop = false;
            this.txtSubstitute.TextBoxText = "";
            // 
            // numberKeyboard
            // 
            this.numberKeyboard.AutoLayout = true;
            this.numberKeyboard.AutoLayoutSpace = 20;
            this.numberKeyboard.BackColor = System.Drawing.Color.Empty;
            this.numberKeyboard.InputDataControl = null;
            this.numberKeyboard.Location = new System.Drawing.Point(462, 206);
            this.numberKeyboard.Name = "numberKeyboard";
            this.numberKeyboard.Radius = 14;
            this.numberKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.numberKeyboard.Size = new System.Drawing.Size(356, 296);
            this.numberKeyboard.TabIndex = 43;
            // 
            // panelProperties
            // 
            this.panelProperties.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelProperties.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelProperties.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelProperties.AutoGTextPoint = true;
            this.panelProperties.AutoLayout = true;
            this.panelProperties.AutoLayoutSpace = 20;
            this.panelProperties.AutoScroll = true;
            this.panelProperties.BackColor = System.Drawing.Color.Empty;
            this.panelProperties.BorderColor = System.Drawing.Color.Empty;
            this.panelProperties.BorderWidth = 0;
            this.panelProperties.Controls.Add(this.txtShelfLifeWarning);
            this.panelProperties.Controls.Add(this.txtProductShelfLife);
            this.panelProperties.Controls.Add(this.txtMinWholesalePrice);
            this.panelProperties.Controls.Add(this.txtWholesalePrice);
            this.panelProperties.Controls.Add(this.txtMaxBuyingPrice);
            this.panelProperties.Controls.Add(this.txtBuyingPrice);
            this.panelProperties.Controls.Add(this.txtMemberPrice);
            this.panelProperties.Controls.Add(this.txtPrice);
            this.panelProperties.Controls.Add(this.txtSpec);
            this.panelProperties.Controls.Add(this.panelProductCode);
            this.panelProperties.Controls.Add(this.txtProductName);
            this.panelProperties.Controls.Add(this.txtBarCode);
            this.panelProperties.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelProperties.Icon = null;
            this.panelProperties.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.panelProperties.IconPoint = new System.Drawing.Point(0, 0);
            this.panelProperties.Location = new System.Drawing.Point(45, 6);
            this.panelProperties.MouseEnterBackColorChange = false;
            this.panelProperties.MouseEnterCursorChnange = false;
            this.panelProperties.Name = "panelProperties";
            this.panelProperties.OtherText = null;
            this.panelProperties.OtherTextColor = System.Drawing.Color.Empty;
            this.panelProperties.Radius = 14;
            this.panelProperties.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelProperties.Size = new System.Drawing.Size(387, 500);
            this.panelProperties.TabIndex = 196;
            this.panelProperties.TextContent = "";
            this.panelProperties.UseDefaultStyle = false;
            // 
            // txtShelfLifeWarning
            // 
            this.txtShelfLifeWarning.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtShelfLifeWarning.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtShelfLifeWarning.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtShelfLifeWarning.AutoGTextPoint = true;
            this.txtShelfLifeWarning.AutoLayout = true;
            this.txtShelfLifeWarning.AutoLayoutSpace = 20;
            this.txtShelfLifeWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtShelfLifeWarning.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtShelfLifeWarning.BorderWidth = 1;
            this.txtShelfLifeWarning.Content = "";
            this.txtShelfLifeWarning.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtShelfLifeWarning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtShelfLifeWarning.GTextPoint = new System.Drawing.Point(3, 4);
            this.txtShelfLifeWarning.Icon = null;
            this.txtShelfLifeWarning.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.txtShelfLifeWarning.IconPoint = new System.Drawing.Point(0, 0);
            this.txtShelfLifeWarning.Location = new System.Drawing.Point(0, 550);
            this.txtShelfLifeWarning.MouseEnterBackColorChange = false;
            this.txtShelfLifeWarning.MouseEnterCursorChnange = false;
            this.txtShelfLifeWarning.Name = "txtShelfLifeWarning";
            this.txtShelfLifeWarning.OtherText = null;
            this.txtShelfLifeWarning.OtherTextColor = System.Drawing.Color.Empty;
            this.txtShelfLifeWarning.Radius = 14;
            this.txtShelfLifeWarning.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtShelfLifeWarning.Size = new System.Drawing.Size(360, 32);
            this.txtShelfLifeWarning.Spac = 10;
            this.txtShelfLifeWarning.TabIndex = 207;
            this.txtShelfLifeWarning.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtShelfLifeWarning.TextContent = "保质期预警";
            this.txtShelfLifeWarning.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtShelfLifeWarning.UseDefaultStyle = false;            
            // 
            // txtProductShelfLife
            // 
            this.txtProductShelfLife.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtProductShelfLife.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtProductShelfLife.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtProductShelfLife.AutoGTextPoint = true;
            this.txtProductShelfLife.AutoLayout = true;
            this.txtProductShelfLife.AutoLayoutSpace = 20;
            this.txtProductShelfLife.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtProductShelfLife.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtProductShelfLife.BorderWidth = 1;
            this.txtProductShelfLife.Content = "";
            this.txtProductShelfLife.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProductShelfLife.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtProductShelfLife.GTextPoint = new System.Drawing.Point(8, 4);
            this.txtProductShelfLife.Icon = null;
            this.txtProductShelfLife.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.txtProductShelfLife.IconPoint = new System.Drawing.Point(0, 0);
            this.txtProductShelfLife.Location = new System.Drawing.Point(0, 500);
            this.txtProductShelfLife.MouseEnterBackColorChange = false;
            this.txtProductShelfLife.MouseEnterCursorChnange = false;
            this.txtProductShelfLife.Name = "txtProductShelfLife";
            this.txtProductShelfLife.OtherText = null;
            this.txtProductShelfLife.OtherTextColor = System.Drawing.Color.Empty;
            this.txtProductShelfLife.Radius = 14;
            this.txtProductShelfLife.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtProductShelfLife.Size = new System.Drawing.Size(360, 32);
            this.txtProductShelfLife.Spac = 10;
            this.txtProductShelfLife.TabIndex = 206;
            this.txtProductShelfLife.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtProductShelfLife.TextContent = "保质期(天)";
            this.txtProductShelfLife.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtProductShelfLife.UseDefaultStyle = false;
            // 
            // txtMinWholesalePrice
            // 
            this.txtMinWholesalePrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtMinWholesalePrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtMinWholesalePrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtMinWholesalePrice.AutoGTextPoint = true;
            this.txtMinWholesalePrice.AutoLayout = true;
            this.txtMinWholesalePrice.AutoLayoutSpace = 20;
            this.txtMinWholesalePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtMinWholesalePrice.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtMinWholesalePrice.BorderWidth = 1;
            this.txtMinWholesalePrice.Content = "";
            this.txtMinWholesalePrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMinWholesalePrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtMinWholesalePrice.GTextPoint = new System.Drawing.Point(3, 4);
            this.txtMinWholesalePrice.Icon = null;
            this.txtMinWholesalePrice.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.txtMinWholesalePrice.IconPoint = new System.Drawing.Point(0, 0);
            this.txtMinWholesalePrice.Location = new System.Drawing.Point(0, 450);
            this.txtMinWholesalePrice.MouseEnterBackColorChange = false;
            this.txtMinWholesalePrice.MouseEnterCursorChnange = false;
            this.txtMinWholesalePrice.Name = "txtMinWholesalePrice";
            this.txtMinWholesalePrice.OtherText = null;
            this.txtMinWholesalePrice.OtherTextColor = System.Drawing.Color.Empty;
            this.txtMinWholesalePrice.Radius = 14;
            this.txtMinWholesalePrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtMinWholesalePrice.Size = new System.Drawing.Size(360, 32);
            this.txtMinWholesalePrice.Spac = 10;
            this.txtMinWholesalePrice.TabIndex = 205;
            this.txtMinWholesalePrice.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtMinWholesalePrice.TextContent = "最低批发价";
            this.txtMinWholesalePrice.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtMinWholesalePrice.UseDefaultStyle = false;
            // 
            // txtWholesalePrice
            // 
            this.txtWholesalePrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtWholesalePrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtWholesalePrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtWholesalePrice.AutoGTextPoint = true;
            this.txtWholesalePrice.AutoLayout = true;
            this.txtWholesalePrice.AutoLayoutSpace = 20;
            this.txtWholesalePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtWholesalePrice.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtWholesalePrice.BorderWidth = 1;
            this.txtWholesalePrice.Content = "";
            this.txtWholesalePrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWholesalePrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtWholesalePrice.GTextPoint = new System.Drawing.Point(16, 4);
            this.txtWholesalePrice.Icon = null;
            this.txtWholesalePrice.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.txtWholesalePrice.IconPoint = new System.Drawing.Point(0, 0);
            this.txtWholesalePrice.Location = new System.Drawing.Point(0, 400);
            this.txtWholesalePrice.MouseEnterBackColorChange = false;
            this.txtWholesalePrice.MouseEnterCursorChnange = false;
            this.txtWholesalePrice.Name = "txtWholesalePrice";
            this.txtWholesalePrice.OtherText = null;
            this.txtWholesalePrice.OtherTextColor = System.Drawing.Color.Empty;
            this.txtWholesalePrice.Radius = 14;
            this.txtWholesalePrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtWholesalePrice.Size = new System.Drawing.Size(360, 32);
            this.txtWholesalePrice.Spac = 10;
            this.txtWholesalePrice.TabIndex = 204;
            this.txtWholesalePrice.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtWholesalePrice.TextContent = "批  发  价";
            this.txtWholesalePrice.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtWholesalePrice.UseDefaultStyle = false;
            // 
            // txtMaxBuyingPrice
            // 
            this.txtMaxBuyingPrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtMaxBuyingPrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtMaxBuyingPrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtMaxBuyingPrice.AutoGTextPoint = true;
            this.txtMaxBuyingPrice.AutoLayout = true;
            this.txtMaxBuyingPrice.AutoLayoutSpace = 20;
            this.txtMaxBuyingPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtMaxBuyingPrice.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtMaxBuyingPrice.BorderWidth = 1;
            this.txtMaxBuyingPrice.Content = "";
            this.txtMaxBuyingPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMaxBuyingPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtMaxBuyingPrice.GTextPoint = new System.Drawing.Point(3, 4);
            this.txtMaxBuyingPrice.Icon = null;
            this.txtMaxBuyingPrice.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.txtMaxBuyingPrice.IconPoint = new System.Drawing.Point(0, 0);
            this.txtMaxBuyingPrice.Location = new System.Drawing.Point(0, 350);
            this.txtMaxBuyingPrice.MouseEnterBackColorChange = false;
            this.txtMaxBuyingPrice.MouseEnterCursorChnange = false;
            this.txtMaxBuyingPrice.Name = "txtMaxBuyingPrice";
            this.txtMaxBuyingPrice.OtherText = null;
            this.txtMaxBuyingPrice.OtherTextColor = System.Drawing.Color.Empty;
            this.txtMaxBuyingPrice.Radius = 14;
            this.txtMaxBuyingPrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtMaxBuyingPrice.Size = new System.Drawing.Size(360, 32);
            this.txtMaxBuyingPrice.Spac = 10;
            this.txtMaxBuyingPrice.TabIndex = 203;
            this.txtMaxBuyingPrice.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtMaxBuyingPrice.TextContent = "最高进货价";
            this.txtMaxBuyingPrice.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtMaxBuyingPrice.UseDefaultStyle = false;
            // 
            // txtBuyingPrice
            // 
            this.txtBuyingPrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtBuyingPrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtBuyingPrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtBuyingPrice.AutoGTextPoint = true;
            this.txtBuyingPrice.AutoLayout = true;
            this.txtBuyingPrice.AutoLayoutSpace = 20;
            this.txtBuyingPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBuyingPrice.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtBuyingPrice.BorderWidth = 1;
            this.txtBuyingPrice.Content = "";
            this.txtBuyingPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBuyingPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtBuyingPrice.GTextPoint = new System.Drawing.Point(16, 4);
            this.txtBuyingPrice.Icon = null;
            this.txtBuyingPrice.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.txtBuyingPrice.IconPoint = new System.Drawing.Point(0, 0);
            this.txtBuyingPrice.Location = new System.Drawing.Point(0, 300);
            this.txtBuyingPrice.MouseEnterBackColorChange = false;
            this.txtBuyingPrice.MouseEnterCursorChnange = false;
            this.txtBuyingPrice.Name = "txtBuyingPrice";
            this.txtBuyingPrice.OtherText = null;
            this.txtBuyingPrice.OtherTextColor = System.Drawing.Color.Empty;
            this.txtBuyingPrice.Radius = 14;
            this.txtBuyingPrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtBuyingPrice.Size = new System.Drawing.Size(360, 32);
            this.txtBuyingPrice.Spac = 10;
            this.txtBuyingPrice.TabIndex = 202;
            this.txtBuyingPrice.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtBuyingPrice.TextContent = "进  货  价";
            this.txtBuyingPrice.TipErrorTextPoint = new System.Drawing.Point(0, 0);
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
            this.txtMemberPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtMemberPrice.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtMemberPrice.BorderWidth = 1;
            this.txtMemberPrice.Content = "";
            this.txtMemberPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMemberPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtMemberPrice.GTextPoint = new System.Drawing.Point(16, 4);
            this.txtMemberPrice.Icon = null;
            this.txtMemberPrice.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.txtMemberPrice.IconPoint = new System.Drawing.Point(0, 0);
            this.txtMemberPrice.Location = new System.Drawing.Point(0, 250);
            this.txtMemberPrice.MouseEnterBackColorChange = false;
            this.txtMemberPrice.MouseEnterCursorChnange = false;
            this.txtMemberPrice.Name = "txtMemberPrice";
            this.txtMemberPrice.OtherText = null;
            this.txtMemberPrice.OtherTextColor = System.Drawing.Color.Empty;
            this.txtMemberPrice.Radius = 14;
            this.txtMemberPrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtMemberPrice.Size = new System.Drawing.Size(360, 32);
            this.txtMemberPrice.Spac = 10;
            this.txtMemberPrice.TabIndex = 201;
            this.txtMemberPrice.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtMemberPrice.TextContent = "会  员  价";
            this.txtMemberPrice.TipErrorTextPoint = new System.Drawing.Point(0, 0);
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
            this.txtPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPrice.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtPrice.BorderWidth = 1;
            this.txtPrice.Content = "";
            this.txtPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtPrice.GTextPoint = new System.Drawing.Point(16, 4);
            this.txtPrice.Icon = null;
            this.txtPrice.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.txtPrice.IconPoint = new System.Drawing.Point(0, 0);
            this.txtPrice.Location = new System.Drawing.Point(0, 200);
            this.txtPrice.MouseEnterBackColorChange = false;
            this.txtPrice.MouseEnterCursorChnange = false;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.OtherText = null;
            this.txtPrice.OtherTextColor = System.Drawing.Color.Empty;
            this.txtPrice.Radius = 14;
            this.txtPrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtPrice.Size = new System.Drawing.Size(360, 32);
            this.txtPrice.Spac = 10;
            this.txtPrice.TabIndex = 200;
            this.txtPrice.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtPrice.TextContent = "零  售  价";
            this.txtPrice.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtPrice.UseDefaultStyle = false;
            // 
            // txtSpec
            // 
            this.txtSpec.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSpec.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSpec.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSpec.AutoGTextPoint = true;
            this.txtSpec.AutoLayout = true;
            this.txtSpec.AutoLayoutSpace = 20;
            this.txtSpec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtSpec.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtSpec.BorderWidth = 1;
            this.txtSpec.Content = "";
            this.txtSpec.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSpec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtSpec.GTextPoint = new System.Drawing.Point(19, 4);
            this.txtSpec.Icon = null;
            this.txtSpec.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.txtSpec.IconPoint = new System.Drawing.Point(0, 0);
            this.txtSpec.Location = new System.Drawing.Point(0, 150);
            this.txtSpec.MouseEnterBackColorChange = false;
            this.txtSpec.MouseEnterCursorChnange = false;
            this.txtSpec.Name = "txtSpec";
            this.txtSpec.OtherText = null;
            this.txtSpec.OtherTextColor = System.Drawing.Color.Empty;
            this.txtSpec.Radius = 14;
            this.txtSpec.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtSpec.Size = new System.Drawing.Size(360, 32);
            this.txtSpec.Spac = 10;
            this.txtSpec.TabIndex = 199;
            this.txtSpec.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtSpec.TextContent = "基本单位";
            this.txtSpec.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtSpec.UseDefaultStyle = false;
            // 
            // panelProductCode
            // 
            this.panelProductCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelProductCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelProductCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelProductCode.AutoGTextPoint = true;
            this.panelProductCode.AutoLayout = true;
            this.panelProductCode.AutoLayoutSpace = 20;
            this.panelProductCode.BackColor = System.Drawing.Color.Empty;
            this.panelProductCode.BorderColor = System.Drawing.Color.Empty;
            this.panelProductCode.BorderWidth = 0;
            this.panelProductCode.Controls.Add(this.txtProductCode);
            this.panelProductCode.Controls.Add(this.btnAutoCode);
            this.panelProductCode.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelProductCode.Icon = null;
            this.panelProductCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.panelProductCode.IconPoint = new System.Drawing.Point(0, 0);
            this.panelProductCode.Location = new System.Drawing.Point(0, 100);
            this.panelProductCode.MouseEnterBackColorChange = false;
            this.panelProductCode.MouseEnterCursorChnange = true;
            this.panelProductCode.Name = "panelProductCode";
            this.panelProductCode.OtherText = null;
            this.panelProductCode.OtherTextColor = System.Drawing.Color.Empty;
            this.panelProductCode.Radius = 14;
            this.panelProductCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelProductCode.Size = new System.Drawing.Size(360, 32);
            this.panelProductCode.TabIndex = 209;
            this.panelProductCode.TextContent = "";
            this.panelProductCode.UseDefaultStyle = false;
            // 
            // txtProductCode
            // 
            this.txtProductCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtProductCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtProductCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtProductCode.AutoGTextPoint = true;
            this.txtProductCode.AutoLayout = true;
            this.txtProductCode.AutoLayoutSpace = 20;
            this.txtProductCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtProductCode.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtProductCode.BorderWidth = 1;
            this.txtProductCode.Content = "";
            this.txtProductCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProductCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtProductCode.GTextPoint = new System.Drawing.Point(19, 4);
            this.txtProductCode.Icon = null;
            this.txtProductCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.txtProductCode.IconPoint = new System.Drawing.Point(0, 0);
            this.txtProductCode.Location = new System.Drawing.Point(0, 0);
            this.txtProductCode.MouseEnterBackColorChange = false;
            this.txtProductCode.MouseEnterCursorChnange = false;
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.OtherText = null;
            this.txtProductCode.OtherTextColor = System.Drawing.Color.Empty;
            this.txtProductCode.Radius = 14;
            this.txtProductCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtProductCode.Size = new System.Drawing.Size(273, 32);
            this.txtProductCode.Spac = 10;
            this.txtProductCode.TabIndex = 198;
            this.txtProductCode.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtProductCode.TextContent = "商品编号";
            this.txtProductCode.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtProductCode.UseDefaultStyle = false;
            // 
            // btnAutoCode
            // 
            this.btnAutoCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnAutoCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnAutoCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnAutoCode.AutoGTextPoint = true;
            this.btnAutoCode.AutoLayout = true;
            this.btnAutoCode.AutoLayoutSpace = 20;
            this.btnAutoCode.BackColor = System.Drawing.Color.Empty;
            this.btnAutoCode.BorderColor = System.Drawing.Color.Empty;
            this.btnAutoCode.BorderWidth = 1;
            this.btnAutoCode.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAutoCode.GTextPoint = new System.Drawing.Point(12, 6);
            this.btnAutoCode.Icon = null;
            this.btnAutoCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.btnAutoCode.IconPoint = new System.Drawing.Point(0, 0);
            this.btnAutoCode.Location = new System.Drawing.Point(279, 0);
            this.btnAutoCode.MouseEnterBackColorChange = false;
            this.btnAutoCode.MouseEnterCursorChnange = true;
            this.btnAutoCode.Name = "btnAutoCode";
            this.btnAutoCode.OtherText = null;
            this.btnAutoCode.OtherTextColor = System.Drawing.Color.Empty;
            this.btnAutoCode.Radius = 14;
            this.btnAutoCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnAutoCode.Size = new System.Drawing.Size(81, 32);
            this.btnAutoCode.TabIndex = 207;
            this.btnAutoCode.TextContent = "自动编码";
            this.btnAutoCode.UseDefaultStyle = false;
            // 
            // txtProductName
            // 
            this.txtProductName.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtProductName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtProductName.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtProductName.AutoGTextPoint = true;
            this.txtProductName.AutoLayout = true;
            this.txtProductName.AutoLayoutSpace = 20;
            this.txtProductName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtProductName.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtProductName.BorderWidth = 1;
            this.txtProductName.Content = "";
            this.txtProductName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProductName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtProductName.GTextPoint = new System.Drawing.Point(19, 4);
            this.txtProductName.Icon = null;
            this.txtProductName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.txtProductName.IconPoint = new System.Drawing.Point(0, 0);
            this.txtProductName.Location = new System.Drawing.Point(0, 50);
            this.txtProductName.MouseEnterBackColorChange = false;
            this.txtProductName.MouseEnterCursorChnange = false;
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.OtherText = null;
            this.txtProductName.OtherTextColor = System.Drawing.Color.Empty;
            this.txtProductName.Radius = 14;
            this.txtProductName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtProductName.Size = new System.Drawing.Size(360, 32);
            this.txtProductName.Spac = 10;
            this.txtProductName.TabIndex = 197;
            this.txtProductName.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtProductName.TextContent = "商品名称";
            this.txtProductName.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtProductName.UseDefaultStyle = false;
            // 
            // txtBarCode
            // 
            this.txtBarCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtBarCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtBarCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtBarCode.AutoGTextPoint = true;
            this.txtBarCode.AutoLayout = true;
            this.txtBarCode.AutoLayoutSpace = 20;
            this.txtBarCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBarCode.BorderColor = System.Drawing.Color.Empty;
            this.txtBarCode.BorderWidth = 1;
            this.txtBarCode.Content = "";
            this.txtBarCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBarCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtBarCode.GTextPoint = new System.Drawing.Point(19, 4);
            this.txtBarCode.Icon = null;
            this.txtBarCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.txtBarCode.IconPoint = new System.Drawing.Point(0, 0);
            this.txtBarCode.Location = new System.Drawing.Point(0, 0);
            this.txtBarCode.MouseEnterBackColorChange = false;
            this.txtBarCode.MouseEnterCursorChnange = false;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.OtherText = null;
            this.txtBarCode.OtherTextColor = System.Drawing.Color.Empty;
            this.txtBarCode.Radius = 14;
            this.txtBarCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtBarCode.Size = new System.Drawing.Size(360, 32);
            this.txtBarCode.Spac = 10;
            this.txtBarCode.TabIndex = 196;
            this.txtBarCode.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtBarCode.TextContent = "商品条码";
            this.txtBarCode.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtBarCode.UseDefaultStyle = false;
            // 
            // panelAttribute
            // 
            this.panelAttribute.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelAttribute.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelAttribute.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelAttribute.AutoGTextPoint = true;
            this.panelAttribute.AutoLayout = true;
            this.panelAttribute.AutoLayoutSpace = 20;
            this.panelAttribute.AutoScroll = true;
            this.panelAttribute.BackColor = System.Drawing.Color.Empty;
            this.panelAttribute.BorderColor = System.Drawing.Color.Empty;
            this.panelAttribute.BorderWidth = 0;
            this.panelAttribute.Controls.Add(this.IsShelfLife);
            this.panelAttribute.Controls.Add(this.IsBatchNo);
            this.panelAttribute.Controls.Add(this.IsAllowKitchenPrint);
            this.panelAttribute.Controls.Add(this.IsEnableSerialNumber);
            this.panelAttribute.Controls.Add(this.IsHide);
            this.panelAttribute.Controls.Add(this.IsAllowGive);
            this.panelAttribute.Controls.Add(this.IsAllowPointDeduction);
            this.panelAttribute.Controls.Add(this.IsAllowBargain);
            this.panelAttribute.Controls.Add(this.IsDoublePoint);
            this.panelAttribute.Controls.Add(this.IsJoinProject);
            this.panelAttribute.Controls.Add(this.IsAllowLabelPrint);
            this.panelAttribute.Controls.Add(this.IsAllowDiscount);
            this.panelAttribute.Controls.Add(this.IsPoint);
            this.panelAttribute.Controls.Add(this.IsJoinMemberDiscount);
            this.panelAttribute.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelAttribute.Icon = null;
            this.panelAttribute.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.panelAttribute.IconPoint = new System.Drawing.Point(0, 0);
            this.panelAttribute.Location = new System.Drawing.Point(45, 517);
            this.panelAttribute.MouseEnterBackColorChange = false;
            this.panelAttribute.MouseEnterCursorChnange = false;
            this.panelAttribute.Name = "panelAttribute";
            this.panelAttribute.OtherText = null;
            this.panelAttribute.OtherTextColor = System.Drawing.Color.Empty;
            this.panelAttribute.Radius = 14;
            this.panelAttribute.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelAttribute.Size = new System.Drawing.Size(804, 59);
            this.panelAttribute.TabIndex = 197;
            this.panelAttribute.TextContent = "";
            this.panelAttribute.UseDefaultStyle = false;
            // 
            // IsShelfLife
            // 
            this.IsShelfLife.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsShelfLife.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsShelfLife.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsShelfLife.AutoGTextPoint = true;
            this.IsShelfLife.AutoLayout = true;
            this.IsShelfLife.AutoLayoutSpace = 20;
            this.IsShelfLife.BackColor = System.Drawing.Color.Empty;
            this.IsShelfLife.BorderColor = System.Drawing.Color.Transparent;
            this.IsShelfLife.BorderWidth = 0;
            this.IsShelfLife.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsShelfLife.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsShelfLife.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsShelfLife.Icon = ((System.Drawing.Image)(resources.GetObject("IsShelfLife.Icon")));
            this.IsShelfLife.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.IsShelfLife.IconPoint = new System.Drawing.Point(2, 0);
            this.IsShelfLife.IconSize = new System.Drawing.Size(48, 48);
            this.IsShelfLife.IsChecked = false;
            this.IsShelfLife.Location = new System.Drawing.Point(114, 67);
            this.IsShelfLife.MouseEnterBackColorChange = false;
            this.IsShelfLife.MouseEnterCursorChnange = true;
            this.IsShelfLife.Name = "IsShelfLife";
            this.IsShelfLife.OtherText = null;
            this.IsShelfLife.OtherTextColor = System.Drawing.Color.Empty;
            this.IsShelfLife.Radius = 8;
            this.IsShelfLife.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.IsShelfLife.Size = new System.Drawing.Size(127, 23);
            this.IsShelfLife.TabIndex = 207;
            this.IsShelfLife.TextContent = "保质期管理";
            this.IsShelfLife.UseDefaultStyle = false;
            // 
            // IsBatchNo
            // 
            this.IsBatchNo.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsBatchNo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsBatchNo.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsBatchNo.AutoGTextPoint = true;
            this.IsBatchNo.AutoLayout = true;
            this.IsBatchNo.AutoLayoutSpace = 20;
            this.IsBatchNo.BackColor = System.Drawing.Color.Empty;
            this.IsBatchNo.BorderColor = System.Drawing.Color.Transparent;
            this.IsBatchNo.BorderWidth = 0;
            this.IsBatchNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsBatchNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsBatchNo.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsBatchNo.Icon = ((System.Drawing.Image)(resources.GetObject("IsBatchNo.Icon")));
            this.IsBatchNo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.IsBatchNo.IconPoint = new System.Drawing.Point(2, 0);
            this.IsBatchNo.IconSize = new System.Drawing.Size(48, 48);
            this.IsBatchNo.IsChecked = false;
            this.IsBatchNo.Location = new System.Drawing.Point(0, 67);
            this.IsBatchNo.MouseEnterBackColorChange = false;
            this.IsBatchNo.MouseEnterCursorChnange = true;
            this.IsBatchNo.Name = "IsBatchNo";
            this.IsBatchNo.OtherText = null;
            this.IsBatchNo.OtherTextColor = System.Drawing.Color.Empty;
            this.IsBatchNo.Radius = 8;
            this.IsBatchNo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.IsBatchNo.Size = new System.Drawing.Size(103, 23);
            this.IsBatchNo.TabIndex = 206;
            this.IsBatchNo.TextContent = "批次管理";
            this.IsBatchNo.UseDefaultStyle = false;
            // 
            // IsAllowKitchenPrint
            // 
            this.IsAllowKitchenPrint.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsAllowKitchenPrint.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsAllowKitchenPrint.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsAllowKitchenPrint.AutoGTextPoint = true;
            this.IsAllowKitchenPrint.AutoLayout = true;
            this.IsAllowKitchenPrint.AutoLayoutSpace = 20;
            this.IsAllowKitchenPrint.BackColor = System.Drawing.Color.Empty;
            this.IsAllowKitchenPrint.BorderColor = System.Drawing.Color.Transparent;
            this.IsAllowKitchenPrint.BorderWidth = 0;
            this.IsAllowKitchenPrint.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsAllowKitchenPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsAllowKitchenPrint.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsAllowKitchenPrint.Icon = ((System.Drawing.Image)(resources.GetObject("IsAllowKitchenPrint.Icon")));
            this.IsAllowKitchenPrint.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.IsAllowKitchenPrint.IconPoint = new System.Drawing.Point(2, 0);
            this.IsAllowKitchenPrint.IconSize = new System.Drawing.Size(48, 48);
            this.IsAllowKitchenPrint.IsChecked = false;
            this.IsAllowKitchenPrint.Location = new System.Drawing.Point(672, 34);
            this.IsAllowKitchenPrint.MouseEnterBackColorChange = false;
            this.IsAllowKitchenPrint.MouseEnterCursorChnange = true;
            this.IsAllowKitchenPrint.Name = "IsAllowKitchenPrint";
            this.IsAllowKitchenPrint.OtherText = null;
            this.IsAllowKitchenPrint.OtherTextColor = System.Drawing.Color.Empty;
            this.IsAllowKitchenPrint.Radius = 8;
            this.IsAllowKitchenPrint.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.IsAllowKitchenPrint.Size = new System.Drawing.Size(103, 23);
            this.IsAllowKitchenPrint.TabIndex = 205;
            this.IsAllowKitchenPrint.TextContent = "允许厨打";
            this.IsAllowKitchenPrint.UseDefaultStyle = false; 
            // 
            // IsEnableSerialNumber
            // 
            this.IsEnableSerialNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsEnableSerialNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsEnableSerialNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsEnableSerialNumber.AutoGTextPoint = true;
            this.IsEnableSerialNumber.AutoLayout = true;
            this.IsEnableSerialNumber.AutoLayoutSpace = 20;
            this.IsEnableSerialNumber.BackColor = System.Drawing.Color.Empty;
            this.IsEnableSerialNumber.BorderColor = System.Drawing.Color.Transparent;
            this.IsEnableSerialNumber.BorderWidth = 0;
            this.IsEnableSerialNumber.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsEnableSerialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsEnableSerialNumber.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsEnableSerialNumber.Icon = ((System.Drawing.Image)(resources.GetObject("IsEnableSerialNumber.Icon")));
            this.IsEnableSerialNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.IsEnableSerialNumber.IconPoint = new System.Drawing.Point(2, 0);
            this.IsEnableSerialNumber.IconSize = new System.Drawing.Size(48, 48);
            this.IsEnableSerialNumber.IsChecked = false;
            this.IsEnableSerialNumber.Location = new System.Drawing.Point(544, 34);
            this.IsEnableSerialNumber.MouseEnterBackColorChange = false;
            this.IsEnableSerialNumber.MouseEnterCursorChnange = true;
            this.IsEnableSerialNumber.Name = "IsEnableSerialNumber";
            this.IsEnableSerialNumber.OtherText = null;
            this.IsEnableSerialNumber.OtherTextColor = System.Drawing.Color.Empty;
            this.IsEnableSerialNumber.Radius = 8;
            this.IsEnableSerialNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.IsEnableSerialNumber.Size = new System.Drawing.Size(117, 23);
            this.IsEnableSerialNumber.TabIndex = 199;
            this.IsEnableSerialNumber.TextContent = "序列号管理";
            this.IsEnableSerialNumber.UseDefaultStyle = false; 
            // 
            // IsHide
            // 
            this.IsHide.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsHide.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsHide.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsHide.AutoGTextPoint = true;
            this.IsHide.AutoLayout = true;
            this.IsHide.AutoLayoutSpace = 20;
            this.IsHide.BackColor = System.Drawing.Color.Empty;
            this.IsHide.BorderColor = System.Drawing.Color.Transparent;
            this.IsHide.BorderWidth = 0;
            this.IsHide.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsHide.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsHide.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsHide.Icon = ((System.Drawing.Image)(resources.GetObject("IsHide.Icon")));
            this.IsHide.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.IsHide.IconPoint = new System.Drawing.Point(2, 0);
            this.IsHide.IconSize = new System.Drawing.Size(48, 48);
            this.IsHide.IsChecked = false;
            this.IsHide.Location = new System.Drawing.Point(284, 34);
            this.IsHide.MouseEnterBackColorChange = false;
            this.IsHide.MouseEnterCursorChnange = true;
            this.IsHide.Name = "IsHide";
            this.IsHide.OtherText = null;
            this.IsHide.OtherTextColor = System.Drawing.Color.Empty;
            this.IsHide.Radius = 8;
            this.IsHide.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.IsHide.Size = new System.Drawing.Size(103, 23);
            this.IsHide.TabIndex = 203;
            this.IsHide.TextContent = "前台隐藏";
            this.IsHide.UseDefaultStyle = false;
            // 
            // IsAllowGive
            // 
            this.IsAllowGive.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsAllowGive.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsAllowGive.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsAllowGive.AutoGTextPoint = true;
            this.IsAllowGive.AutoLayout = true;
            this.IsAllowGive.AutoLayoutSpace = 20;
            this.IsAllowGive.BackColor = System.Drawing.Color.Empty;
            this.IsAllowGive.BorderColor = System.Drawing.Color.Transparent;
            this.IsAllowGive.BorderWidth = 0;
            this.IsAllowGive.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsAllowGive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsAllowGive.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsAllowGive.Icon = ((System.Drawing.Image)(resources.GetObject("IsAllowGive.Icon")));
            this.IsAllowGive.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.IsAllowGive.IconPoint = new System.Drawing.Point(2, 1);
            this.IsAllowGive.IconSize = new System.Drawing.Size(48, 48);
            this.IsAllowGive.IsChecked = true;
            this.IsAllowGive.Location = new System.Drawing.Point(400, 0);
            this.IsAllowGive.MouseEnterBackColorChange = false;
            this.IsAllowGive.MouseEnterCursorChnange = true;
            this.IsAllowGive.Name = "IsAllowGive";
            this.IsAllowGive.OtherText = null;
            this.IsAllowGive.OtherTextColor = System.Drawing.Color.Empty;
            this.IsAllowGive.Radius = 8;
            this.IsAllowGive.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.IsAllowGive.Size = new System.Drawing.Size(103, 23);
            this.IsAllowGive.TabIndex = 197;
            this.IsAllowGive.TextContent = "允许赠送";
            this.IsAllowGive.UseDefaultStyle = false; 
            // 
            // IsAllowPointDeduction
            // 
            this.IsAllowPointDeduction.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsAllowPointDeduction.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsAllowPointDeduction.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsAllowPointDeduction.AutoGTextPoint = true;
            this.IsAllowPointDeduction.AutoLayout = true;
            this.IsAllowPointDeduction.AutoLayoutSpace = 20;
            this.IsAllowPointDeduction.BackColor = System.Drawing.Color.Empty;
            this.IsAllowPointDeduction.BorderColor = System.Drawing.Color.Transparent;
            this.IsAllowPointDeduction.BorderWidth = 0;
            this.IsAllowPointDeduction.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsAllowPointDeduction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsAllowPointDeduction.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsAllowPointDeduction.Icon = ((System.Drawing.Image)(resources.GetObject("IsAllowPointDeduction.Icon")));
            this.IsAllowPointDeduction.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.IsAllowPointDeduction.IconPoint = new System.Drawing.Point(2, 1);
            this.IsAllowPointDeduction.IconSize = new System.Drawing.Size(48, 48);
            this.IsAllowPointDeduction.IsChecked = true;
            this.IsAllowPointDeduction.Location = new System.Drawing.Point(400, 34);
            this.IsAllowPointDeduction.MouseEnterBackColorChange = false;
            this.IsAllowPointDeduction.MouseEnterCursorChnange = true;
            this.IsAllowPointDeduction.Name = "IsAllowPointDeduction";
            this.IsAllowPointDeduction.OtherText = null;
            this.IsAllowPointDeduction.OtherTextColor = System.Drawing.Color.Empty;
            this.IsAllowPointDeduction.Radius = 8;
            this.IsAllowPointDeduction.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.IsAllowPointDeduction.Size = new System.Drawing.Size(133, 23);
            this.IsAllowPointDeduction.TabIndex = 204;
            this.IsAllowPointDeduction.TextContent = "允许积分抵扣";
            this.IsAllowPointDeduction.UseDefaultStyle = false; 
            // 
            // IsAllowBargain
            // 
            this.IsAllowBargain.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsAllowBargain.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsAllowBargain.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsAllowBargain.AutoGTextPoint = true;
            this.IsAllowBargain.AutoLayout = true;
            this.IsAllowBargain.AutoLayoutSpace = 20;
            this.IsAllowBargain.BackColor = System.Drawing.Color.Empty;
            this.IsAllowBargain.BorderColor = System.Drawing.Color.Transparent;
            this.IsAllowBargain.BorderWidth = 0;
            this.IsAllowBargain.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsAllowBargain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsAllowBargain.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsAllowBargain.Icon = ((System.Drawing.Image)(resources.GetObject("IsAllowBargain.Icon")));
            this.IsAllowBargain.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.IsAllowBargain.IconPoint = new System.Drawing.Point(2, 1);
            this.IsAllowBargain.IconSize = new System.Drawing.Size(48, 48);
            this.IsAllowBargain.IsChecked = true;
            this.IsAllowBargain.Location = new System.Drawing.Point(544, 0);
            this.IsAllowBargain.MouseEnterBackColorChange = false;
            this.IsAllowBargain.MouseEnterCursorChnange = true;
            this.IsAllowBargain.Name = "IsAllowBargain";
            this.IsAllowBargain.OtherText = null;
            this.IsAllowBargain.OtherTextColor = System.Drawing.Color.Empty;
            this.IsAllowBargain.Radius = 8;
            this.IsAllowBargain.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.IsAllowBargain.Size = new System.Drawing.Size(103, 23);
            this.IsAllowBargain.TabIndex = 198;
            this.IsAllowBargain.TextContent = "允许议价";
            this.IsAllowBargain.UseDefaultStyle = false;
            // 
            // IsDoublePoint
            // 
            this.IsDoublePoint.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsDoublePoint.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsDoublePoint.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsDoublePoint.AutoGTextPoint = true;
            this.IsDoublePoint.AutoLayout = true;
            this.IsDoublePoint.AutoLayoutSpace = 20;
            this.IsDoublePoint.BackColor = System.Drawing.Color.Empty;
            this.IsDoublePoint.BorderColor = System.Drawing.Color.Transparent;
            this.IsDoublePoint.BorderWidth = 0;
            this.IsDoublePoint.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsDoublePoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsDoublePoint.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsDoublePoint.Icon = ((System.Drawing.Image)(resources.GetObject("IsDoublePoint.Icon")));
            this.IsDoublePoint.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.IsDoublePoint.IconPoint = new System.Drawing.Point(2, 0);
            this.IsDoublePoint.IconSize = new System.Drawing.Size(48, 48);
            this.IsDoublePoint.IsChecked = false;
            this.IsDoublePoint.Location = new System.Drawing.Point(0, 34);
            this.IsDoublePoint.MouseEnterBackColorChange = false;
            this.IsDoublePoint.MouseEnterCursorChnange = true;
            this.IsDoublePoint.Name = "IsDoublePoint";
            this.IsDoublePoint.OtherText = null;
            this.IsDoublePoint.OtherTextColor = System.Drawing.Color.Empty;
            this.IsDoublePoint.Radius = 8;
            this.IsDoublePoint.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.IsDoublePoint.Size = new System.Drawing.Size(103, 23);
            this.IsDoublePoint.TabIndex = 201;
            this.IsDoublePoint.TextContent = "双倍积分";
            this.IsDoublePoint.UseDefaultStyle = false;
            // 
            // IsJoinProject
            // 
            this.IsJoinProject.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsJoinProject.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsJoinProject.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsJoinProject.AutoGTextPoint = true;
            this.IsJoinProject.AutoLayout = true;
            this.IsJoinProject.AutoLayoutSpace = 20;
            this.IsJoinProject.BackColor = System.Drawing.Color.Empty;
            this.IsJoinProject.BorderColor = System.Drawing.Color.Transparent;
            this.IsJoinProject.BorderWidth = 0;
            this.IsJoinProject.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsJoinProject.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsJoinProject.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsJoinProject.Icon = ((System.Drawing.Image)(resources.GetObject("IsJoinProject.Icon")));
            this.IsJoinProject.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.IsJoinProject.IconPoint = new System.Drawing.Point(2, 1);
            this.IsJoinProject.IconSize = new System.Drawing.Size(48, 48);
            this.IsJoinProject.IsChecked = true;
            this.IsJoinProject.Location = new System.Drawing.Point(160, 0);
            this.IsJoinProject.MouseEnterBackColorChange = false;
            this.IsJoinProject.MouseEnterCursorChnange = true;
            this.IsJoinProject.Name = "IsJoinProject";
            this.IsJoinProject.OtherText = null;
            this.IsJoinProject.OtherTextColor = System.Drawing.Color.Empty;
            this.IsJoinProject.Radius = 8;
            this.IsJoinProject.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.IsJoinProject.Size = new System.Drawing.Size(103, 23);
            this.IsJoinProject.TabIndex = 195;
            this.IsJoinProject.TextContent = "参与促销";
            this.IsJoinProject.UseDefaultStyle = false;
            // 
            // IsAllowLabelPrint
            // 
            this.IsAllowLabelPrint.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsAllowLabelPrint.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsAllowLabelPrint.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsAllowLabelPrint.AutoGTextPoint = true;
            this.IsAllowLabelPrint.AutoLayout = true;
            this.IsAllowLabelPrint.AutoLayoutSpace = 20;
            this.IsAllowLabelPrint.BackColor = System.Drawing.Color.Empty;
            this.IsAllowLabelPrint.BorderColor = System.Drawing.Color.Transparent;
            this.IsAllowLabelPrint.BorderWidth = 0;
            this.IsAllowLabelPrint.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsAllowLabelPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsAllowLabelPrint.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsAllowLabelPrint.Icon = ((System.Drawing.Image)(resources.GetObject("IsAllowLabelPrint.Icon")));
            this.IsAllowLabelPrint.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.IsAllowLabelPrint.IconPoint = new System.Drawing.Point(2, 0);
            this.IsAllowLabelPrint.IconSize = new System.Drawing.Size(48, 48);
            this.IsAllowLabelPrint.IsChecked = false;
            this.IsAllowLabelPrint.Location = new System.Drawing.Point(114, 34);
            this.IsAllowLabelPrint.MouseEnterBackColorChange = false;
            this.IsAllowLabelPrint.MouseEnterCursorChnange = true;
            this.IsAllowLabelPrint.Name = "IsAllowLabelPrint";
            this.IsAllowLabelPrint.OtherText = null;
            this.IsAllowLabelPrint.OtherTextColor = System.Drawing.Color.Empty;
            this.IsAllowLabelPrint.Radius = 8;
            this.IsAllowLabelPrint.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.IsAllowLabelPrint.Size = new System.Drawing.Size(159, 23);
            this.IsAllowLabelPrint.TabIndex = 202;
            this.IsAllowLabelPrint.TextContent = "是否允许标签打印";
            this.IsAllowLabelPrint.UseDefaultStyle = false; 
            // 
            // IsAllowDiscount
            // 
            this.IsAllowDiscount.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsAllowDiscount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsAllowDiscount.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsAllowDiscount.AutoGTextPoint = true;
            this.IsAllowDiscount.AutoLayout = true;
            this.IsAllowDiscount.AutoLayoutSpace = 20;
            this.IsAllowDiscount.BackColor = System.Drawing.Color.Empty;
            this.IsAllowDiscount.BorderColor = System.Drawing.Color.Transparent;
            this.IsAllowDiscount.BorderWidth = 0;
            this.IsAllowDiscount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsAllowDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsAllowDiscount.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsAllowDiscount.Icon = ((System.Drawing.Image)(resources.GetObject("IsAllowDiscount.Icon")));
            this.IsAllowDiscount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.IsAllowDiscount.IconPoint = new System.Drawing.Point(2, 1);
            this.IsAllowDiscount.IconSize = new System.Drawing.Size(48, 48);
            this.IsAllowDiscount.IsChecked = true;
            this.IsAllowDiscount.Location = new System.Drawing.Point(284, 0);
            this.IsAllowDiscount.MouseEnterBackColorChange = false;
            this.IsAllowDiscount.MouseEnterCursorChnange = true;
            this.IsAllowDiscount.Name = "IsAllowDiscount";
            this.IsAllowDiscount.OtherText = null;
            this.IsAllowDiscount.OtherTextColor = System.Drawing.Color.Empty;
            this.IsAllowDiscount.Radius = 8;
            this.IsAllowDiscount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.IsAllowDiscount.Size = new System.Drawing.Size(103, 23);
            this.IsAllowDiscount.TabIndex = 196;
            this.IsAllowDiscount.TextContent = "允许折扣";
            this.IsAllowDiscount.UseDefaultStyle = false; 
            // 
            // IsPoint
            // 
            this.IsPoint.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsPoint.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsPoint.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsPoint.AutoGTextPoint = true;
            this.IsPoint.AutoLayout = true;
            this.IsPoint.AutoLayoutSpace = 20;
            this.IsPoint.BackColor = System.Drawing.Color.Empty;
            this.IsPoint.BorderColor = System.Drawing.Color.Transparent;
            this.IsPoint.BorderWidth = 0;
            this.IsPoint.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsPoint.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsPoint.Icon = ((System.Drawing.Image)(resources.GetObject("IsPoint.Icon")));
            this.IsPoint.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.IsPoint.IconPoint = new System.Drawing.Point(2, 1);
            this.IsPoint.IconSize = new System.Drawing.Size(48, 48);
            this.IsPoint.IsChecked = true;
            this.IsPoint.Location = new System.Drawing.Point(672, 0);
            this.IsPoint.MouseEnterBackColorChange = false;
            this.IsPoint.MouseEnterCursorChnange = true;
            this.IsPoint.Name = "IsPoint";
            this.IsPoint.OtherText = null;
            this.IsPoint.OtherTextColor = System.Drawing.Color.Empty;
            this.IsPoint.Radius = 8;
            this.IsPoint.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.IsPoint.Size = new System.Drawing.Size(103, 23);
            this.IsPoint.TabIndex = 200;
            this.IsPoint.TextContent = "参与积分";
            this.IsPoint.UseDefaultStyle = false;
            // 
            // IsJoinMemberDiscount
            // 
            this.IsJoinMemberDiscount.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsJoinMemberDiscount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsJoinMemberDiscount.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsJoinMemberDiscount.AutoGTextPoint = true;
            this.IsJoinMemberDiscount.AutoLayout = true;
            this.IsJoinMemberDiscount.AutoLayoutSpace = 20;
            this.IsJoinMemberDiscount.BackColor = System.Drawing.Color.Empty;
            this.IsJoinMemberDiscount.BorderColor = System.Drawing.Color.Transparent;
            this.IsJoinMemberDiscount.BorderWidth = 0;
            this.IsJoinMemberDiscount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsJoinMemberDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsJoinMemberDiscount.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsJoinMemberDiscount.Icon = ((System.Drawing.Image)(resources.GetObject("IsJoinMemberDiscount.Icon")));
            this.IsJoinMemberDiscount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.AtBack;
            this.IsJoinMemberDiscount.IconPoint = new System.Drawing.Point(2, 1);
            this.IsJoinMemberDiscount.IconSize = new System.Drawing.Size(48, 48);
            this.IsJoinMemberDiscount.IsChecked = true;
            this.IsJoinMemberDiscount.Location = new System.Drawing.Point(0, 0);
            this.IsJoinMemberDiscount.MouseEnterBackColorChange = false;
            this.IsJoinMemberDiscount.MouseEnterCursorChnange = true;
            this.IsJoinMemberDiscount.Name = "IsJoinMemberDiscount";
            this.IsJoinMemberDiscount.OtherText = null;
            this.IsJoinMemberDiscount.OtherTextColor = System.Drawing.Color.Empty;
            this.IsJoinMemberDiscount.Radius = 8;
            this.IsJoinMemberDiscount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.IsJoinMemberDiscount.Size = new System.Drawing.Size(138, 23);
            this.IsJoinMemberDiscount.TabIndex = 194;
            this.IsJoinMemberDiscount.TextContent = "参与会员折扣";
            this.IsJoinMemberDiscount.UseDefaultStyle = false;
            // 
            // AddProductForm
            // 
            this.ClientSize = new System.Drawing.Size(865, 744);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "AddProductForm";
            this.Text = "AddProductForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.panelProperties.ResumeLayout(false);
            this.panelProductCode.ResumeLayout(false);
            this.panelAttribute.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }


}
