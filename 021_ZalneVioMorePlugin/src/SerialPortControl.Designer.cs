namespace ZalneVio.MorePlugin
{
    partial class SerialPortControl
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cbbParity = new ZalneVio.Controls.InputTitleComboBox();
            this.cbbStopBits = new ZalneVio.Controls.InputTitleComboBox();
            this.cbbDataBits = new ZalneVio.Controls.InputTitleComboBox();
            this.cbbBaudRate = new ZalneVio.Controls.InputTitleComboBox();
            this.cbbComList = new ZalneVio.Controls.InputTitleComboBox();
            this.SuspendLayout();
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
            this.cbbParity.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.都不要;
            this.cbbParity.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbParity.Location = new System.Drawing.Point(0, 224);
            this.cbbParity.MouseEnterBackColorChange = false;
            this.cbbParity.MouseEnterCursorChnange = false;
            this.cbbParity.Name = "cbbParity";
            this.cbbParity.OtherText = null;
            this.cbbParity.OtherTextColor = System.Drawing.Color.Empty;
            this.cbbParity.Radius = 14;
            this.cbbParity.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.顶部矩形;
            this.cbbParity.Size = new System.Drawing.Size(348, 40);
            this.cbbParity.Spac = 10;
            this.cbbParity.TabIndex = 7;
            this.cbbParity.TextContent = "校验位";
            this.cbbParity.TitleWidth = 112;
            this.cbbParity.UseDefaultStyle = false;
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
            this.cbbStopBits.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.都不要;
            this.cbbStopBits.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbStopBits.Location = new System.Drawing.Point(0, 168);
            this.cbbStopBits.MouseEnterBackColorChange = false;
            this.cbbStopBits.MouseEnterCursorChnange = false;
            this.cbbStopBits.Name = "cbbStopBits";
            this.cbbStopBits.OtherText = null;
            this.cbbStopBits.OtherTextColor = System.Drawing.Color.Empty;
            this.cbbStopBits.Radius = 14;
            this.cbbStopBits.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.顶部矩形;
            this.cbbStopBits.Size = new System.Drawing.Size(348, 40);
            this.cbbStopBits.Spac = 10;
            this.cbbStopBits.TabIndex = 3;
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
            this.cbbDataBits.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.都不要;
            this.cbbDataBits.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbDataBits.Location = new System.Drawing.Point(0, 112);
            this.cbbDataBits.MouseEnterBackColorChange = false;
            this.cbbDataBits.MouseEnterCursorChnange = false;
            this.cbbDataBits.Name = "cbbDataBits";
            this.cbbDataBits.OtherText = null;
            this.cbbDataBits.OtherTextColor = System.Drawing.Color.Empty;
            this.cbbDataBits.Radius = 14;
            this.cbbDataBits.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.顶部矩形;
            this.cbbDataBits.Size = new System.Drawing.Size(348, 40);
            this.cbbDataBits.Spac = 10;
            this.cbbDataBits.TabIndex = 4;
            this.cbbDataBits.TextContent = "数据位";
            this.cbbDataBits.TitleWidth = 112;
            this.cbbDataBits.UseDefaultStyle = false;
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
            this.cbbBaudRate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.都不要;
            this.cbbBaudRate.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbBaudRate.Location = new System.Drawing.Point(0, 56);
            this.cbbBaudRate.MouseEnterBackColorChange = false;
            this.cbbBaudRate.MouseEnterCursorChnange = false;
            this.cbbBaudRate.Name = "cbbBaudRate";
            this.cbbBaudRate.OtherText = null;
            this.cbbBaudRate.OtherTextColor = System.Drawing.Color.Empty;
            this.cbbBaudRate.Radius = 14;
            this.cbbBaudRate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.顶部矩形;
            this.cbbBaudRate.Size = new System.Drawing.Size(348, 40);
            this.cbbBaudRate.Spac = 10;
            this.cbbBaudRate.TabIndex = 5;
            this.cbbBaudRate.TextContent = "波特率";
            this.cbbBaudRate.TitleWidth = 112;
            this.cbbBaudRate.UseDefaultStyle = false;
            // 
            // cbbComList
            // 
            this.cbbComList.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbComList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbComList.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbComList.AllConetnt = "端口号";
            this.cbbComList.AutoGTextPoint = true;
            this.cbbComList.AutoLayout = true;
            this.cbbComList.AutoLayoutSpace = 20;
            this.cbbComList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbComList.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbComList.BorderWidth = 1;
            this.cbbComList.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbComList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbComList.GTextPoint = new System.Drawing.Point(36, 8);
            this.cbbComList.Icon = null;
            this.cbbComList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.都不要;
            this.cbbComList.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbComList.Location = new System.Drawing.Point(0, 0);
            this.cbbComList.MouseEnterBackColorChange = false;
            this.cbbComList.MouseEnterCursorChnange = false;
            this.cbbComList.Name = "cbbComList";
            this.cbbComList.OtherText = null;
            this.cbbComList.OtherTextColor = System.Drawing.Color.Empty;
            this.cbbComList.Radius = 14;
            this.cbbComList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.顶部矩形;
            this.cbbComList.Size = new System.Drawing.Size(348, 40);
            this.cbbComList.Spac = 10;
            this.cbbComList.TabIndex = 6;
            this.cbbComList.TextContent = "端口号";
            this.cbbComList.TitleWidth = 112;
            this.cbbComList.UseDefaultStyle = false;
            // 
            // SerialPortControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbbParity);
            this.Controls.Add(this.cbbStopBits);
            this.Controls.Add(this.cbbDataBits);
            this.Controls.Add(this.cbbBaudRate);
            this.Controls.Add(this.cbbComList);
            this.Name = "SerialPortControl";
            this.Size = new System.Drawing.Size(368, 264);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// 校验位
        /// </summary>
        private ZalneVio.Controls.InputTitleComboBox cbbParity;
        /// <summary>
        /// 停止位
        /// </summary>
        private ZalneVio.Controls.InputTitleComboBox cbbStopBits;
        /// <summary>
        /// 数据位
        /// </summary>
        private ZalneVio.Controls.InputTitleComboBox cbbDataBits;
        /// <summary>
        /// 波特率
        /// </summary>
        private ZalneVio.Controls.InputTitleComboBox cbbBaudRate;
        /// <summary>
        /// 端口
        /// </summary>
        private ZalneVio.Controls.InputTitleComboBox cbbComList;
    }
}
