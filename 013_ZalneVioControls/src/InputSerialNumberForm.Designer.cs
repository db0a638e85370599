namespace ZalneVio.Controls
{
    partial class InputSerialNumberForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CommonContentPanel panelInputTextControls;
        private LetterEnterKeyboardControl keyboard;
        private CommonPanel panelInputTextBox;
        private System.Windows.Forms.Label lblInputTextBox1;
        private System.Windows.Forms.Label lblInputTextBox;
        protected CommonPanel btnInputTextBox;
        private NumberTextBox inputTextBox;
        private ShowOrdinaryTextLabel lblProductName;

        private System.Windows.Forms.Label lblTipAdd;
        private CommonPanel btnDeleteSerialNumberControl;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputSerialNumberForm));
            this.panelInputTextControls = new ZalneVio.Controls.CommonContentPanel();
            this.keyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.panelInputTextBox = new ZalneVio.Controls.CommonPanel();
            this.inputTextBox = new ZalneVio.Controls.NumberTextBox();
            this.btnInputTextBox = new ZalneVio.Controls.CommonPanel();
            this.lblInputTextBox1 = new System.Windows.Forms.Label();
            this.lblInputTextBox = new System.Windows.Forms.Label();
            this.lblProductName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblTipAdd = new System.Windows.Forms.Label();
            this.btnDeleteSerialNumberControl = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelInputTextBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(323, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(793, 75);
            this.cirTop.TextContent = "序列号录入";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 585);
            this.cirDown.Size = new System.Drawing.Size(793, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(793, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 577);
            this.downSplitControl.Size = new System.Drawing.Size(793, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.btnDeleteSerialNumberControl);
            this.cirContent.Controls.Add(this.lblTipAdd);
            this.cirContent.Controls.Add(this.lblProductName);
            this.cirContent.Controls.Add(this.panelInputTextBox);
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.Add(this.panelInputTextControls);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(793, 490);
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
            // panelInputTextControls
            // 
            this.panelInputTextControls.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelInputTextControls.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelInputTextControls.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelInputTextControls.AutoGTextPoint = true;
            this.panelInputTextControls.AutoLayout = true;
            this.panelInputTextControls.AutoLayoutSpace = 20;
            this.panelInputTextControls.AutoScroll = true;
            this.panelInputTextControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelInputTextControls.BorderColor = System.Drawing.Color.Empty;
            this.panelInputTextControls.BorderWidth = 0;
            this.panelInputTextControls.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelInputTextControls.Icon = null;
            this.panelInputTextControls.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelInputTextControls.IconPoint = new System.Drawing.Point(0, 0);
            this.panelInputTextControls.Location = new System.Drawing.Point(0, 50);
            this.panelInputTextControls.MouseEnterBackColorChange = false;
            this.panelInputTextControls.MouseEnterCursorChnange = false;
            this.panelInputTextControls.Name = "panelInputTextControls";
            this.panelInputTextControls.Radius = 14;
            this.panelInputTextControls.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.panelInputTextControls.Size = new System.Drawing.Size(415, 440);
            this.panelInputTextControls.TabIndex = 0;
            this.panelInputTextControls.TextContent = "";
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(426, 182);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.keyboard.Size = new System.Drawing.Size(356, 296);
            this.keyboard.TabIndex = 10;
            // 
            // panelInputTextBox
            // 
            this.panelInputTextBox.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelInputTextBox.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelInputTextBox.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelInputTextBox.AutoGTextPoint = true;
            this.panelInputTextBox.AutoLayout = true;
            this.panelInputTextBox.AutoLayoutSpace = 20;
            this.panelInputTextBox.BackColor = System.Drawing.Color.Empty;
            this.panelInputTextBox.BorderColor = System.Drawing.Color.Empty;
            this.panelInputTextBox.BorderWidth = 0;
            this.panelInputTextBox.Controls.Add(this.inputTextBox);
            this.panelInputTextBox.Controls.Add(this.btnInputTextBox);
            this.panelInputTextBox.Controls.Add(this.lblInputTextBox1);
            this.panelInputTextBox.Controls.Add(this.lblInputTextBox);
            this.panelInputTextBox.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelInputTextBox.Icon = null;
            this.panelInputTextBox.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelInputTextBox.IconPoint = new System.Drawing.Point(0, 0);
            this.panelInputTextBox.Location = new System.Drawing.Point(426, 50);
            this.panelInputTextBox.MouseEnterBackColorChange = false;
            this.panelInputTextBox.MouseEnterCursorChnange = true;
            this.panelInputTextBox.Name = "panelInputTextBox";
            this.panelInputTextBox.Radius = 14;
            this.panelInputTextBox.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.panelInputTextBox.Size = new System.Drawing.Size(356, 48);
            this.panelInputTextBox.TabIndex = 11;
            this.panelInputTextBox.TextContent = "";
            // 
            // inputTextBox
            // 
            this.inputTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inputTextBox.DefaultText = null;
            this.inputTextBox.FocusedClearDefaultText = false;
            this.inputTextBox.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.inputTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.inputTextBox.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.inputTextBox.IsPasswordTextBox = false;
            this.inputTextBox.Location = new System.Drawing.Point(66, 13);
            this.inputTextBox.MaxLength = 3;
            this.inputTextBox.Name = "inputTextBox";
            this.inputTextBox.Size = new System.Drawing.Size(80, 22);
            this.inputTextBox.TabIndex = 15;
            this.inputTextBox.Text = "1";
            this.inputTextBox.TextBoxText = "1";
            // 
            // btnInputTextBox
            // 
            this.btnInputTextBox.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnInputTextBox.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnInputTextBox.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnInputTextBox.AutoGTextPoint = true;
            this.btnInputTextBox.AutoLayout = true;
            this.btnInputTextBox.AutoLayoutSpace = 20;
            this.btnInputTextBox.BackColor = System.Drawing.Color.Empty;
            this.btnInputTextBox.BorderColor = System.Drawing.Color.Empty;
            this.btnInputTextBox.BorderWidth = 0;
            this.btnInputTextBox.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnInputTextBox.ForeColor = System.Drawing.Color.White;
            this.btnInputTextBox.GTextPoint = new System.Drawing.Point(24, 7);
            this.btnInputTextBox.Icon = null;
            this.btnInputTextBox.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnInputTextBox.IconPoint = new System.Drawing.Point(0, 0);
            this.btnInputTextBox.Location = new System.Drawing.Point(240, 7);
            this.btnInputTextBox.MouseEnterBackColorChange = true;
            this.btnInputTextBox.MouseEnterCursorChnange = true;
            this.btnInputTextBox.Name = "btnInputTextBox";
            this.btnInputTextBox.Radius = 14;
            this.btnInputTextBox.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.btnInputTextBox.Size = new System.Drawing.Size(100, 35);
            this.btnInputTextBox.TabIndex = 12;
            this.btnInputTextBox.TextContent = "确    定";
            // 
            // lblInputTextBox1
            // 
            this.lblInputTextBox1.AutoSize = true;
            this.lblInputTextBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInputTextBox1.Location = new System.Drawing.Point(156, 13);
            this.lblInputTextBox1.Name = "lblInputTextBox1";
            this.lblInputTextBox1.Size = new System.Drawing.Size(74, 22);
            this.lblInputTextBox1.TabIndex = 14;
            this.lblInputTextBox1.Text = "个序列号";
            // 
            // lblInputTextBox
            // 
            this.lblInputTextBox.AutoSize = true;
            this.lblInputTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInputTextBox.Location = new System.Drawing.Point(12, 13);
            this.lblInputTextBox.Name = "lblInputTextBox";
            this.lblInputTextBox.Size = new System.Drawing.Size(42, 22);
            this.lblInputTextBox.TabIndex = 13;
            this.lblInputTextBox.Text = "添加";
            // 
            // lblProductName
            // 
            this.lblProductName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblProductName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblProductName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblProductName.AutoGTextPoint = true;
            this.lblProductName.AutoLayout = true;
            this.lblProductName.AutoLayoutSpace = 20;
            this.lblProductName.BackColor = System.Drawing.Color.Empty;
            this.lblProductName.BorderColor = System.Drawing.Color.Empty;
            this.lblProductName.BorderWidth = 0;
            this.lblProductName.DefaultTextContent = "";
            this.lblProductName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblProductName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblProductName.GTextPoint = new System.Drawing.Point(100, 6);
            this.lblProductName.Icon = null;
            this.lblProductName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblProductName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblProductName.Location = new System.Drawing.Point(8, 6);
            this.lblProductName.MouseEnterBackColorChange = false;
            this.lblProductName.MouseEnterCursorChnange = false;
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Radius = 14;
            this.lblProductName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.lblProductName.Size = new System.Drawing.Size(774, 38);
            this.lblProductName.Space = 10;
            this.lblProductName.TabIndex = 12;
            this.lblProductName.TextContent = "-";
            this.lblProductName.TitleFont = new System.Drawing.Font("微软雅黑", 12F);
            this.lblProductName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblProductName.TitleText = "商品名称";
            // 
            // lblTipAdd
            // 
            this.lblTipAdd.AutoSize = true;
            this.lblTipAdd.Font = new System.Drawing.Font("微软雅黑", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTipAdd.Location = new System.Drawing.Point(60, 227);
            this.lblTipAdd.Name = "lblTipAdd";
            this.lblTipAdd.Size = new System.Drawing.Size(282, 36);
            this.lblTipAdd.TabIndex = 13;
            this.lblTipAdd.Text = "控件添加中，请稍后...";
            this.lblTipAdd.Visible = false;
            // 
            // btnDeleteSerialNumberControl
            // 
            this.btnDeleteSerialNumberControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDeleteSerialNumberControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDeleteSerialNumberControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDeleteSerialNumberControl.AutoGTextPoint = true;
            this.btnDeleteSerialNumberControl.AutoLayout = true;
            this.btnDeleteSerialNumberControl.AutoLayoutSpace = 20;
            this.btnDeleteSerialNumberControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(182)))), ((int)(((byte)(230)))));
            this.btnDeleteSerialNumberControl.BorderColor = System.Drawing.Color.Empty;
            this.btnDeleteSerialNumberControl.BorderWidth = 0;
            this.btnDeleteSerialNumberControl.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnDeleteSerialNumberControl.ForeColor = System.Drawing.Color.White;
            this.btnDeleteSerialNumberControl.GTextPoint = new System.Drawing.Point(45, 13);
            this.btnDeleteSerialNumberControl.Icon = null;
            this.btnDeleteSerialNumberControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnDeleteSerialNumberControl.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDeleteSerialNumberControl.Location = new System.Drawing.Point(426, 116);
            this.btnDeleteSerialNumberControl.MouseEnterBackColorChange = false;
            this.btnDeleteSerialNumberControl.MouseEnterCursorChnange = true;
            this.btnDeleteSerialNumberControl.Name = "btnDeleteSerialNumberControl";
            this.btnDeleteSerialNumberControl.Radius = 14;
            this.btnDeleteSerialNumberControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.btnDeleteSerialNumberControl.Size = new System.Drawing.Size(230, 48);
            this.btnDeleteSerialNumberControl.TabIndex = 14;
            this.btnDeleteSerialNumberControl.TextContent = "删除选中序列号控件";
            // 
            // InputSerialNumberForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 655);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "InputSerialNumberForm";
            this.Text = "InputSerialNumberForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.panelInputTextBox.ResumeLayout(false);
            this.panelInputTextBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
