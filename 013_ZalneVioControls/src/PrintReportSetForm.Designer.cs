namespace ZalneVio.Controls
{
    partial class PrintReportSetForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private InputTitleComboBox cmbPrintType;
        private CommonPanel Print;
        private CommonPanel ExportData;
        private CommonPanel Preview;
        private CommonPanel Design;
        private MultiCheckButton chkReportPrint;
        private MultiCheckButton chkPrintPreview;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintReportSetForm));
            this.cmbPrintType = new InputTitleComboBox();
            this.Design = new CommonPanel();
            this.Preview = new CommonPanel();
            this.ExportData = new CommonPanel();
            this.Print = new CommonPanel();
            this.chkReportPrint = new MultiCheckButton();
            this.chkPrintPreview = new MultiCheckButton();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(137, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(392, 75);
            this.cirTop.TextContent = "报表打印";
            // 
            // cirDown
            // 
            this.cirDown.GTextPoint = new System.Drawing.Point(154, 37);
            this.cirDown.Location = new System.Drawing.Point(4, 330);
            this.cirDown.Size = new System.Drawing.Size(392, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(392, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 322);
            this.downSplitControl.Size = new System.Drawing.Size(392, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.chkReportPrint);
            this.cirContent.Controls.Add(this.chkPrintPreview);
            this.cirContent.Controls.Add(this.Print);
            this.cirContent.Controls.Add(this.ExportData);
            this.cirContent.Controls.Add(this.Preview);
            this.cirContent.Controls.Add(this.Design);
            this.cirContent.Controls.Add(this.cmbPrintType);
            this.cirContent.GTextPoint = new System.Drawing.Point(154, 119);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(392, 239);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Location = new System.Drawing.Point(201, 15);
            this.btnOk.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(21, 15);
            // 
            // cmbPrintType
            // 
            this.cmbPrintType.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbPrintType.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbPrintType.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbPrintType.AutoGTextPoint = true;
            this.cmbPrintType.AutoLayout = true;
            this.cmbPrintType.AutoLayoutSpace = 20;
            this.cmbPrintType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbPrintType.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbPrintType.BorderWidth = 1;
            this.cmbPrintType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbPrintType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbPrintType.GTextPoint = new System.Drawing.Point(19, 8);
            this.cmbPrintType.Icon = null;
            this.cmbPrintType.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.cmbPrintType.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbPrintType.Location = new System.Drawing.Point(30, 17);
            this.cmbPrintType.MouseEnterBackColorChange = false;
            this.cmbPrintType.MouseEnterCursorChnange = false;
            this.cmbPrintType.Name = "cmbPrintType";
            this.cmbPrintType.Radius = 14;
            this.cmbPrintType.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.左下右下直角左上右上圆;
            this.cmbPrintType.Size = new System.Drawing.Size(340, 40);
            this.cmbPrintType.Spac = 10;
            this.cmbPrintType.TabIndex = 0;
            this.cmbPrintType.TextContent = "样式切换";
            this.cmbPrintType.TitleWidth = 112;
            this.cmbPrintType.UseDefaultStyle = false;
            // 
            // Design
            // 
            this.Design.ActiveBackColor = System.Drawing.Color.Empty;
            this.Design.ActiveBorderColor = System.Drawing.Color.Empty;
            this.Design.ActiveForeColor = System.Drawing.Color.Empty;
            this.Design.AutoGTextPoint = true;
            this.Design.AutoLayout = true;
            this.Design.AutoLayoutSpace = 20;
            this.Design.BackColor = System.Drawing.Color.White;
            this.Design.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Design.BorderWidth = 1;
            this.Design.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.Design.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Design.GTextPoint = new System.Drawing.Point(41, 12);
            this.Design.Icon = null;
            this.Design.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.Design.IconPoint = new System.Drawing.Point(0, 0);
            this.Design.Location = new System.Drawing.Point(30, 82);
            this.Design.MouseEnterBackColorChange = true;
            this.Design.MouseEnterCursorChnange = true;
            this.Design.Name = "Design";
            this.Design.Radius = 14;
            this.Design.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.左下右下直角左上右上圆;
            this.Design.Size = new System.Drawing.Size(160, 50);
            this.Design.TabIndex = 1;
            this.Design.TextContent = "设计模板";
            this.Design.UseDefaultStyle = false;
            // 
            // Preview
            // 
            this.Preview.ActiveBackColor = System.Drawing.Color.Empty;
            this.Preview.ActiveBorderColor = System.Drawing.Color.Empty;
            this.Preview.ActiveForeColor = System.Drawing.Color.Empty;
            this.Preview.AutoGTextPoint = true;
            this.Preview.AutoLayout = true;
            this.Preview.AutoLayoutSpace = 20;
            this.Preview.BackColor = System.Drawing.Color.White;
            this.Preview.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Preview.BorderWidth = 1;
            this.Preview.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Preview.GTextPoint = new System.Drawing.Point(41, 12);
            this.Preview.Icon = null;
            this.Preview.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.Preview.IconPoint = new System.Drawing.Point(0, 0);
            this.Preview.Location = new System.Drawing.Point(210, 82);
            this.Preview.MouseEnterBackColorChange = true;
            this.Preview.MouseEnterCursorChnange = true;
            this.Preview.Name = "Preview";
            this.Preview.Radius = 14;
            this.Preview.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.左下右下直角左上右上圆;
            this.Preview.Size = new System.Drawing.Size(160, 50);
            this.Preview.TabIndex = 2;
            this.Preview.TextContent = "打印预览";
            this.Preview.UseDefaultStyle = false;
            // 
            // ExportData
            // 
            this.ExportData.ActiveBackColor = System.Drawing.Color.Empty;
            this.ExportData.ActiveBorderColor = System.Drawing.Color.Empty;
            this.ExportData.ActiveForeColor = System.Drawing.Color.Empty;
            this.ExportData.AutoGTextPoint = true;
            this.ExportData.AutoLayout = true;
            this.ExportData.AutoLayoutSpace = 20;
            this.ExportData.BackColor = System.Drawing.Color.White;
            this.ExportData.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.ExportData.BorderWidth = 1;
            this.ExportData.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.ExportData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ExportData.GTextPoint = new System.Drawing.Point(38, 12);
            this.ExportData.Icon = null;
            this.ExportData.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.ExportData.IconPoint = new System.Drawing.Point(0, 0);
            this.ExportData.Location = new System.Drawing.Point(30, 158);
            this.ExportData.MouseEnterBackColorChange = true;
            this.ExportData.MouseEnterCursorChnange = true;
            this.ExportData.Name = "ExportData";
            this.ExportData.Radius = 14;
            this.ExportData.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.左下右下直角左上右上圆;
            this.ExportData.Size = new System.Drawing.Size(160, 50);
            this.ExportData.TabIndex = 3;
            this.ExportData.TextContent = "导出Excel";
            this.ExportData.UseDefaultStyle = false;
            // 
            // Print
            // 
            this.Print.ActiveBackColor = System.Drawing.Color.Empty;
            this.Print.ActiveBorderColor = System.Drawing.Color.Empty;
            this.Print.ActiveForeColor = System.Drawing.Color.Empty;
            this.Print.AutoGTextPoint = true;
            this.Print.AutoLayout = true;
            this.Print.AutoLayoutSpace = 20;
            this.Print.BackColor = System.Drawing.Color.White;
            this.Print.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Print.BorderWidth = 1;
            this.Print.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.Print.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Print.GTextPoint = new System.Drawing.Point(41, 12);
            this.Print.Icon = null;
            this.Print.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.Print.IconPoint = new System.Drawing.Point(0, 0);
            this.Print.Location = new System.Drawing.Point(210, 158);
            this.Print.MouseEnterBackColorChange = true;
            this.Print.MouseEnterCursorChnange = true;
            this.Print.Name = "Print";
            this.Print.Radius = 14;
            this.Print.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.左下右下直角左上右上圆;
            this.Print.Size = new System.Drawing.Size(160, 50);
            this.Print.TabIndex = 4;
            this.Print.TextContent = "直接打印";
            this.Print.UseDefaultStyle = false;
            // 
            // chkReportPrint
            // 
            this.chkReportPrint.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkReportPrint.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkReportPrint.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkReportPrint.AutoGTextPoint = true;
            this.chkReportPrint.AutoLayout = true;
            this.chkReportPrint.AutoLayoutSpace = 20;
            this.chkReportPrint.BackColor = System.Drawing.Color.Empty;
            this.chkReportPrint.BorderColor = System.Drawing.Color.Empty;
            this.chkReportPrint.BorderWidth = 0;
            this.chkReportPrint.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkReportPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkReportPrint.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkReportPrint.Icon = ((System.Drawing.Image)(resources.GetObject("chkReportPrint.Icon")));
            this.chkReportPrint.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.chkReportPrint.IconPoint = new System.Drawing.Point(2, 0);
            this.chkReportPrint.IconSize = new System.Drawing.Size(48, 48);
            this.chkReportPrint.IsChecked = false;
            this.chkReportPrint.Location = new System.Drawing.Point(210, 158);
            this.chkReportPrint.MouseEnterBackColorChange = false;
            this.chkReportPrint.MouseEnterCursorChnange = true;
            this.chkReportPrint.Name = "chkReportPrint";
            this.chkReportPrint.Radius = 14;
            this.chkReportPrint.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.左下右下直角左上右上圆;
            this.chkReportPrint.Size = new System.Drawing.Size(133, 23);
            this.chkReportPrint.TabIndex = 183;
            this.chkReportPrint.TextContent = "使用报表打印";
            this.chkReportPrint.UseDefaultStyle = false;
            this.chkReportPrint.Visible = false;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkPrintPreview.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkPrintPreview.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkPrintPreview.AutoGTextPoint = true;
            this.chkPrintPreview.AutoLayout = true;
            this.chkPrintPreview.AutoLayoutSpace = 20;
            this.chkPrintPreview.BackColor = System.Drawing.Color.Empty;
            this.chkPrintPreview.BorderColor = System.Drawing.Color.Empty;
            this.chkPrintPreview.BorderWidth = 0;
            this.chkPrintPreview.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkPrintPreview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkPrintPreview.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkPrintPreview.Icon = ((System.Drawing.Image)(resources.GetObject("chkPrintPreview.Icon")));
            this.chkPrintPreview.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.chkPrintPreview.IconPoint = new System.Drawing.Point(2, 0);
            this.chkPrintPreview.IconSize = new System.Drawing.Size(48, 48);
            this.chkPrintPreview.IsChecked = false;
            this.chkPrintPreview.Location = new System.Drawing.Point(30, 158);
            this.chkPrintPreview.MouseEnterBackColorChange = false;
            this.chkPrintPreview.MouseEnterCursorChnange = true;
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Radius = 14;
            this.chkPrintPreview.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.左下右下直角左上右上圆;
            this.chkPrintPreview.Size = new System.Drawing.Size(133, 23);
            this.chkPrintPreview.TabIndex = 182;
            this.chkPrintPreview.TextContent = "打印前预览";
            this.chkPrintPreview.UseDefaultStyle = false;
            this.chkPrintPreview.Visible = false;
            // 
            // PrintReportSetForm
            // 
            this.ClientSize = new System.Drawing.Size(400, 405);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PrintReportSetForm";
            this.Text = "PrintSetForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
