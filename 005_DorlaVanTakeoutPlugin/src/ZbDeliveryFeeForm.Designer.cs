namespace DorlaVan.TakeoutPlugin
{
    partial class ZbDeliveryFeeForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZbDeliveryFeeForm));
            this.txtOrderId = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtFee = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtDescription = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtTip = new ZalneVio.Controls.InputTitleNumberTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "众包询价结果";
            this.cirTop.GTextPoint = new System.Drawing.Point(118, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(410, 75);
            this.cirTop.TextContent = "众包询价结果";
            // 
            // cirDown
            // 
            this.cirDown.GTextPoint = new System.Drawing.Point(205, 37);
            this.cirDown.Location = new System.Drawing.Point(4, 468);
            this.cirDown.Size = new System.Drawing.Size(410, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(410, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 460);
            this.downSplitControl.Size = new System.Drawing.Size(410, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtTip);
            this.cirContent.Controls.Add(this.txtDescription);
            this.cirContent.Controls.Add(this.txtFee);
            this.cirContent.Controls.Add(this.txtOrderId);
            this.cirContent.GTextPoint = new System.Drawing.Point(205, 245);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(410, 377);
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
            // txtOrderId
            // 
            this.txtOrderId.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtOrderId.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtOrderId.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtOrderId.AllConetnt = "订单编号";
            this.txtOrderId.AutoGTextPoint = true;
            this.txtOrderId.AutoLayout = true;
            this.txtOrderId.AutoLayoutSpace = 20;
            this.txtOrderId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtOrderId.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtOrderId.BorderWidth = 1;
            this.txtOrderId.Content = "";
            this.txtOrderId.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtOrderId.GTextPoint = new System.Drawing.Point(19, 8);
            this.txtOrderId.Icon = null;
            this.txtOrderId.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.txtOrderId.IconPoint = new System.Drawing.Point(0, 0);
            this.txtOrderId.Location = new System.Drawing.Point(30, 26);
            this.txtOrderId.MouseEnterBackColorChange = false;
            this.txtOrderId.MouseEnterCursorChnange = false;
            this.txtOrderId.Name = "txtOrderId";
            this.txtOrderId.Radius = 14;
            this.txtOrderId.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL;
            this.txtOrderId.Size = new System.Drawing.Size(360, 40);
            this.txtOrderId.Spac = 10;
            this.txtOrderId.TabIndex = 1;
            this.txtOrderId.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtOrderId.TextContent = "订单编号";
            this.txtOrderId.UseDefaultStyle = false;
            // 
            // txtFee
            // 
            this.txtFee.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtFee.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtFee.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtFee.AllConetnt = "配送价";
            this.txtFee.AutoGTextPoint = true;
            this.txtFee.AutoLayout = true;
            this.txtFee.AutoLayoutSpace = 20;
            this.txtFee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtFee.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtFee.BorderWidth = 1;
            this.txtFee.Content = "";
            this.txtFee.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtFee.GTextPoint = new System.Drawing.Point(36, 8);
            this.txtFee.Icon = null;
            this.txtFee.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.txtFee.IconPoint = new System.Drawing.Point(0, 0);
            this.txtFee.Location = new System.Drawing.Point(30, 97);
            this.txtFee.MouseEnterBackColorChange = false;
            this.txtFee.MouseEnterCursorChnange = false;
            this.txtFee.Name = "txtFee";
            this.txtFee.Radius = 14;
            this.txtFee.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL;
            this.txtFee.Size = new System.Drawing.Size(360, 40);
            this.txtFee.Spac = 10;
            this.txtFee.TabIndex = 2;
            this.txtFee.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtFee.TextContent = "配送价";
            this.txtFee.UseDefaultStyle = false;
            // 
            // txtDescription
            // 
            this.txtDescription.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtDescription.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtDescription.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtDescription.AllConetnt = "备注";
            this.txtDescription.AutoGTextPoint = true;
            this.txtDescription.AutoLayout = true;
            this.txtDescription.AutoLayoutSpace = 20;
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtDescription.BorderWidth = 1;
            this.txtDescription.Content = "";
            this.txtDescription.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtDescription.GTextPoint = new System.Drawing.Point(52, 8);
            this.txtDescription.Icon = null;
            this.txtDescription.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.txtDescription.IconPoint = new System.Drawing.Point(0, 0);
            this.txtDescription.Location = new System.Drawing.Point(30, 168);
            this.txtDescription.MouseEnterBackColorChange = false;
            this.txtDescription.MouseEnterCursorChnange = false;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Radius = 14;
            this.txtDescription.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL;
            this.txtDescription.Size = new System.Drawing.Size(360, 40);
            this.txtDescription.Spac = 10;
            this.txtDescription.TabIndex = 3;
            this.txtDescription.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtDescription.TextContent = "备注";
            this.txtDescription.UseDefaultStyle = false;
            // 
            // txtTip
            // 
            this.txtTip.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtTip.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtTip.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtTip.AllConetnt = "附加小费";
            this.txtTip.AutoGTextPoint = true;
            this.txtTip.AutoLayout = true;
            this.txtTip.AutoLayoutSpace = 20;
            this.txtTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtTip.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtTip.BorderWidth = 1;
            this.txtTip.Content = "";
            this.txtTip.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtTip.GTextPoint = new System.Drawing.Point(19, 8);
            this.txtTip.Icon = null;
            this.txtTip.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.txtTip.IconPoint = new System.Drawing.Point(0, 0);
            this.txtTip.KeyboardType = ZalneVio.Controls.KeyboardTypeEnum.Num;
            this.txtTip.Location = new System.Drawing.Point(30, 239);
            this.txtTip.MouseEnterBackColorChange = false;
            this.txtTip.MouseEnterCursorChnange = false;
            this.txtTip.Name = "txtTip";
            this.txtTip.Radius = 14;
            this.txtTip.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL;
            this.txtTip.Size = new System.Drawing.Size(360, 40);
            this.txtTip.Spac = 10;
            this.txtTip.TabIndex = 5;
            this.txtTip.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtTip.TextContent = "附加小费";
            this.txtTip.UseDefaultStyle = false;
            // 
            // ZbDeliveryFeeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 543);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ZbDeliveryFeeForm";
            this.Text = "ZbDeliveryFeeForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.InputTitleReadCardTextBox txtFee;
        private ZalneVio.Controls.InputTitleReadCardTextBox txtOrderId;
        private ZalneVio.Controls.InputTitleReadCardTextBox txtDescription;
        private ZalneVio.Controls.InputTitleNumberTextBox txtTip;
    }
}
