using ZalneVio.CommonEntitys;
using ZalneVio.Controls;

namespace ZalneVio.MemberPlugin
{
    partial class LevelForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LevelForm));
            this.cmbType = new ZalneVio.Controls.InputTitleComboBox();
            this.cmbLevel = new ZalneVio.Controls.InputTitleComboBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(312, 18);
            this.cirTop.TextContent = "修改会员类别/等级";
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.cmbLevel);
            this.cirContent.Controls.Add(this.cmbType);
            this.cirContent.Controls.SetChildIndex(this._currentTextBox, 0);
            this.cirContent.Controls.SetChildIndex(this.cmbType, 0);
            this.cirContent.Controls.SetChildIndex(this.cmbLevel, 0);
            // 
            // cmbType
            // 
            this.cmbType.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbType.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbType.AutoLayout = true;
            this.cmbType.AutoLayoutSpace = 20;
            this.cmbType.BackColor = System.Drawing.Color.White;
            this.cmbType.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbType.BorderWidth = 1;
            this.cmbType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbType.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.cmbType.GTextPoint = new System.Drawing.Point(19, 6);
            this.cmbType.Icon = null;
            this.cmbType.IconDrawType = IconDrawTypeEnum.None;
            this.cmbType.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbType.Location = new System.Drawing.Point(490, 5);
            this.cmbType.MouseEnterBackColorChange = false;
            this.cmbType.MouseEnterCursorChnange = false;
            this.cmbType.Name = "cmbType";
            this.cmbType.Radius = 14;
            this.cmbType.RoundPathStyle = RoundPathStyleEnum.All;
            this.cmbType.Size = new System.Drawing.Size(336, 35);
            this.cmbType.TabIndex = 23;
            this.cmbType.TextContent = "会员类别";
            // 
            // cmbLevel
            // 
            this.cmbLevel.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbLevel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbLevel.AutoLayout = true;
            this.cmbLevel.AutoLayoutSpace = 20;
            this.cmbLevel.BackColor = System.Drawing.Color.White;
            this.cmbLevel.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbLevel.BorderWidth = 1;
            this.cmbLevel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbLevel.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.cmbLevel.GTextPoint = new System.Drawing.Point(19, 6);
            this.cmbLevel.Icon = null;
            this.cmbLevel.IconDrawType = IconDrawTypeEnum.None;
            this.cmbLevel.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbLevel.Location = new System.Drawing.Point(490, 50);
            this.cmbLevel.MouseEnterBackColorChange = false;
            this.cmbLevel.MouseEnterCursorChnange = false;
            this.cmbLevel.Name = "cmbLevel";
            this.cmbLevel.Radius = 14;
            this.cmbLevel.RoundPathStyle = RoundPathStyleEnum.All;
            this.cmbLevel.Size = new System.Drawing.Size(336, 35);
            this.cmbLevel.TabIndex = 24;
            this.cmbLevel.TextContent = "会员等级";
            // 
            // LevelForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LevelForm";
            this.Text = "LevelForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);
        }

        private ZalneVio.Controls.InputTitleComboBox cmbType;
        private ZalneVio.Controls.InputTitleComboBox cmbLevel;
    }
}
