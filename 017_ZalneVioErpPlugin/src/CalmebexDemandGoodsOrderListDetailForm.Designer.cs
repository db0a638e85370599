namespace ZalneVio.ErpPlugin
{
    partial class CalmebexDemandGoodsOrderListDetailForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtRemark = new ZalneVio.Controls.TextBoxEx();
            this.lblRemarkTitle = new System.Windows.Forms.Label();
            this.txtBillNumber = new ZalneVio.Controls.TextBoxEx();
            this.lblBillNumberTitle = new System.Windows.Forms.Label();
            this.lblHandlerName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblBillDate = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.txtComment = new ZalneVio.Controls.TextBoxEx();
            this.lblCommentTitle = new System.Windows.Forms.Label();
            this.panleRight.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panleRight
            // 
            this.panleRight.Controls.Add(this.txtComment);
            this.panleRight.Controls.Add(this.lblCommentTitle);
            this.panleRight.Controls.Add(this.txtRemark);
            this.panleRight.Controls.Add(this.lblRemarkTitle);
            this.panleRight.Controls.Add(this.txtBillNumber);
            this.panleRight.Controls.Add(this.lblBillNumberTitle);
            this.panleRight.Controls.Add(this.lblHandlerName);
            this.panleRight.Controls.Add(this.lblBillDate);
            this.panleRight.Location = new System.Drawing.Point(680, 0);
            this.panleRight.Size = new System.Drawing.Size(320, 594);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(399, 18);
            this.cirTop.Size = new System.Drawing.Size(1000, 75);
            this.cirTop.TextContent = "要货单详情";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 584);
            this.cirDown.Size = new System.Drawing.Size(1000, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(1000, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 576);
            this.downSplitControl.Size = new System.Drawing.Size(1000, 8);
            // 
            // cirContent
            // 
            this.cirContent.Size = new System.Drawing.Size(1000, 594);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(510, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(330, 15);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.White;
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemark.DefaultText = null;
            this.txtRemark.FocusedClearDefaultText = false;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtRemark.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtRemark.IsPasswordTextBox = false;
            this.txtRemark.Location = new System.Drawing.Point(90, 126);
            this.txtRemark.MaxLength = 64;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(215, 18);
            this.txtRemark.TabIndex = 54;
            this.txtRemark.TextBoxText = "";
            // 
            // lblRemarkTitle
            // 
            this.lblRemarkTitle.AutoSize = true;
            this.lblRemarkTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRemarkTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblRemarkTitle.Location = new System.Drawing.Point(15, 125);
            this.lblRemarkTitle.Name = "lblRemarkTitle";
            this.lblRemarkTitle.Size = new System.Drawing.Size(65, 20);
            this.lblRemarkTitle.TabIndex = 53;
            this.lblRemarkTitle.Text = "附加说明";
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.BackColor = System.Drawing.Color.White;
            this.txtBillNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBillNumber.DefaultText = null;
            this.txtBillNumber.FocusedClearDefaultText = false;
            this.txtBillNumber.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtBillNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtBillNumber.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtBillNumber.IsPasswordTextBox = false;
            this.txtBillNumber.Location = new System.Drawing.Point(90, 11);
            this.txtBillNumber.MaxLength = 64;
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.ReadOnly = true;
            this.txtBillNumber.Size = new System.Drawing.Size(215, 18);
            this.txtBillNumber.TabIndex = 45;
            this.txtBillNumber.Text = "201911258888888888";
            this.txtBillNumber.TextBoxText = "201911258888888888";
            // 
            // lblBillNumberTitle
            // 
            this.lblBillNumberTitle.AutoSize = true;
            this.lblBillNumberTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBillNumberTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblBillNumberTitle.Location = new System.Drawing.Point(15, 10);
            this.lblBillNumberTitle.Name = "lblBillNumberTitle";
            this.lblBillNumberTitle.Size = new System.Drawing.Size(65, 20);
            this.lblBillNumberTitle.TabIndex = 43;
            this.lblBillNumberTitle.Text = "账单编号";
            // 
            // lblHandlerName
            // 
            this.lblHandlerName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblHandlerName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblHandlerName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblHandlerName.AutoGTextPoint = true;
            this.lblHandlerName.AutoLayout = true;
            this.lblHandlerName.AutoLayoutSpace = 20;
            this.lblHandlerName.AutoSize = true;
            this.lblHandlerName.BackColor = System.Drawing.Color.Empty;
            this.lblHandlerName.BorderColor = System.Drawing.Color.Empty;
            this.lblHandlerName.BorderWidth = 0;
            this.lblHandlerName.DefaultTextContent = "-";
            this.lblHandlerName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblHandlerName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblHandlerName.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblHandlerName.Icon = null;
            this.lblHandlerName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblHandlerName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblHandlerName.Location = new System.Drawing.Point(19, 39);
            this.lblHandlerName.MouseEnterBackColorChange = false;
            this.lblHandlerName.MouseEnterCursorChnange = false;
            this.lblHandlerName.Name = "lblHandlerName";
            this.lblHandlerName.Radius = 14;
            this.lblHandlerName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblHandlerName.Size = new System.Drawing.Size(280, 20);
            this.lblHandlerName.Space = 10;
            this.lblHandlerName.TabIndex = 47;
            this.lblHandlerName.Text = "管理员";
            this.lblHandlerName.TextContent = "";
            this.lblHandlerName.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblHandlerName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblHandlerName.TitleText = "经手人";
            this.lblHandlerName.UseDefaultStyle = false;
            // 
            // lblBillDate
            // 
            this.lblBillDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblBillDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblBillDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblBillDate.AutoGTextPoint = true;
            this.lblBillDate.AutoLayout = true;
            this.lblBillDate.AutoLayoutSpace = 20;
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.BackColor = System.Drawing.Color.Empty;
            this.lblBillDate.BorderColor = System.Drawing.Color.Empty;
            this.lblBillDate.BorderWidth = 0;
            this.lblBillDate.DefaultTextContent = "-";
            this.lblBillDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBillDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblBillDate.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblBillDate.Icon = null;
            this.lblBillDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblBillDate.IconPoint = new System.Drawing.Point(0, 0);
            this.lblBillDate.Location = new System.Drawing.Point(19, 66);
            this.lblBillDate.MouseEnterBackColorChange = false;
            this.lblBillDate.MouseEnterCursorChnange = false;
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Radius = 14;
            this.lblBillDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblBillDate.Size = new System.Drawing.Size(280, 20);
            this.lblBillDate.Space = 10;
            this.lblBillDate.TabIndex = 48;
            this.lblBillDate.Text = "管理员";
            this.lblBillDate.TextContent = "";
            this.lblBillDate.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBillDate.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBillDate.TitleText = "单据日期";
            this.lblBillDate.UseDefaultStyle = false;
            // 
            // txtComment
            // 
            this.txtComment.BackColor = System.Drawing.Color.White;
            this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtComment.DefaultText = null;
            this.txtComment.FocusedClearDefaultText = false;
            this.txtComment.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtComment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtComment.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtComment.IsPasswordTextBox = false;
            this.txtComment.Location = new System.Drawing.Point(90, 95);
            this.txtComment.MaxLength = 64;
            this.txtComment.Name = "txtComment";
            this.txtComment.ReadOnly = true;
            this.txtComment.Size = new System.Drawing.Size(215, 18);
            this.txtComment.TabIndex = 56;
            this.txtComment.TextBoxText = "";
            // 
            // lblCommentTitle
            // 
            this.lblCommentTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCommentTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblCommentTitle.Location = new System.Drawing.Point(15, 94);
            this.lblCommentTitle.Name = "lblCommentTitle";
            this.lblCommentTitle.Size = new System.Drawing.Size(65, 20);
            this.lblCommentTitle.TabIndex = 55;
            this.lblCommentTitle.Text = "摘要";
            this.lblCommentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CalmebexDemandGoodsOrderListDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 768);
            this.Name = "CalmebexDemandGoodsOrderListDetailForm";
            this.Text = "CalmebexProcurementOrderListDetailForm";
            this.panleRight.ResumeLayout(false);
            this.panleRight.PerformLayout();
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ZalneVio.Controls.TextBoxEx txtRemark;
        private System.Windows.Forms.Label lblRemarkTitle;
        private ZalneVio.Controls.TextBoxEx txtBillNumber;
        private System.Windows.Forms.Label lblBillNumberTitle;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblHandlerName;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblBillDate;
        private ZalneVio.Controls.TextBoxEx txtComment;
        private System.Windows.Forms.Label lblCommentTitle;
    }
}
