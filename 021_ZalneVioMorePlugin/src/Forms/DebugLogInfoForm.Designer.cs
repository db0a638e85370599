using ZalneVio.Controls;

namespace ZalneVio.MorePlugin.Forms
{
	partial class DebugLogInfoForm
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

		#region 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.lblContent = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblOtherContent = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblErrorContent = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblElapsedTime = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblIsRequestCompleted = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.commonPanel1 = new ZalneVio.Controls.CommonPanel();
            this.textBox1 = new ZalneVio.Controls.TextBoxEx();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.commonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "请求耗时";
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.TextContent = "请求耗时";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 585);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 577);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.commonPanel1);
            this.cirContent.Controls.Add(this.lblIsRequestCompleted);
            this.cirContent.Controls.Add(this.lblElapsedTime);
            this.cirContent.Controls.Add(this.lblErrorContent);
            this.cirContent.Controls.Add(this.lblOtherContent);
            this.cirContent.Controls.Add(this.lblContent);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // lblContent
            // 
            this.lblContent.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblContent.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblContent.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblContent.AllConetnt = "-";
            this.lblContent.AutoGTextPoint = true;
            this.lblContent.AutoLayout = true;
            this.lblContent.AutoLayoutSpace = 20;
            this.lblContent.BackColor = System.Drawing.Color.Empty;
            this.lblContent.BorderColor = System.Drawing.Color.Empty;
            this.lblContent.BorderWidth = 0;
            this.lblContent.DefaultTextContent = "-";
            this.lblContent.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblContent.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblContent.Icon = null;
            this.lblContent.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblContent.IconPoint = new System.Drawing.Point(0, 0);
            this.lblContent.Location = new System.Drawing.Point(53, 42);
            this.lblContent.MouseEnterBackColorChange = false;
            this.lblContent.MouseEnterCursorChnange = false;
            this.lblContent.Name = "lblContent";
            this.lblContent.Radius = 14;
            this.lblContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL_ROUND;
            this.lblContent.Size = new System.Drawing.Size(690, 25);
            this.lblContent.Space = 10;
            this.lblContent.TabIndex = 1;
            this.lblContent.TextContent = "-";
            this.lblContent.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblContent.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblContent.TitleText = "请求内容";
            this.lblContent.UseDefaultStyle = false;
            // 
            // lblOtherContent
            // 
            this.lblOtherContent.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblOtherContent.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblOtherContent.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblOtherContent.AllConetnt = "-";
            this.lblOtherContent.AutoGTextPoint = true;
            this.lblOtherContent.AutoLayout = true;
            this.lblOtherContent.AutoLayoutSpace = 20;
            this.lblOtherContent.BackColor = System.Drawing.Color.Empty;
            this.lblOtherContent.BorderColor = System.Drawing.Color.Empty;
            this.lblOtherContent.BorderWidth = 0;
            this.lblOtherContent.DefaultTextContent = "-";
            this.lblOtherContent.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblOtherContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblOtherContent.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblOtherContent.Icon = null;
            this.lblOtherContent.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblOtherContent.IconPoint = new System.Drawing.Point(0, 0);
            this.lblOtherContent.Location = new System.Drawing.Point(53, 73);
            this.lblOtherContent.MouseEnterBackColorChange = false;
            this.lblOtherContent.MouseEnterCursorChnange = false;
            this.lblOtherContent.Name = "lblOtherContent";
            this.lblOtherContent.Radius = 14;
            this.lblOtherContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL_ROUND;
            this.lblOtherContent.Size = new System.Drawing.Size(690, 25);
            this.lblOtherContent.Space = 10;
            this.lblOtherContent.TabIndex = 2;
            this.lblOtherContent.TextContent = "-";
            this.lblOtherContent.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblOtherContent.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblOtherContent.TitleText = "其他内容";
            this.lblOtherContent.UseDefaultStyle = false;
            // 
            // lblErrorContent
            // 
            this.lblErrorContent.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblErrorContent.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblErrorContent.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblErrorContent.AllConetnt = "-";
            this.lblErrorContent.AutoGTextPoint = true;
            this.lblErrorContent.AutoLayout = true;
            this.lblErrorContent.AutoLayoutSpace = 20;
            this.lblErrorContent.BackColor = System.Drawing.Color.Empty;
            this.lblErrorContent.BorderColor = System.Drawing.Color.Empty;
            this.lblErrorContent.BorderWidth = 0;
            this.lblErrorContent.DefaultTextContent = "-";
            this.lblErrorContent.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblErrorContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblErrorContent.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblErrorContent.Icon = null;
            this.lblErrorContent.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblErrorContent.IconPoint = new System.Drawing.Point(0, 0);
            this.lblErrorContent.Location = new System.Drawing.Point(53, 104);
            this.lblErrorContent.MouseEnterBackColorChange = false;
            this.lblErrorContent.MouseEnterCursorChnange = false;
            this.lblErrorContent.Name = "lblErrorContent";
            this.lblErrorContent.Radius = 14;
            this.lblErrorContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL_ROUND;
            this.lblErrorContent.Size = new System.Drawing.Size(690, 25);
            this.lblErrorContent.Space = 10;
            this.lblErrorContent.TabIndex = 3;
            this.lblErrorContent.TextContent = "-";
            this.lblErrorContent.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblErrorContent.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblErrorContent.TitleText = "错误内容";
            this.lblErrorContent.UseDefaultStyle = false;
            // 
            // lblElapsedTime
            // 
            this.lblElapsedTime.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblElapsedTime.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblElapsedTime.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblElapsedTime.AllConetnt = "-";
            this.lblElapsedTime.AutoGTextPoint = true;
            this.lblElapsedTime.AutoLayout = true;
            this.lblElapsedTime.AutoLayoutSpace = 20;
            this.lblElapsedTime.BackColor = System.Drawing.Color.Empty;
            this.lblElapsedTime.BorderColor = System.Drawing.Color.Empty;
            this.lblElapsedTime.BorderWidth = 0;
            this.lblElapsedTime.DefaultTextContent = "-";
            this.lblElapsedTime.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblElapsedTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblElapsedTime.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblElapsedTime.Icon = null;
            this.lblElapsedTime.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblElapsedTime.IconPoint = new System.Drawing.Point(0, 0);
            this.lblElapsedTime.Location = new System.Drawing.Point(53, 135);
            this.lblElapsedTime.MouseEnterBackColorChange = false;
            this.lblElapsedTime.MouseEnterCursorChnange = false;
            this.lblElapsedTime.Name = "lblElapsedTime";
            this.lblElapsedTime.Radius = 14;
            this.lblElapsedTime.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL_ROUND;
            this.lblElapsedTime.Size = new System.Drawing.Size(690, 25);
            this.lblElapsedTime.Space = 10;
            this.lblElapsedTime.TabIndex = 4;
            this.lblElapsedTime.TextContent = "-";
            this.lblElapsedTime.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblElapsedTime.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblElapsedTime.TitleText = "请求耗时";
            this.lblElapsedTime.UseDefaultStyle = false;
            // 
            // lblIsRequestCompleted
            // 
            this.lblIsRequestCompleted.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblIsRequestCompleted.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblIsRequestCompleted.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblIsRequestCompleted.AllConetnt = "-";
            this.lblIsRequestCompleted.AutoGTextPoint = true;
            this.lblIsRequestCompleted.AutoLayout = true;
            this.lblIsRequestCompleted.AutoLayoutSpace = 20;
            this.lblIsRequestCompleted.BackColor = System.Drawing.Color.Empty;
            this.lblIsRequestCompleted.BorderColor = System.Drawing.Color.Empty;
            this.lblIsRequestCompleted.BorderWidth = 0;
            this.lblIsRequestCompleted.DefaultTextContent = "-";
            this.lblIsRequestCompleted.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblIsRequestCompleted.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblIsRequestCompleted.GTextPoint = new System.Drawing.Point(105, 0);
            this.lblIsRequestCompleted.Icon = null;
            this.lblIsRequestCompleted.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblIsRequestCompleted.IconPoint = new System.Drawing.Point(0, 0);
            this.lblIsRequestCompleted.Location = new System.Drawing.Point(53, 166);
            this.lblIsRequestCompleted.MouseEnterBackColorChange = false;
            this.lblIsRequestCompleted.MouseEnterCursorChnange = false;
            this.lblIsRequestCompleted.Name = "lblIsRequestCompleted";
            this.lblIsRequestCompleted.Radius = 14;
            this.lblIsRequestCompleted.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL_ROUND;
            this.lblIsRequestCompleted.Size = new System.Drawing.Size(690, 25);
            this.lblIsRequestCompleted.Space = 10;
            this.lblIsRequestCompleted.TabIndex = 5;
            this.lblIsRequestCompleted.TextContent = "-";
            this.lblIsRequestCompleted.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblIsRequestCompleted.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIsRequestCompleted.TitleText = "是否完成";
            this.lblIsRequestCompleted.UseDefaultStyle = false;
            // 
            // commonPanel1
            // 
            this.commonPanel1.ActiveBackColor = System.Drawing.Color.Empty;
            this.commonPanel1.ActiveBorderColor = System.Drawing.Color.Empty;
            this.commonPanel1.ActiveForeColor = System.Drawing.Color.Empty;
            this.commonPanel1.AllConetnt = "";
            this.commonPanel1.AutoGTextPoint = true;
            this.commonPanel1.AutoLayout = true;
            this.commonPanel1.AutoLayoutSpace = 20;
            this.commonPanel1.BackColor = System.Drawing.Color.Empty;
            this.commonPanel1.BorderColor = System.Drawing.Color.Empty;
            this.commonPanel1.BorderWidth = 0;
            this.commonPanel1.Controls.Add(this.textBox1);
            this.commonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commonPanel1.GTextPoint = new System.Drawing.Point(37, 11);
            this.commonPanel1.Icon = null;
            this.commonPanel1.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.commonPanel1.IconPoint = new System.Drawing.Point(0, 0);
            this.commonPanel1.Location = new System.Drawing.Point(0, 0);
            this.commonPanel1.MouseEnterBackColorChange = false;
            this.commonPanel1.MouseEnterCursorChnange = true;
            this.commonPanel1.Name = "commonPanel1";
            this.commonPanel1.Radius = 14;
            this.commonPanel1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL_ROUND;
            this.commonPanel1.Size = new System.Drawing.Size(864, 490);
            this.commonPanel1.TabIndex = 6;
            this.commonPanel1.TextContent = "";
            this.commonPanel1.UseDefaultStyle = false;
            // 
            // textBox1
            // 
            this.textBox1.DefaultText = null;
            this.textBox1.FocusedClearDefaultText = false;
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.textBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.textBox1.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBox1.IsPasswordTextBox = false;
            this.textBox1.Location = new System.Drawing.Point(126, 42);
            this.textBox1.MaxLength = 64;
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '*';
            this.textBox1.Size = new System.Drawing.Size(552, 43);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextBoxText = "";
            // 
            // DebugLogInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "DebugLogInfoForm";
            this.Text = "DebugLogInfoForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.commonPanel1.ResumeLayout(false);
            this.commonPanel1.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private ShowOrdinaryTextLabel lblIsRequestCompleted;

		private ShowOrdinaryTextLabel lblElapsedTime;

		private ShowOrdinaryTextLabel lblErrorContent;

		private ShowOrdinaryTextLabel lblOtherContent;

		private ShowOrdinaryTextLabel lblContent;

		private ZalneVio.Controls.CommonPanel commonPanel1;

		private ZalneVio.Controls.TextBoxEx textBox1;
	}
}
