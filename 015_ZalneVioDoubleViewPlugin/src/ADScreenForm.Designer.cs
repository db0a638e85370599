namespace ZalneVio.DoubleViewPlugin
{
    using ZalneVio.Controls;
    using ZalneVio.Entitys.ClientEntity;
    using ZalneVio.CommonEntitys;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ADScreenForm
    {
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ADScreenForm));
            this.cirTopBar = new CommonPanel();
            this.panelProductList = new DoubleUIProductListControl();
            this.cirConsume = new CommonPanel();
            this.lblPayment = new ShowMoireTextLabel();
            this.lblDiscount = new ShowMoireTextLabel();
            this.lblConsume = new ShowMoireTextLabel();
            this.picCashList = new PictureBox();
            this.picCashMoney = new PictureBox();
            this.lblPaymentTitle = new Label();
            this.lblDiscountTitle = new Label();
            this.lblConsumeTitle = new Label();
            this.picLogo = new PictureBox();
            this.lblWelcome = new PictureBox();
            this.imgFace = new PictureBox();

            this.cirAdImage = new CommonPanel();
            this.cirTopBar.SuspendLayout();
            this.cirConsume.SuspendLayout();
            ((ISupportInitialize)(this.picCashList)).BeginInit();
            ((ISupportInitialize)(this.picCashMoney)).BeginInit();
            ((ISupportInitialize)(this.picLogo)).BeginInit();
            ((ISupportInitialize)(this.lblWelcome)).BeginInit();
            ((ISupportInitialize)(this.imgFace)).BeginInit();
            base.SuspendLayout();
            // 
            // cirTopBar
            // 
            this.cirTopBar.ActiveBackColor = Color.Empty;
            this.cirTopBar.ActiveBorderColor = Color.Empty;
            this.cirTopBar.ActiveForeColor = Color.Empty;
            this.cirTopBar.AllConetnt = "";
            this.cirTopBar.AutoGTextPoint = true;
            this.cirTopBar.AutoLayout = true;
            this.cirTopBar.AutoLayoutSpace = 20;
            this.cirTopBar.BackColor = Color.Transparent;
            this.cirTopBar.BorderColor = Color.Transparent;
            this.cirTopBar.BorderWidth = 0;
            this.cirTopBar.Controls.Add(this.panelProductList);
            this.cirTopBar.Controls.Add(this.cirConsume);
            this.cirTopBar.Controls.Add(this.picLogo);
            this.cirTopBar.Controls.Add(this.lblWelcome);
            this.cirTopBar.Dock = DockStyle.Top;
            this.cirTopBar.GTextPoint = new Point(936, 0x2b);
            this.cirTopBar.Icon = null;
            this.cirTopBar.IconDrawType = IconDrawTypeEnum.Left;
            this.cirTopBar.IconPoint = new Point(0, 0);
            this.cirTopBar.Location = new Point(0, 0);
            this.cirTopBar.MouseEnterBackColorChange = false;
            this.cirTopBar.MouseEnterCursorChnange = false;
            this.cirTopBar.Name = "cirTopBar";
            this.cirTopBar.Radius = 20;
            this.cirTopBar.RoundPathStyle = RoundPathStyleEnum.ALL;
            this.cirTopBar.Size = new Size(0x780, 100);
            this.cirTopBar.TabIndex = 0;
            this.cirTopBar.TextContent = "";
            this.cirTopBar.UseDefaultStyle = false;

            // 
            // panelProductList
            //
            this.panelProductList.ActiveBackColor = Color.Empty;
            this.panelProductList.ActiveBorderColor = Color.Empty;
            this.panelProductList.ActiveForeColor = Color.Empty;
            this.panelProductList.AllConetnt = "";
            this.panelProductList.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            this.panelProductList.AutoContentControlSize = true;
            this.panelProductList.AutoGTextPoint = true;
            this.panelProductList.AutoLayout = true;
            this.panelProductList.AutoLayoutSpace = 20;
            this.panelProductList.BackColor = Color.Empty;
            this.panelProductList.BorderColor = Color.Empty;
            this.panelProductList.BorderWidth = 0;
            this.panelProductList.ContentControlSize = new Size(100, 40);
            this.panelProductList.ContentPagingPadding = new Padding(0);
            this.panelProductList.ContentPagingType = ContentPagingTypeEnum.Left;
            this.panelProductList.CurrentPage = 1;
            this.panelProductList.DataCountTotal = 0;
            this.panelProductList.GTextPoint = new Point(37, 11);
            this.panelProductList.Icon = null;
            this.panelProductList.IconDrawType = IconDrawTypeEnum.Left;
            this.panelProductList.IconPoint = new Point(0, 0);
            this.panelProductList.Location = new Point(659, 0);
            this.panelProductList.MouseEnterBackColorChange = false;
            this.panelProductList.MouseEnterCursorChnange = false;
            this.panelProductList.Name = "panelProductList";
            this.panelProductList.PageButton = null;
            this.panelProductList.PageCount = 3;
            this.panelProductList.PageTotal = 0;
            this.panelProductList.Radius = 14;
            this.panelProductList.RoundPathStyle = RoundPathStyleEnum.ALL;
            this.panelProductList.Size = new Size(1261, 100);
            this.panelProductList.TabIndex = 3;
            this.panelProductList.TextContent = "";
            this.panelProductList.UseDefaultStyle = false;
            this.panelProductList.Visible = false;
            // 
            // cirConsume
            //
            this.cirConsume.ActiveBackColor = Color.Empty;
            this.cirConsume.ActiveBorderColor = Color.Empty;
            this.cirConsume.ActiveForeColor = Color.Empty;
            this.cirConsume.AllConetnt = "";
            this.cirConsume.AutoGTextPoint = true;
            this.cirConsume.AutoLayout = true;
            this.cirConsume.AutoLayoutSpace = 20;
            this.cirConsume.BackColor = Color.Transparent;
            this.cirConsume.BorderColor = Color.Transparent;
            this.cirConsume.BorderWidth = 0;
            this.cirConsume.Controls.Add(this.lblPayment);
            this.cirConsume.Controls.Add(this.lblDiscount);
            this.cirConsume.Controls.Add(this.lblConsume);
            this.cirConsume.Controls.Add(this.picCashList);
            this.cirConsume.Controls.Add(this.picCashMoney);
            this.cirConsume.Controls.Add(this.lblPaymentTitle);
            this.cirConsume.Controls.Add(this.lblDiscountTitle);
            this.cirConsume.Controls.Add(this.lblConsumeTitle);
            this.cirConsume.GTextPoint = new Point(170, 0x2b);
            this.cirConsume.Icon = null;
            this.cirConsume.IconDrawType = IconDrawTypeEnum.Left;
            this.cirConsume.IconPoint = new Point(0, 0);
            this.cirConsume.Location = new Point(266, 0);
            this.cirConsume.MouseEnterBackColorChange = false;
            this.cirConsume.MouseEnterCursorChnange = false;
            this.cirConsume.Name = "cirConsume";
            this.cirConsume.Radius = 20;
            this.cirConsume.RoundPathStyle = RoundPathStyleEnum.ALL;
            this.cirConsume.Size = new Size(0x183, 100);
            this.cirConsume.TabIndex = 2;
            this.cirConsume.TextContent = "";
            this.cirConsume.UseDefaultStyle = false;
            this.cirConsume.Visible = false;
            // 
            // lblPayment
            //
            this.lblPayment.ActiveBackColor = Color.Empty;
            this.lblPayment.ActiveBorderColor = Color.Empty;
            this.lblPayment.ActiveForeColor = Color.Empty;
            this.lblPayment.AllConetnt = "99999.99";
            this.lblPayment.AutoGTextPoint = true;
            this.lblPayment.AutoLayout = true;
            this.lblPayment.AutoLayoutSpace = 20;
            this.lblPayment.AutoSize = true;
            this.lblPayment.BackColor = Color.Empty;
            this.lblPayment.BorderColor = Color.Empty;
            this.lblPayment.BorderWidth = 0;
            this.lblPayment.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblPayment.Icon = null;
            this.lblPayment.IconDrawType = IconDrawTypeEnum.Left;
            this.lblPayment.IconPoint = new Point(0, 0);
            this.lblPayment.Location = new Point(0xa8, 0x42);
            this.lblPayment.MouseEnterBackColorChange = false;
            this.lblPayment.MouseEnterCursorChnange = false;
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Radius = 14;
            this.lblPayment.RoundPathStyle = RoundPathStyleEnum.ALL;
            this.lblPayment.ShowMoire = false;
            this.lblPayment.Size = new Size(0x73, 0x23);
            this.lblPayment.TabIndex = 11;
            this.lblPayment.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPayment.TextContent = "99999.99";
            this.lblPayment.UseDefaultStyle = false;
            // 
            // lblDiscount
            //
            this.lblDiscount.ActiveBackColor = Color.Empty;
            this.lblDiscount.ActiveBorderColor = Color.Empty;
            this.lblDiscount.ActiveForeColor = Color.Empty;
            this.lblDiscount.AllConetnt = "99999.99";
            this.lblDiscount.AutoGTextPoint = true;
            this.lblDiscount.AutoLayout = true;
            this.lblDiscount.AutoLayoutSpace = 20;
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.BackColor = Color.Empty;
            this.lblDiscount.BorderColor = Color.Empty;
            this.lblDiscount.BorderWidth = 0;
            this.lblDiscount.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblDiscount.Icon = null;
            this.lblDiscount.IconDrawType = IconDrawTypeEnum.Left;
            this.lblDiscount.IconPoint = new Point(0, 0);
            this.lblDiscount.Location = new Point(0xa8, 0x21);
            this.lblDiscount.MouseEnterBackColorChange = false;
            this.lblDiscount.MouseEnterCursorChnange = false;
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Radius = 14;
            this.lblDiscount.RoundPathStyle = RoundPathStyleEnum.ALL;
            this.lblDiscount.ShowMoire = false;
            this.lblDiscount.Size = new Size(0x73, 0x23);
            this.lblDiscount.TabIndex = 10;
            this.lblDiscount.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDiscount.TextContent = "99999.99";
            this.lblDiscount.UseDefaultStyle = false;
            //
            // lblConsume
            //
            this.lblConsume.ActiveBackColor = Color.Empty;
            this.lblConsume.ActiveBorderColor = Color.Empty;
            this.lblConsume.ActiveForeColor = Color.Empty;
            this.lblConsume.AllConetnt = "99999.99";
            this.lblConsume.AutoGTextPoint = true;
            this.lblConsume.AutoLayout = true;
            this.lblConsume.AutoLayoutSpace = 20;
            this.lblConsume.AutoSize = true;
            this.lblConsume.BackColor = Color.Empty;
            this.lblConsume.BorderColor = Color.Empty;
            this.lblConsume.BorderWidth = 0;
            this.lblConsume.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblConsume.Icon = null;
            this.lblConsume.IconDrawType = IconDrawTypeEnum.Left;
            this.lblConsume.IconPoint = new Point(0, 0);
            this.lblConsume.Location = new Point(0xa8, 0);
            this.lblConsume.MouseEnterBackColorChange = false;
            this.lblConsume.MouseEnterCursorChnange = false;
            this.lblConsume.Name = "lblConsume";
            this.lblConsume.Radius = 14;
            this.lblConsume.RoundPathStyle = RoundPathStyleEnum.ALL;
            this.lblConsume.ShowMoire = false;
            this.lblConsume.Size = new Size(0x73, 0x23);
            this.lblConsume.TabIndex = 9;
            this.lblConsume.TextAlign = ContentAlignment.MiddleLeft;
            this.lblConsume.TextContent = "99999.99";
            this.lblConsume.UseDefaultStyle = false;
            // 
            // picCashList
            //
            this.picCashList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.picCashList.BackgroundImageLayout = ImageLayout.Stretch;
            this.picCashList.Location = new Point(0x123, 2);
            this.picCashList.Name = "picCashList";
            this.picCashList.Size = new Size(0x60, 0x60);
            this.picCashList.TabIndex = 12;
            this.picCashList.TabStop = false;
            // 
            // picCashMoney
            //
            this.picCashMoney.BackgroundImageLayout = ImageLayout.Stretch;
            this.picCashMoney.Location = new Point(0, 2);
            this.picCashMoney.Name = "picCashMoney";
            this.picCashMoney.Size = new Size(0x60, 0x60);
            this.picCashMoney.TabIndex = 4;
            this.picCashMoney.TabStop = false;
            // 
            // lblPaymentTitle
            //
            this.lblPaymentTitle.AutoSize = true;
            this.lblPaymentTitle.Font = new Font("微软雅黑", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblPaymentTitle.ForeColor = Color.FromArgb(153, 153, 153);
            this.lblPaymentTitle.Location = new Point(0x65, 0x4a);
            this.lblPaymentTitle.Name = "lblPaymentTitle";
            this.lblPaymentTitle.Size = new Size(0x45, 0x13);
            this.lblPaymentTitle.TabIndex = 8;
            this.lblPaymentTitle.Text = "待付金额";
            // 
            // lblDiscountTitle
            //
            this.lblDiscountTitle.AutoSize = true;
            this.lblDiscountTitle.Font = new Font("微软雅黑", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblDiscountTitle.ForeColor = Color.FromArgb(153, 153, 153);
            this.lblDiscountTitle.Location = new Point(0x65, 0x29);
            this.lblDiscountTitle.Name = "lblDiscountTitle";
            this.lblDiscountTitle.Size = new Size(0x45, 0x13);
            this.lblDiscountTitle.TabIndex = 7;
            this.lblDiscountTitle.Text = "优惠金额";
            // 
            // lblConsumeTitle
            //
            this.lblConsumeTitle.AutoSize = true;
            this.lblConsumeTitle.Font = new Font("微软雅黑", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblConsumeTitle.ForeColor = Color.FromArgb(153, 153, 153);
            this.lblConsumeTitle.Location = new Point(0x65, 8);
            this.lblConsumeTitle.Name = "lblConsumeTitle";
            this.lblConsumeTitle.Size = new Size(0x45, 0x13);
            this.lblConsumeTitle.TabIndex = 6;
            this.lblConsumeTitle.Text = "消费金额";
            // 
            // picLogo
            //
            this.picLogo.BackgroundImageLayout = ImageLayout.Stretch;
            this.picLogo.Location = new Point(5, 0x1c);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new Size(0xf2, 0x2c);
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;
            // 
            // lblWelcome
            //
            this.lblWelcome.BackgroundImageLayout = ImageLayout.Stretch;
            this.lblWelcome.Location = new Point(0x176, 0x23);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new Size(0xb2, 38);
            this.lblWelcome.TabIndex = 1;
            this.lblWelcome.TabStop = false;
            // 
            // cirImage
            //
            this.cirAdImage.ActiveBackColor = Color.Empty;
            this.cirAdImage.ActiveBorderColor = Color.Empty;
            this.cirAdImage.ActiveForeColor = Color.Empty;
            this.cirAdImage.AllConetnt = "";
            this.cirAdImage.AutoGTextPoint = true;
            this.cirAdImage.AutoLayout = true;
            this.cirAdImage.AutoLayoutSpace = 20;
            this.cirAdImage.BackColor = Color.Transparent;
            this.cirAdImage.BackgroundImageLayout = ImageLayout.Stretch;
            this.cirAdImage.BorderColor = Color.Transparent;
            this.cirAdImage.BorderWidth = 0;
            this.cirAdImage.Dock = DockStyle.Fill;
            this.cirAdImage.GTextPoint = new Point(936, 0x1e3);
            this.cirAdImage.Icon = null;
            this.cirAdImage.IconDrawType = IconDrawTypeEnum.Left;
            this.cirAdImage.IconPoint = new Point(0, 0);
            this.cirAdImage.Location = new Point(0, 100);
            this.cirAdImage.MouseEnterBackColorChange = false;
            this.cirAdImage.MouseEnterCursorChnange = false;
            this.cirAdImage.Name = "cirImage";
            this.cirAdImage.Radius = 20;
            this.cirAdImage.RoundPathStyle = RoundPathStyleEnum.ALL;
            this.cirAdImage.Size = new Size(0x780, 0x3d4);
            this.cirAdImage.TabIndex = 1;
            this.cirAdImage.TextContent = "";
            this.cirAdImage.UseDefaultStyle = false;
            // 
            // imgFace
            //
            this.imgFace.BackgroundImageLayout = ImageLayout.Stretch;
            this.imgFace.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgFace.Location = new Point(374, 35);
            this.imgFace.Name = "imgFace";
            this.imgFace.Size = new System.Drawing.Size(320, 240);
            this.imgFace.TabIndex = 1;
            this.imgFace.TabStop = false;
            this.imgFace.Visible = false;
            // 
            // ADScreenForm
            //
            base.ClientSize = new Size(0x780, 0x438);
            base.Controls.Add(this.imgFace);
            base.Controls.Add(this.cirAdImage);
            base.Controls.Add(this.cirTopBar);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "ADScreenForm";
            this.Text = "熊掌柜快消收银系统_";
            this.cirTopBar.ResumeLayout(false);
            this.cirConsume.ResumeLayout(false);
            this.cirConsume.PerformLayout();
            ((ISupportInitialize)(this.picCashList)).EndInit();
            ((ISupportInitialize)(this.picCashMoney)).EndInit();
            ((ISupportInitialize)(this.picLogo)).EndInit();
            ((ISupportInitialize)(this.lblWelcome)).EndInit();
            ((ISupportInitialize)(this.imgFace)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
