namespace ZalneVio.CashierPlugin
{
    partial class AddProductStandardForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Controls.EnterKeyboardControl numberKeyboard;
        private Controls.CommonPanel standardContent;
        private Controls.LetterEnterKeyboardControl keyboard;
        private Controls.CommonPanel btnAdd;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.numberKeyboard = new ZalneVio.Controls.EnterKeyboardControl();
            this.standardContent = new ZalneVio.Controls.CommonPanel();
            this.btnAdd = new ZalneVio.Controls.CommonPanel();
            this.keyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(383, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(857, 75);
            this.cirTop.TextContent = "多单位";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 665);
            this.cirDown.Size = new System.Drawing.Size(857, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(857, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 657);
            this.downSplitControl.Size = new System.Drawing.Size(857, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.btnAdd);
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.Add(this.standardContent);
            this.cirContent.Controls.Add(this.numberKeyboard);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(857, 570);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(438, 22);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(258, 22);
            // 
            // numberKeyboard
            // 
            this.numberKeyboard.AutoLayout = true;
            this.numberKeyboard.AutoLayoutSpace = 20;
            this.numberKeyboard.BackColor = System.Drawing.Color.Empty;
            this.numberKeyboard.InputDataControl = null;
            this.numberKeyboard.Location = new System.Drawing.Point(492, 15);
            this.numberKeyboard.Name = "numberKeyboard";
            this.numberKeyboard.Radius = 14;
            this.numberKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.numberKeyboard.Size = new System.Drawing.Size(356, 296);
            this.numberKeyboard.TabIndex = 44;
            // 
            // standardContent
            // 
            this.standardContent.ActiveBackColor = System.Drawing.Color.Empty;
            this.standardContent.ActiveBorderColor = System.Drawing.Color.Empty;
            this.standardContent.ActiveForeColor = System.Drawing.Color.Empty;
            this.standardContent.AutoGTextPoint = true;
            this.standardContent.AutoLayout = true;
            this.standardContent.AutoLayoutSpace = 20;
            this.standardContent.AutoScroll = true;
            this.standardContent.BackColor = System.Drawing.Color.Empty;
            this.standardContent.BorderColor = System.Drawing.Color.Empty;
            this.standardContent.BorderWidth = 0;
            this.standardContent.Dock = System.Windows.Forms.DockStyle.Left;
            this.standardContent.GTextPoint = new System.Drawing.Point(37, 11);
            this.standardContent.Icon = null;
            this.standardContent.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.standardContent.IconPoint = new System.Drawing.Point(0, 0);
            this.standardContent.Location = new System.Drawing.Point(0, 0);
            this.standardContent.MouseEnterBackColorChange = false;
            this.standardContent.MouseEnterCursorChnange = false;
            this.standardContent.Name = "standardContent";
            this.standardContent.Radius = 14;
            this.standardContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.standardContent.Size = new System.Drawing.Size(490, 570);
            this.standardContent.TabIndex = 45;
            this.standardContent.TextContent = "";
            this.standardContent.UseDefaultStyle = false;
            // 
            // btnAdd
            // 
            this.btnAdd.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnAdd.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnAdd.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnAdd.AutoGTextPoint = true;
            this.btnAdd.AutoLayout = true;
            this.btnAdd.AutoLayoutSpace = 20;
            this.btnAdd.BackColor = System.Drawing.Color.Empty;
            this.btnAdd.BorderColor = System.Drawing.Color.Empty;
            this.btnAdd.BorderWidth = 0;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.GTextPoint = new System.Drawing.Point(145, 12);
            this.btnAdd.Icon = null;
            this.btnAdd.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.btnAdd.IconPoint = new System.Drawing.Point(0, 0);
            this.btnAdd.Location = new System.Drawing.Point(492, 317);
            this.btnAdd.MouseEnterBackColorChange = false;
            this.btnAdd.MouseEnterCursorChnange = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Radius = 14;
            this.btnAdd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.btnAdd.Size = new System.Drawing.Size(356, 45);
            this.btnAdd.TabIndex = 16;
            this.btnAdd.TextContent = "新增单位";
            this.btnAdd.UseDefaultStyle = false;
            this.btnAdd.Visible = false;
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(492, 15);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.keyboard.Size = new System.Drawing.Size(356, 296);
            this.keyboard.TabIndex = 46;
            // 
            // AddProductStandardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 744);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "AddProductStandardForm";
            this.Text = "AddProductStandardForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
