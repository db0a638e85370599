namespace ZalneVio.MorePlugin
{
    partial class AddUpdateQtyInfoForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected ZalneVio.Controls.MinusEnterKeyboardControl keyboardControl;
        private ZalneVio.Controls.InputTitleErrorTextBox txtQty;
        private ZalneVio.Controls.InputTitleReadCardTextBox txtName;
        protected ZalneVio.Controls.LetterEnterKeyboardControl letterEnterKeyboardControl;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddUpdateQtyInfoForm));
            this.keyboardControl = new ZalneVio.Controls.MinusEnterKeyboardControl();
            this.txtQty = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtName = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.letterEnterKeyboardControl = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "快捷改量";
            this.cirTop.GTextPoint = new System.Drawing.Point(146, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(410, 75);
            this.cirTop.TextContent = "快捷改量";
            // 
            // cirDown
            // 
            this.cirDown.GTextPoint = new System.Drawing.Point(205, 37);
            this.cirDown.Location = new System.Drawing.Point(4, 506);
            this.cirDown.Size = new System.Drawing.Size(410, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(410, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 497);
            this.downSplitControl.Size = new System.Drawing.Size(410, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.letterEnterKeyboardControl);
            this.cirContent.Controls.Add(this.txtQty);
            this.cirContent.Controls.Add(this.txtName);
            this.cirContent.Controls.Add(this.keyboardControl);
            this.cirContent.GTextPoint = new System.Drawing.Point(205, 245);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(410, 409);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // keyboardControl
            // 
            this.keyboardControl.AutoLayout = true;
            this.keyboardControl.AutoLayoutSpace = 20;
            this.keyboardControl.BackColor = System.Drawing.Color.Empty;
            this.keyboardControl.InputDataControl = null;
            this.keyboardControl.Location = new System.Drawing.Point(2, 117);
            this.keyboardControl.Name = "keyboardControl";
            this.keyboardControl.Radius = 14;
            this.keyboardControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.右上_右下;
            this.keyboardControl.Size = new System.Drawing.Size(406, 288);
            this.keyboardControl.TabIndex = 24;
            // 
            // txtQty
            // 
            this.txtQty.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtQty.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtQty.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtQty.AllConetnt = "数    量";
            this.txtQty.AutoGTextPoint = true;
            this.txtQty.AutoLayout = true;
            this.txtQty.AutoLayoutSpace = 20;
            this.txtQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtQty.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtQty.BorderWidth = 1;
            this.txtQty.Content = "";
            this.txtQty.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtQty.GTextPoint = new System.Drawing.Point(33, 8);
            this.txtQty.Icon = null;
            this.txtQty.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.WHOLDICON;
            this.txtQty.IconPoint = new System.Drawing.Point(0, 0);
            this.txtQty.Location = new System.Drawing.Point(18, 63);
            this.txtQty.MouseEnterBackColorChange = false;
            this.txtQty.MouseEnterCursorChnange = false;
            this.txtQty.Name = "txtQty";
            this.txtQty.Radius = 14;
            this.txtQty.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.右上_右下;
            this.txtQty.Size = new System.Drawing.Size(360, 40);
            this.txtQty.Spac = 10;
            this.txtQty.TabIndex = 26;
            this.txtQty.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtQty.TextContent = "数    量";
            this.txtQty.UseDefaultStyle = false;
            // 
            // txtName
            // 
            this.txtName.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtName.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtName.AllConetnt = "名    称";
            this.txtName.AutoGTextPoint = true;
            this.txtName.AutoLayout = true;
            this.txtName.AutoLayoutSpace = 20;
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtName.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtName.BorderWidth = 1;
            this.txtName.Content = "";
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtName.GTextPoint = new System.Drawing.Point(33, 8);
            this.txtName.Icon = null;
            this.txtName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.WHOLDICON;
            this.txtName.IconPoint = new System.Drawing.Point(0, 0);
            this.txtName.Location = new System.Drawing.Point(18, 12);
            this.txtName.MouseEnterBackColorChange = false;
            this.txtName.MouseEnterCursorChnange = false;
            this.txtName.Name = "txtName";
            this.txtName.Radius = 14;
            this.txtName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.右上_右下;
            this.txtName.Size = new System.Drawing.Size(360, 40);
            this.txtName.Spac = 10;
            this.txtName.TabIndex = 25;
            this.txtName.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtName.TextContent = "名    称";
            this.txtName.UseDefaultStyle = false;
            // 
            // letterEnterKeyboardControl
            // 
            this.letterEnterKeyboardControl.AutoLayout = true;
            this.letterEnterKeyboardControl.AutoLayoutSpace = 20;
            this.letterEnterKeyboardControl.BackColor = System.Drawing.Color.Empty;
            this.letterEnterKeyboardControl.InputDataControl = null;
            this.letterEnterKeyboardControl.Location = new System.Drawing.Point(2, 117);
            this.letterEnterKeyboardControl.Name = "letterEnterKeyboardControl";
            this.letterEnterKeyboardControl.Radius = 14;
            this.letterEnterKeyboardControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.右上_右下;
            this.letterEnterKeyboardControl.Size = new System.Drawing.Size(406, 288);
            this.letterEnterKeyboardControl.TabIndex = 27;
            // 
            // AddUpdateQtyInfoForm
            // 
            this.ClientSize = new System.Drawing.Size(410, 587);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "AddUpdateQtyInfoForm";
            this.Text = "AddUpdateQtyInfoForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
