namespace ZalneVio.StartupForm
{
    partial class DownBarControl
    {
        #region 组件设计器产生的代码

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 左侧分隔条控件
        /// </summary>
        private Controls.ColorGradientBarControl leftSeparatorControl;
        /// <summary>
        /// 当前时间标签
        /// </summary>
        private System.Windows.Forms.Label lblNowDatetime;
        /// <summary>
        /// 店铺名称标签
        /// </summary>
        private System.Windows.Forms.Label lblStoreName;
        /// <summary>
        /// POS编码标签
        /// </summary>
        private System.Windows.Forms.Label lblPosCode;
        /// <summary>
        /// 打印机状态标签
        /// </summary>
        private System.Windows.Forms.Label lblPrintState;
        /// <summary>
        /// 收银员姓名标签
        /// </summary>
        private System.Windows.Forms.Label lblCashierName;
        /// <summary>
        /// 后台地址
        /// </summary>
        private System.Windows.Forms.Label lblServerUrl;
        /// <summary>
        /// 开发票标签
        /// </summary>
        private System.Windows.Forms.Label lblPrintTaxReceiptInfo;

        /// <summary>
        /// 时间提示
        /// </summary>
        private string _timeTip = string.Empty;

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
            this.leftSeparatorControl = new Controls.ColorGradientBarControl();
            this.lblNowDatetime = new System.Windows.Forms.Label();
            this.lblStoreName = new System.Windows.Forms.Label();
            this.lblPosCode = new System.Windows.Forms.Label();
            this.lblPrintState = new System.Windows.Forms.Label();
            this.lblCashierName = new System.Windows.Forms.Label();
            this.lblServerUrl = new System.Windows.Forms.Label();
            this.lblPrintTaxReceiptInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // leftSeparatorControl
            // 
            this.leftSeparatorControl.AutoLayout = true;
            this.leftSeparatorControl.AutoLayoutSpace = 20;
            this.leftSeparatorControl.BackColor = System.Drawing.Color.Empty;
            this.leftSeparatorControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftSeparatorControl.EndColor = System.Drawing.Color.Empty;
            this.leftSeparatorControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.leftSeparatorControl.Location = new System.Drawing.Point(0, 0);
            this.leftSeparatorControl.Name = "leftSeparatorControl";
            this.leftSeparatorControl.Radius = 0;
            this.leftSeparatorControl.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.All;
            this.leftSeparatorControl.Size = new System.Drawing.Size(8, 25);
            this.leftSeparatorControl.StartColor = System.Drawing.Color.Empty;
            this.leftSeparatorControl.TabIndex = 0;
            // 
            // lblNowDatetime
            // 
            this.lblNowDatetime.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNowDatetime.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblNowDatetime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.lblNowDatetime.Location = new System.Drawing.Point(864, 0);
            this.lblNowDatetime.Name = "lblNowDatetime";
            this.lblNowDatetime.Size = new System.Drawing.Size(160, 25);
            this.lblNowDatetime.TabIndex = 7;
            this.lblNowDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStoreName
            // 
            this.lblStoreName.AutoSize = true;
            this.lblStoreName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStoreName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.lblStoreName.Location = new System.Drawing.Point(8, 4);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(116, 17);
            this.lblStoreName.TabIndex = 8;
            this.lblStoreName.Text = "店铺名称：示例商城";
            this.lblStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPosCode
            // 
            this.lblPosCode.AutoSize = true;
            this.lblPosCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPosCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.lblPosCode.Location = new System.Drawing.Point(130, 4);
            this.lblPosCode.Name = "lblPosCode";
            this.lblPosCode.Size = new System.Drawing.Size(90, 17);
            this.lblPosCode.TabIndex = 9;
            this.lblPosCode.Text = "POS编码：001";
            this.lblPosCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrintState
            // 
            this.lblPrintState.AutoSize = true;
            this.lblPrintState.Font = new System.Drawing.Font("微软雅黑", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrintState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.lblPrintState.Location = new System.Drawing.Point(343, 4);
            this.lblPrintState.Name = "lblPrintState";
            this.lblPrintState.Size = new System.Drawing.Size(116, 17);
            this.lblPrintState.TabIndex = 11;
            this.lblPrintState.Text = "打印机(F2)：已开启";
            this.lblPrintState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashierName
            // 
            this.lblCashierName.AutoSize = true;
            this.lblCashierName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCashierName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.lblCashierName.Location = new System.Drawing.Point(226, 4);
            this.lblCashierName.Name = "lblCashierName";
            this.lblCashierName.Size = new System.Drawing.Size(111, 17);
            this.lblCashierName.TabIndex = 10;
            this.lblCashierName.Text = "收银员：张三(001)";
            this.lblCashierName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblServerUrl
            // 
            this.lblServerUrl.AutoSize = true;
            this.lblServerUrl.Font = new System.Drawing.Font("微软雅黑", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblServerUrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.lblServerUrl.Location = new System.Drawing.Point(465, 4);
            this.lblServerUrl.Name = "lblServerUrl";
            this.lblServerUrl.Size = new System.Drawing.Size(218, 17);
            this.lblServerUrl.TabIndex = 12;
            this.lblServerUrl.Text = "后台地址：http://backend.example/";
            this.lblServerUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrintTaxReceiptInfo
            // 
            this.lblPrintTaxReceiptInfo.AutoSize = true;
            this.lblPrintTaxReceiptInfo.Font = new System.Drawing.Font("微软雅黑", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrintTaxReceiptInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.lblPrintTaxReceiptInfo.Location = new System.Drawing.Point(689, 4);
            this.lblPrintTaxReceiptInfo.Name = "lblPrintTaxReceiptInfo";
            this.lblPrintTaxReceiptInfo.Size = new System.Drawing.Size(68, 17);
            this.lblPrintTaxReceiptInfo.TabIndex = 13;
            this.lblPrintTaxReceiptInfo.Text = "开发票：否";
            this.lblPrintTaxReceiptInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DownBarControl
            // 
            this.Controls.Add(this.leftSeparatorControl);
            this.Controls.Add(this.lblServerUrl);
            this.Controls.Add(this.lblStoreName);
            this.Controls.Add(this.lblPosCode);
            this.Controls.Add(this.lblCashierName);
            this.Controls.Add(this.lblPrintState);
            this.Controls.Add(this.lblPrintTaxReceiptInfo);
            this.Controls.Add(this.lblNowDatetime);
            this.Name = "DownBarControl";
            this.Size = new System.Drawing.Size(1024, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #endregion
    }
}
