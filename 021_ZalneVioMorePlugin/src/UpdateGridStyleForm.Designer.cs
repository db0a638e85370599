namespace ZalneVio.MorePlugin
{
    partial class UpdateGridStyleForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateGridStyleForm));
            this.panelOtherConfig = new ZalneVio.Controls.CommonConfigTitlePanel();
            this.commonConfigTitlePanel1 = new ZalneVio.Controls.CommonConfigTitlePanel();
            this.commonConfigTitlePanel2 = new ZalneVio.Controls.CommonConfigTitlePanel();
            this.lblColor = new System.Windows.Forms.Label();
            this.lblColorContent = new System.Windows.Forms.Label();
            this.txtRemark = new ZalneVio.Controls.TextBoxEx();
            this.btnMoreColor = new ZalneVio.Controls.CommonPanel();
            this.keyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.lblColorContentTitle = new System.Windows.Forms.Label();
            this.btnFontStyle = new ZalneVio.Controls.CommonPanel();
            this.lblStyle = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblFamilyName = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.commonConfigTitlePanel3 = new ZalneVio.Controls.CommonConfigTitlePanel();
            this.commonConfigTitlePanel4 = new ZalneVio.Controls.CommonConfigTitlePanel();
            this.chkColumnVisible = new ZalneVio.Controls.MultiCheckButton();
            this.panelWidth = new ZalneVio.Controls.CommonPanel();
            this.txtWidth = new ZalneVio.Controls.NumberTextBox();
            this.panelHeight = new ZalneVio.Controls.CommonPanel();
            this.txtHeight = new ZalneVio.Controls.NumberTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelWidth.SuspendLayout();
            this.panelHeight.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "字体样式设置";
            this.cirTop.GTextPoint = new System.Drawing.Point(389, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(952, 75);
            this.cirTop.TextContent = "字体样式设置";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 675);
            this.cirDown.Size = new System.Drawing.Size(952, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(952, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 667);
            this.downSplitControl.Size = new System.Drawing.Size(952, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.panelHeight);
            this.cirContent.Controls.Add(this.panelWidth);
            this.cirContent.Controls.Add(this.chkColumnVisible);
            this.cirContent.Controls.Add(this.commonConfigTitlePanel4);
            this.cirContent.Controls.Add(this.commonConfigTitlePanel3);
            this.cirContent.Controls.Add(this.lblStyle);
            this.cirContent.Controls.Add(this.label8);
            this.cirContent.Controls.Add(this.lblSize);
            this.cirContent.Controls.Add(this.label10);
            this.cirContent.Controls.Add(this.lblFamilyName);
            this.cirContent.Controls.Add(this.label12);
            this.cirContent.Controls.Add(this.btnFontStyle);
            this.cirContent.Controls.Add(this.lblColorContent);
            this.cirContent.Controls.Add(this.lblColorContentTitle);
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.Add(this.btnMoreColor);
            this.cirContent.Controls.Add(this.txtRemark);
            this.cirContent.Controls.Add(this.lblColor);
            this.cirContent.Controls.Add(this.commonConfigTitlePanel2);
            this.cirContent.Controls.Add(this.commonConfigTitlePanel1);
            this.cirContent.Controls.Add(this.panelOtherConfig);
            this.cirContent.Location = new System.Drawing.Point(5, 87);
            this.cirContent.Size = new System.Drawing.Size(952, 580);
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
            // panelOtherConfig
            // 
            this.panelOtherConfig.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelOtherConfig.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelOtherConfig.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelOtherConfig.AllConetnt = "字体样式设置";
            this.panelOtherConfig.AutoGTextPoint = false;
            this.panelOtherConfig.AutoLayout = false;
            this.panelOtherConfig.AutoLayoutSpace = 20;
            this.panelOtherConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelOtherConfig.BorderColor = System.Drawing.Color.Empty;
            this.panelOtherConfig.BorderWidth = 0;
            this.panelOtherConfig.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelOtherConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.panelOtherConfig.GTextPoint = new System.Drawing.Point(16, 6);
            this.panelOtherConfig.Icon = null;
            this.panelOtherConfig.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelOtherConfig.IconPoint = new System.Drawing.Point(0, 0);
            this.panelOtherConfig.Location = new System.Drawing.Point(0, 6);
            this.panelOtherConfig.MouseEnterBackColorChange = false;
            this.panelOtherConfig.MouseEnterCursorChnange = false;
            this.panelOtherConfig.Name = "panelOtherConfig";
            this.panelOtherConfig.Radius = 14;
            this.panelOtherConfig.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.panelOtherConfig.Size = new System.Drawing.Size(591, 35);
            this.panelOtherConfig.TabIndex = 9;
            this.panelOtherConfig.TextContent = "字体样式设置";
            this.panelOtherConfig.UseDefaultStyle = false;
            // 
            // commonConfigTitlePanel1
            // 
            this.commonConfigTitlePanel1.ActiveBackColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel1.ActiveBorderColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel1.ActiveForeColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel1.AllConetnt = "文本颜色设置";
            this.commonConfigTitlePanel1.AutoGTextPoint = false;
            this.commonConfigTitlePanel1.AutoLayout = false;
            this.commonConfigTitlePanel1.AutoLayoutSpace = 20;
            this.commonConfigTitlePanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.commonConfigTitlePanel1.BorderColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel1.BorderWidth = 0;
            this.commonConfigTitlePanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.commonConfigTitlePanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.commonConfigTitlePanel1.GTextPoint = new System.Drawing.Point(16, 6);
            this.commonConfigTitlePanel1.Icon = null;
            this.commonConfigTitlePanel1.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.commonConfigTitlePanel1.IconPoint = new System.Drawing.Point(0, 0);
            this.commonConfigTitlePanel1.Location = new System.Drawing.Point(0, 126);
            this.commonConfigTitlePanel1.MouseEnterBackColorChange = false;
            this.commonConfigTitlePanel1.MouseEnterCursorChnange = false;
            this.commonConfigTitlePanel1.Name = "commonConfigTitlePanel1";
            this.commonConfigTitlePanel1.Radius = 14;
            this.commonConfigTitlePanel1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.commonConfigTitlePanel1.Size = new System.Drawing.Size(591, 35);
            this.commonConfigTitlePanel1.TabIndex = 10;
            this.commonConfigTitlePanel1.TextContent = "文本颜色设置";
            this.commonConfigTitlePanel1.UseDefaultStyle = false;
            // 
            // commonConfigTitlePanel2
            // 
            this.commonConfigTitlePanel2.ActiveBackColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel2.ActiveBorderColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel2.ActiveForeColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel2.AllConetnt = "样式备注";
            this.commonConfigTitlePanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commonConfigTitlePanel2.AutoGTextPoint = false;
            this.commonConfigTitlePanel2.AutoLayout = false;
            this.commonConfigTitlePanel2.AutoLayoutSpace = 20;
            this.commonConfigTitlePanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.commonConfigTitlePanel2.BorderColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel2.BorderWidth = 0;
            this.commonConfigTitlePanel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.commonConfigTitlePanel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.commonConfigTitlePanel2.GTextPoint = new System.Drawing.Point(16, 6);
            this.commonConfigTitlePanel2.Icon = null;
            this.commonConfigTitlePanel2.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.commonConfigTitlePanel2.IconPoint = new System.Drawing.Point(0, 0);
            this.commonConfigTitlePanel2.Location = new System.Drawing.Point(0, 258);
            this.commonConfigTitlePanel2.MouseEnterBackColorChange = false;
            this.commonConfigTitlePanel2.MouseEnterCursorChnange = false;
            this.commonConfigTitlePanel2.Name = "commonConfigTitlePanel2";
            this.commonConfigTitlePanel2.Radius = 14;
            this.commonConfigTitlePanel2.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.commonConfigTitlePanel2.Size = new System.Drawing.Size(952, 35);
            this.commonConfigTitlePanel2.TabIndex = 11;
            this.commonConfigTitlePanel2.TextContent = "样式备注";
            this.commonConfigTitlePanel2.UseDefaultStyle = false;
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(397, 194);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(114, 56);
            this.lblColor.TabIndex = 12;
            // 
            // lblColorContent
            // 
            this.lblColorContent.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblColorContent.Location = new System.Drawing.Point(454, 168);
            this.lblColorContent.Name = "lblColorContent";
            this.lblColorContent.Size = new System.Drawing.Size(114, 17);
            this.lblColorContent.TabIndex = 13;
            this.lblColorContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRemark
            // 
            this.txtRemark.DefaultText = null;
            this.txtRemark.FocusedClearDefaultText = false;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtRemark.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtRemark.IsPasswordTextBox = false;
            this.txtRemark.Location = new System.Drawing.Point(8, 296);
            this.txtRemark.MaxLength = 500;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(498, 278);
            this.txtRemark.TabIndex = 14;
            this.txtRemark.TextBoxText = "";
            // 
            // btnMoreColor
            // 
            this.btnMoreColor.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnMoreColor.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnMoreColor.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnMoreColor.AllConetnt = "点击设置文本颜色";
            this.btnMoreColor.AutoGTextPoint = true;
            this.btnMoreColor.AutoLayout = true;
            this.btnMoreColor.AutoLayoutSpace = 20;
            this.btnMoreColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(111)))), ((int)(((byte)(154)))));
            this.btnMoreColor.BorderColor = System.Drawing.Color.Empty;
            this.btnMoreColor.BorderWidth = 0;
            this.btnMoreColor.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold);
            this.btnMoreColor.ForeColor = System.Drawing.Color.White;
            this.btnMoreColor.GTextPoint = new System.Drawing.Point(61, 6);
            this.btnMoreColor.Icon = null;
            this.btnMoreColor.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnMoreColor.IconPoint = new System.Drawing.Point(0, 0);
            this.btnMoreColor.Location = new System.Drawing.Point(8, 185);
            this.btnMoreColor.MouseEnterBackColorChange = false;
            this.btnMoreColor.MouseEnterCursorChnange = true;
            this.btnMoreColor.Name = "btnMoreColor";
            this.btnMoreColor.Radius = 14;
            this.btnMoreColor.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnMoreColor.Size = new System.Drawing.Size(350, 50);
            this.btnMoreColor.TabIndex = 25;
            this.btnMoreColor.TextContent = "点击设置文本颜色";
            this.btnMoreColor.UseDefaultStyle = false;
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(567, 296);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.keyboard.Size = new System.Drawing.Size(350, 278);
            this.keyboard.TabIndex = 26;
            // 
            // lblColorContentTitle
            // 
            this.lblColorContentTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblColorContentTitle.Location = new System.Drawing.Point(395, 168);
            this.lblColorContentTitle.Name = "lblColorContentTitle";
            this.lblColorContentTitle.Size = new System.Drawing.Size(70, 17);
            this.lblColorContentTitle.TabIndex = 105;
            this.lblColorContentTitle.Text = "字体颜色：";
            this.lblColorContentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFontStyle
            // 
            this.btnFontStyle.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnFontStyle.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnFontStyle.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnFontStyle.AllConetnt = "点击设置字体样式";
            this.btnFontStyle.AutoGTextPoint = true;
            this.btnFontStyle.AutoLayout = true;
            this.btnFontStyle.AutoLayoutSpace = 20;
            this.btnFontStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(111)))), ((int)(((byte)(154)))));
            this.btnFontStyle.BorderColor = System.Drawing.Color.Empty;
            this.btnFontStyle.BorderWidth = 0;
            this.btnFontStyle.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold);
            this.btnFontStyle.ForeColor = System.Drawing.Color.White;
            this.btnFontStyle.GTextPoint = new System.Drawing.Point(61, 6);
            this.btnFontStyle.Icon = null;
            this.btnFontStyle.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnFontStyle.IconPoint = new System.Drawing.Point(0, 0);
            this.btnFontStyle.Location = new System.Drawing.Point(8, 57);
            this.btnFontStyle.MouseEnterBackColorChange = false;
            this.btnFontStyle.MouseEnterCursorChnange = true;
            this.btnFontStyle.Name = "btnFontStyle";
            this.btnFontStyle.Radius = 14;
            this.btnFontStyle.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnFontStyle.Size = new System.Drawing.Size(350, 50);
            this.btnFontStyle.TabIndex = 106;
            this.btnFontStyle.TextContent = "点击设置字体样式";
            this.btnFontStyle.UseDefaultStyle = false;
            // 
            // lblStyle
            // 
            this.lblStyle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblStyle.Location = new System.Drawing.Point(471, 97);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Size = new System.Drawing.Size(99, 17);
            this.lblStyle.TabIndex = 119;
            this.lblStyle.Text = "字体";
            this.lblStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label8.Location = new System.Drawing.Point(395, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 17);
            this.label8.TabIndex = 118;
            this.label8.Text = "当前样式：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSize
            // 
            this.lblSize.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblSize.Location = new System.Drawing.Point(471, 75);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(99, 17);
            this.lblSize.TabIndex = 117;
            this.lblSize.Text = "字体";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label10.Location = new System.Drawing.Point(395, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 17);
            this.label10.TabIndex = 116;
            this.label10.Text = "当前大小：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFamilyName
            // 
            this.lblFamilyName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblFamilyName.Location = new System.Drawing.Point(471, 53);
            this.lblFamilyName.Name = "lblFamilyName";
            this.lblFamilyName.Size = new System.Drawing.Size(99, 17);
            this.lblFamilyName.TabIndex = 115;
            this.lblFamilyName.Text = "字体";
            this.lblFamilyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label12.Location = new System.Drawing.Point(395, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 17);
            this.label12.TabIndex = 114;
            this.label12.Text = "当前字体：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // commonConfigTitlePanel3
            // 
            this.commonConfigTitlePanel3.ActiveBackColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel3.ActiveBorderColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel3.ActiveForeColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel3.AllConetnt = "属性设置";
            this.commonConfigTitlePanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commonConfigTitlePanel3.AutoGTextPoint = false;
            this.commonConfigTitlePanel3.AutoLayout = false;
            this.commonConfigTitlePanel3.AutoLayoutSpace = 20;
            this.commonConfigTitlePanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.commonConfigTitlePanel3.BorderColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel3.BorderWidth = 0;
            this.commonConfigTitlePanel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.commonConfigTitlePanel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.commonConfigTitlePanel3.GTextPoint = new System.Drawing.Point(16, 6);
            this.commonConfigTitlePanel3.Icon = null;
            this.commonConfigTitlePanel3.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.commonConfigTitlePanel3.IconPoint = new System.Drawing.Point(0, 0);
            this.commonConfigTitlePanel3.Location = new System.Drawing.Point(613, 6);
            this.commonConfigTitlePanel3.MouseEnterBackColorChange = false;
            this.commonConfigTitlePanel3.MouseEnterCursorChnange = false;
            this.commonConfigTitlePanel3.Name = "commonConfigTitlePanel3";
            this.commonConfigTitlePanel3.Radius = 14;
            this.commonConfigTitlePanel3.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.commonConfigTitlePanel3.Size = new System.Drawing.Size(338, 35);
            this.commonConfigTitlePanel3.TabIndex = 120;
            this.commonConfigTitlePanel3.TextContent = "属性设置";
            this.commonConfigTitlePanel3.UseDefaultStyle = false;
            // 
            // commonConfigTitlePanel4
            // 
            this.commonConfigTitlePanel4.ActiveBackColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel4.ActiveBorderColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel4.ActiveForeColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel4.AllConetnt = "";
            this.commonConfigTitlePanel4.AutoGTextPoint = false;
            this.commonConfigTitlePanel4.AutoLayout = false;
            this.commonConfigTitlePanel4.AutoLayoutSpace = 20;
            this.commonConfigTitlePanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.commonConfigTitlePanel4.BorderColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel4.BorderWidth = 0;
            this.commonConfigTitlePanel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.commonConfigTitlePanel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.commonConfigTitlePanel4.GTextPoint = new System.Drawing.Point(16, 6);
            this.commonConfigTitlePanel4.Icon = null;
            this.commonConfigTitlePanel4.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.commonConfigTitlePanel4.IconPoint = new System.Drawing.Point(0, 0);
            this.commonConfigTitlePanel4.Location = new System.Drawing.Point(597, 6);
            this.commonConfigTitlePanel4.MouseEnterBackColorChange = false;
            this.commonConfigTitlePanel4.MouseEnterCursorChnange = false;
            this.commonConfigTitlePanel4.Name = "commonConfigTitlePanel4";
            this.commonConfigTitlePanel4.Radius = 14;
            this.commonConfigTitlePanel4.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.commonConfigTitlePanel4.Size = new System.Drawing.Size(10, 245);
            this.commonConfigTitlePanel4.TabIndex = 121;
            this.commonConfigTitlePanel4.TextContent = "";
            this.commonConfigTitlePanel4.UseDefaultStyle = false;
            // 
            // chkColumnVisible
            // 
            this.chkColumnVisible.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkColumnVisible.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkColumnVisible.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkColumnVisible.AllConetnt = "是否隐藏数据列";
            this.chkColumnVisible.AutoGTextPoint = true;
            this.chkColumnVisible.AutoLayout = true;
            this.chkColumnVisible.AutoLayoutSpace = 20;
            this.chkColumnVisible.BackColor = System.Drawing.Color.Empty;
            this.chkColumnVisible.BorderColor = System.Drawing.Color.Empty;
            this.chkColumnVisible.BorderWidth = 0;
            this.chkColumnVisible.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkColumnVisible.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkColumnVisible.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkColumnVisible.Icon = ((System.Drawing.Image)(resources.GetObject("chkColumnVisible.Icon")));
            this.chkColumnVisible.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.chkColumnVisible.IconPoint = new System.Drawing.Point(2, 0);
            this.chkColumnVisible.IconSize = new System.Drawing.Size(48, 48);
            this.chkColumnVisible.IsChecked = false;
            this.chkColumnVisible.Location = new System.Drawing.Point(628, 57);
            this.chkColumnVisible.MouseEnterBackColorChange = false;
            this.chkColumnVisible.MouseEnterCursorChnange = true;
            this.chkColumnVisible.Name = "chkColumnVisible";
            this.chkColumnVisible.Radius = 14;
            this.chkColumnVisible.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.chkColumnVisible.Size = new System.Drawing.Size(185, 23);
            this.chkColumnVisible.TabIndex = 122;
            this.chkColumnVisible.TextContent = "是否隐藏数据列";
            this.chkColumnVisible.UseDefaultStyle = false;
            // 
            // panelWidth
            // 
            this.panelWidth.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelWidth.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelWidth.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelWidth.AllConetnt = "表格列宽度";
            this.panelWidth.AutoGTextPoint = true;
            this.panelWidth.AutoLayout = true;
            this.panelWidth.AutoLayoutSpace = 20;
            this.panelWidth.BackColor = System.Drawing.Color.Empty;
            this.panelWidth.BorderColor = System.Drawing.Color.Empty;
            this.panelWidth.BorderWidth = 0;
            this.panelWidth.Controls.Add(this.txtWidth);
            this.panelWidth.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.panelWidth.GTextPoint = new System.Drawing.Point(1, 8);
            this.panelWidth.Icon = null;
            this.panelWidth.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelWidth.IconPoint = new System.Drawing.Point(0, 0);
            this.panelWidth.Location = new System.Drawing.Point(628, 105);
            this.panelWidth.MouseEnterBackColorChange = false;
            this.panelWidth.MouseEnterCursorChnange = true;
            this.panelWidth.Name = "panelWidth";
            this.panelWidth.Radius = 14;
            this.panelWidth.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelWidth.Size = new System.Drawing.Size(235, 35);
            this.panelWidth.TabIndex = 155;
            this.panelWidth.TextContent = "表格列宽度";
            this.panelWidth.UseDefaultStyle = false;
            // 
            // txtWidth
            // 
            this.txtWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWidth.DefaultText = null;
            this.txtWidth.FocusedClearDefaultText = false;
            this.txtWidth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtWidth.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtWidth.IsPasswordTextBox = false;
            this.txtWidth.Location = new System.Drawing.Point(72, 6);
            this.txtWidth.MaxLength = 3;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(154, 22);
            this.txtWidth.TabIndex = 0;
            this.txtWidth.Text = "0";
            this.txtWidth.TextBoxText = "0";
            // 
            // panelHeight
            // 
            this.panelHeight.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelHeight.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelHeight.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelHeight.AllConetnt = "表格列高度";
            this.panelHeight.AutoGTextPoint = true;
            this.panelHeight.AutoLayout = true;
            this.panelHeight.AutoLayoutSpace = 20;
            this.panelHeight.BackColor = System.Drawing.Color.Empty;
            this.panelHeight.BorderColor = System.Drawing.Color.Empty;
            this.panelHeight.BorderWidth = 0;
            this.panelHeight.Controls.Add(this.txtHeight);
            this.panelHeight.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.panelHeight.GTextPoint = new System.Drawing.Point(1, 8);
            this.panelHeight.Icon = null;
            this.panelHeight.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelHeight.IconPoint = new System.Drawing.Point(0, 0);
            this.panelHeight.Location = new System.Drawing.Point(628, 166);
            this.panelHeight.MouseEnterBackColorChange = false;
            this.panelHeight.MouseEnterCursorChnange = true;
            this.panelHeight.Name = "panelHeight";
            this.panelHeight.Radius = 14;
            this.panelHeight.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelHeight.Size = new System.Drawing.Size(235, 35);
            this.panelHeight.TabIndex = 156;
            this.panelHeight.TextContent = "表格列高度";
            this.panelHeight.UseDefaultStyle = false;
            // 
            // txtHeight
            // 
            this.txtHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHeight.DefaultText = null;
            this.txtHeight.FocusedClearDefaultText = false;
            this.txtHeight.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtHeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtHeight.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtHeight.IsPasswordTextBox = false;
            this.txtHeight.Location = new System.Drawing.Point(72, 6);
            this.txtHeight.MaxLength = 3;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(154, 22);
            this.txtHeight.TabIndex = 0;
            this.txtHeight.Text = "0";
            this.txtHeight.TextBoxText = "0";
            // 
            // UpdateGridStyleForm
            // 
            this.ClientSize = new System.Drawing.Size(960, 750);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "UpdateGridStyleForm";
            this.Text = "UpdateFontStyleForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.panelWidth.ResumeLayout(false);
            this.panelWidth.PerformLayout();
            this.panelHeight.ResumeLayout(false);
            this.panelHeight.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.CommonConfigTitlePanel panelOtherConfig;
        private ZalneVio.Controls.CommonConfigTitlePanel commonConfigTitlePanel1;
        private ZalneVio.Controls.CommonConfigTitlePanel commonConfigTitlePanel2;
        private System.Windows.Forms.Label lblColorContent;
        private System.Windows.Forms.Label lblColor;
        private ZalneVio.Controls.TextBoxEx txtRemark;
        private ZalneVio.Controls.CommonPanel btnMoreColor;
        private ZalneVio.Controls.LetterEnterKeyboardControl keyboard;
        private System.Windows.Forms.Label lblColorContentTitle;
        private ZalneVio.Controls.CommonPanel btnFontStyle;
        private System.Windows.Forms.Label lblStyle;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblFamilyName;
        private System.Windows.Forms.Label label12;
        private ZalneVio.Controls.CommonConfigTitlePanel commonConfigTitlePanel3;
        private ZalneVio.Controls.CommonConfigTitlePanel commonConfigTitlePanel4;
        private ZalneVio.Controls.MultiCheckButton chkColumnVisible;
        private ZalneVio.Controls.CommonPanel panelHeight;
        private ZalneVio.Controls.NumberTextBox txtHeight;
        private ZalneVio.Controls.CommonPanel panelWidth;
        private ZalneVio.Controls.NumberTextBox txtWidth;
    }
}
