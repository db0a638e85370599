namespace ZalneVio.MemberPlugin
{
    partial class MemberPageUI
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTopBar = new ZalneVio.Controls.CommonTopPanel();
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.btnCardReader = new ZalneVio.Controls.CommonPanel();
            this.createCard = new ZalneVio.Controls.OtherShortcutsButton();
            this.panelDownBar = new ZalneVio.Controls.CommonDownPanel();
            this.panelContent = new ZalneVio.Controls.CommonContentPanel();
            this.lblGiftCardNumber = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.stateIcon = new ZalneVio.Controls.CommonPanel();
            this.lblEffectiveDateString = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblLeftCredit = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblWouldNumber = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblConsumeCount = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblMoney = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblCouponNumber = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblPoint = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblBirthday = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblCustom3 = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblCustom2 = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblCustom1 = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.lblMemberLabels = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblPhone = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblState = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblSex = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblType = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblUserName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblMemberCardId = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.panelKeyboard = new ZalneVio.Controls.CommonContentPanel();
            this.keyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.commonContentPanel1 = new ZalneVio.Controls.CommonContentPanel();
            this.lblSalesAssociate = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.panelTopBar.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.panelKeyboard.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTopBar
            // 
            this.panelTopBar.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelTopBar.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelTopBar.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelTopBar.AllConetnt = "";
            this.panelTopBar.AutoGTextPoint = true;
            this.panelTopBar.AutoLayout = true;
            this.panelTopBar.AutoLayoutSpace = 20;
            this.panelTopBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelTopBar.BorderColor = System.Drawing.Color.Empty;
            this.panelTopBar.BorderWidth = 0;
            this.panelTopBar.Controls.Add(this.txtSearch);
            this.panelTopBar.Controls.Add(this.btnCardReader);
            this.panelTopBar.Controls.Add(this.createCard);
            this.panelTopBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelTopBar.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelTopBar.Icon = null;
            this.panelTopBar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelTopBar.IconPoint = new System.Drawing.Point(0, 0);
            this.panelTopBar.Location = new System.Drawing.Point(0, 0);
            this.panelTopBar.MouseEnterBackColorChange = false;
            this.panelTopBar.MouseEnterCursorChnange = false;
            this.panelTopBar.Name = "panelTopBar";
            this.panelTopBar.OtherText = null;
            this.panelTopBar.OtherTextColor = System.Drawing.Color.Empty;
            this.panelTopBar.Radius = 14;
            this.panelTopBar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelTopBar.Size = new System.Drawing.Size(936, 80);
            this.panelTopBar.TabIndex = 5;
            this.panelTopBar.TextContent = "";
            this.panelTopBar.UseDefaultStyle = false;
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSearch.AllConetnt = "";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.AutoGTextPoint = true;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.GTextPoint = new System.Drawing.Point(37, 11);
            this.txtSearch.Icon = null;
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtSearch.IconPoint = new System.Drawing.Point(26, 0);
            this.txtSearch.Location = new System.Drawing.Point(24, 12);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.OtherText = null;
            this.txtSearch.OtherTextColor = System.Drawing.Color.Empty;
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtSearch.Size = new System.Drawing.Size(700, 56);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
            // 
            // btnCardReader
            // 
            this.btnCardReader.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.btnCardReader.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnCardReader.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnCardReader.AllConetnt = "读  卡(F2)";
            this.btnCardReader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCardReader.AutoGTextPoint = true;
            this.btnCardReader.AutoLayout = true;
            this.btnCardReader.AutoLayoutSpace = 20;
            this.btnCardReader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(111)))), ((int)(((byte)(154)))));
            this.btnCardReader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnCardReader.BorderWidth = 1;
            this.btnCardReader.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnCardReader.ForeColor = System.Drawing.Color.White;
            this.btnCardReader.GTextPoint = new System.Drawing.Point(22, 17);
            this.btnCardReader.Icon = null;
            this.btnCardReader.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnCardReader.IconPoint = new System.Drawing.Point(0, 0);
            this.btnCardReader.Location = new System.Drawing.Point(608, 12);
            this.btnCardReader.MouseEnterBackColorChange = true;
            this.btnCardReader.MouseEnterCursorChnange = true;
            this.btnCardReader.Name = "btnCardReader";
            this.btnCardReader.OtherText = null;
            this.btnCardReader.OtherTextColor = System.Drawing.Color.Empty;
            this.btnCardReader.Radius = 14;
            this.btnCardReader.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnCardReader.Size = new System.Drawing.Size(116, 56);
            this.btnCardReader.TabIndex = 4;
            this.btnCardReader.TextContent = "读  卡(F2)";
            this.btnCardReader.UseDefaultStyle = false;
            this.btnCardReader.Visible = false;
            // 
            // createCard
            // 
            this.createCard.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(223)))));
            this.createCard.ActiveBorderColor = System.Drawing.Color.Empty;
            this.createCard.ActiveForeColor = System.Drawing.Color.Empty;
            this.createCard.AllConetnt = "会员办卡";
            this.createCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.createCard.AutoGTextPoint = true;
            this.createCard.AutoLayout = true;
            this.createCard.AutoLayoutSpace = 20;
            this.createCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.createCard.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.createCard.BorderWidth = 0;
            this.createCard.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.createCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.createCard.GTextPoint = new System.Drawing.Point(57, 14);
            this.createCard.Icon = null;
            this.createCard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.createCard.IconPoint = new System.Drawing.Point(28, 15);
            this.createCard.Location = new System.Drawing.Point(754, 12);
            this.createCard.MouseEnterBackColorChange = true;
            this.createCard.MouseEnterCursorChnange = true;
            this.createCard.Name = "createCard";
            this.createCard.OtherText = null;
            this.createCard.OtherTextColor = System.Drawing.Color.Empty;
            this.createCard.Radius = 14;
            this.createCard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.createCard.Shortcuts = null;
            this.createCard.ShortcutsKeyId = "CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardCreateMeber";
            this.createCard.ShortcutsString = null;
            this.createCard.ShortcutsTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.createCard.ShortcutsTextFont = new System.Drawing.Font("微软雅黑", 9F);
            this.createCard.ShortcutsTextPoint = new System.Drawing.Point(0, 0);
            this.createCard.Size = new System.Drawing.Size(160, 56);
            this.createCard.TabIndex = 1;
            this.createCard.TextContent = "会员办卡";
            this.createCard.UseDefaultStyle = true;
            // 
            // panelDownBar
            // 
            this.panelDownBar.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelDownBar.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelDownBar.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelDownBar.AllConetnt = "";
            this.panelDownBar.AutoGTextPoint = true;
            this.panelDownBar.AutoLayout = true;
            this.panelDownBar.AutoLayoutSpace = 20;
            this.panelDownBar.AutoScroll = true;
            this.panelDownBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelDownBar.BorderColor = System.Drawing.Color.Empty;
            this.panelDownBar.BorderWidth = 0;
            this.panelDownBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDownBar.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelDownBar.Icon = null;
            this.panelDownBar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelDownBar.IconPoint = new System.Drawing.Point(0, 0);
            this.panelDownBar.Location = new System.Drawing.Point(0, 571);
            this.panelDownBar.MouseEnterBackColorChange = false;
            this.panelDownBar.MouseEnterCursorChnange = false;
            this.panelDownBar.Name = "panelDownBar";
            this.panelDownBar.OtherText = null;
            this.panelDownBar.OtherTextColor = System.Drawing.Color.Empty;
            this.panelDownBar.Radius = 14;
            this.panelDownBar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelDownBar.Size = new System.Drawing.Size(936, 100);
            this.panelDownBar.TabIndex = 6;
            this.panelDownBar.TextContent = "";
            this.panelDownBar.UseDefaultStyle = false;
            // 
            // panelContent
            // 
            this.panelContent.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelContent.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelContent.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelContent.AllConetnt = "";
            this.panelContent.AutoGTextPoint = true;
            this.panelContent.AutoLayout = true;
            this.panelContent.AutoLayoutSpace = 20;
            this.panelContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelContent.BorderColor = System.Drawing.Color.Empty;
            this.panelContent.BorderWidth = 0;
            this.panelContent.Controls.Add(this.lblSalesAssociate);
            this.panelContent.Controls.Add(this.lblGiftCardNumber);
            this.panelContent.Controls.Add(this.stateIcon);
            this.panelContent.Controls.Add(this.lblEffectiveDateString);
            this.panelContent.Controls.Add(this.lblLeftCredit);
            this.panelContent.Controls.Add(this.lblWouldNumber);
            this.panelContent.Controls.Add(this.lblConsumeCount);
            this.panelContent.Controls.Add(this.lblMoney);
            this.panelContent.Controls.Add(this.lblCouponNumber);
            this.panelContent.Controls.Add(this.lblPoint);
            this.panelContent.Controls.Add(this.lblBirthday);
            this.panelContent.Controls.Add(this.lblCustom3);
            this.panelContent.Controls.Add(this.lblCustom2);
            this.panelContent.Controls.Add(this.lblCustom1);
            this.panelContent.Controls.Add(this.label9);
            this.panelContent.Controls.Add(this.lblMemberLabels);
            this.panelContent.Controls.Add(this.lblPhone);
            this.panelContent.Controls.Add(this.lblState);
            this.panelContent.Controls.Add(this.lblSex);
            this.panelContent.Controls.Add(this.lblType);
            this.panelContent.Controls.Add(this.lblUserName);
            this.panelContent.Controls.Add(this.lblMemberCardId);
            this.panelContent.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelContent.Icon = null;
            this.panelContent.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelContent.IconPoint = new System.Drawing.Point(0, 0);
            this.panelContent.Location = new System.Drawing.Point(0, 88);
            this.panelContent.MouseEnterBackColorChange = false;
            this.panelContent.MouseEnterCursorChnange = false;
            this.panelContent.Name = "panelContent";
            this.panelContent.OtherText = null;
            this.panelContent.OtherTextColor = System.Drawing.Color.Empty;
            this.panelContent.Radius = 14;
            this.panelContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.panelContent.Size = new System.Drawing.Size(568, 475);
            this.panelContent.TabIndex = 8;
            this.panelContent.TextContent = "";
            this.panelContent.UseDefaultStyle = false;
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
            this.lblGiftCardNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGiftCardNumber.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblGiftCardNumber.Icon = null;
            this.lblGiftCardNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblGiftCardNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.lblGiftCardNumber.Location = new System.Drawing.Point(282, 345);
            this.lblGiftCardNumber.MouseEnterBackColorChange = false;
            this.lblGiftCardNumber.MouseEnterCursorChnange = false;
            this.lblGiftCardNumber.Name = "lblGiftCardNumber";
            this.lblGiftCardNumber.OtherText = null;
            this.lblGiftCardNumber.OtherTextColor = System.Drawing.Color.Empty;
            this.lblGiftCardNumber.Radius = 14;
            this.lblGiftCardNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblGiftCardNumber.ShowTextBox = false;
            this.lblGiftCardNumber.Size = new System.Drawing.Size(264, 25);
            this.lblGiftCardNumber.Space = 10;
            this.lblGiftCardNumber.TabIndex = 67;
            this.lblGiftCardNumber.TextContent = "-";
            this.lblGiftCardNumber.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblGiftCardNumber.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblGiftCardNumber.TitleText = "礼品卡数量";
            this.lblGiftCardNumber.UseDefaultStyle = false;
            // 
            // stateIcon
            // 
            this.stateIcon.ActiveBackColor = System.Drawing.Color.Empty;
            this.stateIcon.ActiveBorderColor = System.Drawing.Color.Empty;
            this.stateIcon.ActiveForeColor = System.Drawing.Color.Empty;
            this.stateIcon.AllConetnt = "";
            this.stateIcon.AutoGTextPoint = true;
            this.stateIcon.AutoLayout = true;
            this.stateIcon.AutoLayoutSpace = 20;
            this.stateIcon.BackColor = System.Drawing.Color.Empty;
            this.stateIcon.BorderColor = System.Drawing.Color.Empty;
            this.stateIcon.BorderWidth = 0;
            this.stateIcon.GTextPoint = new System.Drawing.Point(37, 11);
            this.stateIcon.Icon = null;
            this.stateIcon.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.stateIcon.IconPoint = new System.Drawing.Point(0, 0);
            this.stateIcon.Location = new System.Drawing.Point(118, 130);
            this.stateIcon.MouseEnterBackColorChange = false;
            this.stateIcon.MouseEnterCursorChnange = false;
            this.stateIcon.Name = "stateIcon";
            this.stateIcon.OtherText = null;
            this.stateIcon.OtherTextColor = System.Drawing.Color.Empty;
            this.stateIcon.Radius = 14;
            this.stateIcon.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.stateIcon.Size = new System.Drawing.Size(86, 25);
            this.stateIcon.TabIndex = 66;
            this.stateIcon.TextContent = "";
            this.stateIcon.UseDefaultStyle = false;
            // 
            // lblEffectiveDateString
            // 
            this.lblEffectiveDateString.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.AllConetnt = "-";
            this.lblEffectiveDateString.AutoGTextPoint = true;
            this.lblEffectiveDateString.AutoLayout = true;
            this.lblEffectiveDateString.AutoLayoutSpace = 20;
            this.lblEffectiveDateString.BackColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.BorderColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.BorderWidth = 0;
            this.lblEffectiveDateString.DefaultTextContent = "-";
            this.lblEffectiveDateString.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblEffectiveDateString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblEffectiveDateString.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblEffectiveDateString.Icon = null;
            this.lblEffectiveDateString.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblEffectiveDateString.IconPoint = new System.Drawing.Point(0, 0);
            this.lblEffectiveDateString.Location = new System.Drawing.Point(12, 395);
            this.lblEffectiveDateString.MouseEnterBackColorChange = false;
            this.lblEffectiveDateString.MouseEnterCursorChnange = false;
            this.lblEffectiveDateString.Name = "lblEffectiveDateString";
            this.lblEffectiveDateString.OtherText = null;
            this.lblEffectiveDateString.OtherTextColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.Radius = 14;
            this.lblEffectiveDateString.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblEffectiveDateString.ShowTextBox = false;
            this.lblEffectiveDateString.Size = new System.Drawing.Size(534, 25);
            this.lblEffectiveDateString.Space = 10;
            this.lblEffectiveDateString.TabIndex = 65;
            this.lblEffectiveDateString.TextContent = "-";
            this.lblEffectiveDateString.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblEffectiveDateString.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblEffectiveDateString.TitleText = "会员有效期";
            this.lblEffectiveDateString.UseDefaultStyle = false;
            // 
            // lblLeftCredit
            // 
            this.lblLeftCredit.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.AllConetnt = "-";
            this.lblLeftCredit.AutoGTextPoint = true;
            this.lblLeftCredit.AutoLayout = true;
            this.lblLeftCredit.AutoLayoutSpace = 20;
            this.lblLeftCredit.BackColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.BorderColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.BorderWidth = 0;
            this.lblLeftCredit.DefaultTextContent = "-";
            this.lblLeftCredit.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblLeftCredit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblLeftCredit.GTextPoint = new System.Drawing.Point(120, 0);
            this.lblLeftCredit.Icon = null;
            this.lblLeftCredit.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblLeftCredit.IconPoint = new System.Drawing.Point(0, 0);
            this.lblLeftCredit.Location = new System.Drawing.Point(12, 420);
            this.lblLeftCredit.MouseEnterBackColorChange = false;
            this.lblLeftCredit.MouseEnterCursorChnange = false;
            this.lblLeftCredit.Name = "lblLeftCredit";
            this.lblLeftCredit.OtherText = null;
            this.lblLeftCredit.OtherTextColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.Radius = 14;
            this.lblLeftCredit.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblLeftCredit.ShowTextBox = false;
            this.lblLeftCredit.Size = new System.Drawing.Size(264, 25);
            this.lblLeftCredit.Space = 10;
            this.lblLeftCredit.TabIndex = 61;
            this.lblLeftCredit.TextContent = "-";
            this.lblLeftCredit.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblLeftCredit.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblLeftCredit.TitleText = "可用挂账额度";
            this.lblLeftCredit.UseDefaultStyle = false;
            this.lblLeftCredit.Visible = false;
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
            this.lblWouldNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblWouldNumber.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblWouldNumber.Icon = null;
            this.lblWouldNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblWouldNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.lblWouldNumber.Location = new System.Drawing.Point(282, 320);
            this.lblWouldNumber.MouseEnterBackColorChange = false;
            this.lblWouldNumber.MouseEnterCursorChnange = false;
            this.lblWouldNumber.Name = "lblWouldNumber";
            this.lblWouldNumber.OtherText = null;
            this.lblWouldNumber.OtherTextColor = System.Drawing.Color.Empty;
            this.lblWouldNumber.Radius = 14;
            this.lblWouldNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblWouldNumber.ShowTextBox = false;
            this.lblWouldNumber.Size = new System.Drawing.Size(264, 25);
            this.lblWouldNumber.Space = 10;
            this.lblWouldNumber.TabIndex = 60;
            this.lblWouldNumber.TextContent = "-";
            this.lblWouldNumber.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblWouldNumber.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblWouldNumber.TitleText = "计次卡(张)";
            this.lblWouldNumber.UseDefaultStyle = false;
            // 
            // lblConsumeCount
            // 
            this.lblConsumeCount.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblConsumeCount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblConsumeCount.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblConsumeCount.AllConetnt = "-";
            this.lblConsumeCount.AutoGTextPoint = true;
            this.lblConsumeCount.AutoLayout = true;
            this.lblConsumeCount.AutoLayoutSpace = 20;
            this.lblConsumeCount.BackColor = System.Drawing.Color.Empty;
            this.lblConsumeCount.BorderColor = System.Drawing.Color.Empty;
            this.lblConsumeCount.BorderWidth = 0;
            this.lblConsumeCount.DefaultTextContent = "-";
            this.lblConsumeCount.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblConsumeCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblConsumeCount.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblConsumeCount.Icon = null;
            this.lblConsumeCount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblConsumeCount.IconPoint = new System.Drawing.Point(0, 0);
            this.lblConsumeCount.Location = new System.Drawing.Point(12, 370);
            this.lblConsumeCount.MouseEnterBackColorChange = false;
            this.lblConsumeCount.MouseEnterCursorChnange = false;
            this.lblConsumeCount.Name = "lblConsumeCount";
            this.lblConsumeCount.OtherText = null;
            this.lblConsumeCount.OtherTextColor = System.Drawing.Color.Empty;
            this.lblConsumeCount.Radius = 14;
            this.lblConsumeCount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblConsumeCount.ShowTextBox = false;
            this.lblConsumeCount.Size = new System.Drawing.Size(264, 25);
            this.lblConsumeCount.Space = 10;
            this.lblConsumeCount.TabIndex = 59;
            this.lblConsumeCount.TextContent = "-";
            this.lblConsumeCount.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblConsumeCount.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblConsumeCount.TitleText = "消费笔数";
            this.lblConsumeCount.UseDefaultStyle = false;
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
            this.lblMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMoney.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblMoney.Icon = null;
            this.lblMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMoney.Location = new System.Drawing.Point(12, 320);
            this.lblMoney.MouseEnterBackColorChange = false;
            this.lblMoney.MouseEnterCursorChnange = false;
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.OtherText = null;
            this.lblMoney.OtherTextColor = System.Drawing.Color.Empty;
            this.lblMoney.Radius = 14;
            this.lblMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblMoney.ShowTextBox = false;
            this.lblMoney.Size = new System.Drawing.Size(264, 25);
            this.lblMoney.Space = 10;
            this.lblMoney.TabIndex = 56;
            this.lblMoney.TextContent = "-";
            this.lblMoney.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMoney.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblMoney.TitleText = "储值总额";
            this.lblMoney.UseDefaultStyle = false;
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
            this.lblCouponNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCouponNumber.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblCouponNumber.Icon = null;
            this.lblCouponNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblCouponNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCouponNumber.Location = new System.Drawing.Point(282, 295);
            this.lblCouponNumber.MouseEnterBackColorChange = false;
            this.lblCouponNumber.MouseEnterCursorChnange = false;
            this.lblCouponNumber.Name = "lblCouponNumber";
            this.lblCouponNumber.OtherText = null;
            this.lblCouponNumber.OtherTextColor = System.Drawing.Color.Empty;
            this.lblCouponNumber.Radius = 14;
            this.lblCouponNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblCouponNumber.ShowTextBox = false;
            this.lblCouponNumber.Size = new System.Drawing.Size(264, 25);
            this.lblCouponNumber.Space = 10;
            this.lblCouponNumber.TabIndex = 58;
            this.lblCouponNumber.TextContent = "-";
            this.lblCouponNumber.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblCouponNumber.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCouponNumber.TitleText = "优惠券数量";
            this.lblCouponNumber.UseDefaultStyle = false;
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
            this.lblPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblPoint.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblPoint.Icon = null;
            this.lblPoint.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblPoint.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPoint.Location = new System.Drawing.Point(12, 345);
            this.lblPoint.MouseEnterBackColorChange = false;
            this.lblPoint.MouseEnterCursorChnange = false;
            this.lblPoint.Name = "lblPoint";
            this.lblPoint.OtherText = null;
            this.lblPoint.OtherTextColor = System.Drawing.Color.Empty;
            this.lblPoint.Radius = 14;
            this.lblPoint.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblPoint.ShowTextBox = false;
            this.lblPoint.Size = new System.Drawing.Size(264, 25);
            this.lblPoint.Space = 10;
            this.lblPoint.TabIndex = 57;
            this.lblPoint.TextContent = "-";
            this.lblPoint.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblPoint.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPoint.TitleText = "会员积分";
            this.lblPoint.UseDefaultStyle = false;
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
            this.lblBirthday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblBirthday.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblBirthday.Icon = null;
            this.lblBirthday.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblBirthday.IconPoint = new System.Drawing.Point(0, 0);
            this.lblBirthday.Location = new System.Drawing.Point(12, 295);
            this.lblBirthday.MouseEnterBackColorChange = false;
            this.lblBirthday.MouseEnterCursorChnange = false;
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.OtherText = null;
            this.lblBirthday.OtherTextColor = System.Drawing.Color.Empty;
            this.lblBirthday.Radius = 14;
            this.lblBirthday.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblBirthday.ShowTextBox = false;
            this.lblBirthday.Size = new System.Drawing.Size(264, 25);
            this.lblBirthday.Space = 10;
            this.lblBirthday.TabIndex = 55;
            this.lblBirthday.TextContent = "-";
            this.lblBirthday.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblBirthday.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBirthday.TitleText = "会员生日";
            this.lblBirthday.UseDefaultStyle = false;
            // 
            // lblCustom3
            // 
            this.lblCustom3.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCustom3.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCustom3.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCustom3.AllConetnt = "-";
            this.lblCustom3.AutoGTextPoint = true;
            this.lblCustom3.AutoLayout = true;
            this.lblCustom3.AutoLayoutSpace = 20;
            this.lblCustom3.BackColor = System.Drawing.Color.Empty;
            this.lblCustom3.BorderColor = System.Drawing.Color.Empty;
            this.lblCustom3.BorderWidth = 0;
            this.lblCustom3.DefaultTextContent = "-";
            this.lblCustom3.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblCustom3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCustom3.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblCustom3.Icon = null;
            this.lblCustom3.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblCustom3.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCustom3.Location = new System.Drawing.Point(12, 230);
            this.lblCustom3.MouseEnterBackColorChange = false;
            this.lblCustom3.MouseEnterCursorChnange = false;
            this.lblCustom3.Name = "lblCustom3";
            this.lblCustom3.OtherText = null;
            this.lblCustom3.OtherTextColor = System.Drawing.Color.Empty;
            this.lblCustom3.Radius = 14;
            this.lblCustom3.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblCustom3.ShowTextBox = false;
            this.lblCustom3.Size = new System.Drawing.Size(534, 25);
            this.lblCustom3.Space = 10;
            this.lblCustom3.TabIndex = 64;
            this.lblCustom3.TextContent = "-";
            this.lblCustom3.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblCustom3.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCustom3.TitleText = "自定义三";
            this.lblCustom3.UseDefaultStyle = false;
            // 
            // lblCustom2
            // 
            this.lblCustom2.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCustom2.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCustom2.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCustom2.AllConetnt = "-";
            this.lblCustom2.AutoGTextPoint = true;
            this.lblCustom2.AutoLayout = true;
            this.lblCustom2.AutoLayoutSpace = 20;
            this.lblCustom2.BackColor = System.Drawing.Color.Empty;
            this.lblCustom2.BorderColor = System.Drawing.Color.Empty;
            this.lblCustom2.BorderWidth = 0;
            this.lblCustom2.DefaultTextContent = "-";
            this.lblCustom2.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblCustom2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCustom2.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblCustom2.Icon = null;
            this.lblCustom2.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblCustom2.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCustom2.Location = new System.Drawing.Point(12, 205);
            this.lblCustom2.MouseEnterBackColorChange = false;
            this.lblCustom2.MouseEnterCursorChnange = false;
            this.lblCustom2.Name = "lblCustom2";
            this.lblCustom2.OtherText = null;
            this.lblCustom2.OtherTextColor = System.Drawing.Color.Empty;
            this.lblCustom2.Radius = 14;
            this.lblCustom2.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblCustom2.ShowTextBox = false;
            this.lblCustom2.Size = new System.Drawing.Size(534, 25);
            this.lblCustom2.Space = 10;
            this.lblCustom2.TabIndex = 63;
            this.lblCustom2.TextContent = "-";
            this.lblCustom2.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblCustom2.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCustom2.TitleText = "自定义二";
            this.lblCustom2.UseDefaultStyle = false;
            // 
            // lblCustom1
            // 
            this.lblCustom1.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCustom1.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCustom1.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCustom1.AllConetnt = "-";
            this.lblCustom1.AutoGTextPoint = true;
            this.lblCustom1.AutoLayout = true;
            this.lblCustom1.AutoLayoutSpace = 20;
            this.lblCustom1.BackColor = System.Drawing.Color.Empty;
            this.lblCustom1.BorderColor = System.Drawing.Color.Empty;
            this.lblCustom1.BorderWidth = 0;
            this.lblCustom1.DefaultTextContent = "-";
            this.lblCustom1.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblCustom1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCustom1.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblCustom1.Icon = null;
            this.lblCustom1.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblCustom1.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCustom1.Location = new System.Drawing.Point(12, 180);
            this.lblCustom1.MouseEnterBackColorChange = false;
            this.lblCustom1.MouseEnterCursorChnange = false;
            this.lblCustom1.Name = "lblCustom1";
            this.lblCustom1.OtherText = null;
            this.lblCustom1.OtherTextColor = System.Drawing.Color.Empty;
            this.lblCustom1.Radius = 14;
            this.lblCustom1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblCustom1.ShowTextBox = false;
            this.lblCustom1.Size = new System.Drawing.Size(534, 25);
            this.lblCustom1.Space = 10;
            this.lblCustom1.TabIndex = 62;
            this.lblCustom1.TextContent = "-";
            this.lblCustom1.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblCustom1.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCustom1.TitleText = "自定义一";
            this.lblCustom1.UseDefaultStyle = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(160)))), ((int)(((byte)(128)))));
            this.label9.Location = new System.Drawing.Point(19, 273);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(530, 25);
            this.label9.TabIndex = 54;
            this.label9.Text = "- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - \r\n";
            // 
            // lblMemberLabels
            // 
            this.lblMemberLabels.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblMemberLabels.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblMemberLabels.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblMemberLabels.AllConetnt = "-";
            this.lblMemberLabels.AutoGTextPoint = true;
            this.lblMemberLabels.AutoLayout = true;
            this.lblMemberLabels.AutoLayoutSpace = 20;
            this.lblMemberLabels.BackColor = System.Drawing.Color.Empty;
            this.lblMemberLabels.BorderColor = System.Drawing.Color.Empty;
            this.lblMemberLabels.BorderWidth = 0;
            this.lblMemberLabels.DefaultTextContent = "-";
            this.lblMemberLabels.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMemberLabels.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberLabels.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblMemberLabels.Icon = null;
            this.lblMemberLabels.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblMemberLabels.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberLabels.Location = new System.Drawing.Point(12, 155);
            this.lblMemberLabels.MouseEnterBackColorChange = false;
            this.lblMemberLabels.MouseEnterCursorChnange = false;
            this.lblMemberLabels.Name = "lblMemberLabels";
            this.lblMemberLabels.OtherText = null;
            this.lblMemberLabels.OtherTextColor = System.Drawing.Color.Empty;
            this.lblMemberLabels.Radius = 14;
            this.lblMemberLabels.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblMemberLabels.ShowTextBox = false;
            this.lblMemberLabels.Size = new System.Drawing.Size(534, 25);
            this.lblMemberLabels.Space = 10;
            this.lblMemberLabels.TabIndex = 53;
            this.lblMemberLabels.TextContent = "-";
            this.lblMemberLabels.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMemberLabels.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblMemberLabels.TitleText = "会员标签";
            this.lblMemberLabels.UseDefaultStyle = false;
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
            this.lblPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblPhone.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblPhone.Icon = null;
            this.lblPhone.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblPhone.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPhone.Location = new System.Drawing.Point(12, 80);
            this.lblPhone.MouseEnterBackColorChange = false;
            this.lblPhone.MouseEnterCursorChnange = false;
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.OtherText = null;
            this.lblPhone.OtherTextColor = System.Drawing.Color.Empty;
            this.lblPhone.Radius = 14;
            this.lblPhone.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblPhone.ShowTextBox = false;
            this.lblPhone.Size = new System.Drawing.Size(534, 25);
            this.lblPhone.Space = 10;
            this.lblPhone.TabIndex = 50;
            this.lblPhone.TextContent = "-";
            this.lblPhone.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblPhone.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPhone.TitleText = "手 机 号";
            this.lblPhone.UseDefaultStyle = false;
            // 
            // lblState
            // 
            this.lblState.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblState.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblState.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblState.AllConetnt = "-";
            this.lblState.AutoGTextPoint = true;
            this.lblState.AutoLayout = true;
            this.lblState.AutoLayoutSpace = 20;
            this.lblState.BackColor = System.Drawing.Color.Empty;
            this.lblState.BorderColor = System.Drawing.Color.Empty;
            this.lblState.BorderWidth = 0;
            this.lblState.DefaultTextContent = "-";
            this.lblState.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblState.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblState.Icon = null;
            this.lblState.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblState.IconPoint = new System.Drawing.Point(0, 0);
            this.lblState.Location = new System.Drawing.Point(12, 130);
            this.lblState.MouseEnterBackColorChange = false;
            this.lblState.MouseEnterCursorChnange = false;
            this.lblState.Name = "lblState";
            this.lblState.OtherText = null;
            this.lblState.OtherTextColor = System.Drawing.Color.Empty;
            this.lblState.Radius = 14;
            this.lblState.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblState.ShowTextBox = false;
            this.lblState.Size = new System.Drawing.Size(534, 25);
            this.lblState.Space = 10;
            this.lblState.TabIndex = 52;
            this.lblState.TextContent = "-";
            this.lblState.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblState.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblState.TitleText = "会员状态";
            this.lblState.UseDefaultStyle = false;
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
            this.lblSex.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSex.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblSex.Icon = null;
            this.lblSex.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblSex.IconPoint = new System.Drawing.Point(0, 0);
            this.lblSex.Location = new System.Drawing.Point(12, 55);
            this.lblSex.MouseEnterBackColorChange = false;
            this.lblSex.MouseEnterCursorChnange = false;
            this.lblSex.Name = "lblSex";
            this.lblSex.OtherText = null;
            this.lblSex.OtherTextColor = System.Drawing.Color.Empty;
            this.lblSex.Radius = 14;
            this.lblSex.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblSex.ShowTextBox = false;
            this.lblSex.Size = new System.Drawing.Size(534, 25);
            this.lblSex.Space = 10;
            this.lblSex.TabIndex = 49;
            this.lblSex.TextContent = "-";
            this.lblSex.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblSex.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSex.TitleText = "性     别";
            this.lblSex.UseDefaultStyle = false;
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
            this.lblType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblType.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblType.Icon = null;
            this.lblType.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblType.IconPoint = new System.Drawing.Point(0, 0);
            this.lblType.Location = new System.Drawing.Point(12, 105);
            this.lblType.MouseEnterBackColorChange = false;
            this.lblType.MouseEnterCursorChnange = false;
            this.lblType.Name = "lblType";
            this.lblType.OtherText = null;
            this.lblType.OtherTextColor = System.Drawing.Color.Empty;
            this.lblType.Radius = 14;
            this.lblType.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblType.ShowTextBox = false;
            this.lblType.Size = new System.Drawing.Size(534, 25);
            this.lblType.Space = 10;
            this.lblType.TabIndex = 51;
            this.lblType.TextContent = "-";
            this.lblType.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblType.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblType.TitleText = "会员等级";
            this.lblType.UseDefaultStyle = false;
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
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblUserName.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblUserName.Icon = null;
            this.lblUserName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblUserName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblUserName.Location = new System.Drawing.Point(12, 30);
            this.lblUserName.MouseEnterBackColorChange = false;
            this.lblUserName.MouseEnterCursorChnange = false;
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.OtherText = null;
            this.lblUserName.OtherTextColor = System.Drawing.Color.Empty;
            this.lblUserName.Radius = 14;
            this.lblUserName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblUserName.ShowTextBox = false;
            this.lblUserName.Size = new System.Drawing.Size(534, 25);
            this.lblUserName.Space = 10;
            this.lblUserName.TabIndex = 48;
            this.lblUserName.TextContent = "-";
            this.lblUserName.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblUserName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblUserName.TitleText = "会员姓名";
            this.lblUserName.UseDefaultStyle = false;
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
            this.lblMemberCardId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberCardId.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblMemberCardId.Icon = null;
            this.lblMemberCardId.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblMemberCardId.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberCardId.Location = new System.Drawing.Point(12, 5);
            this.lblMemberCardId.MouseEnterBackColorChange = false;
            this.lblMemberCardId.MouseEnterCursorChnange = false;
            this.lblMemberCardId.Name = "lblMemberCardId";
            this.lblMemberCardId.OtherText = null;
            this.lblMemberCardId.OtherTextColor = System.Drawing.Color.Empty;
            this.lblMemberCardId.Radius = 14;
            this.lblMemberCardId.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblMemberCardId.ShowTextBox = false;
            this.lblMemberCardId.Size = new System.Drawing.Size(534, 25);
            this.lblMemberCardId.Space = 10;
            this.lblMemberCardId.TabIndex = 47;
            this.lblMemberCardId.TextContent = "-";
            this.lblMemberCardId.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMemberCardId.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblMemberCardId.TitleText = "会员卡号";
            this.lblMemberCardId.UseDefaultStyle = false;
            // 
            // panelKeyboard
            // 
            this.panelKeyboard.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelKeyboard.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelKeyboard.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelKeyboard.AllConetnt = "";
            this.panelKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelKeyboard.AutoGTextPoint = true;
            this.panelKeyboard.AutoLayout = true;
            this.panelKeyboard.AutoLayoutSpace = 20;
            this.panelKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelKeyboard.BorderColor = System.Drawing.Color.Empty;
            this.panelKeyboard.BorderWidth = 0;
            this.panelKeyboard.Controls.Add(this.keyboard);
            this.panelKeyboard.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelKeyboard.Icon = null;
            this.panelKeyboard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelKeyboard.IconPoint = new System.Drawing.Point(0, 0);
            this.panelKeyboard.Location = new System.Drawing.Point(576, 88);
            this.panelKeyboard.MouseEnterBackColorChange = false;
            this.panelKeyboard.MouseEnterCursorChnange = false;
            this.panelKeyboard.Name = "panelKeyboard";
            this.panelKeyboard.OtherText = null;
            this.panelKeyboard.OtherTextColor = System.Drawing.Color.Empty;
            this.panelKeyboard.Radius = 14;
            this.panelKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelKeyboard.Size = new System.Drawing.Size(360, 475);
            this.panelKeyboard.TabIndex = 9;
            this.panelKeyboard.TextContent = "";
            this.panelKeyboard.UseDefaultStyle = false;
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(2, 90);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.keyboard.Size = new System.Drawing.Size(356, 320);
            this.keyboard.TabIndex = 0;
            // 
            // commonContentPanel1
            // 
            this.commonContentPanel1.ActiveBackColor = System.Drawing.Color.Empty;
            this.commonContentPanel1.ActiveBorderColor = System.Drawing.Color.Empty;
            this.commonContentPanel1.ActiveForeColor = System.Drawing.Color.Empty;
            this.commonContentPanel1.AllConetnt = "";
            this.commonContentPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commonContentPanel1.AutoGTextPoint = true;
            this.commonContentPanel1.AutoLayout = true;
            this.commonContentPanel1.AutoLayoutSpace = 20;
            this.commonContentPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.commonContentPanel1.BorderColor = System.Drawing.Color.Empty;
            this.commonContentPanel1.BorderWidth = 0;
            this.commonContentPanel1.GTextPoint = new System.Drawing.Point(37, 11);
            this.commonContentPanel1.Icon = null;
            this.commonContentPanel1.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.commonContentPanel1.IconPoint = new System.Drawing.Point(0, 0);
            this.commonContentPanel1.Location = new System.Drawing.Point(0, 88);
            this.commonContentPanel1.MouseEnterBackColorChange = false;
            this.commonContentPanel1.MouseEnterCursorChnange = false;
            this.commonContentPanel1.Name = "commonContentPanel1";
            this.commonContentPanel1.OtherText = null;
            this.commonContentPanel1.OtherTextColor = System.Drawing.Color.Empty;
            this.commonContentPanel1.Radius = 14;
            this.commonContentPanel1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.commonContentPanel1.Size = new System.Drawing.Size(568, 475);
            this.commonContentPanel1.TabIndex = 10;
            this.commonContentPanel1.TextContent = "";
            this.commonContentPanel1.UseDefaultStyle = false;
            // 
            // lblSalesAssociate
            // 
            this.lblSalesAssociate.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblSalesAssociate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblSalesAssociate.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblSalesAssociate.AllConetnt = "-";
            this.lblSalesAssociate.AutoGTextPoint = true;
            this.lblSalesAssociate.AutoLayout = true;
            this.lblSalesAssociate.AutoLayoutSpace = 20;
            this.lblSalesAssociate.BackColor = System.Drawing.Color.Empty;
            this.lblSalesAssociate.BorderColor = System.Drawing.Color.Empty;
            this.lblSalesAssociate.BorderWidth = 0;
            this.lblSalesAssociate.DefaultTextContent = "-";
            this.lblSalesAssociate.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblSalesAssociate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSalesAssociate.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblSalesAssociate.Icon = null;
            this.lblSalesAssociate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblSalesAssociate.IconPoint = new System.Drawing.Point(0, 0);
            this.lblSalesAssociate.Location = new System.Drawing.Point(12, 255);
            this.lblSalesAssociate.MouseEnterBackColorChange = false;
            this.lblSalesAssociate.MouseEnterCursorChnange = false;
            this.lblSalesAssociate.Name = "lblSalesAssociate";
            this.lblSalesAssociate.OtherText = null;
            this.lblSalesAssociate.OtherTextColor = System.Drawing.Color.Empty;
            this.lblSalesAssociate.Radius = 14;
            this.lblSalesAssociate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblSalesAssociate.ShowTextBox = false;
            this.lblSalesAssociate.Size = new System.Drawing.Size(534, 25);
            this.lblSalesAssociate.Space = 10;
            this.lblSalesAssociate.TabIndex = 68;
            this.lblSalesAssociate.TextContent = "-";
            this.lblSalesAssociate.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblSalesAssociate.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSalesAssociate.TitleText = "导购员";
            this.lblSalesAssociate.UseDefaultStyle = false;
            // 
            // MemberPageUI
            // 
            this.Controls.Add(this.panelKeyboard);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.panelDownBar);
            this.Controls.Add(this.panelTopBar);
            this.Controls.Add(this.commonContentPanel1);
            this.Name = "MemberPageUI";
            this.Size = new System.Drawing.Size(936, 671);
            this.panelTopBar.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.panelKeyboard.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.CommonTopPanel panelTopBar;
        private ZalneVio.Controls.CommonDownPanel panelDownBar;
        private ZalneVio.Controls.CommonContentPanel panelContent;
        private ZalneVio.Controls.CommonContentPanel panelKeyboard;
        private ZalneVio.Controls.InputSearchEnterTextBox txtSearch;
        private ZalneVio.Controls.LetterEnterKeyboardControl keyboard;
        private ZalneVio.Controls.OtherShortcutsButton createCard;
        private ZalneVio.Controls.CommonPanel btnCardReader;
        private ZalneVio.Controls.CommonPanel stateIcon;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblEffectiveDateString;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblLeftCredit;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblWouldNumber;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblConsumeCount;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblMoney;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblCouponNumber;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblPoint;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblBirthday;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblCustom3;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblCustom2;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblCustom1;
        private System.Windows.Forms.Label label9;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblMemberLabels;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblPhone;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblState;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblSex;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblType;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblUserName;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblMemberCardId;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblGiftCardNumber;
        private ZalneVio.Controls.CommonContentPanel commonContentPanel1;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblSalesAssociate;
    }
}
