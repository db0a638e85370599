namespace ZalneVio.ErpPlugin
{
    partial class CalmebexDeliveryBillListControl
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtOrganization = new ZalneVio.Controls.InputTitleMoreTextBox();
            // 
            // panelOperationBar
            // 
            this.panelOperationBar.Controls.Add(this.txtOrganization);
            // 
            // txtOrganization
            // 
            this.txtOrganization.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtOrganization.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtOrganization.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtOrganization.AutoGTextPoint = true;
            this.txtOrganization.AutoLayout = true;
            this.txtOrganization.AutoLayoutSpace = 20;
            this.txtOrganization.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtOrganization.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtOrganization.BorderWidth = 1;
            this.txtOrganization.Content = "要货机构";
            this.txtOrganization.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrganization.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtOrganization.GTextPoint = new System.Drawing.Point(19, 8);
            this.txtOrganization.Icon = null;
            this.txtOrganization.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtOrganization.IconPoint = new System.Drawing.Point(0, 0);
            this.txtOrganization.Location = new System.Drawing.Point(572, 5);
            this.txtOrganization.MouseEnterBackColorChange = false;
            this.txtOrganization.MouseEnterCursorChnange = false;
            this.txtOrganization.Name = "txtOrganization";
            this.txtOrganization.Radius = 14;
            this.txtOrganization.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtOrganization.Size = new System.Drawing.Size(295, 40);
            this.txtOrganization.Spac = 10;
            this.txtOrganization.TabIndex = 6;
            this.txtOrganization.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtOrganization.TextContent = "要货机构";
            this.txtOrganization.UseDefaultStyle = false;
            // 
            // CalmebexDeliveryBillListControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion

        private Controls.InputTitleMoreTextBox txtOrganization;
    }
}
