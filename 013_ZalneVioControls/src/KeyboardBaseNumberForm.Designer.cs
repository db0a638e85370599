namespace ZalneVio.Controls
{
    partial class KeyboardBaseNumberForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtInput = new ZalneVio.Controls.TextBoxEx();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtInput);
            // 
            // txtInput
            // 
            this.txtInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(252)))));
            this.txtInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInput.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.txtInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtInput.Location = new System.Drawing.Point(3, 10);
            this.txtInput.MaxLength = 16;
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(446, 27);
            this.txtInput.TabIndex = 0;
            this.txtInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // KeyboardBaseNumberForm
            // 
            this.ClientSize = new System.Drawing.Size(488, 628);
            this.Name = "KeyboardBaseNumberForm";
            this.Text = "KeyboardBaseNumberForm";
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 输入框
        /// </summary>
        protected TextBoxEx txtInput;
    }
}
