namespace ZalneVio.MorePlugin
{
    partial class RecogDataImportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbSetMeal = new ZalneVio.Controls.InputTitleComboBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnSelectImageDatas = new ZalneVio.Controls.CommonPanel();
            this.paneContent = new ZalneVio.Controls.CommonContentPanel();
            this.panelHandleTips = new ZalneVio.Controls.CommonContentPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.paneContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "人脸识别数据导入";
            this.cirTop.GTextPoint = new System.Drawing.Point(272, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(772, 75);
            this.cirTop.TextContent = "人脸识别数据导入";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 488);
            this.cirDown.Size = new System.Drawing.Size(772, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(772, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 480);
            this.downSplitControl.Size = new System.Drawing.Size(772, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.paneContent);
            this.cirContent.Controls.Add(this.btnSelectImageDatas);
            this.cirContent.Controls.Add(this.lblTip);
            this.cirContent.Controls.Add(this.cmbSetMeal);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(772, 393);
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
            // cmbSetMeal
            // 
            this.cmbSetMeal.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbSetMeal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbSetMeal.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbSetMeal.AllConetnt = "识别数据类型";
            this.cmbSetMeal.AutoGTextPoint = true;
            this.cmbSetMeal.AutoLayout = true;
            this.cmbSetMeal.AutoLayoutSpace = 20;
            this.cmbSetMeal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cmbSetMeal.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbSetMeal.BorderWidth = 1;
            this.cmbSetMeal.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbSetMeal.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.cmbSetMeal.GTextPoint = new System.Drawing.Point(1, 6);
            this.cmbSetMeal.Icon = null;
            this.cmbSetMeal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.ImageReal;
            this.cmbSetMeal.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbSetMeal.Location = new System.Drawing.Point(8, 8);
            this.cmbSetMeal.MouseEnterBackColorChange = false;
            this.cmbSetMeal.MouseEnterCursorChnange = false;
            this.cmbSetMeal.Name = "cmbSetMeal";
            this.cmbSetMeal.OtherText = null;
            this.cmbSetMeal.OtherTextColor = System.Drawing.Color.Empty;
            this.cmbSetMeal.Radius = 14;
            this.cmbSetMeal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.cmbSetMeal.Size = new System.Drawing.Size(298, 35);
            this.cmbSetMeal.Spac = 10;
            this.cmbSetMeal.TabIndex = 2;
            this.cmbSetMeal.TextContent = "识别数据类型";
            this.cmbSetMeal.TitleWidth = 125;
            this.cmbSetMeal.UseDefaultStyle = false;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new System.Drawing.Font("宋体", 9F);
            this.lblTip.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblTip.Location = new System.Drawing.Point(432, 7);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(335, 36);
            this.lblTip.TabIndex = 3;
            this.lblTip.Text = "注意：\n1、系统将使用图片名称作为人脸识别的卡号，请核对处理；\n2、每成功导入一条人脸数据，系统将自动扣除相应的人脸次数。";
            // 
            // btnSelectImageDatas
            // 
            this.btnSelectImageDatas.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSelectImageDatas.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSelectImageDatas.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSelectImageDatas.AllConetnt = "选择数据";
            this.btnSelectImageDatas.AutoGTextPoint = true;
            this.btnSelectImageDatas.AutoLayout = true;
            this.btnSelectImageDatas.AutoLayoutSpace = 20;
            this.btnSelectImageDatas.BackColor = System.Drawing.Color.FromArgb(112, 152, 241);
            this.btnSelectImageDatas.BorderColor = System.Drawing.Color.Empty;
            this.btnSelectImageDatas.BorderWidth = 0;
            this.btnSelectImageDatas.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnSelectImageDatas.ForeColor = System.Drawing.Color.White;
            this.btnSelectImageDatas.GTextPoint = new System.Drawing.Point(22, 7);
            this.btnSelectImageDatas.Icon = null;
            this.btnSelectImageDatas.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.ImageReal;
            this.btnSelectImageDatas.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSelectImageDatas.Location = new System.Drawing.Point(314, 8);
            this.btnSelectImageDatas.MouseEnterBackColorChange = true;
            this.btnSelectImageDatas.MouseEnterCursorChnange = true;
            this.btnSelectImageDatas.Name = "btnSelectImageDatas";
            this.btnSelectImageDatas.OtherText = null;
            this.btnSelectImageDatas.OtherTextColor = System.Drawing.Color.Empty;
            this.btnSelectImageDatas.Radius = 14;
            this.btnSelectImageDatas.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.btnSelectImageDatas.Size = new System.Drawing.Size(110, 35);
            this.btnSelectImageDatas.TabIndex = 5;
            this.btnSelectImageDatas.TextContent = "选择数据";
            this.btnSelectImageDatas.UseDefaultStyle = false;
            // 
            // paneContent
            // 
            this.paneContent.ActiveBackColor = System.Drawing.Color.Empty;
            this.paneContent.ActiveBorderColor = System.Drawing.Color.Empty;
            this.paneContent.ActiveForeColor = System.Drawing.Color.Empty;
            this.paneContent.AllConetnt = "";
            this.paneContent.AutoGTextPoint = true;
            this.paneContent.AutoLayout = true;
            this.paneContent.AutoLayoutSpace = 20;
            this.paneContent.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.paneContent.BorderColor = System.Drawing.Color.Empty;
            this.paneContent.BorderWidth = 0;
            this.paneContent.Controls.Add(this.panelHandleTips);
            this.paneContent.GTextPoint = new System.Drawing.Point(37, 11);
            this.paneContent.Icon = null;
            this.paneContent.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.ImageReal;
            this.paneContent.IconPoint = new System.Drawing.Point(0, 0);
            this.paneContent.Location = new System.Drawing.Point(8, 49);
            this.paneContent.MouseEnterBackColorChange = false;
            this.paneContent.MouseEnterCursorChnange = false;
            this.paneContent.Name = "paneContent";
            this.paneContent.OtherText = null;
            this.paneContent.OtherTextColor = System.Drawing.Color.Empty;
            this.paneContent.Radius = 14;
            this.paneContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.paneContent.Size = new System.Drawing.Size(756, 338);
            this.paneContent.TabIndex = 6;
            this.paneContent.TextContent = "";
            this.paneContent.UseDefaultStyle = false;
            // 
            // panelHandleTips
            // 
            this.panelHandleTips.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelHandleTips.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelHandleTips.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelHandleTips.AllConetnt = "";
            this.panelHandleTips.AutoGTextPoint = true;
            this.panelHandleTips.AutoLayout = true;
            this.panelHandleTips.AutoLayoutSpace = 20;
            this.panelHandleTips.AutoScroll = true;
            this.panelHandleTips.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panelHandleTips.BorderColor = System.Drawing.Color.Empty;
            this.panelHandleTips.BorderWidth = 0;
            this.panelHandleTips.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelHandleTips.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelHandleTips.Icon = null;
            this.panelHandleTips.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.ImageReal;
            this.panelHandleTips.IconPoint = new System.Drawing.Point(0, 0);
            this.panelHandleTips.Location = new System.Drawing.Point(0, 53);
            this.panelHandleTips.MouseEnterBackColorChange = false;
            this.panelHandleTips.MouseEnterCursorChnange = false;
            this.panelHandleTips.Name = "panelHandleTips";
            this.panelHandleTips.OtherText = null;
            this.panelHandleTips.OtherTextColor = System.Drawing.Color.Empty;
            this.panelHandleTips.Radius = 14;
            this.panelHandleTips.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.panelHandleTips.Size = new System.Drawing.Size(756, 295);
            this.panelHandleTips.TabIndex = 1;
            this.panelHandleTips.TextContent = "";
            this.panelHandleTips.UseDefaultStyle = false;
            // 
            // RecogDataImportForm
            // 
            this.ClientSize = new System.Drawing.Size(780, 565);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "RecogDataImportForm";
            this.Text = "ConsumeCouponForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.paneContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.InputTitleComboBox cmbSetMeal;
        private System.Windows.Forms.Label lblTip;
        private ZalneVio.Controls.CommonPanel btnSelectImageDatas;
        private ZalneVio.Controls.CommonContentPanel paneContent;
        private ZalneVio.Controls.CommonContentPanel panelHandleTips;
    }
}
