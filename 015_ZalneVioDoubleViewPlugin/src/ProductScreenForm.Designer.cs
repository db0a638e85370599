namespace ZalneVio.DoubleViewPlugin
{
    partial class ProductScreenForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductScreenForm));
            this.cirAdImage = new ZalneVio.Controls.CommonPanel();
            this.cirProductPanel = new ZalneVio.Controls.CommonPanel();
            this.panelProductList = new ZalneVio.DoubleViewPlugin.DoubleUIProductListControl();
            this.cirHeader = new ZalneVio.Controls.CommonPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cirPayinfo = new ZalneVio.Controls.CommonPanel();
            this.lblPayment = new ZalneVio.Controls.ShowMoireTextLabel();
            this.lblDiscount = new ZalneVio.Controls.ShowMoireTextLabel();
            this.lblConsume = new ZalneVio.Controls.ShowMoireTextLabel();
            this.lblPaymentTitle = new System.Windows.Forms.Label();
            this.lblDiscountTitle = new System.Windows.Forms.Label();
            this.lblConsumeTitle = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cirTopBar = new ZalneVio.Controls.CommonPanel();
            this.logo = new ZalneVio.Controls.CommonPanel();
            this.gradualChangeColorControl = new ZalneVio.Controls.ColorGradientBarControl();
            this.cirTopBarRight = new ZalneVio.Controls.CommonPanel();
            this.welcome = new ZalneVio.Controls.CommonPanel();
            this.imgFace = new System.Windows.Forms.PictureBox();
            this.cirProductPanel.SuspendLayout();
            this.cirHeader.SuspendLayout();
            this.cirPayinfo.SuspendLayout();
            this.cirTopBar.SuspendLayout();
            this.cirTopBarRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFace)).BeginInit();
            this.SuspendLayout();
            // 
            // cirAdImage
            // 
            this.cirAdImage.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirAdImage.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirAdImage.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirAdImage.AllConetnt = "";
            this.cirAdImage.AutoGTextPoint = true;
            this.cirAdImage.AutoLayout = true;
            this.cirAdImage.AutoLayoutSpace = 20;
            this.cirAdImage.BackColor = System.Drawing.Color.Transparent;
            this.cirAdImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cirAdImage.BorderColor = System.Drawing.Color.Transparent;
            this.cirAdImage.BorderWidth = 0;
            this.cirAdImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cirAdImage.GTextPoint = new System.Drawing.Point(301, 347);
            this.cirAdImage.Icon = null;
            this.cirAdImage.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.cirAdImage.IconPoint = new System.Drawing.Point(0, 0);
            this.cirAdImage.Location = new System.Drawing.Point(0, 60);
            this.cirAdImage.MouseEnterBackColorChange = false;
            this.cirAdImage.MouseEnterCursorChnange = false;
            this.cirAdImage.Name = "cirAdImage";
            this.cirAdImage.Radius = 20;
            this.cirAdImage.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cirAdImage.Size = new System.Drawing.Size(1545, 1020);
            this.cirAdImage.TabIndex = 2;
            this.cirAdImage.TextContent = "";
            // 
            // cirProductPanel
            // 
            this.cirProductPanel.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirProductPanel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirProductPanel.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirProductPanel.AllConetnt = "";
            this.cirProductPanel.AutoGTextPoint = true;
            this.cirProductPanel.AutoLayout = true;
            this.cirProductPanel.AutoLayoutSpace = 20;
            this.cirProductPanel.BackColor = System.Drawing.Color.Transparent;
            this.cirProductPanel.BorderColor = System.Drawing.Color.Transparent;
            this.cirProductPanel.BorderWidth = 0;
            this.cirProductPanel.Controls.Add(this.panelProductList);
            this.cirProductPanel.Controls.Add(this.cirHeader);
            this.cirProductPanel.Controls.Add(this.cirPayinfo);
            this.cirProductPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.cirProductPanel.GTextPoint = new System.Drawing.Point(164, 347);
            this.cirProductPanel.Icon = null;
            this.cirProductPanel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.cirProductPanel.IconPoint = new System.Drawing.Point(0, 0);
            this.cirProductPanel.Location = new System.Drawing.Point(1545, 60);
            this.cirProductPanel.MouseEnterBackColorChange = false;
            this.cirProductPanel.MouseEnterCursorChnange = false;
            this.cirProductPanel.Name = "cirProductPanel";
            this.cirProductPanel.Radius = 20;
            this.cirProductPanel.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cirProductPanel.Size = new System.Drawing.Size(375, 1020);
            this.cirProductPanel.TabIndex = 1;
            this.cirProductPanel.TextContent = "";
            // 
            // panelProductList
            // 
            this.panelProductList.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelProductList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelProductList.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelProductList.AllConetnt = "";
            this.panelProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelProductList.AutoContentControlSize = true;
            this.panelProductList.AutoGTextPoint = true;
            this.panelProductList.AutoLayout = true;
            this.panelProductList.AutoLayoutSpace = 20;
            this.panelProductList.BackColor = System.Drawing.Color.Empty;
            this.panelProductList.BorderColor = System.Drawing.Color.Empty;
            this.panelProductList.BorderWidth = 0;
            this.panelProductList.ContentControlSize = new System.Drawing.Size(100, 40);
            this.panelProductList.ContentPagingPadding = new System.Windows.Forms.Padding(0);
            this.panelProductList.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Default;
            this.panelProductList.CurrentPage = 1;
            this.panelProductList.DataCountTotal = 0;
            this.panelProductList.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelProductList.Icon = null;
            this.panelProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelProductList.IconPoint = new System.Drawing.Point(0, 0);
            this.panelProductList.Location = new System.Drawing.Point(0, 40);
            this.panelProductList.MouseEnterBackColorChange = false;
            this.panelProductList.MouseEnterCursorChnange = false;
            this.panelProductList.Name = "panelProductList";
            this.panelProductList.PageButton = null;
            this.panelProductList.PageCount = 26;
            this.panelProductList.PageTotal = 0;
            this.panelProductList.Radius = 14;
            this.panelProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelProductList.Size = new System.Drawing.Size(375, 864);
            this.panelProductList.TabIndex = 3;
            this.panelProductList.TextContent = "";
            // 
            // cirHeader
            // 
            this.cirHeader.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirHeader.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirHeader.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirHeader.AllConetnt = "";
            this.cirHeader.AutoGTextPoint = true;
            this.cirHeader.AutoLayout = true;
            this.cirHeader.AutoLayoutSpace = 20;
            this.cirHeader.BackColor = System.Drawing.Color.Transparent;
            this.cirHeader.BorderColor = System.Drawing.Color.Transparent;
            this.cirHeader.BorderWidth = 0;
            this.cirHeader.Controls.Add(this.label1);
            this.cirHeader.Controls.Add(this.label8);
            this.cirHeader.Controls.Add(this.label7);
            this.cirHeader.Controls.Add(this.label6);
            this.cirHeader.Controls.Add(this.label4);
            this.cirHeader.Controls.Add(this.label5);
            this.cirHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.cirHeader.GTextPoint = new System.Drawing.Point(164, 13);
            this.cirHeader.Icon = null;
            this.cirHeader.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.cirHeader.IconPoint = new System.Drawing.Point(0, 0);
            this.cirHeader.Location = new System.Drawing.Point(0, 0);
            this.cirHeader.MouseEnterBackColorChange = false;
            this.cirHeader.MouseEnterCursorChnange = false;
            this.cirHeader.Name = "cirHeader";
            this.cirHeader.Radius = 20;
            this.cirHeader.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cirHeader.Size = new System.Drawing.Size(375, 40);
            this.cirHeader.TabIndex = 2;
            this.cirHeader.TextContent = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label1.Location = new System.Drawing.Point(224, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 19);
            this.label1.TabIndex = 6;
            this.label1.Text = "商品单价";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.label8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label8.Location = new System.Drawing.Point(0, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(375, 1);
            this.label8.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(375, 1);
            this.label7.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label6.Location = new System.Drawing.Point(310, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 19);
            this.label6.TabIndex = 3;
            this.label6.Text = "小计";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label4.Location = new System.Drawing.Point(140, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 19);
            this.label4.TabIndex = 2;
            this.label4.Text = "数量";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label5.Location = new System.Drawing.Point(2, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 19);
            this.label5.TabIndex = 1;
            this.label5.Text = "名称";
            // 
            // cirPayinfo
            // 
            this.cirPayinfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirPayinfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirPayinfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirPayinfo.AllConetnt = "";
            this.cirPayinfo.AutoGTextPoint = true;
            this.cirPayinfo.AutoLayout = true;
            this.cirPayinfo.AutoLayoutSpace = 20;
            this.cirPayinfo.BackColor = System.Drawing.Color.Transparent;
            this.cirPayinfo.BorderColor = System.Drawing.Color.Transparent;
            this.cirPayinfo.BorderWidth = 0;
            this.cirPayinfo.Controls.Add(this.lblPayment);
            this.cirPayinfo.Controls.Add(this.lblDiscount);
            this.cirPayinfo.Controls.Add(this.lblConsume);
            this.cirPayinfo.Controls.Add(this.lblPaymentTitle);
            this.cirPayinfo.Controls.Add(this.lblDiscountTitle);
            this.cirPayinfo.Controls.Add(this.lblConsumeTitle);
            this.cirPayinfo.Controls.Add(this.label9);
            this.cirPayinfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cirPayinfo.GTextPoint = new System.Drawing.Point(164, 51);
            this.cirPayinfo.Icon = null;
            this.cirPayinfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.cirPayinfo.IconPoint = new System.Drawing.Point(0, 0);
            this.cirPayinfo.Location = new System.Drawing.Point(0, 904);
            this.cirPayinfo.MouseEnterBackColorChange = false;
            this.cirPayinfo.MouseEnterCursorChnange = false;
            this.cirPayinfo.Name = "cirPayinfo";
            this.cirPayinfo.Radius = 20;
            this.cirPayinfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cirPayinfo.Size = new System.Drawing.Size(375, 116);
            this.cirPayinfo.TabIndex = 0;
            this.cirPayinfo.TextContent = "";
            // 
            // lblPayment
            // 
            this.lblPayment.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblPayment.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblPayment.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblPayment.AllConetnt = "0.00";
            this.lblPayment.AutoGTextPoint = false;
            this.lblPayment.AutoLayout = true;
            this.lblPayment.AutoLayoutSpace = 20;
            this.lblPayment.AutoSize = true;
            this.lblPayment.BackColor = System.Drawing.Color.Empty;
            this.lblPayment.BorderColor = System.Drawing.Color.Empty;
            this.lblPayment.BorderWidth = 0;
            this.lblPayment.Font = new System.Drawing.Font("微软雅黑", 21F, System.Drawing.FontStyle.Bold);
            this.lblPayment.GTextPoint = new System.Drawing.Point(0, 0);
            this.lblPayment.Icon = null;
            this.lblPayment.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblPayment.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPayment.Location = new System.Drawing.Point(250, 43);
            this.lblPayment.MouseEnterBackColorChange = false;
            this.lblPayment.MouseEnterCursorChnange = false;
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Radius = 14;
            this.lblPayment.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblPayment.ShowMoire = false;
            this.lblPayment.Size = new System.Drawing.Size(125, 61);
            this.lblPayment.TabIndex = 17;
            this.lblPayment.Text = "0.00";
            this.lblPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPayment.TextContent = "0.00";
            // 
            // lblDiscount
            // 
            this.lblDiscount.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblDiscount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblDiscount.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblDiscount.AllConetnt = "0.00";
            this.lblDiscount.AutoGTextPoint = false;
            this.lblDiscount.AutoLayout = true;
            this.lblDiscount.AutoLayoutSpace = 20;
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.BackColor = System.Drawing.Color.Empty;
            this.lblDiscount.BorderColor = System.Drawing.Color.Empty;
            this.lblDiscount.BorderWidth = 0;
            this.lblDiscount.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold);
            this.lblDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.lblDiscount.GTextPoint = new System.Drawing.Point(0, 0);
            this.lblDiscount.Icon = null;
            this.lblDiscount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblDiscount.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDiscount.Location = new System.Drawing.Point(125, 43);
            this.lblDiscount.MouseEnterBackColorChange = false;
            this.lblDiscount.MouseEnterCursorChnange = false;
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Radius = 14;
            this.lblDiscount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblDiscount.ShowMoire = false;
            this.lblDiscount.Size = new System.Drawing.Size(125, 61);
            this.lblDiscount.TabIndex = 16;
            this.lblDiscount.Text = "0.00";
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDiscount.TextContent = "0.00";
            // 
            // lblConsume
            // 
            this.lblConsume.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblConsume.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblConsume.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblConsume.AllConetnt = "0.00";
            this.lblConsume.AutoGTextPoint = false;
            this.lblConsume.AutoLayout = true;
            this.lblConsume.AutoLayoutSpace = 20;
            this.lblConsume.AutoSize = true;
            this.lblConsume.BackColor = System.Drawing.Color.Empty;
            this.lblConsume.BorderColor = System.Drawing.Color.Empty;
            this.lblConsume.BorderWidth = 0;
            this.lblConsume.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Bold);
            this.lblConsume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.lblConsume.GTextPoint = new System.Drawing.Point(0, 0);
            this.lblConsume.Icon = null;
            this.lblConsume.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblConsume.IconPoint = new System.Drawing.Point(0, 0);
            this.lblConsume.Location = new System.Drawing.Point(0, 43);
            this.lblConsume.MouseEnterBackColorChange = false;
            this.lblConsume.MouseEnterCursorChnange = false;
            this.lblConsume.Name = "lblConsume";
            this.lblConsume.Radius = 14;
            this.lblConsume.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblConsume.ShowMoire = false;
            this.lblConsume.Size = new System.Drawing.Size(125, 61);
            this.lblConsume.TabIndex = 15;
            this.lblConsume.Text = "0.00";
            this.lblConsume.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblConsume.TextContent = "0.00";
            // 
            // lblPaymentTitle
            // 
            this.lblPaymentTitle.AutoSize = true;
            this.lblPaymentTitle.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblPaymentTitle.ForeColor = System.Drawing.Color.Black;
            this.lblPaymentTitle.Location = new System.Drawing.Point(250, 12);
            this.lblPaymentTitle.Name = "lblPaymentTitle";
            this.lblPaymentTitle.Size = new System.Drawing.Size(82, 24);
            this.lblPaymentTitle.TabIndex = 14;
            this.lblPaymentTitle.Text = "待付金额";
            // 
            // lblDiscountTitle
            // 
            this.lblDiscountTitle.AutoSize = true;
            this.lblDiscountTitle.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblDiscountTitle.ForeColor = System.Drawing.Color.Black;
            this.lblDiscountTitle.Location = new System.Drawing.Point(125, 12);
            this.lblDiscountTitle.Name = "lblDiscountTitle";
            this.lblDiscountTitle.Size = new System.Drawing.Size(82, 24);
            this.lblDiscountTitle.TabIndex = 13;
            this.lblDiscountTitle.Text = "优惠金额";
            // 
            // lblConsumeTitle
            // 
            this.lblConsumeTitle.AutoSize = true;
            this.lblConsumeTitle.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblConsumeTitle.ForeColor = System.Drawing.Color.Black;
            this.lblConsumeTitle.Location = new System.Drawing.Point(0, 12);
            this.lblConsumeTitle.Name = "lblConsumeTitle";
            this.lblConsumeTitle.Size = new System.Drawing.Size(82, 24);
            this.lblConsumeTitle.TabIndex = 12;
            this.lblConsumeTitle.Text = "消费金额";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(375, 1);
            this.label9.TabIndex = 6;
            // 
            // cirTopBar
            // 
            this.cirTopBar.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirTopBar.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirTopBar.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirTopBar.AllConetnt = "";
            this.cirTopBar.AutoGTextPoint = true;
            this.cirTopBar.AutoLayout = true;
            this.cirTopBar.AutoLayoutSpace = 20;
            this.cirTopBar.BackColor = System.Drawing.Color.Transparent;
            this.cirTopBar.BorderColor = System.Drawing.Color.Transparent;
            this.cirTopBar.BorderWidth = 0;
            this.cirTopBar.Controls.Add(this.logo);
            this.cirTopBar.Controls.Add(this.gradualChangeColorControl);
            this.cirTopBar.Controls.Add(this.cirTopBarRight);
            this.cirTopBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.cirTopBar.GTextPoint = new System.Drawing.Point(488, 23);
            this.cirTopBar.Icon = null;
            this.cirTopBar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.cirTopBar.IconPoint = new System.Drawing.Point(0, 0);
            this.cirTopBar.Location = new System.Drawing.Point(0, 0);
            this.cirTopBar.MouseEnterBackColorChange = false;
            this.cirTopBar.MouseEnterCursorChnange = false;
            this.cirTopBar.Name = "cirTopBar";
            this.cirTopBar.Radius = 20;
            this.cirTopBar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cirTopBar.Size = new System.Drawing.Size(1920, 60);
            this.cirTopBar.TabIndex = 0;
            this.cirTopBar.TextContent = "";
            // 
            // logo
            // 
            this.logo.ActiveBackColor = System.Drawing.Color.Empty;
            this.logo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.logo.ActiveForeColor = System.Drawing.Color.Empty;
            this.logo.AllConetnt = "";
            this.logo.AutoGTextPoint = true;
            this.logo.AutoLayout = true;
            this.logo.AutoLayoutSpace = 20;
            this.logo.BackColor = System.Drawing.Color.Transparent;
            this.logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.logo.BorderColor = System.Drawing.Color.Transparent;
            this.logo.BorderWidth = 0;
            this.logo.GTextPoint = new System.Drawing.Point(66, 8);
            this.logo.Icon = null;
            this.logo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.logo.IconPoint = new System.Drawing.Point(0, 0);
            this.logo.Location = new System.Drawing.Point(20, 13);
            this.logo.MouseEnterBackColorChange = false;
            this.logo.MouseEnterCursorChnange = false;
            this.logo.Name = "logo";
            this.logo.Radius = 20;
            this.logo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.logo.Size = new System.Drawing.Size(179, 29);
            this.logo.TabIndex = 2;
            this.logo.TextContent = "";
            // 
            // gradualChangeColorControl
            // 
            this.gradualChangeColorControl.AutoLayout = true;
            this.gradualChangeColorControl.AutoLayoutSpace = 20;
            this.gradualChangeColorControl.BackColor = System.Drawing.Color.Transparent;
            this.gradualChangeColorControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.gradualChangeColorControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.gradualChangeColorControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.gradualChangeColorControl.Location = new System.Drawing.Point(1537, 0);
            this.gradualChangeColorControl.Name = "gradualChangeColorControl";
            this.gradualChangeColorControl.Radius = 20;
            this.gradualChangeColorControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.gradualChangeColorControl.Size = new System.Drawing.Size(8, 60);
            this.gradualChangeColorControl.StartColor = System.Drawing.Color.White;
            this.gradualChangeColorControl.TabIndex = 1;
            // 
            // cirTopBarRight
            // 
            this.cirTopBarRight.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirTopBarRight.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirTopBarRight.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirTopBarRight.AllConetnt = "";
            this.cirTopBarRight.AutoGTextPoint = true;
            this.cirTopBarRight.AutoLayout = true;
            this.cirTopBarRight.AutoLayoutSpace = 20;
            this.cirTopBarRight.BackColor = System.Drawing.Color.Transparent;
            this.cirTopBarRight.BorderColor = System.Drawing.Color.Transparent;
            this.cirTopBarRight.BorderWidth = 0;
            this.cirTopBarRight.Controls.Add(this.welcome);
            this.cirTopBarRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.cirTopBarRight.GTextPoint = new System.Drawing.Point(164, 23);
            this.cirTopBarRight.Icon = null;
            this.cirTopBarRight.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.cirTopBarRight.IconPoint = new System.Drawing.Point(0, 0);
            this.cirTopBarRight.Location = new System.Drawing.Point(1545, 0);
            this.cirTopBarRight.MouseEnterBackColorChange = false;
            this.cirTopBarRight.MouseEnterCursorChnange = false;
            this.cirTopBarRight.Name = "cirTopBarRight";
            this.cirTopBarRight.Radius = 20;
            this.cirTopBarRight.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cirTopBarRight.Size = new System.Drawing.Size(375, 60);
            this.cirTopBarRight.TabIndex = 0;
            this.cirTopBarRight.TextContent = "";
            // 
            // welcome
            // 
            this.welcome.ActiveBackColor = System.Drawing.Color.Empty;
            this.welcome.ActiveBorderColor = System.Drawing.Color.Empty;
            this.welcome.ActiveForeColor = System.Drawing.Color.Empty;
            this.welcome.AllConetnt = "";
            this.welcome.AutoGTextPoint = true;
            this.welcome.AutoLayout = true;
            this.welcome.AutoLayoutSpace = 20;
            this.welcome.BackColor = System.Drawing.Color.Transparent;
            this.welcome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.welcome.BorderColor = System.Drawing.Color.Transparent;
            this.welcome.BorderWidth = 0;
            this.welcome.GTextPoint = new System.Drawing.Point(36, 6);
            this.welcome.Icon = null;
            this.welcome.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.welcome.IconPoint = new System.Drawing.Point(0, 0);
            this.welcome.Location = new System.Drawing.Point(84, 17);
            this.welcome.MouseEnterBackColorChange = false;
            this.welcome.MouseEnterCursorChnange = false;
            this.welcome.Name = "welcome";
            this.welcome.Radius = 20;
            this.welcome.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.welcome.Size = new System.Drawing.Size(119, 25);
            this.welcome.TabIndex = 0;
            this.welcome.TextContent = "";
            // 
            // imgFace
            // 
            this.imgFace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgFace.Location = new System.Drawing.Point(374, 35);
            this.imgFace.Name = "imgFace";
            this.imgFace.Size = new System.Drawing.Size(320, 240);
            this.imgFace.TabIndex = 1;
            this.imgFace.TabStop = false;
            this.imgFace.Visible = false;
            // 
            // ProductScreenForm
            // 
            this.Controls.Add(this.imgFace);
            this.Controls.Add(this.cirAdImage);
            this.Controls.Add(this.cirProductPanel);
            this.Controls.Add(this.cirTopBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProductScreenForm";
            this.cirProductPanel.ResumeLayout(false);
            this.cirHeader.ResumeLayout(false);
            this.cirHeader.PerformLayout();
            this.cirPayinfo.ResumeLayout(false);
            this.cirPayinfo.PerformLayout();
            this.cirTopBar.ResumeLayout(false);
            this.cirTopBarRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgFace)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ZalneVio.Controls.CommonPanel cirTopBar;
        private ZalneVio.Controls.CommonPanel cirTopBarRight;
        private Controls.ColorGradientBarControl gradualChangeColorControl;
        private ZalneVio.Controls.CommonPanel cirProductPanel;
        private ZalneVio.Controls.CommonPanel cirHeader;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private ZalneVio.Controls.CommonPanel cirPayinfo;
        private System.Windows.Forms.Label label9;
        private ZalneVio.Controls.CommonPanel cirAdImage;
        private Controls.CommonPanel logo;
        private Controls.CommonPanel welcome;
        private Controls.ShowMoireTextLabel lblPayment;
        private Controls.ShowMoireTextLabel lblDiscount;
        private Controls.ShowMoireTextLabel lblConsume;
        private System.Windows.Forms.Label lblPaymentTitle;
        private System.Windows.Forms.Label lblDiscountTitle;
        private System.Windows.Forms.Label lblConsumeTitle;
        private System.Windows.Forms.Label label1;
        private DoubleUIProductListControl panelProductList;
        private System.Windows.Forms.PictureBox imgFace;
    }
}
