namespace ZalneVio.MorePlugin
{
    partial class BaseIODeviceControl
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
            this.panelFaceRecogSetting = new ZalneVio.Controls.CommonPanel();
            this.btnAddFace = new ZalneVio.Controls.CommonPanel();
            this.btnFaceRecogSetting = new ZalneVio.Controls.CommonPanel();
            this.cbbFaceRecogType = new ZalneVio.Controls.InputTitleComboBox();
            this.panelFaceRecogSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFaceRecogSetting
            // 
            this.panelFaceRecogSetting.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelFaceRecogSetting.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelFaceRecogSetting.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelFaceRecogSetting.AllConetnt = "";
            this.panelFaceRecogSetting.AutoGTextPoint = true;
            this.panelFaceRecogSetting.AutoLayout = true;
            this.panelFaceRecogSetting.AutoLayoutSpace = 20;
            this.panelFaceRecogSetting.BackColor = System.Drawing.Color.Empty;
            this.panelFaceRecogSetting.BorderColor = System.Drawing.Color.Empty;
            this.panelFaceRecogSetting.BorderWidth = 0;
            this.panelFaceRecogSetting.Controls.Add(this.btnAddFace);
            this.panelFaceRecogSetting.Controls.Add(this.btnFaceRecogSetting);
            this.panelFaceRecogSetting.Controls.Add(this.cbbFaceRecogType);
            this.panelFaceRecogSetting.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelFaceRecogSetting.Icon = null;
            this.panelFaceRecogSetting.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelFaceRecogSetting.IconPoint = new System.Drawing.Point(0, 0);
            this.panelFaceRecogSetting.Location = new System.Drawing.Point(0, 269);
            this.panelFaceRecogSetting.MouseEnterBackColorChange = false;
            this.panelFaceRecogSetting.MouseEnterCursorChnange = true;
            this.panelFaceRecogSetting.Name = "panelFaceRecogSetting";
            this.panelFaceRecogSetting.OtherText = null;
            this.panelFaceRecogSetting.OtherTextColor = System.Drawing.Color.Empty;
            this.panelFaceRecogSetting.Radius = 14;
            this.panelFaceRecogSetting.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelFaceRecogSetting.Size = new System.Drawing.Size(348, 90);
            this.panelFaceRecogSetting.TabIndex = 0;
            this.panelFaceRecogSetting.TextContent = "";
            this.panelFaceRecogSetting.UseDefaultStyle = false;
            // 
            // btnAddFace
            // 
            this.btnAddFace.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnAddFace.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnAddFace.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnAddFace.AllConetnt = "新增人脸信息";
            this.btnAddFace.AutoGTextPoint = true;
            this.btnAddFace.AutoLayout = true;
            this.btnAddFace.AutoLayoutSpace = 20;
            this.btnAddFace.BackColor = System.Drawing.Color.FromArgb(155, 170, 199);
            this.btnAddFace.BorderColor = System.Drawing.Color.FromArgb(112, 152, 241);
            this.btnAddFace.BorderWidth = 0;
            this.btnAddFace.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAddFace.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnAddFace.ForeColor = System.Drawing.Color.White;
            this.btnAddFace.GTextPoint = new System.Drawing.Point(118, 7);
            this.btnAddFace.Icon = null;
            this.btnAddFace.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnAddFace.IconPoint = new System.Drawing.Point(0, 0);
            this.btnAddFace.Location = new System.Drawing.Point(0, 50);
            this.btnAddFace.MouseEnterBackColorChange = false;
            this.btnAddFace.MouseEnterCursorChnange = true;
            this.btnAddFace.Name = "btnAddFace";
            this.btnAddFace.OtherText = null;
            this.btnAddFace.OtherTextColor = System.Drawing.Color.Empty;
            this.btnAddFace.Radius = 14;
            this.btnAddFace.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnAddFace.Size = new System.Drawing.Size(348, 40);
            this.btnAddFace.TabIndex = 82;
            this.btnAddFace.TextContent = "新增人脸信息";
            this.btnAddFace.UseDefaultStyle = false;
            // 
            // btnFaceRecogSetting
            // 
            this.btnFaceRecogSetting.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnFaceRecogSetting.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnFaceRecogSetting.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnFaceRecogSetting.AllConetnt = "设置";
            this.btnFaceRecogSetting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnFaceRecogSetting.AutoGTextPoint = true;
            this.btnFaceRecogSetting.AutoLayout = true;
            this.btnFaceRecogSetting.AutoLayoutSpace = 20;
            this.btnFaceRecogSetting.BackColor = System.Drawing.Color.Empty;
            this.btnFaceRecogSetting.BorderColor = System.Drawing.Color.FromArgb(112, 152, 241);
            this.btnFaceRecogSetting.BorderWidth = 0;
            this.btnFaceRecogSetting.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnFaceRecogSetting.ForeColor = System.Drawing.Color.White;
            this.btnFaceRecogSetting.GTextPoint = new System.Drawing.Point(18, 7);
            this.btnFaceRecogSetting.Icon = null;
            this.btnFaceRecogSetting.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnFaceRecogSetting.IconPoint = new System.Drawing.Point(0, 0);
            this.btnFaceRecogSetting.Location = new System.Drawing.Point(271, 0);
            this.btnFaceRecogSetting.MouseEnterBackColorChange = false;
            this.btnFaceRecogSetting.MouseEnterCursorChnange = true;
            this.btnFaceRecogSetting.Name = "btnFaceRecogSetting";
            this.btnFaceRecogSetting.OtherText = null;
            this.btnFaceRecogSetting.OtherTextColor = System.Drawing.Color.Empty;
            this.btnFaceRecogSetting.Radius = 14;
            this.btnFaceRecogSetting.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnFaceRecogSetting.Size = new System.Drawing.Size(77, 40);
            this.btnFaceRecogSetting.TabIndex = 81;
            this.btnFaceRecogSetting.TextContent = "设置";
            this.btnFaceRecogSetting.UseDefaultStyle = false;
            // 
            // cbbFaceRecogType
            // 
            this.cbbFaceRecogType.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbFaceRecogType.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbFaceRecogType.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbFaceRecogType.AllConetnt = "人脸识别";
            this.cbbFaceRecogType.AutoGTextPoint = true;
            this.cbbFaceRecogType.AutoLayout = true;
            this.cbbFaceRecogType.AutoLayoutSpace = 20;
            this.cbbFaceRecogType.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbbFaceRecogType.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbFaceRecogType.BorderWidth = 1;
            this.cbbFaceRecogType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbFaceRecogType.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.cbbFaceRecogType.GTextPoint = new System.Drawing.Point(19, 8);
            this.cbbFaceRecogType.Icon = null;
            this.cbbFaceRecogType.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.cbbFaceRecogType.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbFaceRecogType.Location = new System.Drawing.Point(0, 0);
            this.cbbFaceRecogType.MouseEnterBackColorChange = false;
            this.cbbFaceRecogType.MouseEnterCursorChnange = false;
            this.cbbFaceRecogType.Name = "cbbFaceRecogType";
            this.cbbFaceRecogType.OtherText = null;
            this.cbbFaceRecogType.OtherTextColor = System.Drawing.Color.Empty;
            this.cbbFaceRecogType.Radius = 14;
            this.cbbFaceRecogType.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cbbFaceRecogType.Size = new System.Drawing.Size(265, 40);
            this.cbbFaceRecogType.Spac = 10;
            this.cbbFaceRecogType.TabIndex = 7;
            this.cbbFaceRecogType.TextContent = "人脸识别";
            this.cbbFaceRecogType.TitleWidth = 112;
            this.cbbFaceRecogType.UseDefaultStyle = false;
            // 
            // BaseIODeviceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panelFaceRecogSetting);
            this.Name = "BaseIODeviceControl";
            this.Size = new System.Drawing.Size(351, 361);
            this.panelFaceRecogSetting.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected ZalneVio.Controls.CommonPanel panelFaceRecogSetting;
        protected ZalneVio.Controls.InputTitleComboBox cbbFaceRecogType;
        protected ZalneVio.Controls.CommonPanel btnFaceRecogSetting;
        protected ZalneVio.Controls.CommonPanel btnAddFace;
    }
}
