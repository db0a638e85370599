namespace ZalneVio.MemberPlugin
{
    partial class PostponeTallyCardForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostponeTallyCardForm));
            this.lblName = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtDay = new ZalneVio.Controls.InputTitleDateTimeTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(209, 18);
            this.cirTop.Size = new System.Drawing.Size(565, 75);
            this.cirTop.TextContent = "计次卡延期";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 209);
            this.cirDown.Size = new System.Drawing.Size(565, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(565, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 201);
            this.downSplitControl.Size = new System.Drawing.Size(565, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtDay);
            this.cirContent.Controls.Add(this.lblName);
            this.cirContent.Size = new System.Drawing.Size(565, 118);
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
            // lblName
            // 
            this.lblName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblName.AutoLayout = true;
            this.lblName.AutoLayoutSpace = 20;
            this.lblName.BackColor = System.Drawing.Color.White;
            this.lblName.BorderColor = System.Drawing.Color.Gainsboro;
            this.lblName.BorderWidth = 1;
            this.lblName.Content = "";
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblName.GTextPoint = new System.Drawing.Point(3, 8);
            this.lblName.Icon = null;
            this.lblName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.IconBeforeContent;
            this.lblName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblName.Location = new System.Drawing.Point(65, 16);
            this.lblName.MouseEnterBackColorChange = false;
            this.lblName.MouseEnterCursorChnange = false;
            this.lblName.Name = "lblName";
            this.lblName.Radius = 14;
            this.lblName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundedRectangle;
            this.lblName.Size = new System.Drawing.Size(443, 40);
            this.lblName.TabIndex = 7;
            this.lblName.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.lblName.TextContent = "计次卡名称";
            // 
            // txtDay
            // 
            this.txtDay.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtDay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtDay.AutoLayout = true;
            this.txtDay.AutoLayoutSpace = 20;
            this.txtDay.BackColor = System.Drawing.Color.White;
            this.txtDay.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtDay.BorderWidth = 1;
            this.txtDay.Content = "2021-06-22 00:00:00";
            this.txtDay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtDay.GTextPoint = new System.Drawing.Point(36, 8);
            this.txtDay.Icon = null;
            this.txtDay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.IconBeforeContent;
            this.txtDay.IconPoint = new System.Drawing.Point(0, 0);
            this.txtDay.Location = new System.Drawing.Point(65, 62);
            this.txtDay.MouseEnterBackColorChange = false;
            this.txtDay.MouseEnterCursorChnange = false;
            this.txtDay.Name = "txtDay";
            this.txtDay.Radius = 14;
            this.txtDay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundedRectangle;
            this.txtDay.Size = new System.Drawing.Size(443, 40);
            this.txtDay.TabIndex = 8;
            this.txtDay.TextContent = "延期至";
            // 
            // PostponeTallyCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 284);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PostponeTallyCardForm";
            this.Text = "PostponeTallyCardForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 计次卡名称:文本框
        /// </summary>
        private ZalneVio.Controls.InputTitleErrorTextBox lblName;
        /// <summary>
        /// 延期至:日期框
        /// </summary>
        private ZalneVio.Controls.InputTitleDateTimeTextBox txtDay;
    }
}
