namespace ZalneVio.ErpPlugin
{
    partial class CalmebexProcurementOrderListDetailForm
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
			this.components = new System.ComponentModel.Container();
			this.txtRemark = new ZalneVio.Controls.TextBoxEx();
			this.lblRemarkTitle = new System.Windows.Forms.Label();
			this.lblCompanyName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
			this.txtBillNumber = new ZalneVio.Controls.TextBoxEx();
			this.label2 = new System.Windows.Forms.Label();
			this.lblBillNumberTitle = new System.Windows.Forms.Label();
			this.lblHandlerName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
			this.lblBillDate = new ZalneVio.Controls.ShowOrdinaryTextLabel();
			this.lblTotal = new ZalneVio.Controls.ShowOrdinaryTextLabel();
			this.lblDiscountTotal = new ZalneVio.Controls.ShowOrdinaryTextLabel();
			this.lblRealTotal = new ZalneVio.Controls.ShowOrdinaryTextLabel();
			this.lblSettleName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
			this.txtComment = new ZalneVio.Controls.TextBoxEx();
			this.lblCommentTitle = new System.Windows.Forms.Label();
			this.lblSettleTotal = new ZalneVio.Controls.ShowOrdinaryTextLabel();
			this.panleRight.SuspendLayout();
			this.cirDown.SuspendLayout();
			this.cirContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// panleRight
			// 
			this.panleRight.Controls.Add(this.lblSettleTotal);	
			this.panleRight.Controls.Add(this.txtComment);
			this.panleRight.Controls.Add(this.lblCommentTitle);
			this.panleRight.Controls.Add(this.txtRemark);
			this.panleRight.Controls.Add(this.lblRemarkTitle);
			this.panleRight.Controls.Add(this.lblCompanyName);
			this.panleRight.Controls.Add(this.txtBillNumber);
			this.panleRight.Controls.Add(this.label2);
			this.panleRight.Controls.Add(this.lblBillNumberTitle);
			this.panleRight.Controls.Add(this.lblHandlerName);
			this.panleRight.Controls.Add(this.lblBillDate);
			this.panleRight.Controls.Add(this.lblTotal);
			this.panleRight.Controls.Add(this.lblDiscountTotal);
			this.panleRight.Controls.Add(this.lblRealTotal);
			this.panleRight.Controls.Add(this.lblSettleName);
			this.panleRight.Location = new System.Drawing.Point(680, 0);
			this.panleRight.Size = new System.Drawing.Size(320, 594);
			// 
			// cirTop
			// 
			this.cirTop.GTextPoint = new System.Drawing.Point(399, 18);
			this.cirTop.Size = new System.Drawing.Size(1000, 75);
			this.cirTop.TextContent = "采购入库单详情";
			// 
			// cirDown
			// 
			this.cirDown.Location = new System.Drawing.Point(4, 584);
			this.cirDown.Size = new System.Drawing.Size(1000, 75);
			// 
			// topSplitControl
			// 
			this.topSplitControl.Size = new System.Drawing.Size(1000, 8);
			// 
			// downSplitControl
			// 
			this.downSplitControl.Location = new System.Drawing.Point(4, 576);
			this.downSplitControl.Size = new System.Drawing.Size(1000, 8);
			// 
			// cirContent
			// 
			this.cirContent.Size = new System.Drawing.Size(1000, 594);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(510, 15);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(330, 15);
			this.txtRemark.BackColor = System.Drawing.Color.White;
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemark.DefaultText = null;
            this.txtRemark.FocusedClearDefaultText = false;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtRemark.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtRemark.IsPasswordTextBox = false;
            this.txtRemark.Location = new System.Drawing.Point(90, 152);
            this.txtRemark.MaxLength = 64;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(215, 18);
            this.txtRemark.TabIndex = 54;
            this.txtRemark.TextBoxText = "";
			// 
			// lblRemarkTitle
			// 
			this.lblRemarkTitle.AutoSize = true;
            this.lblRemarkTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRemarkTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblRemarkTitle.Location = new System.Drawing.Point(15, 151);
            this.lblRemarkTitle.Name = "lblRemarkTitle";
            this.lblRemarkTitle.Size = new System.Drawing.Size(65, 20);
            this.lblRemarkTitle.TabIndex = 53;
            this.lblRemarkTitle.Text = "附加说明";
			// 
			// lblCompanyName
			// 
			this.lblCompanyName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCompanyName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCompanyName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCompanyName.AutoGTextPoint = true;
            this.lblCompanyName.AutoLayout = true;
            this.lblCompanyName.AutoLayoutSpace = 20;
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.BackColor = System.Drawing.Color.Empty;
            this.lblCompanyName.BorderColor = System.Drawing.Color.Empty;
            this.lblCompanyName.BorderWidth = 0;
            this.lblCompanyName.DefaultTextContent = "-";
            this.lblCompanyName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCompanyName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCompanyName.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblCompanyName.Icon = null;
            this.lblCompanyName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FitToPoint;
            this.lblCompanyName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCompanyName.Location = new System.Drawing.Point(19, 39);
            this.lblCompanyName.MouseEnterBackColorChange = false;
            this.lblCompanyName.MouseEnterCursorChnange = false;
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Radius = 14;
            this.lblCompanyName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop_RightBottom_LeftBottom;
            this.lblCompanyName.Size = new System.Drawing.Size(280, 20);
            this.lblCompanyName.Space = 10;
            this.lblCompanyName.TabIndex = 46;
            this.lblCompanyName.Text = "管理员";
            this.lblCompanyName.TextContent = "";
            this.lblCompanyName.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCompanyName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCompanyName.TitleText = "供应商";
            this.lblCompanyName.UseDefaultStyle = false;
			// 
			// txtBillNumber
			// 
			this.txtBillNumber.BackColor = System.Drawing.Color.White;
            this.txtBillNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBillNumber.DefaultText = null;
            this.txtBillNumber.FocusedClearDefaultText = false;
            this.txtBillNumber.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtBillNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtBillNumber.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtBillNumber.IsPasswordTextBox = false;
            this.txtBillNumber.Location = new System.Drawing.Point(90, 11);
            this.txtBillNumber.MaxLength = 64;
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.ReadOnly = true;
            this.txtBillNumber.Size = new System.Drawing.Size(215, 18);
            this.txtBillNumber.TabIndex = 45;
            this.txtBillNumber.Text = "201911258888888888";
            this.txtBillNumber.TextBoxText = "201911258888888888";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label2.Location = new System.Drawing.Point(29, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 44;
            this.label2.Text = "收银员";
			// 
			// lblBillNumberTitle
			// 
			this.lblBillNumberTitle.AutoSize = true;
            this.lblBillNumberTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBillNumberTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblBillNumberTitle.Location = new System.Drawing.Point(15, 10);
            this.lblBillNumberTitle.Name = "lblBillNumberTitle";
            this.lblBillNumberTitle.Size = new System.Drawing.Size(65, 20);
            this.lblBillNumberTitle.TabIndex = 43;
            this.lblBillNumberTitle.Text = "账单编号";
			// 
			// lblHandlerName
			// 
			this.lblHandlerName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblHandlerName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblHandlerName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblHandlerName.AutoGTextPoint = true;
            this.lblHandlerName.AutoLayout = true;
            this.lblHandlerName.AutoLayoutSpace = 20;
            this.lblHandlerName.AutoSize = true;
            this.lblHandlerName.BackColor = System.Drawing.Color.Empty;
            this.lblHandlerName.BorderColor = System.Drawing.Color.Empty;
            this.lblHandlerName.BorderWidth = 0;
            this.lblHandlerName.DefaultTextContent = "-";
            this.lblHandlerName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblHandlerName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblHandlerName.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblHandlerName.Icon = null;
            this.lblHandlerName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FitToPoint;
            this.lblHandlerName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblHandlerName.Location = new System.Drawing.Point(19, 65);
            this.lblHandlerName.MouseEnterBackColorChange = false;
            this.lblHandlerName.MouseEnterCursorChnange = false;
            this.lblHandlerName.Name = "lblHandlerName";
            this.lblHandlerName.Radius = 14;
            this.lblHandlerName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop_RightBottom_LeftBottom;
            this.lblHandlerName.Size = new System.Drawing.Size(280, 20);
            this.lblHandlerName.Space = 10;
            this.lblHandlerName.TabIndex = 47;
            this.lblHandlerName.Text = "管理员";
            this.lblHandlerName.TextContent = "";
            this.lblHandlerName.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblHandlerName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblHandlerName.TitleText = "经手人";
            this.lblHandlerName.UseDefaultStyle = false;
			// 
			// lblBillDate
			// 
			this.lblBillDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblBillDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblBillDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblBillDate.AutoGTextPoint = true;
            this.lblBillDate.AutoLayout = true;
            this.lblBillDate.AutoLayoutSpace = 20;
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.BackColor = System.Drawing.Color.Empty;
            this.lblBillDate.BorderColor = System.Drawing.Color.Empty;
            this.lblBillDate.BorderWidth = 0;
            this.lblBillDate.DefaultTextContent = "-";
            this.lblBillDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBillDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblBillDate.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblBillDate.Icon = null;
            this.lblBillDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FitToPoint;
            this.lblBillDate.IconPoint = new System.Drawing.Point(0, 0);
            this.lblBillDate.Location = new System.Drawing.Point(19, 92);
            this.lblBillDate.MouseEnterBackColorChange = false;
            this.lblBillDate.MouseEnterCursorChnange = false;
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Radius = 14;
            this.lblBillDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop_RightBottom_LeftBottom;
            this.lblBillDate.Size = new System.Drawing.Size(280, 20);
            this.lblBillDate.Space = 10;
            this.lblBillDate.TabIndex = 48;
            this.lblBillDate.Text = "管理员";
            this.lblBillDate.TextContent = "";
            this.lblBillDate.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBillDate.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBillDate.TitleText = "单据日期";
            this.lblBillDate.UseDefaultStyle = false;
			// 
			// lblTotal
			// 
			this.lblTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblTotal.AutoGTextPoint = true;
            this.lblTotal.AutoLayout = true;
            this.lblTotal.AutoLayoutSpace = 20;
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Empty;
            this.lblTotal.BorderColor = System.Drawing.Color.Empty;
            this.lblTotal.BorderWidth = 0;
            this.lblTotal.DefaultTextContent = "-";
            this.lblTotal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblTotal.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblTotal.Icon = null;
            this.lblTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FitToPoint;
            this.lblTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.lblTotal.Location = new System.Drawing.Point(19, 192);
            this.lblTotal.MouseEnterBackColorChange = false;
            this.lblTotal.MouseEnterCursorChnange = false;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Radius = 14;
            this.lblTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop_RightBottom_LeftBottom;
            this.lblTotal.Size = new System.Drawing.Size(280, 20);
            this.lblTotal.Space = 10;
            this.lblTotal.TabIndex = 49;
            this.lblTotal.Text = "管理员";
            this.lblTotal.TextContent = "";
            this.lblTotal.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTotal.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTotal.TitleText = "金额合计";
            this.lblTotal.UseDefaultStyle = false;
			// 
			// lblDiscountTotal
			// 
			this.lblDiscountTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblDiscountTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblDiscountTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblDiscountTotal.AutoGTextPoint = true;
            this.lblDiscountTotal.AutoLayout = true;
            this.lblDiscountTotal.AutoLayoutSpace = 20;
            this.lblDiscountTotal.AutoSize = true;
            this.lblDiscountTotal.BackColor = System.Drawing.Color.Empty;
            this.lblDiscountTotal.BorderColor = System.Drawing.Color.Empty;
            this.lblDiscountTotal.BorderWidth = 0;
            this.lblDiscountTotal.DefaultTextContent = "-";
            this.lblDiscountTotal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDiscountTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDiscountTotal.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblDiscountTotal.Icon = null;
            this.lblDiscountTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FitToPoint;
            this.lblDiscountTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDiscountTotal.Location = new System.Drawing.Point(19, 218);
            this.lblDiscountTotal.MouseEnterBackColorChange = false;
            this.lblDiscountTotal.MouseEnterCursorChnange = false;
            this.lblDiscountTotal.Name = "lblDiscountTotal";
            this.lblDiscountTotal.Radius = 14;
            this.lblDiscountTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop_RightBottom_LeftBottom;
            this.lblDiscountTotal.Size = new System.Drawing.Size(280, 20);
            this.lblDiscountTotal.Space = 10;
            this.lblDiscountTotal.TabIndex = 50;
            this.lblDiscountTotal.Text = "管理员";
            this.lblDiscountTotal.TextContent = "";
            this.lblDiscountTotal.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDiscountTotal.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDiscountTotal.TitleText = "优惠金额";
            this.lblDiscountTotal.UseDefaultStyle = false;

			// 
			// lblRealTotal
			// 
			this.lblRealTotal.ActiveBackColor = System.Drawing.Color.Empty;
			this.lblRealTotal.ActiveBorderColor = System.Drawing.Color.Empty;
			this.lblRealTotal.ActiveForeColor = System.Drawing.Color.Empty;
			this.lblRealTotal.AutoGTextPoint = true;
			this.lblRealTotal.AutoLayout = true;
			this.lblRealTotal.AutoLayoutSpace = 20;
			this.lblRealTotal.AutoSize = true;
			this.lblRealTotal.BackColor = System.Drawing.Color.Empty;
			this.lblRealTotal.BorderColor = System.Drawing.Color.Empty;
			this.lblRealTotal.BorderWidth = 0;
			this.lblRealTotal.DefaultTextContent = "-";
			this.lblRealTotal.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.lblRealTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.lblRealTotal.GTextPoint = new System.Drawing.Point(70, 0);
			this.lblRealTotal.Icon = null;
			this.lblRealTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FitToPoint;
			this.lblRealTotal.IconPoint = new System.Drawing.Point(0, 0);
			this.lblRealTotal.Location = new System.Drawing.Point(19, 244);
			this.lblRealTotal.MouseEnterBackColorChange = false;
			this.lblRealTotal.MouseEnterCursorChnange = false;
			this.lblRealTotal.Name = "lblRealTotal";
			this.lblRealTotal.Radius = 14;
			this.lblRealTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop_RightBottom_LeftBottom;
			this.lblRealTotal.Size = new System.Drawing.Size(280, 20);
			this.lblRealTotal.Space = 10;
			this.lblRealTotal.TabIndex = 51;
			this.lblRealTotal.Text = "管理员";
			this.lblRealTotal.TextContent = "";
			this.lblRealTotal.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
			this.lblRealTotal.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblRealTotal.TitleText = "应付金额";
			this.lblRealTotal.UseDefaultStyle = false;
			// 
			// lblSettleName
			// 
			this.lblSettleName.ActiveBackColor = System.Drawing.Color.Empty;
			this.lblSettleName.ActiveBorderColor = System.Drawing.Color.Empty;
			this.lblSettleName.ActiveForeColor = System.Drawing.Color.Empty;
			this.lblSettleName.AutoGTextPoint = true;
			this.lblSettleName.AutoLayout = true;
			this.lblSettleName.AutoLayoutSpace = 20;
			this.lblSettleName.AutoSize = true;
			this.lblSettleName.BackColor = System.Drawing.Color.Empty;
			this.lblSettleName.BorderColor = System.Drawing.Color.Empty;
			this.lblSettleName.BorderWidth = 0;
			this.lblSettleName.DefaultTextContent = "-";
			this.lblSettleName.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.lblSettleName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.lblSettleName.GTextPoint = new System.Drawing.Point(70, 0);
			this.lblSettleName.Icon = null;
			this.lblSettleName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FitToPoint;
			this.lblSettleName.IconPoint = new System.Drawing.Point(0, 0);
			this.lblSettleName.Location = new System.Drawing.Point(19, 270);
			this.lblSettleName.MouseEnterBackColorChange = false;
			this.lblSettleName.MouseEnterCursorChnange = false;
			this.lblSettleName.Name = "lblSettleName";
			this.lblSettleName.Radius = 14;
			this.lblSettleName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop_RightBottom_LeftBottom;
			this.lblSettleName.Size = new System.Drawing.Size(280, 20);
			this.lblSettleName.Space = 10;
			this.lblSettleName.TabIndex = 52;
			this.lblSettleName.Text = "管理员";
			this.lblSettleName.TextContent = "";
			this.lblSettleName.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
			this.lblSettleName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblSettleName.TitleText = "结算方式";
			this.lblSettleName.UseDefaultStyle = false;
			// 
			// txtComment
			// 
			this.txtComment.BackColor = System.Drawing.Color.White;
			this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtComment.DefaultText = null;
			this.txtComment.FocusedClearDefaultText = false;
			this.txtComment.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.txtComment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.txtComment.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));

			this.txtComment.IsPasswordTextBox = false;
			this.txtComment.Location = new System.Drawing.Point(90, 121);
			this.txtComment.MaxLength = 64;
			this.txtComment.Name = "txtComment";
			this.txtComment.ReadOnly = true;
			this.txtComment.Size = new System.Drawing.Size(215, 18);
			this.txtComment.TabIndex = 56;
			this.txtComment.TextBoxText = "";
			// 
			// lblCommentTitle
			// 
			this.lblCommentTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.lblCommentTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lblCommentTitle.Location = new System.Drawing.Point(15, 120);
			this.lblCommentTitle.Name = "lblCommentTitle";
			this.lblCommentTitle.Size = new System.Drawing.Size(65, 20);
			this.lblCommentTitle.TabIndex = 55;
			this.lblCommentTitle.Text = "摘要";
			this.lblCommentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettleTotal
			// 
			this.lblSettleTotal.ActiveBackColor = System.Drawing.Color.Empty;
			this.lblSettleTotal.ActiveBorderColor = System.Drawing.Color.Empty;
			this.lblSettleTotal.ActiveForeColor = System.Drawing.Color.Empty;
			this.lblSettleTotal.AutoGTextPoint = true;
			this.lblSettleTotal.AutoLayout = true;
			this.lblSettleTotal.AutoLayoutSpace = 20;
			this.lblSettleTotal.AutoSize = true;
			this.lblSettleTotal.BackColor = System.Drawing.Color.Empty;
			this.lblSettleTotal.BorderColor = System.Drawing.Color.Empty;
			this.lblSettleTotal.BorderWidth = 0;
			this.lblSettleTotal.DefaultTextContent = "-";
			this.lblSettleTotal.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.lblSettleTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.lblSettleTotal.GTextPoint = new System.Drawing.Point(70, 0);
			this.lblSettleTotal.Icon = null;
			this.lblSettleTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FitToPoint;
			this.lblSettleTotal.IconPoint = new System.Drawing.Point(0, 0);
			this.lblSettleTotal.Location = new System.Drawing.Point(19, 296);
			this.lblSettleTotal.MouseEnterBackColorChange = false;
			this.lblSettleTotal.MouseEnterCursorChnange = false;
			this.lblSettleTotal.Name = "lblSettleTotal";
			this.lblSettleTotal.Radius = 14;
			this.lblSettleTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop_RightBottom_LeftBottom;
			this.lblSettleTotal.Size = new System.Drawing.Size(280, 20);
			this.lblSettleTotal.Space = 10;
			this.lblSettleTotal.TabIndex = 57;
			this.lblSettleTotal.Text = "管理员";
			this.lblSettleTotal.TextContent = "";
			this.lblSettleTotal.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
			this.lblSettleTotal.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblSettleTotal.TitleText = "付款金额";
			this.lblSettleTotal.UseDefaultStyle = false;
			// 
			// CalmebexProcurementOrderListDetailForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 768);
			this.Name = "CalmebexProcurementOrderListDetailForm";
			this.Text = "CalmebexProcurementOrderListDetailForm";
			this.panleRight.ResumeLayout(false);
			this.panleRight.PerformLayout();
			this.cirDown.ResumeLayout(false);
			this.cirContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private ZalneVio.Controls.TextBoxEx txtRemark;
		private System.Windows.Forms.Label lblRemarkTitle;
		private ZalneVio.Controls.ShowOrdinaryTextLabel lblCompanyName;
		private ZalneVio.Controls.TextBoxEx txtBillNumber;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblBillNumberTitle;
		private ZalneVio.Controls.ShowOrdinaryTextLabel lblHandlerName;
		private ZalneVio.Controls.ShowOrdinaryTextLabel lblBillDate;
		private ZalneVio.Controls.ShowOrdinaryTextLabel lblTotal;
		private ZalneVio.Controls.ShowOrdinaryTextLabel lblDiscountTotal;
		private ZalneVio.Controls.ShowOrdinaryTextLabel lblRealTotal;
		private ZalneVio.Controls.ShowOrdinaryTextLabel lblSettleName;
		private ZalneVio.Controls.TextBoxEx txtComment;
		private System.Windows.Forms.Label lblCommentTitle;
		private ZalneVio.Controls.ShowOrdinaryTextLabel lblSettleTotal;
	}
}
