namespace ZalneVio.MorePlugin
{
    partial class TransmitSettingsForm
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransmitSettingsForm));
            this.chkFilteredData = new ZalneVio.Controls.MultiCheckButton();
            this.chkAutoPlu = new ZalneVio.Controls.MultiCheckButton();
            this.chkAutoBalanceCode = new ZalneVio.Controls.MultiCheckButton();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "传称设置";
            this.cirTop.GTextPoint = new System.Drawing.Point(194, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(463, 75);
            this.cirTop.TextContent = "传称设置";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 221);
            this.cirDown.Size = new System.Drawing.Size(463, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(463, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 212);
            this.downSplitControl.Size = new System.Drawing.Size(463, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.chkAutoBalanceCode);
            this.cirContent.Controls.Add(this.chkFilteredData);
            this.cirContent.Controls.Add(this.chkAutoPlu);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(463, 125);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Location = new System.Drawing.Point(307, 16);
            this.btnOk.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(127, 16);
            // 
            // chkFilteredData
            // 
            this.chkFilteredData.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkFilteredData.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkFilteredData.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkFilteredData.AllConetnt = "过滤异常数据";
            this.chkFilteredData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFilteredData.AutoGTextPoint = true;
            this.chkFilteredData.AutoLayout = true;
            this.chkFilteredData.AutoLayoutSpace = 20;
            this.chkFilteredData.BackColor = System.Drawing.Color.Empty;
            this.chkFilteredData.BorderColor = System.Drawing.Color.Transparent;
            this.chkFilteredData.BorderWidth = 0;
            this.chkFilteredData.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkFilteredData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkFilteredData.GTextPoint = new System.Drawing.Point(31, -1);
            this.chkFilteredData.Icon = ((System.Drawing.Image)(resources.GetObject("chkFilteredData.Icon")));
            this.chkFilteredData.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Up;
            this.chkFilteredData.IconPoint = new System.Drawing.Point(2, -2);
            this.chkFilteredData.IconSize = new System.Drawing.Size(48, 48);
            this.chkFilteredData.IsChecked = false;
            this.chkFilteredData.Location = new System.Drawing.Point(11, 24);
            this.chkFilteredData.MouseEnterBackColorChange = false;
            this.chkFilteredData.MouseEnterCursorChnange = true;
            this.chkFilteredData.Name = "chkFilteredData";
            this.chkFilteredData.Radius = 14;
            this.chkFilteredData.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.chkFilteredData.Size = new System.Drawing.Size(173, 20);
            this.chkFilteredData.TabIndex = 19;
            this.chkFilteredData.TextContent = "过滤异常数据";
            this.chkFilteredData.UseDefaultStyle = false;
            // 
            // chkAutoPlu
            // 
            this.chkAutoPlu.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkAutoPlu.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkAutoPlu.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkAutoPlu.AllConetnt = "自动生成PLU码";
            this.chkAutoPlu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoPlu.AutoGTextPoint = true;
            this.chkAutoPlu.AutoLayout = true;
            this.chkAutoPlu.AutoLayoutSpace = 20;
            this.chkAutoPlu.BackColor = System.Drawing.Color.Empty;
            this.chkAutoPlu.BorderColor = System.Drawing.Color.Transparent;
            this.chkAutoPlu.BorderWidth = 0;
            this.chkAutoPlu.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkAutoPlu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkAutoPlu.GTextPoint = new System.Drawing.Point(31, -1);
            this.chkAutoPlu.Icon = ((System.Drawing.Image)(resources.GetObject("chkAutoPlu.Icon")));
            this.chkAutoPlu.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Up;
            this.chkAutoPlu.IconPoint = new System.Drawing.Point(2, -2);
            this.chkAutoPlu.IconSize = new System.Drawing.Size(48, 48);
            this.chkAutoPlu.IsChecked = false;
            this.chkAutoPlu.Location = new System.Drawing.Point(11, 59);
            this.chkAutoPlu.MouseEnterBackColorChange = false;
            this.chkAutoPlu.MouseEnterCursorChnange = true;
            this.chkAutoPlu.Name = "chkAutoPlu";
            this.chkAutoPlu.Radius = 14;
            this.chkAutoPlu.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.chkAutoPlu.Size = new System.Drawing.Size(173, 20);
            this.chkAutoPlu.TabIndex = 18;
            this.chkAutoPlu.TextContent = "自动生成PLU码";
            this.chkAutoPlu.UseDefaultStyle = false;
            // 
            // chkAutoBalanceCode
            // 
            this.chkAutoBalanceCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkAutoBalanceCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkAutoBalanceCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkAutoBalanceCode.AllConetnt = "自动生成称内码";
            this.chkAutoBalanceCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoBalanceCode.AutoGTextPoint = true;
            this.chkAutoBalanceCode.AutoLayout = true;
            this.chkAutoBalanceCode.AutoLayoutSpace = 20;
            this.chkAutoBalanceCode.BackColor = System.Drawing.Color.Empty;
            this.chkAutoBalanceCode.BorderColor = System.Drawing.Color.Transparent;
            this.chkAutoBalanceCode.BorderWidth = 0;
            this.chkAutoBalanceCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkAutoBalanceCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkAutoBalanceCode.GTextPoint = new System.Drawing.Point(31, -1);
            this.chkAutoBalanceCode.Icon = ((System.Drawing.Image)(resources.GetObject("chkAutoBalanceCode.Icon")));
            this.chkAutoBalanceCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Up;
            this.chkAutoBalanceCode.IconPoint = new System.Drawing.Point(2, -2);
            this.chkAutoBalanceCode.IconSize = new System.Drawing.Size(48, 48);
            this.chkAutoBalanceCode.IsChecked = false;
            this.chkAutoBalanceCode.Location = new System.Drawing.Point(279, 59);
            this.chkAutoBalanceCode.MouseEnterBackColorChange = false;
            this.chkAutoBalanceCode.MouseEnterCursorChnange = true;
            this.chkAutoBalanceCode.Name = "chkAutoBalanceCode";
            this.chkAutoBalanceCode.Radius = 14;
            this.chkAutoBalanceCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.chkAutoBalanceCode.Size = new System.Drawing.Size(173, 20);
            this.chkAutoBalanceCode.TabIndex = 19;
            this.chkAutoBalanceCode.TextContent = "自动生成称内码";
            this.chkAutoBalanceCode.UseDefaultStyle = false;
            // 
            // TransmitSettingsForm
            // 
            this.ClientSize = new System.Drawing.Size(470, 300);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "TransmitSettingsForm";
            this.Text = "AddTransmitDeviceForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private ZalneVio.Controls.MultiCheckButton chkAutoBalanceCode;
        private ZalneVio.Controls.MultiCheckButton chkFilteredData;
        private ZalneVio.Controls.MultiCheckButton chkAutoPlu;
    }
}
