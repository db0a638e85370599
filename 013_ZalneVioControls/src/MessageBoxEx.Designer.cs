using ZalneVio.CommonEntitys;

namespace ZalneVio.Controls
{
    partial class MessageBoxEx
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageBoxEx));
            this.picMessageTypeIcon = new System.Windows.Forms.PictureBox();
            this.cirDown = new CommonDownPanel();
            this.btnOk = new CommonPanel();
            this.btnCancel = new CommonPanel();
            this.downSplitControl = new ColorGradientBarControl();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblOtherMsg = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picMessageTypeIcon)).BeginInit();
            this.cirDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // picMessageTypeIcon
            // 
            this.picMessageTypeIcon.Location = new System.Drawing.Point(203, 18);
            this.picMessageTypeIcon.Name = "picMessageTypeIcon";
            this.picMessageTypeIcon.Size = new System.Drawing.Size(74, 74);
            this.picMessageTypeIcon.TabIndex = 0;
            this.picMessageTypeIcon.TabStop = false;
            // 
            // cirDown
            // 
            this.cirDown.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirDown.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirDown.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirDown.AutoGTextPoint = true;
            this.cirDown.AutoLayout = true;
            this.cirDown.AutoLayoutSpace = 20;
            this.cirDown.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cirDown.BorderColor = System.Drawing.Color.Empty;
            this.cirDown.BorderWidth = 0;
            this.cirDown.Controls.Add(this.btnOk);
            this.cirDown.Controls.Add(this.btnCancel);
            this.cirDown.GTextPoint = new System.Drawing.Point(240, 37);
            this.cirDown.Icon = null;
            this.cirDown.IconDrawType = IconDrawTypeEnum.None;
            this.cirDown.IconPoint = new System.Drawing.Point(0, 0);
            this.cirDown.Location = new System.Drawing.Point(0, 230);
            this.cirDown.MouseEnterBackColorChange = false;
            this.cirDown.MouseEnterCursorChnange = false;
            this.cirDown.Name = "cirDown";
            this.cirDown.Radius = 14;
            this.cirDown.RoundPathStyle = RoundPathStyleEnum.Bottom;
            this.cirDown.Size = new System.Drawing.Size(480, 75);
            this.cirDown.TabIndex = 1;
            this.cirDown.TextContent = "";
            // 
            // btnOk
            // 
            this.btnOk.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnOk.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnOk.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnOk.AutoGTextPoint = true;
            this.btnOk.AutoLayout = true;
            this.btnOk.AutoLayoutSpace = 20;
            this.btnOk.BackColor = System.Drawing.Color.Empty;
            this.btnOk.BorderColor = System.Drawing.Color.Empty;
            this.btnOk.BorderWidth = 0;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.GTextPoint = new System.Drawing.Point(31, 10);
            this.btnOk.Icon = null;
            this.btnOk.IconDrawType = IconDrawTypeEnum.None;
            this.btnOk.IconPoint = new System.Drawing.Point(0, 0);
            this.btnOk.Location = new System.Drawing.Point(250, 15);
            this.btnOk.MouseEnterBackColorChange = true;
            this.btnOk.MouseEnterCursorChnange = true;
            this.btnOk.Name = "btnOk";
            this.btnOk.Radius = 14;
            this.btnOk.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnOk.Size = new System.Drawing.Size(160, 45);
            this.btnOk.TabIndex = 0;
            this.btnOk.TextContent = "确定(Enter)";
            // 
            // btnCancel
            // 
            this.btnCancel.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnCancel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnCancel.AutoGTextPoint = true;
            this.btnCancel.AutoLayout = true;
            this.btnCancel.AutoLayoutSpace = 20;
            this.btnCancel.BackColor = System.Drawing.Color.Empty;
            this.btnCancel.BorderColor = System.Drawing.Color.Empty;
            this.btnCancel.BorderWidth = 0;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.GTextPoint = new System.Drawing.Point(40, 10);
            this.btnCancel.Icon = null;
            this.btnCancel.IconDrawType = IconDrawTypeEnum.None;
            this.btnCancel.IconPoint = new System.Drawing.Point(0, 0);
            this.btnCancel.Location = new System.Drawing.Point(70, 15);
            this.btnCancel.MouseEnterBackColorChange = true;
            this.btnCancel.MouseEnterCursorChnange = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 14;
            this.btnCancel.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnCancel.Size = new System.Drawing.Size(160, 45);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TextContent = "取消(Esc)";
            this.btnCancel.Visible = false;
            // 
            // downSplitControl
            // 
            this.downSplitControl.AutoLayout = true;
            this.downSplitControl.AutoLayoutSpace = 20;
            this.downSplitControl.BackColor = System.Drawing.Color.Empty;
            this.downSplitControl.EndColor = System.Drawing.Color.FromArgb(230, 225, 225);
            this.downSplitControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.downSplitControl.Location = new System.Drawing.Point(0, 222);
            this.downSplitControl.Name = "downSplitControl";
            this.downSplitControl.Radius = 0;
            this.downSplitControl.RoundPathStyle = RoundPathStyleEnum.All;
            this.downSplitControl.Size = new System.Drawing.Size(480, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.White;
            this.downSplitControl.TabIndex = 2;
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = System.Drawing.Color.White;
            this.lblMsg.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblMsg.Location = new System.Drawing.Point(0, 140);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(480, 23);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOtherMsg
            // 
            this.lblOtherMsg.BackColor = System.Drawing.Color.White;
            this.lblOtherMsg.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.lblOtherMsg.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblOtherMsg.Location = new System.Drawing.Point(0, 171);
            this.lblOtherMsg.Name = "lblOtherMsg";
            this.lblOtherMsg.Size = new System.Drawing.Size(480, 48);
            this.lblOtherMsg.TabIndex = 4;
            this.lblOtherMsg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MessageBoxEx
            // 
            this.ClientSize = new System.Drawing.Size(480, 305);
            this.Controls.Add(this.lblOtherMsg);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.downSplitControl);
            this.Controls.Add(this.cirDown);
            this.Controls.Add(this.picMessageTypeIcon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MessageBoxEx";
            this.Text = "熊掌柜快消收银系统_";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.picMessageTypeIcon)).EndInit();
            this.cirDown.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox picMessageTypeIcon;
        private CommonDownPanel cirDown;
        private ColorGradientBarControl downSplitControl;
        private CommonPanel btnOk;
        private CommonPanel btnCancel;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label lblOtherMsg;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
