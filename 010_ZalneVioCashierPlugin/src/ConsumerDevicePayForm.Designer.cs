namespace ZalneVio.CashierPlugin
{
    partial class ConsumerDevicePayForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsumerDevicePayForm));
            this.lblTip = new System.Windows.Forms.Label();
            this.lblPayMoney = new ZalneVio.Controls.ShowMoireTextLabel();
            this.faceImageControl = new ZalneVio.Controls.FaceImageControl();
            this.btnFaceRecog = new ZalneVio.Controls.CommonPanel();
            this.panelCompel = new ZalneVio.Controls.CommonPanel();
            this.lblCompel2 = new System.Windows.Forms.Label();
            this.lblCompel1 = new System.Windows.Forms.Label();
            this.panelCancel = new ZalneVio.Controls.CommonPanel();
            this.lblCancel2 = new System.Windows.Forms.Label();
            this.lblCancel1 = new System.Windows.Forms.Label();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelCompel.SuspendLayout();
            this.panelCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(167, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(480, 75);
            this.cirTop.TextContent = "一卡通支付";
            // 
            // cirDown
            // 
            this.cirDown.AutoLayout = false;
            this.cirDown.Controls.Add(this.panelCancel);
            this.cirDown.Controls.Add(this.btnFaceRecog);
            this.cirDown.Controls.Add(this.panelCompel);
            this.cirDown.GTextPoint = new System.Drawing.Point(211, 37);
            this.cirDown.Location = new System.Drawing.Point(4, 250);
            this.cirDown.Size = new System.Drawing.Size(480, 130);
            this.cirDown.Controls.SetChildIndex(this.panelCompel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            this.cirDown.Controls.SetChildIndex(this.btnFaceRecog, 0);
            this.cirDown.Controls.SetChildIndex(this.panelCancel, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(480, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 242);
            this.downSplitControl.Size = new System.Drawing.Size(480, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.lblPayMoney);
            this.cirContent.Controls.Add(this.lblTip);
            this.cirContent.Controls.Add(this.faceImageControl);
            this.cirContent.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.cirContent.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.cirContent.GTextPoint = new System.Drawing.Point(146, 5);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(480, 155);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.btnOk.GTextPoint = new System.Drawing.Point(13, 10);
            this.btnOk.Location = new System.Drawing.Point(26, 16);
            this.btnOk.Size = new System.Drawing.Size(135, 45);
            this.btnOk.TextContent = "强制结算(F2)";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(124, 137, 159);
            this.btnCancel.GTextPoint = new System.Drawing.Point(9, 10);
            this.btnCancel.Location = new System.Drawing.Point(328, 16);
            this.btnCancel.Size = new System.Drawing.Size(135, 45);
            this.btnCancel.TextContent = "取消支付(Esc)";
            // 
            // lblTip
            // 
            this.lblTip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTip.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(0, 130);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(480, 25);
            this.lblTip.TabIndex = 0;
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPayMoney
            // 
            this.lblPayMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblPayMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblPayMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblPayMoney.AutoGTextPoint = true;
            this.lblPayMoney.AutoLayout = true;
            this.lblPayMoney.AutoLayoutSpace = 20;
            this.lblPayMoney.BackColor = System.Drawing.Color.Empty;
            this.lblPayMoney.BorderColor = System.Drawing.Color.Empty;
            this.lblPayMoney.BorderWidth = 0;
            this.lblPayMoney.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.lblPayMoney.GTextPoint = new System.Drawing.Point(240, 20);
            this.lblPayMoney.Icon = null;
            this.lblPayMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblPayMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPayMoney.Location = new System.Drawing.Point(0, 0);
            this.lblPayMoney.MouseEnterBackColorChange = false;
            this.lblPayMoney.MouseEnterCursorChnange = false;
            this.lblPayMoney.Name = "lblPayMoney";
            this.lblPayMoney.OtherText = null;
            this.lblPayMoney.OtherTextColor = System.Drawing.Color.Empty;
            this.lblPayMoney.Radius = 14;
            this.lblPayMoney.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftDown | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightDown)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftUp)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightUp)));
            this.lblPayMoney.ShowMoire = false;
            this.lblPayMoney.Size = new System.Drawing.Size(480, 40);
            this.lblPayMoney.TabIndex = 1;
            this.lblPayMoney.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPayMoney.TextContent = "";
            this.lblPayMoney.UseDefaultStyle = false;
            // 
            // faceImageControl
            // 
            this.faceImageControl.DelayMillisecColl = 1000;
            this.faceImageControl.IsCollect = false;
            this.faceImageControl.Location = new System.Drawing.Point(80, 90);
            this.faceImageControl.Name = "faceImageControl";
            this.faceImageControl.Size = new System.Drawing.Size(320, 240);
            this.faceImageControl.TabIndex = 0;
            this.faceImageControl.TabStop = false;
            // 
            // btnFaceRecog
            // 
            this.btnFaceRecog.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnFaceRecog.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnFaceRecog.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnFaceRecog.AutoGTextPoint = true;
            this.btnFaceRecog.AutoLayout = true;
            this.btnFaceRecog.AutoLayoutSpace = 20;
            this.btnFaceRecog.BackColor = System.Drawing.Color.FromArgb(112, 152, 241);
            this.btnFaceRecog.BorderColor = System.Drawing.Color.Empty;
            this.btnFaceRecog.BorderWidth = 0;
            this.btnFaceRecog.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnFaceRecog.ForeColor = System.Drawing.Color.White;
            this.btnFaceRecog.GTextPoint = new System.Drawing.Point(29, 10);
            this.btnFaceRecog.Icon = null;
            this.btnFaceRecog.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnFaceRecog.IconPoint = new System.Drawing.Point(0, 0);
            this.btnFaceRecog.Location = new System.Drawing.Point(177, 16);
            this.btnFaceRecog.MouseEnterBackColorChange = true;
            this.btnFaceRecog.MouseEnterCursorChnange = true;
            this.btnFaceRecog.Name = "btnFaceRecog";
            this.btnFaceRecog.OtherText = null;
            this.btnFaceRecog.OtherTextColor = System.Drawing.Color.Empty;
            this.btnFaceRecog.Radius = 14;
            this.btnFaceRecog.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftDown | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightDown)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftUp)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightUp)));
            this.btnFaceRecog.Size = new System.Drawing.Size(135, 45);
            this.btnFaceRecog.TabIndex = 19;
            this.btnFaceRecog.TextContent = "人脸识别";
            this.btnFaceRecog.UseDefaultStyle = false;
            this.btnFaceRecog.Tag = false;
            // 
            // panelCompel
            // 
            this.panelCompel.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelCompel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelCompel.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelCompel.AutoGTextPoint = true;
            this.panelCompel.AutoLayout = true;
            this.panelCompel.AutoLayoutSpace = 20;
            this.panelCompel.BackColor = System.Drawing.Color.Empty;
            this.panelCompel.BorderColor = System.Drawing.Color.Empty;
            this.panelCompel.BorderWidth = 0;
            this.panelCompel.Controls.Add(this.lblCompel2);
            this.panelCompel.Controls.Add(this.lblCompel1);
            this.panelCompel.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelCompel.Icon = null;
            this.panelCompel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelCompel.IconPoint = new System.Drawing.Point(0, 0);
            this.panelCompel.Location = new System.Drawing.Point(8, 74);
            this.panelCompel.MouseEnterBackColorChange = false;
            this.panelCompel.MouseEnterCursorChnange = true;
            this.panelCompel.Name = "panelCompel";
            this.panelCompel.OtherText = null;
            this.panelCompel.OtherTextColor = System.Drawing.Color.Empty;
            this.panelCompel.Radius = 14;
            this.panelCompel.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftDown | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightDown)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftUp)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightUp)));
            this.panelCompel.Size = new System.Drawing.Size(170, 45);
            this.panelCompel.TabIndex = 20;
            this.panelCompel.TextContent = "";
            this.panelCompel.UseDefaultStyle = false;
            // 
            // lblCompel2
            // 
            this.lblCompel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblCompel2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCompel2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblCompel2.Location = new System.Drawing.Point(0, 25);
            this.lblCompel2.Name = "lblCompel2";
            this.lblCompel2.Size = new System.Drawing.Size(170, 20);
            this.lblCompel2.TabIndex = 20;
            this.lblCompel2.Text = "确认支付成功，直接结算";
            this.lblCompel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCompel1
            // 
            this.lblCompel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCompel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCompel1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblCompel1.Location = new System.Drawing.Point(0, 0);
            this.lblCompel1.Name = "lblCompel1";
            this.lblCompel1.Size = new System.Drawing.Size(170, 20);
            this.lblCompel1.TabIndex = 19;
            this.lblCompel1.Text = "查询指令异常";
            this.lblCompel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCancel
            // 
            this.panelCancel.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelCancel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelCancel.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelCancel.AutoGTextPoint = true;
            this.panelCancel.AutoLayout = true;
            this.panelCancel.AutoLayoutSpace = 20;
            this.panelCancel.BackColor = System.Drawing.Color.Empty;
            this.panelCancel.BorderColor = System.Drawing.Color.Empty;
            this.panelCancel.BorderWidth = 0;
            this.panelCancel.Controls.Add(this.lblCancel2);
            this.panelCancel.Controls.Add(this.lblCancel1);
            this.panelCancel.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelCancel.Icon = null;
            this.panelCancel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelCancel.IconPoint = new System.Drawing.Point(0, 0);
            this.panelCancel.Location = new System.Drawing.Point(328, 74);
            this.panelCancel.MouseEnterBackColorChange = false;
            this.panelCancel.MouseEnterCursorChnange = true;
            this.panelCancel.Name = "commonPanel1";
            this.panelCancel.OtherText = null;
            this.panelCancel.OtherTextColor = System.Drawing.Color.Empty;
            this.panelCancel.Radius = 14;
            this.panelCancel.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftDown | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightDown)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftUp)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightUp)));
            this.panelCancel.Size = new System.Drawing.Size(135, 45);
            this.panelCancel.TabIndex = 21;
            this.panelCancel.TextContent = "";
            this.panelCancel.UseDefaultStyle = false;
            // 
            // lblCancel2
            // 
            this.lblCancel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblCancel2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCancel2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblCancel2.Location = new System.Drawing.Point(0, 25);
            this.lblCancel2.Name = "lblCancel2";
            this.lblCancel2.Size = new System.Drawing.Size(135, 20);
            this.lblCancel2.TabIndex = 18;
            this.lblCancel2.Text = "更换付款方式";
            this.lblCancel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCancel1
            // 
            this.lblCancel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCancel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCancel1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblCancel1.Location = new System.Drawing.Point(0, 0);
            this.lblCancel1.Name = "lblCancel1";
            this.lblCancel1.Size = new System.Drawing.Size(135, 20);
            this.lblCancel1.TabIndex = 17;
            this.lblCancel1.Text = "客户放弃支付";
            this.lblCancel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ConsumerDevicePayForm
            // 
            this.ClientSize = new System.Drawing.Size(488, 380);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ConsumerDevicePayForm";
            this.Text = "ConsumerDevicePayForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelCompel.ResumeLayout(false);
            this.panelCancel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTip;
        private ZalneVio.Controls.ShowMoireTextLabel lblPayMoney;
        private ZalneVio.Controls.FaceImageControl faceImageControl;
        private ZalneVio.Controls.CommonPanel btnFaceRecog;
        private ZalneVio.Controls.CommonPanel panelCompel;
        private System.Windows.Forms.Label lblCompel2;
        private System.Windows.Forms.Label lblCompel1;
        private ZalneVio.Controls.CommonPanel panelCancel;
        private System.Windows.Forms.Label lblCancel2;
        private System.Windows.Forms.Label lblCancel1;
    }
}
