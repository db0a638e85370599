namespace ZalneVio.MorePlugin
{
    partial class WeightSetForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 称重协议
        /// </summary>
        private Controls.InputTitleComboBox cbbDeviceName;
        /// <summary>
        /// 串口端口
        /// </summary>
        private Controls.InputTitleComboBox cbbComList;
        /// <summary>
        /// 快速称重
        /// </summary>
        private Controls.InputTitleComboBox cbbQuickWight;
        /// <summary>
        /// 停止位
        /// </summary>
        private Controls.InputTitleComboBox cbbStopBits;
        /// <summary>
        /// 校验位
        /// </summary>
        private Controls.InputTitleComboBox cbbParity;
        /// <summary>
        /// 数据位
        /// </summary>
        private Controls.InputTitleComboBox cbbDataBits;
        /// <summary>
        /// 波特率
        /// </summary>
        private Controls.InputTitleComboBox cbbBaudRate;
        /// <summary>
        /// 连续称重
        /// </summary>
        private Controls.InputTitleComboBox cbbSeriesWeight;
        /// <summary>
        /// 自动确定
        /// </summary>
        private Controls.InputTitleComboBox cbbAutoOk;
        private System.Windows.Forms.Label labelTest;
        /// <summary>
        /// 测试称重端口是否可用按钮
        /// </summary>
        private Controls.CommonPanel btnTest;
        /// <summary>
        /// AI类型
        /// </summary>
        private Controls.InputTitleComboBox cbbWeighPluginAIType;
        /// <summary>
        /// AI设置按钮
        /// </summary>        
        private Controls.CommonPanel btnWeighAISet;
        /// <summary>
        /// 提示框
        /// </summary>
        private Controls.CommonPanel panelScreenImageSize;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeightSetForm));
            this.cbbDeviceName = new Controls.InputTitleComboBox();
            this.cbbComList = new Controls.InputTitleComboBox();
            this.cbbBaudRate = new Controls.InputTitleComboBox();
            this.cbbStopBits = new Controls.InputTitleComboBox();
            this.cbbDataBits = new Controls.InputTitleComboBox();
            this.cbbQuickWight = new Controls.InputTitleComboBox();
            this.cbbParity = new Controls.InputTitleComboBox();
            this.cbbSeriesWeight = new Controls.InputTitleComboBox();
            this.cbbAutoOk = new Controls.InputTitleComboBox();
            this.labelTest = new System.Windows.Forms.Label();
            this.btnTest = new Controls.CommonPanel();
            this.cbbWeighPluginAIType = new Controls.InputTitleComboBox();
            this.btnWeighAISet = new Controls.CommonPanel();
            this.panelScreenImageSize = new Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "称重设置"; 
            this.cirTop.GTextPoint = new System.Drawing.Point(222, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(562, 75);
            this.cirTop.TextContent = "称重设置";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnTest);
            this.cirDown.Location = new System.Drawing.Point(0, 481);
            this.cirDown.Size = new System.Drawing.Size(562, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnTest, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(562, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 473);
            this.downSplitControl.Size = new System.Drawing.Size(562, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.btnWeighAISet);
            this.cirContent.Controls.Add(this.cbbWeighPluginAIType);
            this.cirContent.Controls.Add(this.labelTest);
            this.cirContent.Controls.Add(this.cbbSeriesWeight);
            this.cirContent.Controls.Add(this.cbbQuickWight);
            this.cirContent.Controls.Add(this.cbbAutoOk);
            this.cirContent.Controls.Add(this.cbbStopBits);
            this.cirContent.Controls.Add(this.cbbParity);
            this.cirContent.Controls.Add(this.cbbDataBits);
            this.cirContent.Controls.Add(this.cbbBaudRate);
            this.cirContent.Controls.Add(this.cbbComList);
            this.cirContent.Controls.Add(this.cbbDeviceName);
            this.cirContent.Controls.Add(this.panelScreenImageSize);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(562, 390);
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
            // cbbDeviceName
            // 
            this.cbbDeviceName.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbDeviceName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbDeviceName.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbDeviceName.AllConetnt = "设备名称";
            this.cbbDeviceName.AutoGTextPoint = true;
            this.cbbDeviceName.AutoLayout = true;
            this.cbbDeviceName.AutoLayoutSpace = 20;
            this.cbbDeviceName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbDeviceName.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbDeviceName.BorderWidth = 1;
            this.cbbDeviceName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbDeviceName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbDeviceName.GTextPoint = new System.Drawing.Point(19, 8);
            this.cbbDeviceName.Icon = null;
            this.cbbDeviceName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.cbbDeviceName.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbDeviceName.Location = new System.Drawing.Point(37, 20);
            this.cbbDeviceName.MouseEnterBackColorChange = false;
            this.cbbDeviceName.MouseEnterCursorChnange = false;
            this.cbbDeviceName.Name = "cbbDeviceName";
            this.cbbDeviceName.Radius = 14;
            this.cbbDeviceName.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.ALL;
            this.cbbDeviceName.Size = new System.Drawing.Size(484, 40);
            this.cbbDeviceName.Spac = 10;
            this.cbbDeviceName.TabIndex = 0;
            this.cbbDeviceName.TextContent = "设备名称";
            this.cbbDeviceName.TitleWidth = 112;
            this.cbbDeviceName.UseDefaultStyle = false;
            // 
            // cbbComList
            // 
            this.cbbComList.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbComList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbComList.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbComList.AllConetnt = "端口";
            this.cbbComList.AutoGTextPoint = true;
            this.cbbComList.AutoLayout = true;
            this.cbbComList.AutoLayoutSpace = 20;
            this.cbbComList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbComList.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbComList.BorderWidth = 1;
            this.cbbComList.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbComList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbComList.GTextPoint = new System.Drawing.Point(52, 8);
            this.cbbComList.Icon = null;
            this.cbbComList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.cbbComList.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbComList.Location = new System.Drawing.Point(37, 74);
            this.cbbComList.MouseEnterBackColorChange = false;
            this.cbbComList.MouseEnterCursorChnange = false;
            this.cbbComList.Name = "cbbComList";
            this.cbbComList.Radius = 14;
            this.cbbComList.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.ALL;
            this.cbbComList.Size = new System.Drawing.Size(239, 40);
            this.cbbComList.Spac = 10;
            this.cbbComList.TabIndex = 1;
            this.cbbComList.TextContent = "端口";
            this.cbbComList.TitleWidth = 112;
            this.cbbComList.UseDefaultStyle = false;
            // 
            // cbbBaudRate
            // 
            this.cbbBaudRate.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbBaudRate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbBaudRate.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbBaudRate.AllConetnt = "波特率";
            this.cbbBaudRate.AutoGTextPoint = true;
            this.cbbBaudRate.AutoLayout = true;
            this.cbbBaudRate.AutoLayoutSpace = 20;
            this.cbbBaudRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbBaudRate.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbBaudRate.BorderWidth = 1;
            this.cbbBaudRate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbBaudRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbBaudRate.GTextPoint = new System.Drawing.Point(36, 8);
            this.cbbBaudRate.Icon = null;
            this.cbbBaudRate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.cbbBaudRate.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbBaudRate.Location = new System.Drawing.Point(282, 74);
            this.cbbBaudRate.MouseEnterBackColorChange = false;
            this.cbbBaudRate.MouseEnterCursorChnange = false;
            this.cbbBaudRate.Name = "cbbBaudRate";
            this.cbbBaudRate.Radius = 14;
            this.cbbBaudRate.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.ALL;
            this.cbbBaudRate.Size = new System.Drawing.Size(239, 40);
            this.cbbBaudRate.Spac = 10;
            this.cbbBaudRate.TabIndex = 2;
            this.cbbBaudRate.TextContent = "波特率";
            this.cbbBaudRate.TitleWidth = 112;
            this.cbbBaudRate.UseDefaultStyle = false;
            // 
            // cbbStopBits
            // 
            this.cbbStopBits.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbStopBits.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbStopBits.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbStopBits.AllConetnt = "停止位";
            this.cbbStopBits.AutoGTextPoint = true;
            this.cbbStopBits.AutoLayout = true;
            this.cbbStopBits.AutoLayoutSpace = 20;
            this.cbbStopBits.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbStopBits.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbStopBits.BorderWidth = 1;
            this.cbbStopBits.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbStopBits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbStopBits.GTextPoint = new System.Drawing.Point(36, 8);
            this.cbbStopBits.Icon = null;
            this.cbbStopBits.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.cbbStopBits.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbStopBits.Location = new System.Drawing.Point(282, 128);
            this.cbbStopBits.MouseEnterBackColorChange = false;
            this.cbbStopBits.MouseEnterCursorChnange = false;
            this.cbbStopBits.Name = "cbbStopBits";
            this.cbbStopBits.Radius = 14;
            this.cbbStopBits.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.ALL;
            this.cbbStopBits.Size = new System.Drawing.Size(239, 40);
            this.cbbStopBits.Spac = 10;
            this.cbbStopBits.TabIndex = 4;
            this.cbbStopBits.TextContent = "停止位";
            this.cbbStopBits.TitleWidth = 112;
            this.cbbStopBits.UseDefaultStyle = false;
            // 
            // cbbDataBits
            // 
            this.cbbDataBits.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbDataBits.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbDataBits.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbDataBits.AllConetnt = "数据位";
            this.cbbDataBits.AutoGTextPoint = true;
            this.cbbDataBits.AutoLayout = true;
            this.cbbDataBits.AutoLayoutSpace = 20;
            this.cbbDataBits.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbDataBits.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbDataBits.BorderWidth = 1;
            this.cbbDataBits.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbDataBits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbDataBits.GTextPoint = new System.Drawing.Point(36, 8);
            this.cbbDataBits.Icon = null;
            this.cbbDataBits.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.cbbDataBits.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbDataBits.Location = new System.Drawing.Point(37, 128);
            this.cbbDataBits.MouseEnterBackColorChange = false;
            this.cbbDataBits.MouseEnterCursorChnange = false;
            this.cbbDataBits.Name = "cbbDataBits";
            this.cbbDataBits.Radius = 14;
            this.cbbDataBits.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.ALL;
            this.cbbDataBits.Size = new System.Drawing.Size(239, 40);
            this.cbbDataBits.Spac = 10;
            this.cbbDataBits.TabIndex = 3;
            this.cbbDataBits.TextContent = "数据位";
            this.cbbDataBits.TitleWidth = 112;
            this.cbbDataBits.UseDefaultStyle = false;
            // 
            // cbbQuickWight
            // 
            this.cbbQuickWight.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbQuickWight.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbQuickWight.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbQuickWight.AllConetnt = "快速称重";
            this.cbbQuickWight.AutoGTextPoint = true;
            this.cbbQuickWight.AutoLayout = true;
            this.cbbQuickWight.AutoLayoutSpace = 20;
            this.cbbQuickWight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbQuickWight.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbQuickWight.BorderWidth = 1;
            this.cbbQuickWight.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbQuickWight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbQuickWight.GTextPoint = new System.Drawing.Point(19, 8);
            this.cbbQuickWight.Icon = null;
            this.cbbQuickWight.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.cbbQuickWight.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbQuickWight.Location = new System.Drawing.Point(282, 182);
            this.cbbQuickWight.MouseEnterBackColorChange = false;
            this.cbbQuickWight.MouseEnterCursorChnange = false;
            this.cbbQuickWight.Name = "cbbQuickWight";
            this.cbbQuickWight.Radius = 14;
            this.cbbQuickWight.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.ALL;
            this.cbbQuickWight.Size = new System.Drawing.Size(239, 40);
            this.cbbQuickWight.Spac = 10;
            this.cbbQuickWight.TabIndex = 6;
            this.cbbQuickWight.TextContent = "快速称重";
            this.cbbQuickWight.TitleWidth = 112;
            this.cbbQuickWight.UseDefaultStyle = false;
            // 
            // cbbParity
            // 
            this.cbbParity.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbParity.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbParity.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbParity.AllConetnt = "校验位";
            this.cbbParity.AutoGTextPoint = true;
            this.cbbParity.AutoLayout = true;
            this.cbbParity.AutoLayoutSpace = 20;
            this.cbbParity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbParity.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbParity.BorderWidth = 1;
            this.cbbParity.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbParity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbParity.GTextPoint = new System.Drawing.Point(36, 8);
            this.cbbParity.Icon = null;
            this.cbbParity.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.cbbParity.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbParity.Location = new System.Drawing.Point(37, 182);
            this.cbbParity.MouseEnterBackColorChange = false;
            this.cbbParity.MouseEnterCursorChnange = false;
            this.cbbParity.Name = "cbbParity";
            this.cbbParity.Radius = 14;
            this.cbbParity.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.ALL;
            this.cbbParity.Size = new System.Drawing.Size(239, 40);
            this.cbbParity.Spac = 10;
            this.cbbParity.TabIndex = 5;
            this.cbbParity.TextContent = "校验位";
            this.cbbParity.TitleWidth = 112;
            this.cbbParity.UseDefaultStyle = false;
            // 
            // cbbSeriesWeight
            // 
            this.cbbSeriesWeight.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbSeriesWeight.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbSeriesWeight.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbSeriesWeight.AllConetnt = "连续称重";
            this.cbbSeriesWeight.AutoGTextPoint = true;
            this.cbbSeriesWeight.AutoLayout = true;
            this.cbbSeriesWeight.AutoLayoutSpace = 20;
            this.cbbSeriesWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbSeriesWeight.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbSeriesWeight.BorderWidth = 1;
            this.cbbSeriesWeight.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbSeriesWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbSeriesWeight.GTextPoint = new System.Drawing.Point(19, 8);
            this.cbbSeriesWeight.Icon = null;
            this.cbbSeriesWeight.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.cbbSeriesWeight.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbSeriesWeight.Location = new System.Drawing.Point(282, 235);
            this.cbbSeriesWeight.MouseEnterBackColorChange = false;
            this.cbbSeriesWeight.MouseEnterCursorChnange = false;
            this.cbbSeriesWeight.Name = "cbbSeriesWeight";
            this.cbbSeriesWeight.Radius = 14;
            this.cbbSeriesWeight.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.ALL;
            this.cbbSeriesWeight.Size = new System.Drawing.Size(239, 40);
            this.cbbSeriesWeight.Spac = 10;
            this.cbbSeriesWeight.TabIndex = 8;
            this.cbbSeriesWeight.TextContent = "连续称重";
            this.cbbSeriesWeight.TitleWidth = 112;
            this.cbbSeriesWeight.UseDefaultStyle = false;
            this.cbbSeriesWeight.Visible = false;
            // 
            // cbbAutoOk
            // 
            this.cbbAutoOk.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbAutoOk.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbAutoOk.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbAutoOk.AllConetnt = "自动确认";
            this.cbbAutoOk.AutoGTextPoint = true;
            this.cbbAutoOk.AutoLayout = true;
            this.cbbAutoOk.AutoLayoutSpace = 20;
            this.cbbAutoOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbAutoOk.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbAutoOk.BorderWidth = 1;
            this.cbbAutoOk.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbAutoOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbAutoOk.GTextPoint = new System.Drawing.Point(19, 8);
            this.cbbAutoOk.Icon = null;
            this.cbbAutoOk.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.cbbAutoOk.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbAutoOk.Location = new System.Drawing.Point(37, 235);
            this.cbbAutoOk.MouseEnterBackColorChange = false;
            this.cbbAutoOk.MouseEnterCursorChnange = false;
            this.cbbAutoOk.Name = "cbbAutoOk";
            this.cbbAutoOk.Radius = 14;
            this.cbbAutoOk.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.ALL;
            this.cbbAutoOk.Size = new System.Drawing.Size(239, 40);
            this.cbbAutoOk.Spac = 10;
            this.cbbAutoOk.TabIndex = 7;
            this.cbbAutoOk.TextContent = "自动确认";
            this.cbbAutoOk.TitleWidth = 112;
            this.cbbAutoOk.UseDefaultStyle = false;
            this.cbbAutoOk.Visible = false;
            // 
            // labelTest
            // 
            this.labelTest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTest.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTest.Location = new System.Drawing.Point(0, 357);
            this.labelTest.Name = "labelTest";
            this.labelTest.Size = new System.Drawing.Size(562, 22);
            this.labelTest.TabIndex = 79;
            this.labelTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTest
            // 
            this.btnTest.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnTest.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnTest.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnTest.AllConetnt = "测试端口是否可用";
            this.btnTest.AutoGTextPoint = true;
            this.btnTest.AutoLayout = true;
            this.btnTest.AutoLayoutSpace = 20;
            this.btnTest.BackColor = System.Drawing.Color.Empty;
            this.btnTest.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(170)))), ((int)(((byte)(199)))));
            this.btnTest.BorderWidth = 0;
            this.btnTest.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnTest.ForeColor = System.Drawing.Color.White;
            this.btnTest.GTextPoint = new System.Drawing.Point(8, 10);
            this.btnTest.Icon = null;
            this.btnTest.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.btnTest.IconPoint = new System.Drawing.Point(0, 0);
            this.btnTest.Location = new System.Drawing.Point(84, 15);
            this.btnTest.MouseEnterBackColorChange = false;
            this.btnTest.MouseEnterCursorChnange = true;
            this.btnTest.Name = "btnTest";
            this.btnTest.Radius = 14;
            this.btnTest.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.ALL;
            this.btnTest.Size = new System.Drawing.Size(160, 45);
            this.btnTest.TabIndex = 4;
            this.btnTest.TextContent = "测试端口是否可用";
            this.btnTest.UseDefaultStyle = false;
            // 
            // cbbWeighPluginAIType
            // 
            this.cbbWeighPluginAIType.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbWeighPluginAIType.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbWeighPluginAIType.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbWeighPluginAIType.AllConetnt = "AI识别类型";
            this.cbbWeighPluginAIType.AutoGTextPoint = true;
            this.cbbWeighPluginAIType.AutoLayout = true;
            this.cbbWeighPluginAIType.AutoLayoutSpace = 20;
            this.cbbWeighPluginAIType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbWeighPluginAIType.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbWeighPluginAIType.BorderWidth = 1;
            this.cbbWeighPluginAIType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbWeighPluginAIType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbWeighPluginAIType.GTextPoint = new System.Drawing.Point(3, 8);
            this.cbbWeighPluginAIType.Icon = null;
            this.cbbWeighPluginAIType.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.cbbWeighPluginAIType.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbWeighPluginAIType.Location = new System.Drawing.Point(37, 289);
            this.cbbWeighPluginAIType.MouseEnterBackColorChange = false;
            this.cbbWeighPluginAIType.MouseEnterCursorChnange = false;
            this.cbbWeighPluginAIType.Name = "cbbWeighPluginAIType";
            this.cbbWeighPluginAIType.Radius = 14;
            this.cbbWeighPluginAIType.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.ALL;
            this.cbbWeighPluginAIType.Size = new System.Drawing.Size(318, 40);
            this.cbbWeighPluginAIType.Spac = 10;
            this.cbbWeighPluginAIType.TabIndex = 10;
            this.cbbWeighPluginAIType.TextContent = "AI识别类型";
            this.cbbWeighPluginAIType.TitleWidth = 112;
            this.cbbWeighPluginAIType.UseDefaultStyle = false;
            // 
            // btnWeighAISet
            // 
            this.btnWeighAISet.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnWeighAISet.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnWeighAISet.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnWeighAISet.AllConetnt = "AI设置";
            this.btnWeighAISet.AutoGTextPoint = true;
            this.btnWeighAISet.AutoLayout = true;
            this.btnWeighAISet.AutoLayoutSpace = 20;
            this.btnWeighAISet.BackColor = System.Drawing.Color.Empty;
            this.btnWeighAISet.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(152)))), ((int)(((byte)(241)))));
            this.btnWeighAISet.BorderWidth = 0;
            this.btnWeighAISet.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnWeighAISet.ForeColor = System.Drawing.Color.White;
            this.btnWeighAISet.GTextPoint = new System.Drawing.Point(50, 7);
            this.btnWeighAISet.Icon = null;
            this.btnWeighAISet.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.btnWeighAISet.IconPoint = new System.Drawing.Point(0, 0);
            this.btnWeighAISet.Location = new System.Drawing.Point(361, 289);
            this.btnWeighAISet.MouseEnterBackColorChange = false;
            this.btnWeighAISet.MouseEnterCursorChnange = true;
            this.btnWeighAISet.Name = "btnWeighAISet";
            this.btnWeighAISet.Radius = 14;
            this.btnWeighAISet.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.ALL;
            this.btnWeighAISet.Size = new System.Drawing.Size(160, 40);
            this.btnWeighAISet.TabIndex = 80;
            this.btnWeighAISet.TextContent = "AI设置";
            this.btnWeighAISet.UseDefaultStyle = false;
            // 
            // panelScreenImageSize
            // 
            this.panelScreenImageSize.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelScreenImageSize.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelScreenImageSize.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelScreenImageSize.AllConetnt = "？";
            this.panelScreenImageSize.AutoGTextPoint = false;
            this.panelScreenImageSize.AutoLayout = false;
            this.panelScreenImageSize.AutoLayoutSpace = 20;
            this.panelScreenImageSize.BackColor = System.Drawing.Color.Empty;
            this.panelScreenImageSize.BorderColor = System.Drawing.Color.Empty;
            this.panelScreenImageSize.BorderWidth = 0;
            this.panelScreenImageSize.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.panelScreenImageSize.GTextPoint = new System.Drawing.Point(4, 0);
            this.panelScreenImageSize.Icon = null;
            this.panelScreenImageSize.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.panelScreenImageSize.IconPoint = new System.Drawing.Point(0, 0);
            this.panelScreenImageSize.Location = new System.Drawing.Point(502, 20);
            this.panelScreenImageSize.MouseEnterBackColorChange = false;
            this.panelScreenImageSize.MouseEnterCursorChnange = true;
            this.panelScreenImageSize.Name = "panelScreenImageSize";
            this.panelScreenImageSize.Radius = 18;
            this.panelScreenImageSize.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.ALL;
            this.panelScreenImageSize.Size = new System.Drawing.Size(18, 18);
            this.panelScreenImageSize.TabIndex = 171;
            this.panelScreenImageSize.TextContent = "？";
            this.panelScreenImageSize.UseDefaultStyle = false;
            // 
            // WeightSetForm
            // 
            this.ClientSize = new System.Drawing.Size(562, 556);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "WeightSetForm";
            this.Text = "WeightSetForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
