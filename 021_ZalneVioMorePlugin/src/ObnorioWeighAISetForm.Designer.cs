namespace ZalneVio.MorePlugin
{
    partial class ObnorioWeighAISetForm
    {
        private System.ComponentModel.IContainer components;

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
            this.btnDownOrUpdate = new ZalneVio.Controls.CommonPanel();
            this.cbbDeviceName = new ZalneVio.Controls.InputTitleComboBox();
            this.btnClear = new ZalneVio.Controls.CommonPanel();
            this.btnImport = new ZalneVio.Controls.CommonPanel();
            this.btnExport = new ZalneVio.Controls.CommonPanel();
            this.btnActive = new ZalneVio.Controls.CommonPanel();
            this.btnLearn = new ZalneVio.Controls.CommonPanel();
            this.txtLicense = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.lblPosCode = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblShopName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblStoreName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.panelImg = new CameraPanel();
            this.lblLicense = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.panelLeft.SuspendLayout();
            this.panelActive.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.panelImg);
            this.panelLeft.Size = new System.Drawing.Size(640, 472);
            // 
            // panelActive
            // 
            this.panelActive.Controls.Add(this.btnClear);
            this.panelActive.Controls.Add(this.cbbDeviceName);
            this.panelActive.Controls.Add(this.btnDownOrUpdate);
            this.panelActive.Controls.Add(this.btnImport);
            this.panelActive.Controls.Add(this.btnExport);
            this.panelActive.Controls.Add(this.btnLearn);
            this.panelActive.Controls.Add(this.btnActive);
            this.panelActive.Controls.Add(this.txtLicense);
            this.panelActive.Controls.Add(this.lblPosCode);
            this.panelActive.Controls.Add(this.lblShopName);
            this.panelActive.Controls.Add(this.lblStoreName);
            this.panelActive.Controls.Add(this.lblLicense);
            this.panelActive.Size = new System.Drawing.Size(360, 472);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(386, 18);
            this.cirTop.Size = new System.Drawing.Size(1000, 75);
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 567);
            this.cirDown.Size = new System.Drawing.Size(1000, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(1000, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 559);
            this.downSplitControl.Size = new System.Drawing.Size(1000, 8);
            // 
            // cirContent
            // 
            this.cirContent.Size = new System.Drawing.Size(1000, 472);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(510, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(330, 15);
            // 
            // btnDownOrUpdate
            // 
            this.btnDownOrUpdate.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDownOrUpdate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDownOrUpdate.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDownOrUpdate.AllConetnt = "下载服务插件";
            this.btnDownOrUpdate.AutoGTextPoint = true;
            this.btnDownOrUpdate.AutoLayout = true;
            this.btnDownOrUpdate.AutoLayoutSpace = 20;
            this.btnDownOrUpdate.BackColor = System.Drawing.Color.Empty;
            this.btnDownOrUpdate.BorderColor = System.Drawing.Color.FromArgb(112, 152, 241);
            this.btnDownOrUpdate.BorderWidth = 0;
            this.btnDownOrUpdate.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnDownOrUpdate.ForeColor = System.Drawing.Color.White;
            this.btnDownOrUpdate.GTextPoint = new System.Drawing.Point(124, 9);
            this.btnDownOrUpdate.Icon = null;
            this.btnDownOrUpdate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnDownOrUpdate.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDownOrUpdate.Location = new System.Drawing.Point(6, 440);
            this.btnDownOrUpdate.MouseEnterBackColorChange = true;
            this.btnDownOrUpdate.MouseEnterCursorChnange = true;
            this.btnDownOrUpdate.Name = "btnDownOrUpdate";
            this.btnDownOrUpdate.Radius = 14;
            this.btnDownOrUpdate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnDownOrUpdate.Size = new System.Drawing.Size(343, 40);
            this.btnDownOrUpdate.TabIndex = 11;
            this.btnDownOrUpdate.TextContent = "下载服务插件";
            this.btnDownOrUpdate.UseDefaultStyle = false;
            // 
            // cbbDeviceName
            // 
            this.cbbDeviceName.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbDeviceName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbDeviceName.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbDeviceName.AllConetnt = "摄像头";
            this.cbbDeviceName.AutoGTextPoint = true;
            this.cbbDeviceName.AutoLayout = true;
            this.cbbDeviceName.AutoLayoutSpace = 20;
            this.cbbDeviceName.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbbDeviceName.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbDeviceName.BorderWidth = 1;
            this.cbbDeviceName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbDeviceName.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.cbbDeviceName.GTextPoint = new System.Drawing.Point(36, 8);
            this.cbbDeviceName.Icon = null;
            this.cbbDeviceName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.cbbDeviceName.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbDeviceName.Location = new System.Drawing.Point(6, 16);
            this.cbbDeviceName.MouseEnterBackColorChange = false;
            this.cbbDeviceName.MouseEnterCursorChnange = false;
            this.cbbDeviceName.Name = "cbbDeviceName";
            this.cbbDeviceName.Radius = 14;
            this.cbbDeviceName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cbbDeviceName.Size = new System.Drawing.Size(343, 40);
            this.cbbDeviceName.Spac = 10;
            this.cbbDeviceName.TabIndex = 10;
            this.cbbDeviceName.TextContent = "摄像头";
            this.cbbDeviceName.UseDefaultStyle = false;
            this.cbbDeviceName.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnClear.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnClear.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnClear.AllConetnt = "清除学习数据";
            this.btnClear.AutoGTextPoint = true;
            this.btnClear.AutoLayout = true;
            this.btnClear.AutoLayoutSpace = 20;
            this.btnClear.BackColor = System.Drawing.Color.Empty;
            this.btnClear.BorderColor = System.Drawing.Color.FromArgb(96, 103, 124);
            this.btnClear.BorderWidth = 0;
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.GTextPoint = new System.Drawing.Point(124, 9);
            this.btnClear.Icon = null;
            this.btnClear.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnClear.IconPoint = new System.Drawing.Point(0, 0);
            this.btnClear.Location = new System.Drawing.Point(6, 290);
            this.btnClear.MouseEnterBackColorChange = true;
            this.btnClear.MouseEnterCursorChnange = true;
            this.btnClear.Name = "btnClear";
            this.btnClear.Radius = 14;
            this.btnClear.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnClear.Size = new System.Drawing.Size(343, 40);
            this.btnClear.TabIndex = 71;
            this.btnClear.TextContent = "清除学习数据";
            this.btnClear.UseDefaultStyle = false;
            // 
            // btnImport
            // 
            this.btnImport.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnImport.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnImport.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnImport.AllConetnt = "导入学习数据";
            this.btnImport.AutoGTextPoint = true;
            this.btnImport.AutoLayout = true;
            this.btnImport.AutoLayoutSpace = 20;
            this.btnImport.BackColor = System.Drawing.Color.Empty;
            this.btnImport.BorderColor = System.Drawing.Color.FromArgb(116, 123, 144);
            this.btnImport.BorderWidth = 0;
            this.btnImport.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnImport.ForeColor = System.Drawing.Color.White;
            this.btnImport.GTextPoint = new System.Drawing.Point(36, 9);
            this.btnImport.Icon = null;
            this.btnImport.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnImport.IconPoint = new System.Drawing.Point(0, 0);
            this.btnImport.Location = new System.Drawing.Point(182, 338);
            this.btnImport.MouseEnterBackColorChange = true;
            this.btnImport.MouseEnterCursorChnange = true;
            this.btnImport.Name = "btnImport";
            this.btnImport.Radius = 14;
            this.btnImport.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnImport.Size = new System.Drawing.Size(167, 40);
            this.btnImport.TabIndex = 70;
            this.btnImport.TextContent = "导入学习数据";
            this.btnImport.UseDefaultStyle = false;
            // 
            // btnExport
            // 
            this.btnExport.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnExport.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnExport.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnExport.AllConetnt = "导出学习数据";
            this.btnExport.AutoGTextPoint = true;
            this.btnExport.AutoLayout = true;
            this.btnExport.AutoLayoutSpace = 20;
            this.btnExport.BackColor = System.Drawing.Color.Empty;
            this.btnExport.BorderColor = System.Drawing.Color.FromArgb(116, 123, 144);
            this.btnExport.BorderWidth = 0;
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.GTextPoint = new System.Drawing.Point(36, 9);
            this.btnExport.Icon = null;
            this.btnExport.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnExport.IconPoint = new System.Drawing.Point(0, 0);
            this.btnExport.Location = new System.Drawing.Point(6, 338);
            this.btnExport.MouseEnterBackColorChange = true;
            this.btnExport.MouseEnterCursorChnange = true;
            this.btnExport.Name = "btnExport";
            this.btnExport.Radius = 14;
            this.btnExport.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnExport.Size = new System.Drawing.Size(168, 40);
            this.btnExport.TabIndex = 69;
            this.btnExport.TextContent = "导出学习数据";
            this.btnExport.UseDefaultStyle = false;
            // 
            // btnActive
            // 
            this.btnActive.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnActive.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnActive.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnActive.AllConetnt = "注    销";
            this.btnActive.AutoGTextPoint = true;
            this.btnActive.AutoLayout = true;
            this.btnActive.AutoLayoutSpace = 20;
            this.btnActive.BackColor = System.Drawing.Color.Empty;
            this.btnActive.BorderColor = System.Drawing.Color.Empty;
            this.btnActive.BorderWidth = 0;
            this.btnActive.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnActive.ForeColor = System.Drawing.Color.White;
            this.btnActive.GTextPoint = new System.Drawing.Point(145, 9);
            this.btnActive.Icon = null;
            this.btnActive.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnActive.IconPoint = new System.Drawing.Point(0, 0);
            this.btnActive.Location = new System.Drawing.Point(6, 242);
            this.btnActive.MouseEnterBackColorChange = true;
            this.btnActive.MouseEnterCursorChnange = true;
            this.btnActive.Name = "btnActive";
            this.btnActive.Radius = 14;
            this.btnActive.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnActive.Size = new System.Drawing.Size(343, 40);
            this.btnActive.TabIndex = 68;
            this.btnActive.TextContent = "注    销";
            this.btnActive.UseDefaultStyle = false;
            // 
            // btnLearn
            // 
            this.btnLearn.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnLearn.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnLearn.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnLearn.AllConetnt = "商品数据学习";
            this.btnLearn.AutoGTextPoint = true;
            this.btnLearn.AutoLayout = true;
            this.btnLearn.AutoLayoutSpace = 20;
            this.btnLearn.BackColor = System.Drawing.Color.Empty;
            this.btnLearn.BorderColor = System.Drawing.Color.FromArgb(136, 153, 164);
            this.btnLearn.BorderWidth = 0;
            this.btnLearn.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnLearn.ForeColor = System.Drawing.Color.White;
            this.btnLearn.GTextPoint = new System.Drawing.Point(124, 9);
            this.btnLearn.Icon = null;
            this.btnLearn.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnLearn.IconPoint = new System.Drawing.Point(0, 0);
            this.btnLearn.Location = new System.Drawing.Point(6, 389);
            this.btnLearn.MouseEnterBackColorChange = true;
            this.btnLearn.MouseEnterCursorChnange = true;
            this.btnLearn.Name = "btnLearn";
            this.btnLearn.Radius = 14;
            this.btnLearn.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnLearn.Size = new System.Drawing.Size(343, 40);
            this.btnLearn.TabIndex = 72;
            this.btnLearn.TextContent = "商品数据学习";
            this.btnLearn.UseDefaultStyle = false;
            // 
            // txtLicense
            // 
            this.txtLicense.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtLicense.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtLicense.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtLicense.AllConetnt = "激活码";
            this.txtLicense.AutoGTextPoint = true;
            this.txtLicense.AutoLayout = true;
            this.txtLicense.AutoLayoutSpace = 20;
            this.txtLicense.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtLicense.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtLicense.BorderWidth = 1;
            this.txtLicense.Content = "";
            this.txtLicense.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtLicense.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtLicense.GTextPoint = new System.Drawing.Point(21, 8);
            this.txtLicense.Icon = null;
            this.txtLicense.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtLicense.IconPoint = new System.Drawing.Point(0, 0);
            this.txtLicense.Location = new System.Drawing.Point(6, 67);
            this.txtLicense.MouseEnterBackColorChange = false;
            this.txtLicense.MouseEnterCursorChnange = false;
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.Radius = 14;
            this.txtLicense.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtLicense.Size = new System.Drawing.Size(343, 40);
            this.txtLicense.Spac = 10;
            this.txtLicense.TabIndex = 67;
            this.txtLicense.TextBoxPoint = new System.Drawing.Point(90, 9);
            this.txtLicense.TextContent = "激活码";
            this.txtLicense.UseDefaultStyle = false;
            this.txtLicense.Visible = false;
            // 
            // lblPosCode
            // 
            this.lblPosCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblPosCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblPosCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblPosCode.AllConetnt = "-";
            this.lblPosCode.AutoGTextPoint = true;
            this.lblPosCode.AutoLayout = true;
            this.lblPosCode.AutoLayoutSpace = 20;
            this.lblPosCode.BackColor = System.Drawing.Color.Empty;
            this.lblPosCode.BorderColor = System.Drawing.Color.Empty;
            this.lblPosCode.BorderWidth = 0;
            this.lblPosCode.DefaultTextContent = "-";
            this.lblPosCode.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblPosCode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblPosCode.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblPosCode.Icon = null;
            this.lblPosCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblPosCode.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPosCode.Location = new System.Drawing.Point(6, 202);
            this.lblPosCode.MouseEnterBackColorChange = false;
            this.lblPosCode.MouseEnterCursorChnange = false;
            this.lblPosCode.Name = "lblPosCode";
            this.lblPosCode.Radius = 14;
            this.lblPosCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblPosCode.Size = new System.Drawing.Size(343, 25);
            this.lblPosCode.Space = 10;
            this.lblPosCode.TabIndex = 65;
            this.lblPosCode.TextContent = "-";
            this.lblPosCode.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblPosCode.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblPosCode.TitleText = "POS编号";
            this.lblPosCode.UseDefaultStyle = false;
            // 
            // lblShopName
            // 
            this.lblShopName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblShopName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblShopName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblShopName.AllConetnt = "-";
            this.lblShopName.AutoGTextPoint = true;
            this.lblShopName.AutoLayout = true;
            this.lblShopName.AutoLayoutSpace = 20;
            this.lblShopName.BackColor = System.Drawing.Color.Empty;
            this.lblShopName.BorderColor = System.Drawing.Color.Empty;
            this.lblShopName.BorderWidth = 0;
            this.lblShopName.DefaultTextContent = "-";
            this.lblShopName.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblShopName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblShopName.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblShopName.Icon = null;
            this.lblShopName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblShopName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblShopName.Location = new System.Drawing.Point(6, 162);
            this.lblShopName.MouseEnterBackColorChange = false;
            this.lblShopName.MouseEnterCursorChnange = false;
            this.lblShopName.Name = "lblShopName";
            this.lblShopName.Radius = 14;
            this.lblShopName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblShopName.Size = new System.Drawing.Size(343, 25);
            this.lblShopName.Space = 10;
            this.lblShopName.TabIndex = 64;
            this.lblShopName.TextContent = "-";
            this.lblShopName.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblShopName.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblShopName.TitleText = "门店名称";
            this.lblShopName.UseDefaultStyle = false;
            // 
            // lblStoreName
            // 
            this.lblStoreName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblStoreName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblStoreName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblStoreName.AllConetnt = "-";
            this.lblStoreName.AutoGTextPoint = true;
            this.lblStoreName.AutoLayout = true;
            this.lblStoreName.AutoLayoutSpace = 20;
            this.lblStoreName.BackColor = System.Drawing.Color.Empty;
            this.lblStoreName.BorderColor = System.Drawing.Color.Empty;
            this.lblStoreName.BorderWidth = 0;
            this.lblStoreName.DefaultTextContent = "-";
            this.lblStoreName.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblStoreName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblStoreName.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblStoreName.Icon = null;
            this.lblStoreName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblStoreName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblStoreName.Location = new System.Drawing.Point(6, 122);
            this.lblStoreName.MouseEnterBackColorChange = false;
            this.lblStoreName.MouseEnterCursorChnange = false;
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Radius = 14;
            this.lblStoreName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblStoreName.Size = new System.Drawing.Size(343, 25);
            this.lblStoreName.Space = 10;
            this.lblStoreName.TabIndex = 63;
            this.lblStoreName.TextContent = "-";
            this.lblStoreName.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblStoreName.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblStoreName.TitleText = "商户号";
            this.lblStoreName.UseDefaultStyle = false;
            // 
            // panelImg
            // 
            this.panelImg.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelImg.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelImg.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelImg.AllConetnt = "";
            this.panelImg.AllowDraw = true;
            this.panelImg.AllowDrawPolygon = true;
            this.panelImg.AutoGTextPoint = true;
            this.panelImg.AutoLayout = true;
            this.panelImg.AutoLayoutSpace = 20;
            this.panelImg.BackColor = System.Drawing.Color.Empty;
            this.panelImg.BorderColor = System.Drawing.Color.Empty;
            this.panelImg.BorderWidth = 0;
            this.panelImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImg.DrawRange = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.panelImg.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelImg.Icon = null;
            this.panelImg.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelImg.IconPoint = new System.Drawing.Point(0, 0);
            this.panelImg.LeftBottomPoint = new System.Drawing.Point(0, 0);
            this.panelImg.LeftBottomRectangle = new System.Drawing.Rectangle(-20, -20, 40, 40);
            this.panelImg.LeftTopPoint = new System.Drawing.Point(0, 0);
            this.panelImg.LeftTopRectangle = new System.Drawing.Rectangle(-20, -20, 40, 40);
            this.panelImg.Location = new System.Drawing.Point(0, 0);
            this.panelImg.MouseEnterBackColorChange = false;
            this.panelImg.MouseEnterCursorChnange = false;
            this.panelImg.Name = "panelImg";
            this.panelImg.Radius = 14;
            this.panelImg.RightBottomPoint = new System.Drawing.Point(0, 0);
            this.panelImg.RightBottomRectangle = new System.Drawing.Rectangle(-20, -20, 40, 40);
            this.panelImg.RightTopPoint = new System.Drawing.Point(0, 0);
            this.panelImg.RightTopRectangle = new System.Drawing.Rectangle(-20, -20, 40, 40);
            this.panelImg.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelImg.Size = new System.Drawing.Size(640, 472);
            this.panelImg.TabIndex = 12;
            this.panelImg.TextContent = "";
            this.panelImg.UseDefaultStyle = false;
            // 
            // lblLicense
            // 
            this.lblLicense.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblLicense.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblLicense.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblLicense.AllConetnt = "-";
            this.lblLicense.AutoGTextPoint = true;
            this.lblLicense.AutoLayout = true;
            this.lblLicense.AutoLayoutSpace = 20;
            this.lblLicense.BackColor = System.Drawing.Color.Empty;
            this.lblLicense.BorderColor = System.Drawing.Color.Empty;
            this.lblLicense.BorderWidth = 0;
            this.lblLicense.DefaultTextContent = "-";
            this.lblLicense.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblLicense.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblLicense.GTextPoint = new System.Drawing.Point(90, 0);
            this.lblLicense.Icon = null;
            this.lblLicense.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblLicense.IconPoint = new System.Drawing.Point(0, 0);
            this.lblLicense.Location = new System.Drawing.Point(6, 82);
            this.lblLicense.MouseEnterBackColorChange = false;
            this.lblLicense.MouseEnterCursorChnange = false;
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Radius = 14;
            this.lblLicense.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblLicense.Size = new System.Drawing.Size(343, 25);
            this.lblLicense.Space = 10;
            this.lblLicense.TabIndex = 73;
            this.lblLicense.TextContent = "-";
            this.lblLicense.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblLicense.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblLicense.TitleText = "激活码";
            this.lblLicense.UseDefaultStyle = false;
            // 
            // ObnorioWeighAISetForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 646);
            this.Name = "ObnorioWeighAISetForm";
            this.Text = "ObnorioWeighAISetForm";
            this.panelLeft.ResumeLayout(false);
            this.panelActive.ResumeLayout(false);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected ZalneVio.Controls.CommonPanel btnDownOrUpdate;
        protected ZalneVio.Controls.InputTitleComboBox cbbDeviceName;
        protected ZalneVio.Controls.CommonPanel btnClear;
        protected ZalneVio.Controls.CommonPanel btnImport;
        protected ZalneVio.Controls.CommonPanel btnExport;
        protected ZalneVio.Controls.CommonPanel btnActive;
        protected ZalneVio.Controls.CommonPanel btnLearn;
        private ZalneVio.Controls.InputTitleErrorTextBox txtLicense;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblPosCode;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblShopName;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblStoreName;
        private CameraPanel panelImg;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblLicense;
    }
}
