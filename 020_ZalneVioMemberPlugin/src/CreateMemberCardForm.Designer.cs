using System.Drawing;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;

namespace ZalneVio.MemberPlugin
{
    partial class CreateMemberCardForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateMemberCardForm));
            this.txtCardNumber = new InputTitleReadCardTextBox();
            this.txtMemberName = new InputTitleErrorTextBox();
            this.txtPhone = new InputTitleErrorTextBox();
            this.txtBirthday = new InputTitleDateTimeTextBox();
            this.txtPwd = new InputTitleErrorTextBox();
            this.cmbType = new InputTitleComboBox();
            this.cmbLevel = new InputTitleComboBox();
            this.cmbSex = new InputTitleComboBox();
            this.lblMemberLabel = new InputTitleMoreTextBox();
            this.keyboard = new LetterEnterKeyboardControl();
            this.txtRemark = new InputTitleErrorTextBox();
            this.txtAddress = new InputTitleErrorTextBox();
            this.txtCardId = new InputTitleErrorTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSubstitute = new TextBoxEx();
            this.txtCustom2 = new InputTitleErrorTextBox();
            this.txtCustom1 = new InputTitleErrorTextBox();
            this.txtCustom3 = new InputTitleErrorTextBox();
            this.txtEffectiveDateString = new InputTitleErrorTextBox();
            this.lblSalesAssociate = new InputTitleMoreTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "会员办卡";
            this.cirTop.GTextPoint = new Point(373, 18);
            this.cirTop.Location = new Point(4, 4);
            this.cirTop.Size = new Size(865, 75);
            this.cirTop.TextContent = "会员办卡";
            // 
            // cirDown
            // 
            this.cirDown.Location = new Point(0, 669);
            this.cirDown.Size = new Size(865, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = Color.FromArgb(255, 255, 255);
            this.topSplitControl.Location = new Point(4, 79);
            this.topSplitControl.Size = new Size(865, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new Point(0, 661);
            this.downSplitControl.Size = new Size(865, 8);
            this.downSplitControl.StartColor = Color.FromArgb(255, 255, 255);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.lblSalesAssociate);
            this.cirContent.Controls.Add(this.txtEffectiveDateString);
            this.cirContent.Controls.Add(this.txtCustom3);
            this.cirContent.Controls.Add(this.txtCustom2);
            this.cirContent.Controls.Add(this.txtSubstitute);
            this.cirContent.Controls.Add(this.txtCustom1);
            this.cirContent.Controls.Add(this.label5);
            this.cirContent.Controls.Add(this.label2);
            this.cirContent.Controls.Add(this.label1);
            this.cirContent.Controls.Add(this.label3);
            this.cirContent.Controls.Add(this.txtRemark);
            this.cirContent.Controls.Add(this.txtAddress);
            this.cirContent.Controls.Add(this.txtCardId);
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.Add(this.lblMemberLabel);
            this.cirContent.Controls.Add(this.txtPwd);
            this.cirContent.Controls.Add(this.txtPhone);
            this.cirContent.Controls.Add(this.cmbType);
            this.cirContent.Controls.Add(this.txtMemberName);
            this.cirContent.Controls.Add(this.cmbLevel);
            this.cirContent.Controls.Add(this.txtBirthday);
            this.cirContent.Controls.Add(this.cmbSex);
            this.cirContent.Controls.Add(this.txtCardNumber);
            this.cirContent.Location = new Point(4, 87);
            this.cirContent.Size = new Size(865, 578);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.FromArgb(252, 141, 59);
            this.btnOk.Location = new Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(124, 137, 159);
            this.btnCancel.Location = new Point(262, 15);
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.ActiveBackColor = Color.Empty;
            this.txtCardNumber.ActiveBorderColor = Color.Empty;
            this.txtCardNumber.ActiveForeColor = Color.Empty;
            this.txtCardNumber.AllConetnt = "会员卡号";
            this.txtCardNumber.AutoGTextPoint = true;
            this.txtCardNumber.AutoLayout = true;
            this.txtCardNumber.AutoLayoutSpace = 20;
            this.txtCardNumber.BackColor = Color.FromArgb(255, 255, 255);
            this.txtCardNumber.BorderColor = Color.Gainsboro;
            this.txtCardNumber.BorderWidth = 1;
            this.txtCardNumber.Content = "";
            this.txtCardNumber.Font = new Font("微软雅黑", 12F);
            this.txtCardNumber.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtCardNumber.GTextPoint = new Point(19, 6);
            this.txtCardNumber.Icon = null;
            this.txtCardNumber.IconDrawType = default(IconDrawTypeEnum);
            this.txtCardNumber.IconPoint = new Point(0, 0);
            this.txtCardNumber.Location = new Point(45, 5);
            this.txtCardNumber.MouseEnterBackColorChange = false;
            this.txtCardNumber.MouseEnterCursorChnange = false;
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.OtherText = null;
            this.txtCardNumber.OtherTextColor = Color.Empty;
            this.txtCardNumber.Radius = 14;
            this.txtCardNumber.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtCardNumber.Size = new Size(360, 35);
            this.txtCardNumber.Spac = 10;
            this.txtCardNumber.TabIndex = 0;
            this.txtCardNumber.TextBoxPoint = new Point(105, 9);
            this.txtCardNumber.TextContent = "会员卡号";
            this.txtCardNumber.TipErrorTextPoint = new Point(0, 0);
            this.txtCardNumber.UseDefaultStyle = false;
            // 
            // txtMemberName
            // 
            this.txtMemberName.ActiveBackColor = Color.Empty;
            this.txtMemberName.ActiveBorderColor = Color.Empty;
            this.txtMemberName.ActiveForeColor = Color.Empty;
            this.txtMemberName.AllConetnt = "会员姓名";
            this.txtMemberName.AutoGTextPoint = true;
            this.txtMemberName.AutoLayout = true;
            this.txtMemberName.AutoLayoutSpace = 20;
            this.txtMemberName.BackColor = Color.FromArgb(255, 255, 255);
            this.txtMemberName.BorderColor = Color.Gainsboro;
            this.txtMemberName.BorderWidth = 1;
            this.txtMemberName.Content = "";
            this.txtMemberName.Font = new Font("微软雅黑", 12F);
            this.txtMemberName.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtMemberName.GTextPoint = new Point(19, 6);
            this.txtMemberName.Icon = null;
            this.txtMemberName.IconDrawType = default(IconDrawTypeEnum);
            this.txtMemberName.IconPoint = new Point(0, 0);
            this.txtMemberName.Location = new Point(45, 51);
            this.txtMemberName.MouseEnterBackColorChange = false;
            this.txtMemberName.MouseEnterCursorChnange = false;
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.OtherText = null;
            this.txtMemberName.OtherTextColor = Color.Empty;
            this.txtMemberName.Radius = 14;
            this.txtMemberName.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtMemberName.Size = new Size(360, 35);
            this.txtMemberName.Spac = 10;
            this.txtMemberName.TabIndex = 1;
            this.txtMemberName.TextBoxPoint = new Point(105, 9);
            this.txtMemberName.TextContent = "会员姓名";
            this.txtMemberName.TipErrorTextPoint = new Point(0, 0);
            this.txtMemberName.UseDefaultStyle = false;
            // 
            // txtPhone
            // 
            this.txtPhone.ActiveBackColor = Color.Empty;
            this.txtPhone.ActiveBorderColor = Color.Empty;
            this.txtPhone.ActiveForeColor = Color.Empty;
            this.txtPhone.AllConetnt = "手 机 号";
            this.txtPhone.AutoGTextPoint = true;
            this.txtPhone.AutoLayout = true;
            this.txtPhone.AutoLayoutSpace = 20;
            this.txtPhone.BackColor = Color.FromArgb(255, 255, 255);
            this.txtPhone.BorderColor = Color.Gainsboro;
            this.txtPhone.BorderWidth = 1;
            this.txtPhone.Content = "";
            this.txtPhone.Font = new Font("微软雅黑", 12F);
            this.txtPhone.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtPhone.GTextPoint = new Point(26, 6);
            this.txtPhone.Icon = null;
            this.txtPhone.IconDrawType = default(IconDrawTypeEnum);
            this.txtPhone.IconPoint = new Point(0, 0);
            this.txtPhone.Location = new Point(45, 143);
            this.txtPhone.MouseEnterBackColorChange = false;
            this.txtPhone.MouseEnterCursorChnange = false;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.OtherText = null;
            this.txtPhone.OtherTextColor = Color.Empty;
            this.txtPhone.Radius = 14;
            this.txtPhone.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtPhone.Size = new Size(360, 35);
            this.txtPhone.Spac = 10;
            this.txtPhone.TabIndex = 3;
            this.txtPhone.TextBoxPoint = new Point(105, 9);
            this.txtPhone.TextContent = "手 机 号";
            this.txtPhone.TipErrorTextPoint = new Point(0, 0);
            this.txtPhone.UseDefaultStyle = false;
            // 
            // txtBirthday
            // 
            this.txtBirthday.ActiveBackColor = Color.Empty;
            this.txtBirthday.ActiveBorderColor = Color.Empty;
            this.txtBirthday.ActiveForeColor = Color.Empty;
            this.txtBirthday.AllConetnt = "生  日";
            this.txtBirthday.AutoGTextPoint = true;
            this.txtBirthday.AutoLayout = true;
            this.txtBirthday.AutoLayoutSpace = 20;
            this.txtBirthday.BackColor = Color.FromArgb(255, 255, 255);
            this.txtBirthday.BorderColor = Color.Gainsboro;
            this.txtBirthday.BorderWidth = 1;
            this.txtBirthday.Content = "2021-06-22";
            this.txtBirthday.Font = new Font("微软雅黑", 12F);
            this.txtBirthday.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtBirthday.GTextPoint = new Point(42, 6);
            this.txtBirthday.Icon = null;
            this.txtBirthday.IconDrawType = default(IconDrawTypeEnum);
            this.txtBirthday.IconPoint = new Point(0, 0);
            this.txtBirthday.Location = new Point(45, 97);
            this.txtBirthday.MouseEnterBackColorChange = false;
            this.txtBirthday.MouseEnterCursorChnange = false;
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.OtherText = null;
            this.txtBirthday.OtherTextColor = Color.Empty;
            this.txtBirthday.Radius = 14;
            this.txtBirthday.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtBirthday.Size = new Size(360, 35);
            this.txtBirthday.Spac = 10;
            this.txtBirthday.TabIndex = 2;
            this.txtBirthday.TextContent = "生  日";
            this.txtBirthday.UseDefaultStyle = false;
            // 
            // txtPwd
            // 
            this.txtPwd.ActiveBackColor = Color.Empty;
            this.txtPwd.ActiveBorderColor = Color.Empty;
            this.txtPwd.ActiveForeColor = Color.Empty;
            this.txtPwd.AllConetnt = "会员卡密码";
            this.txtPwd.AutoGTextPoint = true;
            this.txtPwd.AutoLayout = true;
            this.txtPwd.AutoLayoutSpace = 20;
            this.txtPwd.BackColor = Color.FromArgb(255, 255, 255);
            this.txtPwd.BorderColor = Color.Gainsboro;
            this.txtPwd.BorderWidth = 1;
            this.txtPwd.Content = "";
            this.txtPwd.Font = new Font("微软雅黑", 12F);
            this.txtPwd.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtPwd.GTextPoint = new Point(3, 6);
            this.txtPwd.Icon = null;
            this.txtPwd.IconDrawType = default(IconDrawTypeEnum);
            this.txtPwd.IconPoint = new Point(0, 0);
            this.txtPwd.Location = new Point(45, 327);
            this.txtPwd.MouseEnterBackColorChange = false;
            this.txtPwd.MouseEnterCursorChnange = false;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.OtherText = null;
            this.txtPwd.OtherTextColor = Color.Empty;
            this.txtPwd.Radius = 14;
            this.txtPwd.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtPwd.Size = new Size(360, 35);
            this.txtPwd.Spac = 10;
            this.txtPwd.TabIndex = 7;
            this.txtPwd.TextBoxPoint = new Point(105, 9);
            this.txtPwd.TextContent = "会员卡密码";
            this.txtPwd.TipErrorTextPoint = new Point(0, 0);
            this.txtPwd.UseDefaultStyle = false;
            // 
            // cmbType
            // 
            this.cmbType.ActiveBackColor = Color.Empty;
            this.cmbType.ActiveBorderColor = Color.Empty;
            this.cmbType.ActiveForeColor = Color.Empty;
            this.cmbType.AllConetnt = "会员卡类型";
            this.cmbType.AutoGTextPoint = true;
            this.cmbType.AutoLayout = true;
            this.cmbType.AutoLayoutSpace = 20;
            this.cmbType.BackColor = Color.FromArgb(255, 255, 255);
            this.cmbType.BorderColor = Color.Gainsboro;
            this.cmbType.BorderWidth = 1;
            this.cmbType.Font = new Font("微软雅黑", 12F);
            this.cmbType.ForeColor = Color.FromArgb(77, 77, 77);
            this.cmbType.GTextPoint = new Point(3, 6);
            this.cmbType.Icon = null;
            this.cmbType.IconDrawType = default(IconDrawTypeEnum);
            this.cmbType.IconPoint = new Point(0, 0);
            this.cmbType.Location = new Point(45, 235);
            this.cmbType.MouseEnterBackColorChange = false;
            this.cmbType.MouseEnterCursorChnange = false;
            this.cmbType.Name = "cmbType";
            this.cmbType.OtherText = null;
            this.cmbType.OtherTextColor = Color.Empty;
            this.cmbType.Radius = 14;
            this.cmbType.RoundPathStyle = RoundPathStyleEnum.All;
            this.cmbType.Size = new Size(360, 35);
            this.cmbType.Spac = 10;
            this.cmbType.TabIndex = 5;
            this.cmbType.TextContent = "会员卡类型";
            this.cmbType.TitleWidth = 112;
            this.cmbType.UseDefaultStyle = false;
            // 
            // cmbLevel
            // 
            this.cmbLevel.ActiveBackColor = Color.Empty;
            this.cmbLevel.ActiveBorderColor = Color.Empty;
            this.cmbLevel.ActiveForeColor = Color.Empty;
            this.cmbLevel.AllConetnt = "会员卡等级";
            this.cmbLevel.AutoGTextPoint = true;
            this.cmbLevel.AutoLayout = true;
            this.cmbLevel.AutoLayoutSpace = 20;
            this.cmbLevel.BackColor = Color.FromArgb(255, 255, 255);
            this.cmbLevel.BorderColor = Color.Gainsboro;
            this.cmbLevel.BorderWidth = 1;
            this.cmbLevel.Font = new Font("微软雅黑", 12F);
            this.cmbLevel.ForeColor = Color.FromArgb(77, 77, 77);
            this.cmbLevel.GTextPoint = new Point(3, 6);
            this.cmbLevel.Icon = null;
            this.cmbLevel.IconDrawType = default(IconDrawTypeEnum);
            this.cmbLevel.IconPoint = new Point(0, 0);
            this.cmbLevel.Location = new Point(45, 281);
            this.cmbLevel.MouseEnterBackColorChange = false;
            this.cmbLevel.MouseEnterCursorChnange = false;
            this.cmbLevel.Name = "cmbLevel";
            this.cmbLevel.OtherText = null;
            this.cmbLevel.OtherTextColor = Color.Empty;
            this.cmbLevel.Radius = 14;
            this.cmbLevel.RoundPathStyle = RoundPathStyleEnum.All;
            this.cmbLevel.Size = new Size(360, 35);
            this.cmbLevel.Spac = 10;
            this.cmbLevel.TabIndex = 6;
            this.cmbLevel.TextContent = "会员卡等级";
            this.cmbLevel.TitleWidth = 112;
            this.cmbLevel.UseDefaultStyle = false;
            // 
            // cmbSex
            // 
            this.cmbSex.ActiveBackColor = Color.Empty;
            this.cmbSex.ActiveBorderColor = Color.Empty;
            this.cmbSex.ActiveForeColor = Color.Empty;
            this.cmbSex.AllConetnt = "性  别";
            this.cmbSex.AutoGTextPoint = true;
            this.cmbSex.AutoLayout = true;
            this.cmbSex.AutoLayoutSpace = 20;
            this.cmbSex.BackColor = Color.FromArgb(255, 255, 255);
            this.cmbSex.BorderColor = Color.Gainsboro;
            this.cmbSex.BorderWidth = 1;
            this.cmbSex.Font = new Font("微软雅黑", 12F);
            this.cmbSex.ForeColor = Color.FromArgb(77, 77, 77);
            this.cmbSex.GTextPoint = new Point(42, 6);
            this.cmbSex.Icon = null;
            this.cmbSex.IconDrawType = default(IconDrawTypeEnum);
            this.cmbSex.IconPoint = new Point(0, 0);
            this.cmbSex.Location = new Point(45, 189);
            this.cmbSex.MouseEnterBackColorChange = false;
            this.cmbSex.MouseEnterCursorChnange = false;
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.OtherText = null;
            this.cmbSex.OtherTextColor = Color.Empty;
            this.cmbSex.Radius = 14;
            this.cmbSex.RoundPathStyle = RoundPathStyleEnum.All;
            this.cmbSex.Size = new Size(360, 35);
            this.cmbSex.Spac = 10;
            this.cmbSex.TabIndex = 4;
            this.cmbSex.TextContent = "性  别";
            this.cmbSex.TitleWidth = 112;
            this.cmbSex.UseDefaultStyle = false;
            // 
            // lblMemberLabel
            // 
            this.lblMemberLabel.ActiveBackColor = Color.Empty;
            this.lblMemberLabel.ActiveBorderColor = Color.Empty;
            this.lblMemberLabel.ActiveForeColor = Color.Empty;
            this.lblMemberLabel.AllConetnt = "";
            this.lblMemberLabel.AutoGTextPoint = true;
            this.lblMemberLabel.AutoLayout = true;
            this.lblMemberLabel.AutoLayoutSpace = 20;
            this.lblMemberLabel.BackColor = Color.FromArgb(255, 255, 255);
            this.lblMemberLabel.BorderColor = Color.Gainsboro;
            this.lblMemberLabel.BorderWidth = 1;
            this.lblMemberLabel.Content = "";
            this.lblMemberLabel.Font = new Font("微软雅黑", 12F);
            this.lblMemberLabel.ForeColor = Color.FromArgb(77, 77, 77);
            this.lblMemberLabel.GTextPoint = new Point(19, 6);
            this.lblMemberLabel.Icon = null;
            this.lblMemberLabel.IconDrawType = default(IconDrawTypeEnum);
            this.lblMemberLabel.IconPoint = new Point(0, 0);
            this.lblMemberLabel.Location = new Point(45, 373);
            this.lblMemberLabel.MouseEnterBackColorChange = false;
            this.lblMemberLabel.MouseEnterCursorChnange = false;
            this.lblMemberLabel.Name = "lblMemberLabel";
            this.lblMemberLabel.OtherText = null;
            this.lblMemberLabel.OtherTextColor = Color.Empty;
            this.lblMemberLabel.Radius = 14;
            this.lblMemberLabel.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblMemberLabel.Size = new Size(360, 35);
            this.lblMemberLabel.Spac = 10;
            this.lblMemberLabel.TabIndex = 8;
            this.lblMemberLabel.TextBoxPoint = new Point(105, 9);
            this.lblMemberLabel.TextContent = "会员标签";
            this.lblMemberLabel.TipErrorTextPoint = new Point(0, 0);
            this.lblMemberLabel.UseDefaultStyle = false;
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new Point(471, 5);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = RoundPathStyleEnum.All;
            this.keyboard.Size = new Size(356, 296);
            this.keyboard.TabIndex = 9;
            // 
            // txtRemark
            // 
            this.txtRemark.ActiveBackColor = Color.Empty;
            this.txtRemark.ActiveBorderColor = Color.Empty;
            this.txtRemark.ActiveForeColor = Color.Empty;
            this.txtRemark.AllConetnt = "备  注";
            this.txtRemark.AutoGTextPoint = true;
            this.txtRemark.AutoLayout = true;
            this.txtRemark.AutoLayoutSpace = 20;
            this.txtRemark.BackColor = Color.FromArgb(255, 255, 255);
            this.txtRemark.BorderColor = Color.Gainsboro;
            this.txtRemark.BorderWidth = 1;
            this.txtRemark.Content = "";
            this.txtRemark.Font = new Font("微软雅黑", 12F);
            this.txtRemark.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtRemark.GTextPoint = new Point(42, 6);
            this.txtRemark.Icon = null;
            this.txtRemark.IconDrawType = default(IconDrawTypeEnum);
            this.txtRemark.IconPoint = new Point(0, 0);
            this.txtRemark.Location = new Point(471, 402);
            this.txtRemark.MouseEnterBackColorChange = false;
            this.txtRemark.MouseEnterCursorChnange = false;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.OtherText = null;
            this.txtRemark.OtherTextColor = Color.Empty;
            this.txtRemark.Radius = 14;
            this.txtRemark.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtRemark.Size = new Size(360, 35);
            this.txtRemark.Spac = 10;
            this.txtRemark.TabIndex = 12;
            this.txtRemark.TextBoxPoint = new Point(105, 9);
            this.txtRemark.TextContent = "备  注";
            this.txtRemark.TipErrorTextPoint = new Point(0, 0);
            this.txtRemark.UseDefaultStyle = false;
            // 
            // txtAddress
            // 
            this.txtAddress.ActiveBackColor = Color.Empty;
            this.txtAddress.ActiveBorderColor = Color.Empty;
            this.txtAddress.ActiveForeColor = Color.Empty;
            this.txtAddress.AllConetnt = "地  址";
            this.txtAddress.AutoGTextPoint = true;
            this.txtAddress.AutoLayout = true;
            this.txtAddress.AutoLayoutSpace = 20;
            this.txtAddress.BackColor = Color.FromArgb(255, 255, 255);
            this.txtAddress.BorderColor = Color.Gainsboro;
            this.txtAddress.BorderWidth = 1;
            this.txtAddress.Content = "";
            this.txtAddress.Font = new Font("微软雅黑", 12F);
            this.txtAddress.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtAddress.GTextPoint = new Point(42, 6);
            this.txtAddress.Icon = null;
            this.txtAddress.IconDrawType = default(IconDrawTypeEnum);
            this.txtAddress.IconPoint = new Point(0, 0);
            this.txtAddress.Location = new Point(471, 356);
            this.txtAddress.MouseEnterBackColorChange = false;
            this.txtAddress.MouseEnterCursorChnange = false;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.OtherText = null;
            this.txtAddress.OtherTextColor = Color.Empty;
            this.txtAddress.Radius = 14;
            this.txtAddress.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtAddress.Size = new Size(360, 35);
            this.txtAddress.Spac = 10;
            this.txtAddress.TabIndex = 11;
            this.txtAddress.TextBoxPoint = new Point(105, 9);
            this.txtAddress.TextContent = "地  址";
            this.txtAddress.TipErrorTextPoint = new Point(0, 0);
            this.txtAddress.UseDefaultStyle = false;
            // 
            // txtCardId
            // 
            this.txtCardId.ActiveBackColor = Color.Empty;
            this.txtCardId.ActiveBorderColor = Color.Empty;
            this.txtCardId.ActiveForeColor = Color.Empty;
            this.txtCardId.AllConetnt = "身 份 证";
            this.txtCardId.AutoGTextPoint = true;
            this.txtCardId.AutoLayout = true;
            this.txtCardId.AutoLayoutSpace = 20;
            this.txtCardId.BackColor = Color.FromArgb(255, 255, 255);
            this.txtCardId.BorderColor = Color.Gainsboro;
            this.txtCardId.BorderWidth = 1;
            this.txtCardId.Content = "";
            this.txtCardId.Font = new Font("微软雅黑", 12F);
            this.txtCardId.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtCardId.GTextPoint = new Point(26, 6);
            this.txtCardId.Icon = null;
            this.txtCardId.IconDrawType = default(IconDrawTypeEnum);
            this.txtCardId.IconPoint = new Point(0, 0);
            this.txtCardId.Location = new Point(45, 419);
            this.txtCardId.MouseEnterBackColorChange = false;
            this.txtCardId.MouseEnterCursorChnange = false;
            this.txtCardId.Name = "txtCardId";
            this.txtCardId.OtherText = null;
            this.txtCardId.OtherTextColor = Color.Empty;
            this.txtCardId.Radius = 14;
            this.txtCardId.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtCardId.Size = new Size(360, 35);
            this.txtCardId.Spac = 10;
            this.txtCardId.TabIndex = 10;
            this.txtCardId.TextBoxPoint = new Point(105, 9);
            this.txtCardId.TextContent = "身 份 证";
            this.txtCardId.TipErrorTextPoint = new Point(0, 0);
            this.txtCardId.UseDefaultStyle = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("微软雅黑", 9F);
            this.label5.ForeColor = Color.FromArgb(102, 102, 102);
            this.label5.Location = new Point(42, 561);
            this.label5.Name = "label5";
            this.label5.Size = new Size(241, 17);
            this.label5.TabIndex = 40;
            this.label5.Text = "3、会员卡密码可为空，默认密码 123456。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 9F);
            this.label2.ForeColor = Color.FromArgb(102, 102, 102);
            this.label2.Location = new Point(42, 527);
            this.label2.Name = "label2";
            this.label2.Size = new Size(159, 17);
            this.label2.TabIndex = 38;
            this.label2.Text = "1、姓名和手机号为必填项；";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 9F);
            this.label1.ForeColor = Color.FromArgb(102, 102, 102);
            this.label1.Location = new Point(42, 510);
            this.label1.Name = "label1";
            this.label1.Size = new Size(92, 17);
            this.label1.TabIndex = 37;
            this.label1.Text = "会员开卡说明：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微软雅黑", 9F);
            this.label3.ForeColor = Color.FromArgb(102, 102, 102);
            this.label3.Location = new Point(42, 544);
            this.label3.Name = "label3";
            this.label3.Size = new Size(291, 17);
            this.label3.TabIndex = 39;
            this.label3.Text = "2、如果会员卡号未录入，系统将自动生成会员卡号；";
            // 
            // txtSubstitute
            // 
            this.txtSubstitute.DefaultText = null;
            this.txtSubstitute.FocusedClearDefaultText = false;
            this.txtSubstitute.ForeColor = Color.FromArgb(153, 153, 153);
            this.txtSubstitute.InputTextColor = Color.FromArgb(51, 51, 51);
            this.txtSubstitute.IsPasswordTextBox = false;
            this.txtSubstitute.Location = new Point(288, 555);
            this.txtSubstitute.MaxLength = 64;
            this.txtSubstitute.Name = "txtSubstitute";
            this.txtSubstitute.Size = new Size(0, 21);
            this.txtSubstitute.TabIndex = 41;
            this.txtSubstitute.TabStop = false;
            this.txtSubstitute.TextBoxText = "";
            // 
            // txtCustom2
            // 
            this.txtCustom2.ActiveBackColor = Color.Empty;
            this.txtCustom2.ActiveBorderColor = Color.Empty;
            this.txtCustom2.ActiveForeColor = Color.Empty;
            this.txtCustom2.AllConetnt = "自定义二";
            this.txtCustom2.AutoGTextPoint = true;
            this.txtCustom2.AutoLayout = true;
            this.txtCustom2.AutoLayoutSpace = 20;
            this.txtCustom2.BackColor = Color.FromArgb(255, 255, 255);
            this.txtCustom2.BorderColor = Color.Gainsboro;
            this.txtCustom2.BorderWidth = 1;
            this.txtCustom2.Content = "";
            this.txtCustom2.Font = new Font("微软雅黑", 12F);
            this.txtCustom2.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtCustom2.GTextPoint = new Point(19, 6);
            this.txtCustom2.Icon = null;
            this.txtCustom2.IconDrawType = default(IconDrawTypeEnum);
            this.txtCustom2.IconPoint = new Point(0, 0);
            this.txtCustom2.Location = new Point(471, 494);
            this.txtCustom2.MouseEnterBackColorChange = false;
            this.txtCustom2.MouseEnterCursorChnange = false;
            this.txtCustom2.Name = "txtCustom2";
            this.txtCustom2.OtherText = null;
            this.txtCustom2.OtherTextColor = Color.Empty;
            this.txtCustom2.Radius = 14;
            this.txtCustom2.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtCustom2.Size = new Size(360, 35);
            this.txtCustom2.Spac = 10;
            this.txtCustom2.TabIndex = 14;
            this.txtCustom2.TextBoxPoint = new Point(105, 9);
            this.txtCustom2.TextContent = "自定义二";
            this.txtCustom2.TipErrorTextPoint = new Point(0, 0);
            this.txtCustom2.UseDefaultStyle = false;
            // 
            // txtCustom1
            // 
            this.txtCustom1.ActiveBackColor = Color.Empty;
            this.txtCustom1.ActiveBorderColor = Color.Empty;
            this.txtCustom1.ActiveForeColor = Color.Empty;
            this.txtCustom1.AllConetnt = "自定义一";
            this.txtCustom1.AutoGTextPoint = true;
            this.txtCustom1.AutoLayout = true;
            this.txtCustom1.AutoLayoutSpace = 20;
            this.txtCustom1.BackColor = Color.FromArgb(255, 255, 255);
            this.txtCustom1.BorderColor = Color.Gainsboro;
            this.txtCustom1.BorderWidth = 1;
            this.txtCustom1.Content = "";
            this.txtCustom1.Font = new Font("微软雅黑", 12F);
            this.txtCustom1.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtCustom1.GTextPoint = new Point(19, 6);
            this.txtCustom1.Icon = null;
            this.txtCustom1.IconDrawType = default(IconDrawTypeEnum);
            this.txtCustom1.IconPoint = new Point(0, 0);
            this.txtCustom1.Location = new Point(471, 448);
            this.txtCustom1.MouseEnterBackColorChange = false;
            this.txtCustom1.MouseEnterCursorChnange = false;
            this.txtCustom1.Name = "txtCustom1";
            this.txtCustom1.OtherText = null;
            this.txtCustom1.OtherTextColor = Color.Empty;
            this.txtCustom1.Radius = 14;
            this.txtCustom1.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtCustom1.Size = new Size(360, 35);
            this.txtCustom1.Spac = 10;
            this.txtCustom1.TabIndex = 13;
            this.txtCustom1.TextBoxPoint = new Point(105, 9);
            this.txtCustom1.TextContent = "自定义一";
            this.txtCustom1.TipErrorTextPoint = new Point(0, 0);
            this.txtCustom1.UseDefaultStyle = false;
            // 
            // txtCustom3
            // 
            this.txtCustom3.ActiveBackColor = Color.Empty;
            this.txtCustom3.ActiveBorderColor = Color.Empty;
            this.txtCustom3.ActiveForeColor = Color.Empty;
            this.txtCustom3.AllConetnt = "自定义三";
            this.txtCustom3.AutoGTextPoint = true;
            this.txtCustom3.AutoLayout = true;
            this.txtCustom3.AutoLayoutSpace = 20;
            this.txtCustom3.BackColor = Color.FromArgb(255, 255, 255);
            this.txtCustom3.BorderColor = Color.Gainsboro;
            this.txtCustom3.BorderWidth = 1;
            this.txtCustom3.Content = "";
            this.txtCustom3.Font = new Font("微软雅黑", 12F);
            this.txtCustom3.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtCustom3.GTextPoint = new Point(19, 6);
            this.txtCustom3.Icon = null;
            this.txtCustom3.IconDrawType = default(IconDrawTypeEnum);
            this.txtCustom3.IconPoint = new Point(0, 0);
            this.txtCustom3.Location = new Point(471, 540);
            this.txtCustom3.MouseEnterBackColorChange = false;
            this.txtCustom3.MouseEnterCursorChnange = false;
            this.txtCustom3.Name = "txtCustom3";
            this.txtCustom3.OtherText = null;
            this.txtCustom3.OtherTextColor = Color.Empty;
            this.txtCustom3.Radius = 14;
            this.txtCustom3.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtCustom3.Size = new Size(360, 35);
            this.txtCustom3.Spac = 10;
            this.txtCustom3.TabIndex = 15;
            this.txtCustom3.TextBoxPoint = new Point(105, 9);
            this.txtCustom3.TextContent = "自定义三";
            this.txtCustom3.TipErrorTextPoint = new Point(0, 0);
            this.txtCustom3.UseDefaultStyle = false;
            // 
            // txtEffectiveDateString
            // 
            this.txtEffectiveDateString.ActiveBackColor = Color.Empty;
            this.txtEffectiveDateString.ActiveBorderColor = Color.Empty;
            this.txtEffectiveDateString.ActiveForeColor = Color.Empty;
            this.txtEffectiveDateString.AllConetnt = "会员有效期";
            this.txtEffectiveDateString.AutoGTextPoint = true;
            this.txtEffectiveDateString.AutoLayout = true;
            this.txtEffectiveDateString.AutoLayoutSpace = 20;
            this.txtEffectiveDateString.BackColor = Color.FromArgb(255, 255, 255);
            this.txtEffectiveDateString.BorderColor = Color.Gainsboro;
            this.txtEffectiveDateString.BorderWidth = 1;
            this.txtEffectiveDateString.Content = "";
            this.txtEffectiveDateString.Font = new Font("微软雅黑", 12F);
            this.txtEffectiveDateString.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtEffectiveDateString.GTextPoint = new Point(3, 6);
            this.txtEffectiveDateString.Icon = null;
            this.txtEffectiveDateString.IconDrawType = default(IconDrawTypeEnum);
            this.txtEffectiveDateString.IconPoint = new Point(0, 0);
            this.txtEffectiveDateString.Location = new Point(471, 310);
            this.txtEffectiveDateString.MouseEnterBackColorChange = false;
            this.txtEffectiveDateString.MouseEnterCursorChnange = false;
            this.txtEffectiveDateString.Name = "txtEffectiveDateString";
            this.txtEffectiveDateString.OtherText = null;
            this.txtEffectiveDateString.OtherTextColor = Color.Empty;
            this.txtEffectiveDateString.Radius = 14;
            this.txtEffectiveDateString.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtEffectiveDateString.Size = new Size(360, 35);
            this.txtEffectiveDateString.Spac = 10;
            this.txtEffectiveDateString.TabIndex = 15;
            this.txtEffectiveDateString.TextBoxPoint = new Point(105, 9);
            this.txtEffectiveDateString.TextContent = "会员有效期";
            this.txtEffectiveDateString.TipErrorTextPoint = new Point(0, 0);
            this.txtEffectiveDateString.UseDefaultStyle = false;
            // 
            // lblSalesAssociate
            // 
            this.lblSalesAssociate.ActiveBackColor = Color.Empty;
            this.lblSalesAssociate.ActiveBorderColor = Color.Empty;
            this.lblSalesAssociate.ActiveForeColor = Color.Empty;
            this.lblSalesAssociate.AllConetnt = "";
            this.lblSalesAssociate.AutoGTextPoint = true;
            this.lblSalesAssociate.AutoLayout = true;
            this.lblSalesAssociate.AutoLayoutSpace = 20;
            this.lblSalesAssociate.BackColor = Color.FromArgb(255, 255, 255);
            this.lblSalesAssociate.BorderColor = Color.Gainsboro;
            this.lblSalesAssociate.BorderWidth = 1;
            this.lblSalesAssociate.Content = "";
            this.lblSalesAssociate.Font = new Font("微软雅黑", 12F);
            this.lblSalesAssociate.ForeColor = Color.FromArgb(77, 77, 77);
            this.lblSalesAssociate.GTextPoint = new Point(36, 6);
            this.lblSalesAssociate.Icon = null;
            this.lblSalesAssociate.IconDrawType = default(IconDrawTypeEnum);
            this.lblSalesAssociate.IconPoint = new Point(0, 0);
            this.lblSalesAssociate.Location = new Point(45, 464);
            this.lblSalesAssociate.MouseEnterBackColorChange = false;
            this.lblSalesAssociate.MouseEnterCursorChnange = false;
            this.lblSalesAssociate.Name = "lblSalesAssociate";
            this.lblSalesAssociate.OtherText = null;
            this.lblSalesAssociate.OtherTextColor = Color.Empty;
            this.lblSalesAssociate.Radius = 14;
            this.lblSalesAssociate.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblSalesAssociate.Size = new Size(360, 35);
            this.lblSalesAssociate.Spac = 10;
            this.lblSalesAssociate.TabIndex = 42;
            this.lblSalesAssociate.TextBoxPoint = new Point(105, 9);
            this.lblSalesAssociate.TextContent = "导购员";
            this.lblSalesAssociate.TipErrorTextPoint = new Point(0, 0);
            this.lblSalesAssociate.UseDefaultStyle = false;
            // 
            // CreateMemberCardForm
            // 
            this.ClientSize = new Size(865, 744);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Location = new Point(0, 0);
            this.Name = "CreateMemberCardForm";
            this.Text = "CreateMemberCardForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);
        }

        private InputTitleReadCardTextBox txtCardNumber;
        private InputTitleErrorTextBox txtMemberName;
        private InputTitleErrorTextBox txtPwd;
        private InputTitleErrorTextBox txtPhone;
        private InputTitleComboBox cmbType;
        private InputTitleComboBox cmbLevel;
        private InputTitleDateTimeTextBox txtBirthday;
        private InputTitleComboBox cmbSex;
        private InputTitleMoreTextBox lblMemberLabel;
        private LetterEnterKeyboardControl keyboard;
        private InputTitleErrorTextBox txtRemark;
        private InputTitleErrorTextBox txtAddress;
        private InputTitleErrorTextBox txtCardId;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private TextBoxEx txtSubstitute;
        private InputTitleErrorTextBox txtCustom3;
        private InputTitleErrorTextBox txtCustom2;
        private InputTitleErrorTextBox txtCustom1;
        private InputTitleErrorTextBox txtEffectiveDateString;
        private InputTitleMoreTextBox lblSalesAssociate;
    }
}
