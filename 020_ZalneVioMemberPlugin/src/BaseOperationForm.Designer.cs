namespace ZalneVio.MemberPlugin
{
    partial class BaseOperationForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseOperationForm));
            this.lblMemberCardId = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblUserName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblPhone = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblBirthday = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblCardId = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblType = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblLevel = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblSex = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblWouldNumber = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblGiveMoney = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblPoint = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblRemark = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblCouponNumber = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblMoney = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblTotalMoney = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblAddress = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.txtSubstitute = new ZalneVio.Controls.TextBoxEx();
            this.lblGiftCardNumber = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(432, 37);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 592);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 584);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.label9);
            this.cirContent.Controls.Add(this.lblGiftCardNumber);
            this.cirContent.Controls.Add(this.txtSubstitute);
            this.cirContent.Controls.Add(this.lblWouldNumber);
            this.cirContent.Controls.Add(this.lblCardId);
            this.cirContent.Controls.Add(this.lblGiveMoney);
            this.cirContent.Controls.Add(this.lblPhone);
            this.cirContent.Controls.Add(this.lblPoint);
            this.cirContent.Controls.Add(this.lblType);
            this.cirContent.Controls.Add(this.lblRemark);
            this.cirContent.Controls.Add(this.lblUserName);
            this.cirContent.Controls.Add(this.lblCouponNumber);
            this.cirContent.Controls.Add(this.lblLevel);
            this.cirContent.Controls.Add(this.lblMoney);
            this.cirContent.Controls.Add(this.lblBirthday);
            this.cirContent.Controls.Add(this.lblTotalMoney);
            this.cirContent.Controls.Add(this.lblSex);
            this.cirContent.Controls.Add(this.lblAddress);
            this.cirContent.Controls.Add(this.lblMemberCardId);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(819, 501);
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
            // lblMemberCardId
            // 
            this.lblMemberCardId.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblMemberCardId.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblMemberCardId.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblMemberCardId.AllConetnt = "-";
            this.lblMemberCardId.AutoGTextPoint = true;
            this.lblMemberCardId.AutoLayout = true;
            this.lblMemberCardId.AutoLayoutSpace = 20;
            this.lblMemberCardId.BackColor = System.Drawing.Color.Empty;
            this.lblMemberCardId.BorderColor = System.Drawing.Color.Empty;
            this.lblMemberCardId.BorderWidth = 0;
            this.lblMemberCardId.DefaultTextContent = "-";
            this.lblMemberCardId.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMemberCardId.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMemberCardId.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblMemberCardId.Icon = null;
            this.lblMemberCardId.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblMemberCardId.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberCardId.Location = new System.Drawing.Point(30, 5);
            this.lblMemberCardId.MouseEnterBackColorChange = false;
            this.lblMemberCardId.MouseEnterCursorChnange = false;
            this.lblMemberCardId.Name = "lblMemberCardId";
            this.lblMemberCardId.Radius = 14;
            this.lblMemberCardId.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblMemberCardId.Size = new System.Drawing.Size(400, 25);
            this.lblMemberCardId.Space = 10;
            this.lblMemberCardId.TabIndex = 1;
            this.lblMemberCardId.TextContent = "-";
            this.lblMemberCardId.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMemberCardId.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblMemberCardId.TitleText = "会员卡号";
            this.lblMemberCardId.UseDefaultStyle = false;
            // 
            // lblUserName
            // 
            this.lblUserName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblUserName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblUserName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblUserName.AllConetnt = "-";
            this.lblUserName.AutoGTextPoint = true;
            this.lblUserName.AutoLayout = true;
            this.lblUserName.AutoLayoutSpace = 20;
            this.lblUserName.BackColor = System.Drawing.Color.Empty;
            this.lblUserName.BorderColor = System.Drawing.Color.Empty;
            this.lblUserName.BorderWidth = 0;
            this.lblUserName.DefaultTextContent = "-";
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblUserName.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblUserName.Icon = null;
            this.lblUserName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblUserName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblUserName.Location = new System.Drawing.Point(30, 36);
            this.lblUserName.MouseEnterBackColorChange = false;
            this.lblUserName.MouseEnterCursorChnange = false;
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Radius = 14;
            this.lblUserName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblUserName.Size = new System.Drawing.Size(400, 25);
            this.lblUserName.Space = 10;
            this.lblUserName.TabIndex = 2;
            this.lblUserName.TextContent = "-";
            this.lblUserName.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblUserName.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblUserName.TitleText = "会员姓名";
            this.lblUserName.UseDefaultStyle = false;
            // 
            // lblPhone
            // 
            this.lblPhone.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblPhone.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblPhone.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblPhone.AllConetnt = "-";
            this.lblPhone.AutoGTextPoint = true;
            this.lblPhone.AutoLayout = true;
            this.lblPhone.AutoLayoutSpace = 20;
            this.lblPhone.BackColor = System.Drawing.Color.Empty;
            this.lblPhone.BorderColor = System.Drawing.Color.Empty;
            this.lblPhone.BorderWidth = 0;
            this.lblPhone.DefaultTextContent = "-";
            this.lblPhone.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblPhone.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblPhone.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblPhone.Icon = null;
            this.lblPhone.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblPhone.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPhone.Location = new System.Drawing.Point(30, 98);
            this.lblPhone.MouseEnterBackColorChange = false;
            this.lblPhone.MouseEnterCursorChnange = false;
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Radius = 14;
            this.lblPhone.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblPhone.Size = new System.Drawing.Size(400, 25);
            this.lblPhone.Space = 10;
            this.lblPhone.TabIndex = 4;
            this.lblPhone.TextContent = "-";
            this.lblPhone.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblPhone.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblPhone.TitleText = "手 机 号";
            this.lblPhone.UseDefaultStyle = false;
            // 
            // lblBirthday
            // 
            this.lblBirthday.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblBirthday.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblBirthday.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblBirthday.AllConetnt = "-";
            this.lblBirthday.AutoGTextPoint = true;
            this.lblBirthday.AutoLayout = true;
            this.lblBirthday.AutoLayoutSpace = 20;
            this.lblBirthday.BackColor = System.Drawing.Color.Empty;
            this.lblBirthday.BorderColor = System.Drawing.Color.Empty;
            this.lblBirthday.BorderWidth = 0;
            this.lblBirthday.DefaultTextContent = "-";
            this.lblBirthday.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblBirthday.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblBirthday.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblBirthday.Icon = null;
            this.lblBirthday.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblBirthday.IconPoint = new System.Drawing.Point(0, 0);
            this.lblBirthday.Location = new System.Drawing.Point(30, 67);
            this.lblBirthday.MouseEnterBackColorChange = false;
            this.lblBirthday.MouseEnterCursorChnange = false;
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Radius = 14;
            this.lblBirthday.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblBirthday.Size = new System.Drawing.Size(400, 25);
            this.lblBirthday.Space = 10;
            this.lblBirthday.TabIndex = 3;
            this.lblBirthday.TextContent = "-";
            this.lblBirthday.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblBirthday.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblBirthday.TitleText = "生   日";
            this.lblBirthday.UseDefaultStyle = false;
            // 
            // lblCardId
            // 
            this.lblCardId.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCardId.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCardId.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCardId.AllConetnt = "-";
            this.lblCardId.AutoGTextPoint = true;
            this.lblCardId.AutoLayout = true;
            this.lblCardId.AutoLayoutSpace = 20;
            this.lblCardId.BackColor = System.Drawing.Color.Empty;
            this.lblCardId.BorderColor = System.Drawing.Color.Empty;
            this.lblCardId.BorderWidth = 0;
            this.lblCardId.DefaultTextContent = "-";
            this.lblCardId.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblCardId.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblCardId.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblCardId.Icon = null;
            this.lblCardId.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblCardId.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCardId.Location = new System.Drawing.Point(30, 222);
            this.lblCardId.MouseEnterBackColorChange = false;
            this.lblCardId.MouseEnterCursorChnange = false;
            this.lblCardId.Name = "lblCardId";
            this.lblCardId.Radius = 14;
            this.lblCardId.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblCardId.Size = new System.Drawing.Size(400, 25);
            this.lblCardId.Space = 10;
            this.lblCardId.TabIndex = 8;
            this.lblCardId.TextContent = "-";
            this.lblCardId.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblCardId.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblCardId.TitleText = "身份证号";
            this.lblCardId.UseDefaultStyle = false;
            // 
            // lblType
            // 
            this.lblType.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblType.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblType.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblType.AllConetnt = "-";
            this.lblType.AutoGTextPoint = true;
            this.lblType.AutoLayout = true;
            this.lblType.AutoLayoutSpace = 20;
            this.lblType.BackColor = System.Drawing.Color.Empty;
            this.lblType.BorderColor = System.Drawing.Color.Empty;
            this.lblType.BorderWidth = 0;
            this.lblType.DefaultTextContent = "-";
            this.lblType.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblType.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblType.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblType.Icon = null;
            this.lblType.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblType.IconPoint = new System.Drawing.Point(0, 0);
            this.lblType.Location = new System.Drawing.Point(30, 160);
            this.lblType.MouseEnterBackColorChange = false;
            this.lblType.MouseEnterCursorChnange = false;
            this.lblType.Name = "lblType";
            this.lblType.Radius = 14;
            this.lblType.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblType.Size = new System.Drawing.Size(400, 25);
            this.lblType.Space = 10;
            this.lblType.TabIndex = 6;
            this.lblType.TextContent = "-";
            this.lblType.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblType.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblType.TitleText = "会员类别";
            this.lblType.UseDefaultStyle = false;
            // 
            // lblLevel
            // 
            this.lblLevel.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblLevel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblLevel.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblLevel.AllConetnt = "-";
            this.lblLevel.AutoGTextPoint = true;
            this.lblLevel.AutoLayout = true;
            this.lblLevel.AutoLayoutSpace = 20;
            this.lblLevel.BackColor = System.Drawing.Color.Empty;
            this.lblLevel.BorderColor = System.Drawing.Color.Empty;
            this.lblLevel.BorderWidth = 0;
            this.lblLevel.DefaultTextContent = "-";
            this.lblLevel.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblLevel.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblLevel.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblLevel.Icon = null;
            this.lblLevel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblLevel.IconPoint = new System.Drawing.Point(0, 0);
            this.lblLevel.Location = new System.Drawing.Point(30, 191);
            this.lblLevel.MouseEnterBackColorChange = false;
            this.lblLevel.MouseEnterCursorChnange = false;
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Radius = 14;
            this.lblLevel.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblLevel.Size = new System.Drawing.Size(400, 25);
            this.lblLevel.Space = 10;
            this.lblLevel.TabIndex = 7;
            this.lblLevel.TextContent = "-";
            this.lblLevel.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblLevel.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblLevel.TitleText = "会员等级";
            this.lblLevel.UseDefaultStyle = false;
            // 
            // lblSex
            // 
            this.lblSex.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblSex.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblSex.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblSex.AllConetnt = "-";
            this.lblSex.AutoGTextPoint = true;
            this.lblSex.AutoLayout = true;
            this.lblSex.AutoLayoutSpace = 20;
            this.lblSex.BackColor = System.Drawing.Color.Empty;
            this.lblSex.BorderColor = System.Drawing.Color.Empty;
            this.lblSex.BorderWidth = 0;
            this.lblSex.DefaultTextContent = "-";
            this.lblSex.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblSex.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblSex.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblSex.Icon = null;
            this.lblSex.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblSex.IconPoint = new System.Drawing.Point(0, 0);
            this.lblSex.Location = new System.Drawing.Point(30, 129);
            this.lblSex.MouseEnterBackColorChange = false;
            this.lblSex.MouseEnterCursorChnange = false;
            this.lblSex.Name = "lblSex";
            this.lblSex.Radius = 14;
            this.lblSex.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblSex.Size = new System.Drawing.Size(400, 25);
            this.lblSex.Space = 10;
            this.lblSex.TabIndex = 5;
            this.lblSex.TextContent = "-";
            this.lblSex.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblSex.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblSex.TitleText = "性   别";
            this.lblSex.UseDefaultStyle = false;
            // 
            // lblWouldNumber
            // 
            this.lblWouldNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblWouldNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblWouldNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblWouldNumber.AllConetnt = "-";
            this.lblWouldNumber.AutoGTextPoint = true;
            this.lblWouldNumber.AutoLayout = true;
            this.lblWouldNumber.AutoLayoutSpace = 20;
            this.lblWouldNumber.BackColor = System.Drawing.Color.Empty;
            this.lblWouldNumber.BorderColor = System.Drawing.Color.Empty;
            this.lblWouldNumber.BorderWidth = 0;
            this.lblWouldNumber.DefaultTextContent = "-";
            this.lblWouldNumber.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblWouldNumber.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblWouldNumber.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblWouldNumber.Icon = null;
            this.lblWouldNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblWouldNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.lblWouldNumber.Location = new System.Drawing.Point(241, 371);
            this.lblWouldNumber.MouseEnterBackColorChange = false;
            this.lblWouldNumber.MouseEnterCursorChnange = false;
            this.lblWouldNumber.Name = "lblWouldNumber";
            this.lblWouldNumber.Radius = 14;
            this.lblWouldNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblWouldNumber.Size = new System.Drawing.Size(189, 25);
            this.lblWouldNumber.Space = 10;
            this.lblWouldNumber.TabIndex = 16;
            this.lblWouldNumber.TextContent = "-";
            this.lblWouldNumber.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblWouldNumber.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblWouldNumber.TitleText = "计次卡(张)";
            this.lblWouldNumber.UseDefaultStyle = false;
            // 
            // lblGiveMoney
            // 
            this.lblGiveMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblGiveMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblGiveMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblGiveMoney.AllConetnt = "-";
            this.lblGiveMoney.AutoGTextPoint = true;
            this.lblGiveMoney.AutoLayout = true;
            this.lblGiveMoney.AutoLayoutSpace = 20;
            this.lblGiveMoney.BackColor = System.Drawing.Color.Empty;
            this.lblGiveMoney.BorderColor = System.Drawing.Color.Empty;
            this.lblGiveMoney.BorderWidth = 0;
            this.lblGiveMoney.DefaultTextContent = "-";
            this.lblGiveMoney.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblGiveMoney.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblGiveMoney.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblGiveMoney.Icon = null;
            this.lblGiveMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblGiveMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.lblGiveMoney.Location = new System.Drawing.Point(30, 371);
            this.lblGiveMoney.MouseEnterBackColorChange = false;
            this.lblGiveMoney.MouseEnterCursorChnange = false;
            this.lblGiveMoney.Name = "lblGiveMoney";
            this.lblGiveMoney.Radius = 14;
            this.lblGiveMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblGiveMoney.Size = new System.Drawing.Size(205, 25);
            this.lblGiveMoney.Space = 10;
            this.lblGiveMoney.TabIndex = 12;
            this.lblGiveMoney.TextContent = "-";
            this.lblGiveMoney.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblGiveMoney.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblGiveMoney.TitleText = "赠送储值";
            this.lblGiveMoney.UseDefaultStyle = false;
            // 
            // lblPoint
            // 
            this.lblPoint.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblPoint.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblPoint.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblPoint.AllConetnt = "-";
            this.lblPoint.AutoGTextPoint = true;
            this.lblPoint.AutoLayout = true;
            this.lblPoint.AutoLayoutSpace = 20;
            this.lblPoint.BackColor = System.Drawing.Color.Empty;
            this.lblPoint.BorderColor = System.Drawing.Color.Empty;
            this.lblPoint.BorderWidth = 0;
            this.lblPoint.DefaultTextContent = "-";
            this.lblPoint.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblPoint.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblPoint.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblPoint.Icon = null;
            this.lblPoint.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblPoint.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPoint.Location = new System.Drawing.Point(30, 433);
            this.lblPoint.MouseEnterBackColorChange = false;
            this.lblPoint.MouseEnterCursorChnange = false;
            this.lblPoint.Name = "lblPoint";
            this.lblPoint.Radius = 14;
            this.lblPoint.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblPoint.Size = new System.Drawing.Size(205, 25);
            this.lblPoint.Space = 10;
            this.lblPoint.TabIndex = 14;
            this.lblPoint.TextContent = "-";
            this.lblPoint.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblPoint.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblPoint.TitleText = "积分余额";
            this.lblPoint.UseDefaultStyle = false;
            // 
            // lblRemark
            // 
            this.lblRemark.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblRemark.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblRemark.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblRemark.AllConetnt = "-";
            this.lblRemark.AutoGTextPoint = true;
            this.lblRemark.AutoLayout = true;
            this.lblRemark.AutoLayoutSpace = 20;
            this.lblRemark.BackColor = System.Drawing.Color.Empty;
            this.lblRemark.BorderColor = System.Drawing.Color.Empty;
            this.lblRemark.BorderWidth = 0;
            this.lblRemark.DefaultTextContent = "-";
            this.lblRemark.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblRemark.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblRemark.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblRemark.Icon = null;
            this.lblRemark.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblRemark.IconPoint = new System.Drawing.Point(0, 0);
            this.lblRemark.Location = new System.Drawing.Point(30, 284);
            this.lblRemark.MouseEnterBackColorChange = false;
            this.lblRemark.MouseEnterCursorChnange = false;
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Radius = 14;
            this.lblRemark.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblRemark.Size = new System.Drawing.Size(400, 25);
            this.lblRemark.Space = 10;
            this.lblRemark.TabIndex = 10;
            this.lblRemark.TextContent = "-";
            this.lblRemark.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblRemark.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblRemark.TitleText = "备   注";
            this.lblRemark.UseDefaultStyle = false;
            // 
            // lblCouponNumber
            // 
            this.lblCouponNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCouponNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCouponNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCouponNumber.AllConetnt = "-";
            this.lblCouponNumber.AutoGTextPoint = true;
            this.lblCouponNumber.AutoLayout = true;
            this.lblCouponNumber.AutoLayoutSpace = 20;
            this.lblCouponNumber.BackColor = System.Drawing.Color.Empty;
            this.lblCouponNumber.BorderColor = System.Drawing.Color.Empty;
            this.lblCouponNumber.BorderWidth = 0;
            this.lblCouponNumber.DefaultTextContent = "-";
            this.lblCouponNumber.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblCouponNumber.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblCouponNumber.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblCouponNumber.Icon = null;
            this.lblCouponNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblCouponNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCouponNumber.Location = new System.Drawing.Point(241, 340);
            this.lblCouponNumber.MouseEnterBackColorChange = false;
            this.lblCouponNumber.MouseEnterCursorChnange = false;
            this.lblCouponNumber.Name = "lblCouponNumber";
            this.lblCouponNumber.Radius = 14;
            this.lblCouponNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblCouponNumber.Size = new System.Drawing.Size(189, 25);
            this.lblCouponNumber.Space = 10;
            this.lblCouponNumber.TabIndex = 15;
            this.lblCouponNumber.TextContent = "-";
            this.lblCouponNumber.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblCouponNumber.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblCouponNumber.TitleText = "优惠券数量";
            this.lblCouponNumber.UseDefaultStyle = false;
            // 
            // lblMoney
            // 
            this.lblMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblMoney.AllConetnt = "-";
            this.lblMoney.AutoGTextPoint = true;
            this.lblMoney.AutoLayout = true;
            this.lblMoney.AutoLayoutSpace = 20;
            this.lblMoney.BackColor = System.Drawing.Color.Empty;
            this.lblMoney.BorderColor = System.Drawing.Color.Empty;
            this.lblMoney.BorderWidth = 0;
            this.lblMoney.DefaultTextContent = "-";
            this.lblMoney.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMoney.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMoney.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblMoney.Icon = null;
            this.lblMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMoney.Location = new System.Drawing.Point(30, 340);
            this.lblMoney.MouseEnterBackColorChange = false;
            this.lblMoney.MouseEnterCursorChnange = false;
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Radius = 14;
            this.lblMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblMoney.Size = new System.Drawing.Size(205, 25);
            this.lblMoney.Space = 10;
            this.lblMoney.TabIndex = 11;
            this.lblMoney.TextContent = "-";
            this.lblMoney.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMoney.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblMoney.TitleText = "现金储值";
            this.lblMoney.UseDefaultStyle = false;
            // 
            // lblTotalMoney
            // 
            this.lblTotalMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblTotalMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblTotalMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblTotalMoney.AllConetnt = "-";
            this.lblTotalMoney.AutoGTextPoint = true;
            this.lblTotalMoney.AutoLayout = true;
            this.lblTotalMoney.AutoLayoutSpace = 20;
            this.lblTotalMoney.BackColor = System.Drawing.Color.Empty;
            this.lblTotalMoney.BorderColor = System.Drawing.Color.Empty;
            this.lblTotalMoney.BorderWidth = 0;
            this.lblTotalMoney.DefaultTextContent = "-";
            this.lblTotalMoney.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblTotalMoney.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblTotalMoney.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblTotalMoney.Icon = null;
            this.lblTotalMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblTotalMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.lblTotalMoney.Location = new System.Drawing.Point(30, 402);
            this.lblTotalMoney.MouseEnterBackColorChange = false;
            this.lblTotalMoney.MouseEnterCursorChnange = false;
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Radius = 14;
            this.lblTotalMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblTotalMoney.Size = new System.Drawing.Size(205, 25);
            this.lblTotalMoney.Space = 10;
            this.lblTotalMoney.TabIndex = 13;
            this.lblTotalMoney.TextContent = "-";
            this.lblTotalMoney.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblTotalMoney.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblTotalMoney.TitleText = "储值总额";
            this.lblTotalMoney.UseDefaultStyle = false;
            // 
            // lblAddress
            // 
            this.lblAddress.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblAddress.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblAddress.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblAddress.AllConetnt = "-";
            this.lblAddress.AutoGTextPoint = true;
            this.lblAddress.AutoLayout = true;
            this.lblAddress.AutoLayoutSpace = 20;
            this.lblAddress.BackColor = System.Drawing.Color.Empty;
            this.lblAddress.BorderColor = System.Drawing.Color.Empty;
            this.lblAddress.BorderWidth = 0;
            this.lblAddress.DefaultTextContent = "-";
            this.lblAddress.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblAddress.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblAddress.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblAddress.Icon = null;
            this.lblAddress.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblAddress.IconPoint = new System.Drawing.Point(0, 0);
            this.lblAddress.Location = new System.Drawing.Point(30, 253);
            this.lblAddress.MouseEnterBackColorChange = false;
            this.lblAddress.MouseEnterCursorChnange = false;
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Radius = 14;
            this.lblAddress.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblAddress.Size = new System.Drawing.Size(400, 25);
            this.lblAddress.Space = 10;
            this.lblAddress.TabIndex = 9;
            this.lblAddress.TextContent = "-";
            this.lblAddress.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblAddress.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblAddress.TitleText = "详细地址";
            this.lblAddress.UseDefaultStyle = false;
            // 
            // txtSubstitute
            // 
            this.txtSubstitute.DefaultText = null;
            this.txtSubstitute.FocusedClearDefaultText = false;
            this.txtSubstitute.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtSubstitute.InputTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtSubstitute.IsPasswordTextBox = false;
            this.txtSubstitute.Location = new System.Drawing.Point(0, 0);
            this.txtSubstitute.MaxLength = 64;
            this.txtSubstitute.Name = "txtSubstitute";
            this.txtSubstitute.Size = new System.Drawing.Size(0, 21);
            this.txtSubstitute.TabIndex = 18;
            this.txtSubstitute.TabStop = false;
            this.txtSubstitute.TextBoxText = "";
            // 
            // lblGiftCardNumber
            // 
            this.lblGiftCardNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblGiftCardNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblGiftCardNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblGiftCardNumber.AllConetnt = "-";
            this.lblGiftCardNumber.AutoGTextPoint = true;
            this.lblGiftCardNumber.AutoLayout = true;
            this.lblGiftCardNumber.AutoLayoutSpace = 20;
            this.lblGiftCardNumber.BackColor = System.Drawing.Color.Empty;
            this.lblGiftCardNumber.BorderColor = System.Drawing.Color.Empty;
            this.lblGiftCardNumber.BorderWidth = 0;
            this.lblGiftCardNumber.DefaultTextContent = "-";
            this.lblGiftCardNumber.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblGiftCardNumber.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblGiftCardNumber.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblGiftCardNumber.Icon = null;
            this.lblGiftCardNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblGiftCardNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.lblGiftCardNumber.Location = new System.Drawing.Point(241, 402);
            this.lblGiftCardNumber.MouseEnterBackColorChange = false;
            this.lblGiftCardNumber.MouseEnterCursorChnange = false;
            this.lblGiftCardNumber.Name = "lblGiftCardNumber";
            this.lblGiftCardNumber.Radius = 14;
            this.lblGiftCardNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.lblGiftCardNumber.Size = new System.Drawing.Size(189, 25);
            this.lblGiftCardNumber.Space = 10;
            this.lblGiftCardNumber.TabIndex = 19;
            this.lblGiftCardNumber.TextContent = "-";
            this.lblGiftCardNumber.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblGiftCardNumber.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblGiftCardNumber.TitleText = "礼品卡数量";
            this.lblGiftCardNumber.UseDefaultStyle = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(175, 160, 128);
            this.label9.Location = new System.Drawing.Point(17, 312);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(426, 25);
            this.label9.TabIndex = 55;
            this.label9.Text = "- - - - - - - - - - - - - - - - - - - - - - - - - - - - - -";
            // 
            // BaseOperationForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BaseOperationForm";
            this.Text = "BaseOperationForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ZalneVio.Controls.ShowOrdinaryTextLabel lblMemberCardId;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblWouldNumber;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblCardId;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblGiveMoney;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblPhone;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblPoint;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblType;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblRemark;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblUserName;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblCouponNumber;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblLevel;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblMoney;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblBirthday;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblTotalMoney;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblSex;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblAddress;
        protected ZalneVio.Controls.TextBoxEx txtSubstitute;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblGiftCardNumber;
        private System.Windows.Forms.Label label9;
    }
}
