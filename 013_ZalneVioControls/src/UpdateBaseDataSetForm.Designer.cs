using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    partial class UpdateBaseDataSetForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateBaseDataSetForm));
            this.chkAll = new ZalneVio.Controls.MultiCheckButton();
            this.chkIncremental = new ZalneVio.Controls.MultiCheckButton();
            this.progressBarControl = new ZalneVio.Controls.ProgressBarControl();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(186, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(468, 75);
            this.cirTop.TextContent = "数据更新";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 210);
            this.cirDown.Size = new System.Drawing.Size(468, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(468, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 202);
            this.downSplitControl.Size = new System.Drawing.Size(468, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.chkAll);
            this.cirContent.Controls.Add(this.chkIncremental);
            this.cirContent.Controls.Add(this.progressBarControl);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(468, 115);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Location = new System.Drawing.Point(245, 15);
            this.btnOk.TextContent = "更新(Enter)";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(65, 15);
            // 
            // chkAll
            // 
            this.chkAll.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkAll.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkAll.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkAll.AutoGTextPoint = true;
            this.chkAll.AutoLayout = true;
            this.chkAll.AutoLayoutSpace = 20;
            this.chkAll.BackColor = System.Drawing.Color.Empty;
            this.chkAll.BorderColor = System.Drawing.Color.Empty;
            this.chkAll.BorderWidth = 0;
            this.chkAll.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkAll.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkAll.Icon = ((System.Drawing.Image)(resources.GetObject("chkAll.Icon")));
            this.chkAll.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.chkAll.IconPoint = new System.Drawing.Point(2, 0);
            this.chkAll.IconSize = new System.Drawing.Size(48, 48);
            this.chkAll.IsChecked = false;
            this.chkAll.Location = new System.Drawing.Point(15, 68);
            this.chkAll.MouseEnterBackColorChange = false;
            this.chkAll.MouseEnterCursorChnange = true;
            this.chkAll.Name = "chkAll";
            this.chkAll.Radius = 14;
            this.chkAll.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft;
            this.chkAll.Size = new System.Drawing.Size(164, 23);
            this.chkAll.TabIndex = 161;
            this.chkAll.TextContent = "全量更新基础数据";
            this.chkAll.UseDefaultStyle = false;
            // 
            // chkIncremental
            // 
            this.chkIncremental.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkIncremental.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkIncremental.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkIncremental.AutoGTextPoint = true;
            this.chkIncremental.AutoLayout = true;
            this.chkIncremental.AutoLayoutSpace = 20;
            this.chkIncremental.BackColor = System.Drawing.Color.Empty;
            this.chkIncremental.BorderColor = System.Drawing.Color.Empty;
            this.chkIncremental.BorderWidth = 0;
            this.chkIncremental.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkIncremental.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkIncremental.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkIncremental.Icon = ((System.Drawing.Image)(resources.GetObject("chkIncremental.Icon")));
            this.chkIncremental.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.chkIncremental.IconPoint = new System.Drawing.Point(2, 1);
            this.chkIncremental.IconSize = new System.Drawing.Size(48, 48);
            this.chkIncremental.IsChecked = true;
            this.chkIncremental.Location = new System.Drawing.Point(289, 68);
            this.chkIncremental.MouseEnterBackColorChange = false;
            this.chkIncremental.MouseEnterCursorChnange = true;
            this.chkIncremental.Name = "chkIncremental";
            this.chkIncremental.Radius = 14;
            this.chkIncremental.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft;
            this.chkIncremental.Size = new System.Drawing.Size(164, 23);
            this.chkIncremental.TabIndex = 160;
            this.chkIncremental.TextContent = "增量更新基础数据";
            this.chkIncremental.UseDefaultStyle = false;
            // 
            // progressBarControl
            // 
            this.progressBarControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControl.AutoLayout = true;
            this.progressBarControl.AutoLayoutSpace = 20;
            this.progressBarControl.BackColor = System.Drawing.Color.Empty;
            this.progressBarControl.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.progressBarControl.ForeColor = System.Drawing.Color.White;
            this.progressBarControl.Location = new System.Drawing.Point(15, 27);
            this.progressBarControl.MaxProgressValue = 100;
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.ProgressBackColor = System.Drawing.Color.Empty;
            this.progressBarControl.ProgressColor = System.Drawing.Color.Empty;
            this.progressBarControl.Radius = 14;
            this.progressBarControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft;
            this.progressBarControl.Size = new System.Drawing.Size(438, 30);
            this.progressBarControl.TabIndex = 159;
            // 
            // UpdateBaseDataSetForm
            // 
            this.ClientSize = new System.Drawing.Size(476, 285);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "UpdateBaseDataSetForm";
            this.Text = "UpdateBaseDataSetForm1";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MultiCheckButton chkAll;
        private MultiCheckButton chkIncremental;
        private ProgressBarControl progressBarControl;
    }
}
