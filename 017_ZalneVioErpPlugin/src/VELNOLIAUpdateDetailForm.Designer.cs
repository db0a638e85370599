namespace ZalneVio.ErpPlugin
{
    partial class VELNOLIAUpdateDetailForm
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.panelProductInfo = new ZalneVio.Controls.CommonPanel();
            this.txtPrice = new ZalneVio.Controls.InputTitleClearTextBox();
            this.txtDiscountPrice = new ZalneVio.Controls.InputTitleClearTextBox();
            this.redPrice = new ZalneVio.Controls.CommonPanel();
            this.redTotal = new ZalneVio.Controls.CommonPanel();
            this.btnDel = new ZalneVio.Controls.CommonPanel();
            this.commonPanel1 = new ZalneVio.Controls.CommonPanel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tipGift = new ZalneVio.Controls.CommonPanel();
            this.txtQty = new ZalneVio.Controls.InputTextBoxEx();
            this.btnGift = new ZalneVio.Controls.CommonPanel();
            this.btnAdd = new ZalneVio.Controls.CommonPanel();
            this.btnRemove = new ZalneVio.Controls.CommonPanel();
            this.txtDiscount = new ZalneVio.Controls.InputTitleClearTextBox();
            this.iconProductCode = new System.Windows.Forms.PictureBox();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.keyboard = new ZalneVio.Controls.EnterKeyboardControl();
            this.panelTastes = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelProductInfo.SuspendLayout();
            this.commonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconProductCode)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(321, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(815, 75);
            this.cirTop.TextContent = "商品信息修改";
            // 
            // cirDown
            // 
            this.cirDown.GTextPoint = new System.Drawing.Point(407, 37);
            this.cirDown.Location = new System.Drawing.Point(0, 591);
            this.cirDown.Size = new System.Drawing.Size(815, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(815, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 583);
            this.downSplitControl.Size = new System.Drawing.Size(815, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.Add(this.panelTastes);
            this.cirContent.Controls.Add(this.panelProductInfo);
            this.cirContent.GTextPoint = new System.Drawing.Point(407, 167);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(815, 500);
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
            // panelProductInfo
            // 
            this.panelProductInfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelProductInfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelProductInfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelProductInfo.AutoGTextPoint = true;
            this.panelProductInfo.AutoLayout = true;
            this.panelProductInfo.AutoLayoutSpace = 20;
            this.panelProductInfo.BackColor = System.Drawing.Color.Empty;
            this.panelProductInfo.BorderColor = System.Drawing.Color.Empty;
            this.panelProductInfo.BorderWidth = 0;
            this.panelProductInfo.Controls.Add(this.txtPrice);
            this.panelProductInfo.Controls.Add(this.txtDiscountPrice);
            this.panelProductInfo.Controls.Add(this.redPrice);
            this.panelProductInfo.Controls.Add(this.redTotal);
            this.panelProductInfo.Controls.Add(this.btnDel);
            this.panelProductInfo.Controls.Add(this.commonPanel1);
            this.panelProductInfo.Controls.Add(this.tipGift);
            this.panelProductInfo.Controls.Add(this.txtQty);
            this.panelProductInfo.Controls.Add(this.btnGift);
            this.panelProductInfo.Controls.Add(this.btnAdd);
            this.panelProductInfo.Controls.Add(this.btnRemove);
            this.panelProductInfo.Controls.Add(this.txtDiscount);
            this.panelProductInfo.Controls.Add(this.iconProductCode);
            this.panelProductInfo.Controls.Add(this.lblProductCode);
            this.panelProductInfo.Controls.Add(this.lblProductName);
            this.panelProductInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelProductInfo.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelProductInfo.Icon = null;
            this.panelProductInfo.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.panelProductInfo.IconPoint = new System.Drawing.Point(0, 0);
            this.panelProductInfo.Location = new System.Drawing.Point(0, 0);
            this.panelProductInfo.MouseEnterBackColorChange = false;
            this.panelProductInfo.MouseEnterCursorChnange = false;
            this.panelProductInfo.Name = "panelProductInfo";
            this.panelProductInfo.OtherText = null;
            this.panelProductInfo.OtherTextColor = System.Drawing.Color.Empty;
            this.panelProductInfo.Radius = 14;
            this.panelProductInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop;
            this.panelProductInfo.Size = new System.Drawing.Size(408, 500);
            this.panelProductInfo.TabIndex = 0;
            this.panelProductInfo.TextContent = "";
            this.panelProductInfo.UseDefaultStyle = false;
            // 
            // txtPrice
            // 
            this.txtPrice.AutoLayout = true;
            this.txtPrice.AutoLayoutSpace = 20;
            this.txtPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtPrice.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.txtPrice.Location = new System.Drawing.Point(28, 117);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Radius = 14;
            this.txtPrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtPrice.Size = new System.Drawing.Size(362, 40);
            this.txtPrice.TabIndex = 16;
            this.txtPrice.TitleText = "商品单价";
            this.txtPrice.TitleText2 = "元";
            // 
            // txtDiscountPrice
            // 
            this.txtDiscountPrice.AutoLayout = true;
            this.txtDiscountPrice.AutoLayoutSpace = 20;
            this.txtDiscountPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtDiscountPrice.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtDiscountPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.txtDiscountPrice.Location = new System.Drawing.Point(28, 231);
            this.txtDiscountPrice.Name = "txtDiscountPrice";
            this.txtDiscountPrice.Radius = 14;
            this.txtDiscountPrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtDiscountPrice.Size = new System.Drawing.Size(362, 40);
            this.txtDiscountPrice.TabIndex = 6;
            this.txtDiscountPrice.TitleText = "立减";
            this.txtDiscountPrice.TitleText2 = "元";
            // 
            // redPrice
            // 
            this.redPrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.redPrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.redPrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.redPrice.AutoGTextPoint = true;
            this.redPrice.AutoLayout = true;
            this.redPrice.AutoLayoutSpace = 20;
            this.redPrice.BackColor = System.Drawing.Color.Empty;
            this.redPrice.BorderColor = System.Drawing.Color.Empty;
            this.redPrice.BorderWidth = 1;
            this.redPrice.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.redPrice.GTextPoint = new System.Drawing.Point(6, 8);
            this.redPrice.Icon = null;
            this.redPrice.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.redPrice.IconPoint = new System.Drawing.Point(0, 0);
            this.redPrice.Location = new System.Drawing.Point(333, 233);
            this.redPrice.MouseEnterBackColorChange = false;
            this.redPrice.MouseEnterCursorChnange = true;
            this.redPrice.Name = "redPrice";
            this.redPrice.OtherText = null;
            this.redPrice.OtherTextColor = System.Drawing.Color.Empty;
            this.redPrice.Radius = 14;
            this.redPrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.redPrice.Size = new System.Drawing.Size(57, 36);
            this.redPrice.TabIndex = 15;
            this.redPrice.TextContent = "减单价";
            this.redPrice.UseDefaultStyle = false;
            this.redPrice.Visible = false;
            // 
            // redTotal
            // 
            this.redTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.redTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.redTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.redTotal.AutoGTextPoint = true;
            this.redTotal.AutoLayout = true;
            this.redTotal.AutoLayoutSpace = 20;
            this.redTotal.BackColor = System.Drawing.Color.Empty;
            this.redTotal.BorderColor = System.Drawing.Color.Empty;
            this.redTotal.BorderWidth = 1;
            this.redTotal.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.redTotal.GTextPoint = new System.Drawing.Point(6, 8);
            this.redTotal.Icon = null;
            this.redTotal.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.redTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.redTotal.Location = new System.Drawing.Point(277, 233);
            this.redTotal.MouseEnterBackColorChange = false;
            this.redTotal.MouseEnterCursorChnange = true;
            this.redTotal.Name = "redTotal";
            this.redTotal.OtherText = null;
            this.redTotal.OtherTextColor = System.Drawing.Color.Empty;
            this.redTotal.Radius = 14;
            this.redTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Left;
            this.redTotal.Size = new System.Drawing.Size(57, 36);
            this.redTotal.TabIndex = 14;
            this.redTotal.TextContent = "减小计";
            this.redTotal.UseDefaultStyle = false;
            this.redTotal.Visible = false;
            // 
            // btnDel
            // 
            this.btnDel.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDel.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDel.AutoGTextPoint = true;
            this.btnDel.AutoLayout = true;
            this.btnDel.AutoLayoutSpace = 20;
            this.btnDel.BackColor = System.Drawing.Color.Empty;
            this.btnDel.BorderColor = System.Drawing.Color.Empty;
            this.btnDel.BorderWidth = 1;
            this.btnDel.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnDel.GTextPoint = new System.Drawing.Point(55, 9);
            this.btnDel.Icon = null;
            this.btnDel.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.btnDel.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDel.Location = new System.Drawing.Point(28, 405);
            this.btnDel.MouseEnterBackColorChange = false;
            this.btnDel.MouseEnterCursorChnange = true;
            this.btnDel.Name = "btnDel";
            this.btnDel.OtherText = null;
            this.btnDel.OtherTextColor = System.Drawing.Color.Empty;
            this.btnDel.Radius = 14;
            this.btnDel.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnDel.Size = new System.Drawing.Size(173, 40);
            this.btnDel.TabIndex = 11;
            this.btnDel.TextContent = "删      除";
            this.btnDel.UseDefaultStyle = false;
            // 
            // commonPanel1
            // 
            this.commonPanel1.ActiveBackColor = System.Drawing.Color.Empty;
            this.commonPanel1.ActiveBorderColor = System.Drawing.Color.Empty;
            this.commonPanel1.ActiveForeColor = System.Drawing.Color.Empty;
            this.commonPanel1.AutoGTextPoint = false;
            this.commonPanel1.AutoLayout = true;
            this.commonPanel1.AutoLayoutSpace = 20;
            this.commonPanel1.BackColor = System.Drawing.Color.Empty;
            this.commonPanel1.BorderColor = System.Drawing.Color.Empty;
            this.commonPanel1.BorderWidth = 0;
            this.commonPanel1.Controls.Add(this.lblTotal);
            this.commonPanel1.Controls.Add(this.label1);
            this.commonPanel1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.commonPanel1.ForeColor = System.Drawing.Color.White;
            this.commonPanel1.GTextPoint = new System.Drawing.Point(5, 9);
            this.commonPanel1.Icon = null;
            this.commonPanel1.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.commonPanel1.IconPoint = new System.Drawing.Point(0, 0);
            this.commonPanel1.Location = new System.Drawing.Point(28, 343);
            this.commonPanel1.MouseEnterBackColorChange = false;
            this.commonPanel1.MouseEnterCursorChnange = true;
            this.commonPanel1.Name = "commonPanel1";
            this.commonPanel1.OtherText = null;
            this.commonPanel1.OtherTextColor = System.Drawing.Color.Empty;
            this.commonPanel1.Radius = 14;
            this.commonPanel1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.commonPanel1.Size = new System.Drawing.Size(362, 40);
            this.commonPanel1.TabIndex = 13;
            this.commonPanel1.TextContent = "小计";
            this.commonPanel1.UseDefaultStyle = false;
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Location = new System.Drawing.Point(121, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(219, 40);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "0.00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(335, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "元";
            // 
            // tipGift
            // 
            this.tipGift.ActiveBackColor = System.Drawing.Color.Empty;
            this.tipGift.ActiveBorderColor = System.Drawing.Color.Empty;
            this.tipGift.ActiveForeColor = System.Drawing.Color.Empty;
            this.tipGift.AutoGTextPoint = true;
            this.tipGift.AutoLayout = true;
            this.tipGift.AutoLayoutSpace = 20;
            this.tipGift.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.tipGift.BorderColor = System.Drawing.Color.Empty;
            this.tipGift.BorderWidth = 1;
            this.tipGift.Font = new System.Drawing.Font("微软雅黑", 17F);
            this.tipGift.ForeColor = System.Drawing.Color.White;
            this.tipGift.GTextPoint = new System.Drawing.Point(5, 4);
            this.tipGift.Icon = null;
            this.tipGift.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.tipGift.IconPoint = new System.Drawing.Point(0, 0);
            this.tipGift.Location = new System.Drawing.Point(350, 12);
            this.tipGift.MouseEnterBackColorChange = false;
            this.tipGift.MouseEnterCursorChnange = true;
            this.tipGift.Name = "tipGift";
            this.tipGift.OtherText = null;
            this.tipGift.OtherTextColor = System.Drawing.Color.Empty;
            this.tipGift.Radius = 14;
            this.tipGift.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.tipGift.Size = new System.Drawing.Size(40, 40);
            this.tipGift.TabIndex = 12;
            this.tipGift.TextContent = "赠";
            this.tipGift.UseDefaultStyle = false;
            this.tipGift.Visible = false;
            // 
            // txtQty
            // 
            this.txtQty.AutoLayout = true;
            this.txtQty.AutoLayoutSpace = 20;
            this.txtQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.txtQty.Location = new System.Drawing.Point(196, 287);
            this.txtQty.Name = "txtQty";
            this.txtQty.Radius = 14;
            this.txtQty.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtQty.Size = new System.Drawing.Size(132, 40);
            this.txtQty.TabIndex = 11;
            // 
            // btnGift
            // 
            this.btnGift.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnGift.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnGift.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnGift.AutoGTextPoint = true;
            this.btnGift.AutoLayout = true;
            this.btnGift.AutoLayoutSpace = 20;
            this.btnGift.BackColor = System.Drawing.Color.Empty;
            this.btnGift.BorderColor = System.Drawing.Color.Empty;
            this.btnGift.BorderWidth = 1;
            this.btnGift.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnGift.GTextPoint = new System.Drawing.Point(55, 9);
            this.btnGift.Icon = null;
            this.btnGift.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.btnGift.IconPoint = new System.Drawing.Point(0, 0);
            this.btnGift.Location = new System.Drawing.Point(217, 405);
            this.btnGift.MouseEnterBackColorChange = false;
            this.btnGift.MouseEnterCursorChnange = true;
            this.btnGift.Name = "btnGift";
            this.btnGift.OtherText = null;
            this.btnGift.OtherTextColor = System.Drawing.Color.Empty;
            this.btnGift.Radius = 14;
            this.btnGift.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnGift.Size = new System.Drawing.Size(173, 40);
            this.btnGift.TabIndex = 10;
            this.btnGift.TextContent = "赠      送";
            this.btnGift.UseDefaultStyle = false;
            // 
            // btnAdd
            // 
            this.btnAdd.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnAdd.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnAdd.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnAdd.AutoGTextPoint = true;
            this.btnAdd.AutoLayout = true;
            this.btnAdd.AutoLayoutSpace = 20;
            this.btnAdd.BackColor = System.Drawing.Color.Empty;
            this.btnAdd.BorderColor = System.Drawing.Color.Empty;
            this.btnAdd.BorderWidth = 1;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 28F);
            this.btnAdd.GTextPoint = new System.Drawing.Point(8, -9);
            this.btnAdd.Icon = null;
            this.btnAdd.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.btnAdd.IconPoint = new System.Drawing.Point(0, 0);
            this.btnAdd.Location = new System.Drawing.Point(334, 287);
            this.btnAdd.MouseEnterBackColorChange = false;
            this.btnAdd.MouseEnterCursorChnange = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.OtherText = null;
            this.btnAdd.OtherTextColor = System.Drawing.Color.Empty;
            this.btnAdd.Radius = 14;
            this.btnAdd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnAdd.Size = new System.Drawing.Size(56, 40);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.TextContent = "+";
            this.btnAdd.UseDefaultStyle = false;
            // 
            // btnRemove
            // 
            this.btnRemove.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnRemove.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnRemove.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnRemove.AutoGTextPoint = true;
            this.btnRemove.AutoLayout = true;
            this.btnRemove.AutoLayoutSpace = 20;
            this.btnRemove.BackColor = System.Drawing.Color.Empty;
            this.btnRemove.BorderColor = System.Drawing.Color.Empty;
            this.btnRemove.BorderWidth = 1;
            this.btnRemove.Font = new System.Drawing.Font("微软雅黑", 28F);
            this.btnRemove.GTextPoint = new System.Drawing.Point(13, -9);
            this.btnRemove.Icon = null;
            this.btnRemove.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.btnRemove.IconPoint = new System.Drawing.Point(0, 0);
            this.btnRemove.Location = new System.Drawing.Point(134, 287);
            this.btnRemove.MouseEnterBackColorChange = false;
            this.btnRemove.MouseEnterCursorChnange = true;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.OtherText = null;
            this.btnRemove.OtherTextColor = System.Drawing.Color.Empty;
            this.btnRemove.Radius = 14;
            this.btnRemove.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnRemove.Size = new System.Drawing.Size(56, 40);
            this.btnRemove.TabIndex = 7;
            this.btnRemove.TextContent = "-";
            this.btnRemove.UseDefaultStyle = false;
            // 
            // txtDiscount
            // 
            this.txtDiscount.AutoLayout = true;
            this.txtDiscount.AutoLayoutSpace = 20;
            this.txtDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtDiscount.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.txtDiscount.Location = new System.Drawing.Point(28, 174);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Radius = 14;
            this.txtDiscount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtDiscount.Size = new System.Drawing.Size(362, 40);
            this.txtDiscount.TabIndex = 5;
            this.txtDiscount.TitleText = "折扣率";
            this.txtDiscount.TitleText2 = "%";
            // 
            // iconProductCode
            // 
            this.iconProductCode.Location = new System.Drawing.Point(28, 74);
            this.iconProductCode.Name = "iconProductCode";
            this.iconProductCode.Size = new System.Drawing.Size(24, 24);
            this.iconProductCode.TabIndex = 2;
            this.iconProductCode.TabStop = false;
            // 
            // lblProductCode
            // 
            this.lblProductCode.AutoSize = true;
            this.lblProductCode.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.lblProductCode.Location = new System.Drawing.Point(52, 71);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(210, 31);
            this.lblProductCode.TabIndex = 1;
            this.lblProductCode.Text = "45654642132165";
            // 
            // lblProductName
            // 
            this.lblProductName.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.lblProductName.Location = new System.Drawing.Point(22, 13);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(326, 39);
            this.lblProductName.TabIndex = 0;
            this.lblProductName.Text = "商品显示名称(单位)";
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(442, 105);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.keyboard.Size = new System.Drawing.Size(350, 296);
            this.keyboard.TabIndex = 102;
            // 
            // panelTastes
            // 
            this.panelTastes.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelTastes.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelTastes.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelTastes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTastes.AutoGTextPoint = true;
            this.panelTastes.AutoLayout = true;
            this.panelTastes.AutoLayoutSpace = 20;
            this.panelTastes.AutoScroll = true;
            this.panelTastes.BackColor = System.Drawing.Color.Empty;
            this.panelTastes.BorderColor = System.Drawing.Color.Empty;
            this.panelTastes.BorderWidth = 0;
            this.panelTastes.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelTastes.Icon = null;
            this.panelTastes.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.panelTastes.IconPoint = new System.Drawing.Point(0, 0);
            this.panelTastes.Location = new System.Drawing.Point(408, 318);
            this.panelTastes.MouseEnterBackColorChange = false;
            this.panelTastes.MouseEnterCursorChnange = false;
            this.panelTastes.Name = "panelTastes";
            this.panelTastes.OtherText = null;
            this.panelTastes.OtherTextColor = System.Drawing.Color.Empty;
            this.panelTastes.Radius = 14;
            this.panelTastes.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelTastes.Size = new System.Drawing.Size(407, 182);
            this.panelTastes.TabIndex = 104;
            this.panelTastes.TextContent = "";
            this.panelTastes.UseDefaultStyle = false;
            this.panelTastes.Visible = false;
            // 
            // VELNOLIAUpdateDetailForm
            // 
            this.ClientSize = new System.Drawing.Size(815, 666);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "VELNOLIAUpdateDetailForm";
            this.Text = "熊掌柜快消收银系统_";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelProductInfo.ResumeLayout(false);
            this.panelProductInfo.PerformLayout();
            this.commonPanel1.ResumeLayout(false);
            this.commonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconProductCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.CommonPanel panelProductInfo;
        private ZalneVio.Controls.EnterKeyboardControl keyboard;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.PictureBox iconProductCode;
        private System.Windows.Forms.Label lblProductCode;
        private ZalneVio.Controls.InputTitleClearTextBox txtDiscount;
        private ZalneVio.Controls.InputTitleClearTextBox txtDiscountPrice;
        private ZalneVio.Controls.CommonPanel btnRemove;
        private ZalneVio.Controls.CommonPanel btnAdd;
        private ZalneVio.Controls.CommonPanel btnGift;
        private ZalneVio.Controls.InputTextBoxEx txtQty;
        private ZalneVio.Controls.CommonPanel tipGift;
        private ZalneVio.Controls.CommonPanel commonPanel1;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label1;
        private ZalneVio.Controls.CommonPanel btnDel;
        private ZalneVio.Controls.CommonPanel redPrice;
        private ZalneVio.Controls.CommonPanel redTotal;
        private ZalneVio.Controls.CommonPanel panelTastes;
        private ZalneVio.Controls.InputTitleClearTextBox txtPrice;
    }
}
