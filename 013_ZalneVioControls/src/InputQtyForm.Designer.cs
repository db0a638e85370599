namespace ZalneVio.Controls
{
    partial class InputQtyForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UpdateQtyDataPagingControl buttonsControl;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputQtyForm));
            this.buttonsControl = new ZalneVio.Controls.UpdateQtyDataPagingControl();
            this.keyboardControl.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtInput
            // 
            this.txtInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.lblTip.Text = "输入要修改的数量";
            // 
            // keyboardControl
            // 
            this.keyboardControl.InputDataControl = this.txtInput;
            // 
            // negativeKeyboard
            // 
            this.negativeKeyboard.InputDataControl = this.txtInput;
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(146, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.TextContent = "";
            // 
            // cirDown
            // 
            this.cirDown.GTextPoint = new System.Drawing.Point(205, 37);
            this.cirDown.Location = new System.Drawing.Point(4, 472);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 464);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.GTextPoint = new System.Drawing.Point(205, 188);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Controls.Add(this.buttonsControl);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.btnOk.Location = new System.Drawing.Point(215, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(35, 15);
            // 
            // updateQtyDataPagingControl1
            // 
            this.buttonsControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.buttonsControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.buttonsControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.buttonsControl.AutoContentControlSize = true;
            this.buttonsControl.AutoGTextPoint = true;
            this.buttonsControl.AutoLayout = true;
            this.buttonsControl.AutoLayoutSpace = 20;
            this.buttonsControl.BackColor = System.Drawing.Color.Empty;
            this.buttonsControl.BorderColor = System.Drawing.Color.Empty;
            this.buttonsControl.BorderWidth = 0;
            this.buttonsControl.ContentControlSize = new System.Drawing.Size(115, 40);
            this.buttonsControl.ContentPagingPadding = new System.Windows.Forms.Padding(0, 0, 10, 10);
            this.buttonsControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Vertical;
            this.buttonsControl.CurrentPage = 1;
            this.buttonsControl.DataCountTotal = 0;
            this.buttonsControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.buttonsControl.Icon = null;
            this.buttonsControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.buttonsControl.IconPoint = new System.Drawing.Point(0, 0);
            this.buttonsControl.Location = new System.Drawing.Point(408, 89);
            this.buttonsControl.MouseEnterBackColorChange = false;
            this.buttonsControl.MouseEnterCursorChnange = false;
            this.buttonsControl.Name = "updateQtyDataPagingControl1";
            this.buttonsControl.PageButton = null;
            this.buttonsControl.PageCount = 1;
            this.buttonsControl.PageTotal = 0;
            this.buttonsControl.Radius = 14;
            this.buttonsControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.buttonsControl.Size = new System.Drawing.Size(135, 288);
            this.buttonsControl.TabIndex = 3;
            this.buttonsControl.TextContent = "";
            this.buttonsControl.UseDefaultStyle = false;
            // 
            // InputQtyForm
            // 
            this.ClientSize = new System.Drawing.Size(410, 543);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InputQtyForm";
            this.Text = "InputQtyForm";
            this.keyboardControl.ResumeLayout(false);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
