using ZalneVio.CommonEntitys;

namespace ZalneVio.Controls
{
    partial class SelectMemberForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectMemberForm));
            this.txtSearch = new InputSearchEnterTextBox();
            this.btnCardReader = new CommonPanel();
            this.keyboard = new LetterEnterKeyboardControl();
            this.panelDetailInfo = new CommonPanel();
            this.lblGiftCardNumber = new ShowOrdinaryTextLabel();
            this.stateIcon = new CommonPanel();
            this.showOrdinaryTextLabel1 = new ShowOrdinaryTextLabel();
            this.lblDecollator = new System.Windows.Forms.Label();
            this.lblEffectiveDateString = new ShowOrdinaryTextLabel();
            this.lblLeftCredit = new ShowOrdinaryTextLabel();
            this.lblWouldNumber = new ShowOrdinaryTextLabel();
            this.lblMoney = new ShowOrdinaryTextLabel();
            this.lblCouponNumber = new ShowOrdinaryTextLabel();
            this.lblIntegral = new ShowOrdinaryTextLabel();
            this.lblGiveMoney = new ShowOrdinaryTextLabel();
            this.lblMemberLabels = new ShowOrdinaryTextLabel();
            this.lblPhone = new ShowOrdinaryTextLabel();
            this.lblLevel = new ShowOrdinaryTextLabel();
            this.lblBirthday = new ShowOrdinaryTextLabel();
            this.lblType = new ShowOrdinaryTextLabel();
            this.lblName = new ShowOrdinaryTextLabel();
            this.lblSex = new ShowOrdinaryTextLabel();
            this.lblMemberCard = new ShowOrdinaryTextLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDecollator2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDecollator1 = new System.Windows.Forms.Label();
            this.panMemberConsumeInfo = new CommonPanel();
            this.lblDecollator3 = new System.Windows.Forms.Label();
            this.lblStoredMoney = new ShowOrdinaryTextLabel();
            this.lblConsumeCount = new ShowOrdinaryTextLabel();
            this.lblStoredCount = new ShowOrdinaryTextLabel();
            this.lblIntegralTotal = new ShowOrdinaryTextLabel();
            this.lblConsumeMoney = new ShowOrdinaryTextLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelDetailInfo.SuspendLayout();
            this.panMemberConsumeInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(175, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(468, 75);
            this.cirTop.TextContent = "会员查询";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 478);
            this.cirDown.Size = new System.Drawing.Size(468, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(468, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 470);
            this.downSplitControl.Size = new System.Drawing.Size(468, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.panelDetailInfo);
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.Add(this.btnCardReader);
            this.cirContent.Controls.Add(this.txtSearch);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(468, 387);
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
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSearch.AutoGTextPoint = true;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(236, 240, 245);
            this.txtSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.GTextPoint = new System.Drawing.Point(37, 11);
            this.txtSearch.Icon = null;
            this.txtSearch.IconDrawType = IconDrawTypeEnum.None;
            this.txtSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.txtSearch.Location = new System.Drawing.Point(19, 30);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.OtherText = null;
            this.txtSearch.OtherTextColor = System.Drawing.Color.Empty;
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtSearch.Size = new System.Drawing.Size(429, 35);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
            // 
            // btnCardReader
            // 
            this.btnCardReader.ActiveBackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.btnCardReader.ActiveBorderColor = System.Drawing.Color.FromArgb(66, 73, 94);
            this.btnCardReader.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnCardReader.AutoGTextPoint = true;
            this.btnCardReader.AutoLayout = true;
            this.btnCardReader.AutoLayoutSpace = 20;
            this.btnCardReader.BackColor = System.Drawing.Color.FromArgb(66, 73, 94);
            this.btnCardReader.BorderColor = System.Drawing.Color.FromArgb(66, 73, 94);
            this.btnCardReader.BorderWidth = 1;
            this.btnCardReader.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnCardReader.ForeColor = System.Drawing.Color.White;
            this.btnCardReader.GTextPoint = new System.Drawing.Point(6, 7);
            this.btnCardReader.Icon = null;
            this.btnCardReader.IconDrawType = IconDrawTypeEnum.None;
            this.btnCardReader.IconPoint = new System.Drawing.Point(0, 0);
            this.btnCardReader.Location = new System.Drawing.Point(373, 30);
            this.btnCardReader.MouseEnterBackColorChange = true;
            this.btnCardReader.MouseEnterCursorChnange = true;
            this.btnCardReader.Name = "btnCardReader";
            this.btnCardReader.OtherText = null;
            this.btnCardReader.OtherTextColor = System.Drawing.Color.Empty;
            this.btnCardReader.Radius = 14;
            this.btnCardReader.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnCardReader.Size = new System.Drawing.Size(75, 35);
            this.btnCardReader.TabIndex = 1;
            this.btnCardReader.TextContent = "读卡(F2)";
            this.btnCardReader.UseDefaultStyle = false;
            this.btnCardReader.Visible = false;
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(54, 86);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = RoundPathStyleEnum.All;
            this.keyboard.Size = new System.Drawing.Size(361, 287);
            this.keyboard.TabIndex = 2;
            // 
            // panelDetailInfo
            // 
            this.panelDetailInfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelDetailInfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelDetailInfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelDetailInfo.AutoGTextPoint = true;
            this.panelDetailInfo.AutoLayout = true;
            this.panelDetailInfo.AutoLayoutSpace = 20;
            this.panelDetailInfo.BackColor = System.Drawing.Color.Empty;
            this.panelDetailInfo.BorderColor = System.Drawing.Color.Empty;
            this.panelDetailInfo.BorderWidth = 0;
            this.panelDetailInfo.Controls.Add(this.lblGiftCardNumber);
            this.panelDetailInfo.Controls.Add(this.stateIcon);
            this.panelDetailInfo.Controls.Add(this.showOrdinaryTextLabel1);
            this.panelDetailInfo.Controls.Add(this.lblDecollator);
            this.panelDetailInfo.Controls.Add(this.lblEffectiveDateString);
            this.panelDetailInfo.Controls.Add(this.lblLeftCredit);
            this.panelDetailInfo.Controls.Add(this.lblWouldNumber);
            this.panelDetailInfo.Controls.Add(this.lblMoney);
            this.panelDetailInfo.Controls.Add(this.lblCouponNumber);
            this.panelDetailInfo.Controls.Add(this.lblIntegral);
            this.panelDetailInfo.Controls.Add(this.lblGiveMoney);
            this.panelDetailInfo.Controls.Add(this.lblMemberLabels);
            this.panelDetailInfo.Controls.Add(this.lblPhone);
            this.panelDetailInfo.Controls.Add(this.lblLevel);
            this.panelDetailInfo.Controls.Add(this.lblBirthday);
            this.panelDetailInfo.Controls.Add(this.lblType);
            this.panelDetailInfo.Controls.Add(this.lblName);
            this.panelDetailInfo.Controls.Add(this.lblSex);
            this.panelDetailInfo.Controls.Add(this.lblMemberCard);
            this.panelDetailInfo.Controls.Add(this.label2);
            this.panelDetailInfo.Controls.Add(this.lblDecollator2);
            this.panelDetailInfo.Controls.Add(this.label1);
            this.panelDetailInfo.Controls.Add(this.lblDecollator1);
            this.panelDetailInfo.Controls.Add(this.panMemberConsumeInfo);
            this.panelDetailInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetailInfo.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelDetailInfo.Icon = null;
            this.panelDetailInfo.IconDrawType = IconDrawTypeEnum.None;
            this.panelDetailInfo.IconPoint = new System.Drawing.Point(0, 0);
            this.panelDetailInfo.Location = new System.Drawing.Point(0, 0);
            this.panelDetailInfo.MouseEnterBackColorChange = false;
            this.panelDetailInfo.MouseEnterCursorChnange = false;
            this.panelDetailInfo.Name = "panelDetailInfo";
            this.panelDetailInfo.OtherText = null;
            this.panelDetailInfo.OtherTextColor = System.Drawing.Color.Empty;
            this.panelDetailInfo.Radius = 14;
            this.panelDetailInfo.RoundPathStyle = RoundPathStyleEnum.All;
            this.panelDetailInfo.Size = new System.Drawing.Size(468, 387);
            this.panelDetailInfo.TabIndex = 3;
            this.panelDetailInfo.TextContent = "";
            this.panelDetailInfo.UseDefaultStyle = false;
            this.panelDetailInfo.Visible = false;
            // 
            // lblGiftCardNumber
            // 
            this.lblGiftCardNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblGiftCardNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblGiftCardNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblGiftCardNumber.AutoGTextPoint = true;
            this.lblGiftCardNumber.AutoLayout = true;
            this.lblGiftCardNumber.AutoLayoutSpace = 20;
            this.lblGiftCardNumber.BackColor = System.Drawing.Color.Empty;
            this.lblGiftCardNumber.BorderColor = System.Drawing.Color.Empty;
            this.lblGiftCardNumber.BorderWidth = 0;
            this.lblGiftCardNumber.DefaultTextContent = "";
            this.lblGiftCardNumber.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGiftCardNumber.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblGiftCardNumber.GTextPoint = new System.Drawing.Point(80, 2);
            this.lblGiftCardNumber.Icon = null;
            this.lblGiftCardNumber.IconDrawType = IconDrawTypeEnum.None;
            this.lblGiftCardNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.lblGiftCardNumber.Location = new System.Drawing.Point(268, 178);
            this.lblGiftCardNumber.MouseEnterBackColorChange = false;
            this.lblGiftCardNumber.MouseEnterCursorChnange = false;
            this.lblGiftCardNumber.Name = "lblGiftCardNumber";
            this.lblGiftCardNumber.OtherText = null;
            this.lblGiftCardNumber.OtherTextColor = System.Drawing.Color.Empty;
            this.lblGiftCardNumber.Radius = 14;
            this.lblGiftCardNumber.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblGiftCardNumber.ShowTextBox = false;
            this.lblGiftCardNumber.Size = new System.Drawing.Size(195, 23);
            this.lblGiftCardNumber.Space = 0;
            this.lblGiftCardNumber.TabIndex = 29;
            this.lblGiftCardNumber.TextContent = "1234567890123456";
            this.lblGiftCardNumber.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGiftCardNumber.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblGiftCardNumber.TitleText = "礼品卡数量";
            this.lblGiftCardNumber.UseDefaultStyle = false;
            // 
            // stateIcon
            // 
            this.stateIcon.ActiveBackColor = System.Drawing.Color.Empty;
            this.stateIcon.ActiveBorderColor = System.Drawing.Color.Empty;
            this.stateIcon.ActiveForeColor = System.Drawing.Color.Empty;
            this.stateIcon.AutoGTextPoint = true;
            this.stateIcon.AutoLayout = true;
            this.stateIcon.AutoLayoutSpace = 20;
            this.stateIcon.BackColor = System.Drawing.Color.Empty;
            this.stateIcon.BorderColor = System.Drawing.Color.Empty;
            this.stateIcon.BorderWidth = 0;
            this.stateIcon.GTextPoint = new System.Drawing.Point(37, 11);
            this.stateIcon.Icon = null;
            this.stateIcon.IconDrawType = IconDrawTypeEnum.None;
            this.stateIcon.IconPoint = new System.Drawing.Point(0, 0);
            this.stateIcon.Location = new System.Drawing.Point(88, 115);
            this.stateIcon.MouseEnterBackColorChange = false;
            this.stateIcon.MouseEnterCursorChnange = false;
            this.stateIcon.Name = "stateIcon";
            this.stateIcon.OtherText = null;
            this.stateIcon.OtherTextColor = System.Drawing.Color.Empty;
            this.stateIcon.Radius = 14;
            this.stateIcon.RoundPathStyle = RoundPathStyleEnum.All;
            this.stateIcon.Size = new System.Drawing.Size(86, 25);
            this.stateIcon.TabIndex = 28;
            this.stateIcon.TextContent = "";
            this.stateIcon.UseDefaultStyle = false;
            // 
            // showOrdinaryTextLabel1
            // 
            this.showOrdinaryTextLabel1.ActiveBackColor = System.Drawing.Color.Empty;
            this.showOrdinaryTextLabel1.ActiveBorderColor = System.Drawing.Color.Empty;
            this.showOrdinaryTextLabel1.ActiveForeColor = System.Drawing.Color.Empty;
            this.showOrdinaryTextLabel1.AutoGTextPoint = true;
            this.showOrdinaryTextLabel1.AutoLayout = true;
            this.showOrdinaryTextLabel1.AutoLayoutSpace = 20;
            this.showOrdinaryTextLabel1.BackColor = System.Drawing.Color.Empty;
            this.showOrdinaryTextLabel1.BorderColor = System.Drawing.Color.Empty;
            this.showOrdinaryTextLabel1.BorderWidth = 0;
            this.showOrdinaryTextLabel1.DefaultTextContent = "";
            this.showOrdinaryTextLabel1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.showOrdinaryTextLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.showOrdinaryTextLabel1.GTextPoint = new System.Drawing.Point(65, 2);
            this.showOrdinaryTextLabel1.Icon = null;
            this.showOrdinaryTextLabel1.IconDrawType = IconDrawTypeEnum.None;
            this.showOrdinaryTextLabel1.IconPoint = new System.Drawing.Point(0, 0);
            this.showOrdinaryTextLabel1.Location = new System.Drawing.Point(18, 116);
            this.showOrdinaryTextLabel1.MouseEnterBackColorChange = false;
            this.showOrdinaryTextLabel1.MouseEnterCursorChnange = false;
            this.showOrdinaryTextLabel1.Name = "showOrdinaryTextLabel1";
            this.showOrdinaryTextLabel1.OtherText = null;
            this.showOrdinaryTextLabel1.OtherTextColor = System.Drawing.Color.Empty;
            this.showOrdinaryTextLabel1.Radius = 14;
            this.showOrdinaryTextLabel1.RoundPathStyle = RoundPathStyleEnum.All;
            this.showOrdinaryTextLabel1.ShowTextBox = false;
            this.showOrdinaryTextLabel1.Size = new System.Drawing.Size(195, 23);
            this.showOrdinaryTextLabel1.Space = 0;
            this.showOrdinaryTextLabel1.TabIndex = 11;
            this.showOrdinaryTextLabel1.TextContent = "";
            this.showOrdinaryTextLabel1.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.showOrdinaryTextLabel1.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.showOrdinaryTextLabel1.TitleText = "会员状态";
            this.showOrdinaryTextLabel1.UseDefaultStyle = false;
            // 
            // lblDecollator
            // 
            this.lblDecollator.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.lblDecollator.Location = new System.Drawing.Point(237, 30);
            this.lblDecollator.Name = "lblDecollator";
            this.lblDecollator.Size = new System.Drawing.Size(2, 340);
            this.lblDecollator.TabIndex = 1;
            // 
            // lblEffectiveDateString
            // 
            this.lblEffectiveDateString.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.AutoGTextPoint = true;
            this.lblEffectiveDateString.AutoLayout = true;
            this.lblEffectiveDateString.AutoLayoutSpace = 20;
            this.lblEffectiveDateString.BackColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.BorderColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.BorderWidth = 0;
            this.lblEffectiveDateString.DefaultTextContent = "";
            this.lblEffectiveDateString.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEffectiveDateString.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblEffectiveDateString.GTextPoint = new System.Drawing.Point(65, 2);
            this.lblEffectiveDateString.Icon = null;
            this.lblEffectiveDateString.IconDrawType = IconDrawTypeEnum.None;
            this.lblEffectiveDateString.IconPoint = new System.Drawing.Point(0, 0);
            this.lblEffectiveDateString.Location = new System.Drawing.Point(18, 319);
            this.lblEffectiveDateString.MouseEnterBackColorChange = false;
            this.lblEffectiveDateString.MouseEnterCursorChnange = false;
            this.lblEffectiveDateString.Name = "lblEffectiveDateString";
            this.lblEffectiveDateString.OtherText = null;
            this.lblEffectiveDateString.OtherTextColor = System.Drawing.Color.Empty;
            this.lblEffectiveDateString.Radius = 14;
            this.lblEffectiveDateString.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblEffectiveDateString.ShowTextBox = false;
            this.lblEffectiveDateString.Size = new System.Drawing.Size(236, 23);
            this.lblEffectiveDateString.Space = 0;
            this.lblEffectiveDateString.TabIndex = 17;
            this.lblEffectiveDateString.TextContent = "9999.99.99-9999.99.99";
            this.lblEffectiveDateString.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblEffectiveDateString.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblEffectiveDateString.TitleText = "有效期";
            this.lblEffectiveDateString.UseDefaultStyle = false;
            // 
            // lblLeftCredit
            // 
            this.lblLeftCredit.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.AutoGTextPoint = true;
            this.lblLeftCredit.AutoLayout = true;
            this.lblLeftCredit.AutoLayoutSpace = 20;
            this.lblLeftCredit.BackColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.BorderColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.BorderWidth = 0;
            this.lblLeftCredit.DefaultTextContent = "";
            this.lblLeftCredit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLeftCredit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblLeftCredit.GTextPoint = new System.Drawing.Point(80, 2);
            this.lblLeftCredit.Icon = null;
            this.lblLeftCredit.IconDrawType = IconDrawTypeEnum.None;
            this.lblLeftCredit.IconPoint = new System.Drawing.Point(0, 0);
            this.lblLeftCredit.Location = new System.Drawing.Point(268, 202);
            this.lblLeftCredit.MouseEnterBackColorChange = false;
            this.lblLeftCredit.MouseEnterCursorChnange = false;
            this.lblLeftCredit.Name = "lblLeftCredit";
            this.lblLeftCredit.OtherText = null;
            this.lblLeftCredit.OtherTextColor = System.Drawing.Color.Empty;
            this.lblLeftCredit.Radius = 14;
            this.lblLeftCredit.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblLeftCredit.ShowTextBox = false;
            this.lblLeftCredit.Size = new System.Drawing.Size(195, 23);
            this.lblLeftCredit.Space = 0;
            this.lblLeftCredit.TabIndex = 27;
            this.lblLeftCredit.TextContent = "1234567890123456";
            this.lblLeftCredit.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblLeftCredit.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblLeftCredit.TitleText = "可用挂账额度";
            this.lblLeftCredit.UseDefaultStyle = false;
            this.lblLeftCredit.Visible = false;
            // 
            // lblWouldNumber
            // 
            this.lblWouldNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblWouldNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblWouldNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblWouldNumber.AutoGTextPoint = true;
            this.lblWouldNumber.AutoLayout = true;
            this.lblWouldNumber.AutoLayoutSpace = 20;
            this.lblWouldNumber.BackColor = System.Drawing.Color.Empty;
            this.lblWouldNumber.BorderColor = System.Drawing.Color.Empty;
            this.lblWouldNumber.BorderWidth = 0;
            this.lblWouldNumber.DefaultTextContent = "";
            this.lblWouldNumber.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWouldNumber.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblWouldNumber.GTextPoint = new System.Drawing.Point(80, 2);
            this.lblWouldNumber.Icon = null;
            this.lblWouldNumber.IconDrawType = IconDrawTypeEnum.None;
            this.lblWouldNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.lblWouldNumber.Location = new System.Drawing.Point(268, 154);
            this.lblWouldNumber.MouseEnterBackColorChange = false;
            this.lblWouldNumber.MouseEnterCursorChnange = false;
            this.lblWouldNumber.Name = "lblWouldNumber";
            this.lblWouldNumber.OtherText = null;
            this.lblWouldNumber.OtherTextColor = System.Drawing.Color.Empty;
            this.lblWouldNumber.Radius = 14;
            this.lblWouldNumber.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblWouldNumber.ShowTextBox = false;
            this.lblWouldNumber.Size = new System.Drawing.Size(195, 23);
            this.lblWouldNumber.Space = 0;
            this.lblWouldNumber.TabIndex = 21;
            this.lblWouldNumber.TextContent = "1234567890123456";
            this.lblWouldNumber.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblWouldNumber.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblWouldNumber.TitleText = "计次卡(张)";
            this.lblWouldNumber.UseDefaultStyle = false;
            // 
            // lblMoney
            // 
            this.lblMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblMoney.AutoGTextPoint = true;
            this.lblMoney.AutoLayout = true;
            this.lblMoney.AutoLayoutSpace = 20;
            this.lblMoney.BackColor = System.Drawing.Color.Empty;
            this.lblMoney.BorderColor = System.Drawing.Color.Empty;
            this.lblMoney.BorderWidth = 0;
            this.lblMoney.DefaultTextContent = "";
            this.lblMoney.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMoney.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMoney.GTextPoint = new System.Drawing.Point(80, 2);
            this.lblMoney.Icon = null;
            this.lblMoney.IconDrawType = IconDrawTypeEnum.None;
            this.lblMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMoney.Location = new System.Drawing.Point(268, 58);
            this.lblMoney.MouseEnterBackColorChange = false;
            this.lblMoney.MouseEnterCursorChnange = false;
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.OtherText = null;
            this.lblMoney.OtherTextColor = System.Drawing.Color.Empty;
            this.lblMoney.Radius = 14;
            this.lblMoney.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblMoney.ShowTextBox = false;
            this.lblMoney.Size = new System.Drawing.Size(195, 23);
            this.lblMoney.Space = 0;
            this.lblMoney.TabIndex = 17;
            this.lblMoney.TextContent = "1234567890123456";
            this.lblMoney.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMoney.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblMoney.TitleText = "储值余额";
            this.lblMoney.UseDefaultStyle = false;
            // 
            // lblCouponNumber
            // 
            this.lblCouponNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCouponNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCouponNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCouponNumber.AutoGTextPoint = true;
            this.lblCouponNumber.AutoLayout = true;
            this.lblCouponNumber.AutoLayoutSpace = 20;
            this.lblCouponNumber.BackColor = System.Drawing.Color.Empty;
            this.lblCouponNumber.BorderColor = System.Drawing.Color.Empty;
            this.lblCouponNumber.BorderWidth = 0;
            this.lblCouponNumber.DefaultTextContent = "";
            this.lblCouponNumber.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCouponNumber.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblCouponNumber.GTextPoint = new System.Drawing.Point(80, 2);
            this.lblCouponNumber.Icon = null;
            this.lblCouponNumber.IconDrawType = IconDrawTypeEnum.None;
            this.lblCouponNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCouponNumber.Location = new System.Drawing.Point(268, 130);
            this.lblCouponNumber.MouseEnterBackColorChange = false;
            this.lblCouponNumber.MouseEnterCursorChnange = false;
            this.lblCouponNumber.Name = "lblCouponNumber";
            this.lblCouponNumber.OtherText = null;
            this.lblCouponNumber.OtherTextColor = System.Drawing.Color.Empty;
            this.lblCouponNumber.Radius = 14;
            this.lblCouponNumber.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblCouponNumber.ShowTextBox = false;
            this.lblCouponNumber.Size = new System.Drawing.Size(195, 23);
            this.lblCouponNumber.Space = 0;
            this.lblCouponNumber.TabIndex = 20;
            this.lblCouponNumber.TextContent = "1234567890123456";
            this.lblCouponNumber.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblCouponNumber.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblCouponNumber.TitleText = "优惠券数量";
            this.lblCouponNumber.UseDefaultStyle = false;
            // 
            // lblIntegral
            // 
            this.lblIntegral.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblIntegral.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblIntegral.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblIntegral.AutoGTextPoint = true;
            this.lblIntegral.AutoLayout = true;
            this.lblIntegral.AutoLayoutSpace = 20;
            this.lblIntegral.BackColor = System.Drawing.Color.Empty;
            this.lblIntegral.BorderColor = System.Drawing.Color.Empty;
            this.lblIntegral.BorderWidth = 0;
            this.lblIntegral.DefaultTextContent = "";
            this.lblIntegral.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIntegral.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblIntegral.GTextPoint = new System.Drawing.Point(80, 2);
            this.lblIntegral.Icon = null;
            this.lblIntegral.IconDrawType = IconDrawTypeEnum.None;
            this.lblIntegral.IconPoint = new System.Drawing.Point(0, 0);
            this.lblIntegral.Location = new System.Drawing.Point(268, 106);
            this.lblIntegral.MouseEnterBackColorChange = false;
            this.lblIntegral.MouseEnterCursorChnange = false;
            this.lblIntegral.Name = "lblIntegral";
            this.lblIntegral.OtherText = null;
            this.lblIntegral.OtherTextColor = System.Drawing.Color.Empty;
            this.lblIntegral.Radius = 14;
            this.lblIntegral.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblIntegral.ShowTextBox = false;
            this.lblIntegral.Size = new System.Drawing.Size(195, 23);
            this.lblIntegral.Space = 0;
            this.lblIntegral.TabIndex = 19;
            this.lblIntegral.TextContent = "1234567890123456";
            this.lblIntegral.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblIntegral.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblIntegral.TitleText = "积    分";
            this.lblIntegral.UseDefaultStyle = false;
            // 
            // lblGiveMoney
            // 
            this.lblGiveMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblGiveMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblGiveMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblGiveMoney.AutoGTextPoint = true;
            this.lblGiveMoney.AutoLayout = true;
            this.lblGiveMoney.AutoLayoutSpace = 20;
            this.lblGiveMoney.BackColor = System.Drawing.Color.Empty;
            this.lblGiveMoney.BorderColor = System.Drawing.Color.Empty;
            this.lblGiveMoney.BorderWidth = 0;
            this.lblGiveMoney.DefaultTextContent = "";
            this.lblGiveMoney.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGiveMoney.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblGiveMoney.GTextPoint = new System.Drawing.Point(80, 2);
            this.lblGiveMoney.Icon = null;
            this.lblGiveMoney.IconDrawType = IconDrawTypeEnum.None;
            this.lblGiveMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.lblGiveMoney.Location = new System.Drawing.Point(268, 82);
            this.lblGiveMoney.MouseEnterBackColorChange = false;
            this.lblGiveMoney.MouseEnterCursorChnange = false;
            this.lblGiveMoney.Name = "lblGiveMoney";
            this.lblGiveMoney.OtherText = null;
            this.lblGiveMoney.OtherTextColor = System.Drawing.Color.Empty;
            this.lblGiveMoney.Radius = 14;
            this.lblGiveMoney.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblGiveMoney.ShowTextBox = false;
            this.lblGiveMoney.Size = new System.Drawing.Size(195, 23);
            this.lblGiveMoney.Space = 0;
            this.lblGiveMoney.TabIndex = 18;
            this.lblGiveMoney.TextContent = "1234567890123456";
            this.lblGiveMoney.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGiveMoney.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblGiveMoney.TitleText = "赠送余额";
            this.lblGiveMoney.UseDefaultStyle = false;
            // 
            // lblMemberLabels
            // 
            this.lblMemberLabels.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblMemberLabels.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblMemberLabels.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblMemberLabels.AutoGTextPoint = true;
            this.lblMemberLabels.AutoLayout = true;
            this.lblMemberLabels.AutoLayoutSpace = 20;
            this.lblMemberLabels.BackColor = System.Drawing.Color.Empty;
            this.lblMemberLabels.BorderColor = System.Drawing.Color.Empty;
            this.lblMemberLabels.BorderWidth = 0;
            this.lblMemberLabels.DefaultTextContent = "";
            this.lblMemberLabels.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMemberLabels.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMemberLabels.GTextPoint = new System.Drawing.Point(65, 2);
            this.lblMemberLabels.Icon = null;
            this.lblMemberLabels.IconDrawType = IconDrawTypeEnum.None;
            this.lblMemberLabels.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberLabels.Location = new System.Drawing.Point(18, 290);
            this.lblMemberLabels.MouseEnterBackColorChange = false;
            this.lblMemberLabels.MouseEnterCursorChnange = false;
            this.lblMemberLabels.Name = "lblMemberLabels";
            this.lblMemberLabels.OtherText = null;
            this.lblMemberLabels.OtherTextColor = System.Drawing.Color.Empty;
            this.lblMemberLabels.Radius = 14;
            this.lblMemberLabels.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblMemberLabels.ShowTextBox = false;
            this.lblMemberLabels.Size = new System.Drawing.Size(214, 23);
            this.lblMemberLabels.Space = 0;
            this.lblMemberLabels.TabIndex = 16;
            this.lblMemberLabels.TextContent = "1234567890123456";
            this.lblMemberLabels.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMemberLabels.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblMemberLabels.TitleText = "会员标签";
            this.lblMemberLabels.UseDefaultStyle = false;
            // 
            // lblPhone
            // 
            this.lblPhone.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblPhone.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblPhone.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblPhone.AutoGTextPoint = true;
            this.lblPhone.AutoLayout = true;
            this.lblPhone.AutoLayoutSpace = 20;
            this.lblPhone.BackColor = System.Drawing.Color.Empty;
            this.lblPhone.BorderColor = System.Drawing.Color.Empty;
            this.lblPhone.BorderWidth = 0;
            this.lblPhone.DefaultTextContent = "";
            this.lblPhone.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPhone.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblPhone.GTextPoint = new System.Drawing.Point(65, 2);
            this.lblPhone.Icon = null;
            this.lblPhone.IconDrawType = IconDrawTypeEnum.None;
            this.lblPhone.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPhone.Location = new System.Drawing.Point(18, 174);
            this.lblPhone.MouseEnterBackColorChange = false;
            this.lblPhone.MouseEnterCursorChnange = false;
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.OtherText = null;
            this.lblPhone.OtherTextColor = System.Drawing.Color.Empty;
            this.lblPhone.Radius = 14;
            this.lblPhone.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblPhone.ShowTextBox = false;
            this.lblPhone.Size = new System.Drawing.Size(195, 23);
            this.lblPhone.Space = 0;
            this.lblPhone.TabIndex = 12;
            this.lblPhone.TextContent = "1234567890123456";
            this.lblPhone.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblPhone.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblPhone.TitleText = "手 机 号";
            this.lblPhone.UseDefaultStyle = false;
            // 
            // lblLevel
            // 
            this.lblLevel.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblLevel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblLevel.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblLevel.AutoGTextPoint = true;
            this.lblLevel.AutoLayout = true;
            this.lblLevel.AutoLayoutSpace = 20;
            this.lblLevel.BackColor = System.Drawing.Color.Empty;
            this.lblLevel.BorderColor = System.Drawing.Color.Empty;
            this.lblLevel.BorderWidth = 0;
            this.lblLevel.DefaultTextContent = "";
            this.lblLevel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLevel.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblLevel.GTextPoint = new System.Drawing.Point(65, 2);
            this.lblLevel.Icon = null;
            this.lblLevel.IconDrawType = IconDrawTypeEnum.None;
            this.lblLevel.IconPoint = new System.Drawing.Point(0, 0);
            this.lblLevel.Location = new System.Drawing.Point(18, 261);
            this.lblLevel.MouseEnterBackColorChange = false;
            this.lblLevel.MouseEnterCursorChnange = false;
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.OtherText = null;
            this.lblLevel.OtherTextColor = System.Drawing.Color.Empty;
            this.lblLevel.Radius = 14;
            this.lblLevel.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblLevel.ShowTextBox = false;
            this.lblLevel.Size = new System.Drawing.Size(195, 23);
            this.lblLevel.Space = 0;
            this.lblLevel.TabIndex = 15;
            this.lblLevel.TextContent = "1234567890123456";
            this.lblLevel.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblLevel.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblLevel.TitleText = "会员卡等级";
            this.lblLevel.UseDefaultStyle = false;
            // 
            // lblBirthday
            // 
            this.lblBirthday.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblBirthday.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblBirthday.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblBirthday.AutoGTextPoint = true;
            this.lblBirthday.AutoLayout = true;
            this.lblBirthday.AutoLayoutSpace = 20;
            this.lblBirthday.BackColor = System.Drawing.Color.Empty;
            this.lblBirthday.BorderColor = System.Drawing.Color.Empty;
            this.lblBirthday.BorderWidth = 0;
            this.lblBirthday.DefaultTextContent = "";
            this.lblBirthday.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBirthday.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblBirthday.GTextPoint = new System.Drawing.Point(65, 2);
            this.lblBirthday.Icon = null;
            this.lblBirthday.IconDrawType = IconDrawTypeEnum.None;
            this.lblBirthday.IconPoint = new System.Drawing.Point(0, 0);
            this.lblBirthday.Location = new System.Drawing.Point(18, 145);
            this.lblBirthday.MouseEnterBackColorChange = false;
            this.lblBirthday.MouseEnterCursorChnange = false;
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.OtherText = null;
            this.lblBirthday.OtherTextColor = System.Drawing.Color.Empty;
            this.lblBirthday.Radius = 14;
            this.lblBirthday.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblBirthday.ShowTextBox = false;
            this.lblBirthday.Size = new System.Drawing.Size(195, 23);
            this.lblBirthday.Space = 0;
            this.lblBirthday.TabIndex = 11;
            this.lblBirthday.TextContent = "1234567890123456";
            this.lblBirthday.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblBirthday.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblBirthday.TitleText = "生    日";
            this.lblBirthday.UseDefaultStyle = false;
            // 
            // lblType
            // 
            this.lblType.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblType.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblType.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblType.AutoGTextPoint = true;
            this.lblType.AutoLayout = true;
            this.lblType.AutoLayoutSpace = 20;
            this.lblType.BackColor = System.Drawing.Color.Empty;
            this.lblType.BorderColor = System.Drawing.Color.Empty;
            this.lblType.BorderWidth = 0;
            this.lblType.DefaultTextContent = "";
            this.lblType.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblType.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblType.GTextPoint = new System.Drawing.Point(65, 2);
            this.lblType.Icon = null;
            this.lblType.IconDrawType = IconDrawTypeEnum.None;
            this.lblType.IconPoint = new System.Drawing.Point(0, 0);
            this.lblType.Location = new System.Drawing.Point(18, 232);
            this.lblType.MouseEnterBackColorChange = false;
            this.lblType.MouseEnterCursorChnange = false;
            this.lblType.Name = "lblType";
            this.lblType.OtherText = null;
            this.lblType.OtherTextColor = System.Drawing.Color.Empty;
            this.lblType.Radius = 14;
            this.lblType.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblType.ShowTextBox = false;
            this.lblType.Size = new System.Drawing.Size(195, 23);
            this.lblType.Space = 0;
            this.lblType.TabIndex = 14;
            this.lblType.TextContent = "1234567890123456";
            this.lblType.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblType.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblType.TitleText = "会员卡类别";
            this.lblType.UseDefaultStyle = false;
            // 
            // lblName
            // 
            this.lblName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblName.AutoGTextPoint = true;
            this.lblName.AutoLayout = true;
            this.lblName.AutoLayoutSpace = 20;
            this.lblName.BackColor = System.Drawing.Color.Empty;
            this.lblName.BorderColor = System.Drawing.Color.Empty;
            this.lblName.BorderWidth = 0;
            this.lblName.DefaultTextContent = "";
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblName.GTextPoint = new System.Drawing.Point(65, 2);
            this.lblName.Icon = null;
            this.lblName.IconDrawType = IconDrawTypeEnum.None;
            this.lblName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblName.Location = new System.Drawing.Point(18, 87);
            this.lblName.MouseEnterBackColorChange = false;
            this.lblName.MouseEnterCursorChnange = false;
            this.lblName.Name = "lblName";
            this.lblName.OtherText = null;
            this.lblName.OtherTextColor = System.Drawing.Color.Empty;
            this.lblName.Radius = 14;
            this.lblName.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblName.ShowTextBox = false;
            this.lblName.Size = new System.Drawing.Size(195, 23);
            this.lblName.Space = 0;
            this.lblName.TabIndex = 10;
            this.lblName.TextContent = "1234567890123456";
            this.lblName.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblName.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblName.TitleText = "会员姓名";
            this.lblName.UseDefaultStyle = false;
            // 
            // lblSex
            // 
            this.lblSex.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblSex.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblSex.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblSex.AutoGTextPoint = true;
            this.lblSex.AutoLayout = true;
            this.lblSex.AutoLayoutSpace = 20;
            this.lblSex.BackColor = System.Drawing.Color.Empty;
            this.lblSex.BorderColor = System.Drawing.Color.Empty;
            this.lblSex.BorderWidth = 0;
            this.lblSex.DefaultTextContent = "";
            this.lblSex.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSex.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblSex.GTextPoint = new System.Drawing.Point(65, 2);
            this.lblSex.Icon = null;
            this.lblSex.IconDrawType = IconDrawTypeEnum.None;
            this.lblSex.IconPoint = new System.Drawing.Point(0, 0);
            this.lblSex.Location = new System.Drawing.Point(18, 203);
            this.lblSex.MouseEnterBackColorChange = false;
            this.lblSex.MouseEnterCursorChnange = false;
            this.lblSex.Name = "lblSex";
            this.lblSex.OtherText = null;
            this.lblSex.OtherTextColor = System.Drawing.Color.Empty;
            this.lblSex.Radius = 14;
            this.lblSex.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblSex.ShowTextBox = false;
            this.lblSex.Size = new System.Drawing.Size(195, 23);
            this.lblSex.Space = 0;
            this.lblSex.TabIndex = 13;
            this.lblSex.TextContent = "1234567890123456";
            this.lblSex.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblSex.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblSex.TitleText = "性    别";
            this.lblSex.UseDefaultStyle = false;
            // 
            // lblMemberCard
            // 
            this.lblMemberCard.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblMemberCard.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblMemberCard.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblMemberCard.AutoGTextPoint = true;
            this.lblMemberCard.AutoLayout = true;
            this.lblMemberCard.AutoLayoutSpace = 20;
            this.lblMemberCard.BackColor = System.Drawing.Color.Empty;
            this.lblMemberCard.BorderColor = System.Drawing.Color.Empty;
            this.lblMemberCard.BorderWidth = 0;
            this.lblMemberCard.DefaultTextContent = "";
            this.lblMemberCard.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMemberCard.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMemberCard.GTextPoint = new System.Drawing.Point(65, 2);
            this.lblMemberCard.Icon = null;
            this.lblMemberCard.IconDrawType = IconDrawTypeEnum.None;
            this.lblMemberCard.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberCard.Location = new System.Drawing.Point(18, 58);
            this.lblMemberCard.MouseEnterBackColorChange = false;
            this.lblMemberCard.MouseEnterCursorChnange = false;
            this.lblMemberCard.Name = "lblMemberCard";
            this.lblMemberCard.OtherText = null;
            this.lblMemberCard.OtherTextColor = System.Drawing.Color.Empty;
            this.lblMemberCard.Radius = 14;
            this.lblMemberCard.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblMemberCard.ShowTextBox = false;
            this.lblMemberCard.Size = new System.Drawing.Size(195, 23);
            this.lblMemberCard.Space = 0;
            this.lblMemberCard.TabIndex = 9;
            this.lblMemberCard.TextContent = "1234567890123456";
            this.lblMemberCard.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMemberCard.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblMemberCard.TitleText = "会员卡号";
            this.lblMemberCard.UseDefaultStyle = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label2.Location = new System.Drawing.Point(259, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "会员资产信息";
            // 
            // lblDecollator2
            // 
            this.lblDecollator2.Location = new System.Drawing.Point(247, 30);
            this.lblDecollator2.Name = "lblDecollator2";
            this.lblDecollator2.Size = new System.Drawing.Size(2, 23);
            this.lblDecollator2.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label1.Location = new System.Drawing.Point(14, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 22);
            this.label1.TabIndex = 4;
            this.label1.Text = "会员基础信息";
            // 
            // lblDecollator1
            // 
            this.lblDecollator1.Location = new System.Drawing.Point(5, 30);
            this.lblDecollator1.Name = "lblDecollator1";
            this.lblDecollator1.Size = new System.Drawing.Size(2, 23);
            this.lblDecollator1.TabIndex = 3;
            // 
            // panMemberConsumeInfo
            // 
            this.panMemberConsumeInfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.panMemberConsumeInfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panMemberConsumeInfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.panMemberConsumeInfo.AutoGTextPoint = true;
            this.panMemberConsumeInfo.AutoLayout = true;
            this.panMemberConsumeInfo.AutoLayoutSpace = 20;
            this.panMemberConsumeInfo.BackColor = System.Drawing.Color.Empty;
            this.panMemberConsumeInfo.BorderColor = System.Drawing.Color.Empty;
            this.panMemberConsumeInfo.BorderWidth = 0;
            this.panMemberConsumeInfo.Controls.Add(this.lblDecollator3);
            this.panMemberConsumeInfo.Controls.Add(this.lblStoredMoney);
            this.panMemberConsumeInfo.Controls.Add(this.lblConsumeCount);
            this.panMemberConsumeInfo.Controls.Add(this.lblStoredCount);
            this.panMemberConsumeInfo.Controls.Add(this.lblIntegralTotal);
            this.panMemberConsumeInfo.Controls.Add(this.lblConsumeMoney);
            this.panMemberConsumeInfo.Controls.Add(this.label4);
            this.panMemberConsumeInfo.GTextPoint = new System.Drawing.Point(37, 11);
            this.panMemberConsumeInfo.Icon = null;
            this.panMemberConsumeInfo.IconDrawType = IconDrawTypeEnum.None;
            this.panMemberConsumeInfo.IconPoint = new System.Drawing.Point(0, 0);
            this.panMemberConsumeInfo.Location = new System.Drawing.Point(247, 228);
            this.panMemberConsumeInfo.MouseEnterBackColorChange = false;
            this.panMemberConsumeInfo.MouseEnterCursorChnange = false;
            this.panMemberConsumeInfo.Name = "panMemberConsumeInfo";
            this.panMemberConsumeInfo.OtherText = null;
            this.panMemberConsumeInfo.OtherTextColor = System.Drawing.Color.Empty;
            this.panMemberConsumeInfo.Radius = 14;
            this.panMemberConsumeInfo.RoundPathStyle = RoundPathStyleEnum.All;
            this.panMemberConsumeInfo.Size = new System.Drawing.Size(216, 156);
            this.panMemberConsumeInfo.TabIndex = 30;
            this.panMemberConsumeInfo.TextContent = "";
            this.panMemberConsumeInfo.UseDefaultStyle = false;
            // 
            // lblDecollator3
            // 
            this.lblDecollator3.Location = new System.Drawing.Point(0, 0);
            this.lblDecollator3.Name = "lblDecollator3";
            this.lblDecollator3.Size = new System.Drawing.Size(2, 23);
            this.lblDecollator3.TabIndex = 33;
            // 
            // lblStoredMoney
            // 
            this.lblStoredMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblStoredMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblStoredMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblStoredMoney.AutoGTextPoint = true;
            this.lblStoredMoney.AutoLayout = true;
            this.lblStoredMoney.AutoLayoutSpace = 20;
            this.lblStoredMoney.BackColor = System.Drawing.Color.Empty;
            this.lblStoredMoney.BorderColor = System.Drawing.Color.Empty;
            this.lblStoredMoney.BorderWidth = 0;
            this.lblStoredMoney.DefaultTextContent = "";
            this.lblStoredMoney.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStoredMoney.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblStoredMoney.GTextPoint = new System.Drawing.Point(80, 2);
            this.lblStoredMoney.Icon = null;
            this.lblStoredMoney.IconDrawType = IconDrawTypeEnum.None;
            this.lblStoredMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.lblStoredMoney.Location = new System.Drawing.Point(21, 125);
            this.lblStoredMoney.MouseEnterBackColorChange = false;
            this.lblStoredMoney.MouseEnterCursorChnange = false;
            this.lblStoredMoney.Name = "lblStoredMoney";
            this.lblStoredMoney.OtherText = null;
            this.lblStoredMoney.OtherTextColor = System.Drawing.Color.Empty;
            this.lblStoredMoney.Radius = 14;
            this.lblStoredMoney.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblStoredMoney.ShowTextBox = false;
            this.lblStoredMoney.Size = new System.Drawing.Size(195, 23);
            this.lblStoredMoney.Space = 0;
            this.lblStoredMoney.TabIndex = 32;
            this.lblStoredMoney.TextContent = "1234567890123456";
            this.lblStoredMoney.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblStoredMoney.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblStoredMoney.TitleText = "累计储值金额";
            this.lblStoredMoney.UseDefaultStyle = false;
            // 
            // lblConsumeCount
            // 
            this.lblConsumeCount.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblConsumeCount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblConsumeCount.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblConsumeCount.AutoGTextPoint = true;
            this.lblConsumeCount.AutoLayout = true;
            this.lblConsumeCount.AutoLayoutSpace = 20;
            this.lblConsumeCount.BackColor = System.Drawing.Color.Empty;
            this.lblConsumeCount.BorderColor = System.Drawing.Color.Empty;
            this.lblConsumeCount.BorderWidth = 0;
            this.lblConsumeCount.DefaultTextContent = "";
            this.lblConsumeCount.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblConsumeCount.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblConsumeCount.GTextPoint = new System.Drawing.Point(80, 2);
            this.lblConsumeCount.Icon = null;
            this.lblConsumeCount.IconDrawType = IconDrawTypeEnum.None;
            this.lblConsumeCount.IconPoint = new System.Drawing.Point(0, 0);
            this.lblConsumeCount.Location = new System.Drawing.Point(21, 28);
            this.lblConsumeCount.MouseEnterBackColorChange = false;
            this.lblConsumeCount.MouseEnterCursorChnange = false;
            this.lblConsumeCount.Name = "lblConsumeCount";
            this.lblConsumeCount.OtherText = null;
            this.lblConsumeCount.OtherTextColor = System.Drawing.Color.Empty;
            this.lblConsumeCount.Radius = 14;
            this.lblConsumeCount.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblConsumeCount.ShowTextBox = false;
            this.lblConsumeCount.Size = new System.Drawing.Size(195, 23);
            this.lblConsumeCount.Space = 0;
            this.lblConsumeCount.TabIndex = 28;
            this.lblConsumeCount.TextContent = "1234567890123456";
            this.lblConsumeCount.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblConsumeCount.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblConsumeCount.TitleText = "累计消费次数";
            this.lblConsumeCount.UseDefaultStyle = false;
            // 
            // lblStoredCount
            // 
            this.lblStoredCount.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblStoredCount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblStoredCount.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblStoredCount.AutoGTextPoint = true;
            this.lblStoredCount.AutoLayout = true;
            this.lblStoredCount.AutoLayoutSpace = 20;
            this.lblStoredCount.BackColor = System.Drawing.Color.Empty;
            this.lblStoredCount.BorderColor = System.Drawing.Color.Empty;
            this.lblStoredCount.BorderWidth = 0;
            this.lblStoredCount.DefaultTextContent = "";
            this.lblStoredCount.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStoredCount.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblStoredCount.GTextPoint = new System.Drawing.Point(80, 2);
            this.lblStoredCount.Icon = null;
            this.lblStoredCount.IconDrawType = IconDrawTypeEnum.None;
            this.lblStoredCount.IconPoint = new System.Drawing.Point(0, 0);
            this.lblStoredCount.Location = new System.Drawing.Point(21, 101);
            this.lblStoredCount.MouseEnterBackColorChange = false;
            this.lblStoredCount.MouseEnterCursorChnange = false;
            this.lblStoredCount.Name = "lblStoredCount";
            this.lblStoredCount.OtherText = null;
            this.lblStoredCount.OtherTextColor = System.Drawing.Color.Empty;
            this.lblStoredCount.Radius = 14;
            this.lblStoredCount.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblStoredCount.ShowTextBox = false;
            this.lblStoredCount.Size = new System.Drawing.Size(195, 23);
            this.lblStoredCount.Space = 0;
            this.lblStoredCount.TabIndex = 31;
            this.lblStoredCount.TextContent = "1234567890123456";
            this.lblStoredCount.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblStoredCount.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblStoredCount.TitleText = "累计储值次数";
            this.lblStoredCount.UseDefaultStyle = false;
            // 
            // lblIntegralTotal
            // 
            this.lblIntegralTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblIntegralTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblIntegralTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblIntegralTotal.AutoGTextPoint = true;
            this.lblIntegralTotal.AutoLayout = true;
            this.lblIntegralTotal.AutoLayoutSpace = 20;
            this.lblIntegralTotal.BackColor = System.Drawing.Color.Empty;
            this.lblIntegralTotal.BorderColor = System.Drawing.Color.Empty;
            this.lblIntegralTotal.BorderWidth = 0;
            this.lblIntegralTotal.DefaultTextContent = "";
            this.lblIntegralTotal.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIntegralTotal.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblIntegralTotal.GTextPoint = new System.Drawing.Point(80, 2);
            this.lblIntegralTotal.Icon = null;
            this.lblIntegralTotal.IconDrawType = IconDrawTypeEnum.None;
            this.lblIntegralTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.lblIntegralTotal.Location = new System.Drawing.Point(21, 76);
            this.lblIntegralTotal.MouseEnterBackColorChange = false;
            this.lblIntegralTotal.MouseEnterCursorChnange = false;
            this.lblIntegralTotal.Name = "lblIntegralTotal";
            this.lblIntegralTotal.OtherText = null;
            this.lblIntegralTotal.OtherTextColor = System.Drawing.Color.Empty;
            this.lblIntegralTotal.Radius = 14;
            this.lblIntegralTotal.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblIntegralTotal.ShowTextBox = false;
            this.lblIntegralTotal.Size = new System.Drawing.Size(195, 23);
            this.lblIntegralTotal.Space = 0;
            this.lblIntegralTotal.TabIndex = 30;
            this.lblIntegralTotal.TextContent = "1234567890123456";
            this.lblIntegralTotal.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblIntegralTotal.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblIntegralTotal.TitleText = "累 计 积 分";
            this.lblIntegralTotal.UseDefaultStyle = false;
            // 
            // lblConsumeMoney
            // 
            this.lblConsumeMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblConsumeMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblConsumeMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblConsumeMoney.AutoGTextPoint = true;
            this.lblConsumeMoney.AutoLayout = true;
            this.lblConsumeMoney.AutoLayoutSpace = 20;
            this.lblConsumeMoney.BackColor = System.Drawing.Color.Empty;
            this.lblConsumeMoney.BorderColor = System.Drawing.Color.Empty;
            this.lblConsumeMoney.BorderWidth = 0;
            this.lblConsumeMoney.DefaultTextContent = "";
            this.lblConsumeMoney.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblConsumeMoney.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblConsumeMoney.GTextPoint = new System.Drawing.Point(80, 2);
            this.lblConsumeMoney.Icon = null;
            this.lblConsumeMoney.IconDrawType = IconDrawTypeEnum.None;
            this.lblConsumeMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.lblConsumeMoney.Location = new System.Drawing.Point(21, 52);
            this.lblConsumeMoney.MouseEnterBackColorChange = false;
            this.lblConsumeMoney.MouseEnterCursorChnange = false;
            this.lblConsumeMoney.Name = "lblConsumeMoney";
            this.lblConsumeMoney.OtherText = null;
            this.lblConsumeMoney.OtherTextColor = System.Drawing.Color.Empty;
            this.lblConsumeMoney.Radius = 14;
            this.lblConsumeMoney.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblConsumeMoney.ShowTextBox = false;
            this.lblConsumeMoney.Size = new System.Drawing.Size(195, 23);
            this.lblConsumeMoney.Space = 0;
            this.lblConsumeMoney.TabIndex = 29;
            this.lblConsumeMoney.TextContent = "1234567890123456";
            this.lblConsumeMoney.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.lblConsumeMoney.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblConsumeMoney.TitleText = "累计消费金额";
            this.lblConsumeMoney.UseDefaultStyle = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label4.Location = new System.Drawing.Point(12, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 22);
            this.label4.TabIndex = 27;
            this.label4.Text = "会员消费信息";
            // 
            // SelectMemberForm
            // 
            this.ClientSize = new System.Drawing.Size(468, 553);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SelectMemberForm";
            this.Text = "SelectMemberForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelDetailInfo.ResumeLayout(false);
            this.panelDetailInfo.PerformLayout();
            this.panMemberConsumeInfo.ResumeLayout(false);
            this.panMemberConsumeInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private InputSearchEnterTextBox txtSearch;
        private CommonPanel btnCardReader;
        private LetterEnterKeyboardControl keyboard;
        private CommonPanel panelDetailInfo;
        private System.Windows.Forms.Label lblDecollator;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDecollator1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblDecollator2;
        private ShowOrdinaryTextLabel lblMemberCard;
        private ShowOrdinaryTextLabel lblMemberLabels;
        private ShowOrdinaryTextLabel lblPhone;
        private ShowOrdinaryTextLabel lblLevel;
        private ShowOrdinaryTextLabel lblBirthday;
        private ShowOrdinaryTextLabel lblType;
        private ShowOrdinaryTextLabel lblName;
        private ShowOrdinaryTextLabel lblSex;
        private ShowOrdinaryTextLabel lblWouldNumber;
        private ShowOrdinaryTextLabel lblMoney;
        private ShowOrdinaryTextLabel lblCouponNumber;
        private ShowOrdinaryTextLabel lblIntegral;
        private ShowOrdinaryTextLabel lblGiveMoney;
        private ShowOrdinaryTextLabel lblLeftCredit;
        private ShowOrdinaryTextLabel lblEffectiveDateString;
        private ShowOrdinaryTextLabel showOrdinaryTextLabel1;
        private CommonPanel stateIcon;
        private ShowOrdinaryTextLabel lblGiftCardNumber;
        private CommonPanel panMemberConsumeInfo;
        private ShowOrdinaryTextLabel lblStoredMoney;
        private ShowOrdinaryTextLabel lblConsumeCount;
        private ShowOrdinaryTextLabel lblStoredCount;
        private ShowOrdinaryTextLabel lblIntegralTotal;
        private ShowOrdinaryTextLabel lblConsumeMoney;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDecollator3;
    }
}
