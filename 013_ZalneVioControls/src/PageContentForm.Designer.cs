namespace ZalneVio.Controls
{
    partial class PageContentForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageContentForm));
            this.btnPageUp = new ZalneVio.Controls.SmallDirectionButton();
            this.btnPageDown = new ZalneVio.Controls.SmallDirectionButton();
            this.cirDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.Size = new System.Drawing.Size(865, 75);
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnPageDown);
            this.cirDown.Controls.Add(this.btnPageUp);
            this.cirDown.Location = new System.Drawing.Point(0, 580);
            this.cirDown.Size = new System.Drawing.Size(865, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnPageUp, 0);
            this.cirDown.Controls.SetChildIndex(this.btnPageDown, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.topSplitControl.Size = new System.Drawing.Size(865, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 572);
            this.downSplitControl.Size = new System.Drawing.Size(865, 8);
            // 
            // cirContent
            // 
            this.cirContent.Size = new System.Drawing.Size(865, 489);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Location = new System.Drawing.Point(602, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(104, 15);
            // 
            // btnPageUp
            // 
            this.btnPageUp.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnPageUp.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnPageUp.AutoLayout = true;
            this.btnPageUp.AutoLayoutSpace = 20;
            this.btnPageUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.btnPageUp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.btnPageUp.BorderWidth = 1;
            this.btnPageUp.DirectionType = ZalneVio.CommonEntitys.SmallDirectionTypeEnum.Up;
            this.btnPageUp.GTextPoint = new System.Drawing.Point(80, 22);
            this.btnPageUp.Icon = ((System.Drawing.Image)(resources.GetObject("btnPageUp.Icon")));
            this.btnPageUp.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnPageUp.Location = new System.Drawing.Point(270, 15);
            this.btnPageUp.MouseEnterBackColorChange = true;
            this.btnPageUp.MouseEnterCursorChnange = true;
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Radius = 14;
            this.btnPageUp.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnPageUp.Size = new System.Drawing.Size(160, 45);
            this.btnPageUp.TabIndex = 6;
            this.btnPageUp.TextContent = "";
            // 
            // btnPageDown
            // 
            this.btnPageDown.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnPageDown.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnPageDown.AutoLayout = true;
            this.btnPageDown.AutoLayoutSpace = 20;
            this.btnPageDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.btnPageDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.btnPageDown.BorderWidth = 1;
            this.btnPageDown.DirectionType = ZalneVio.CommonEntitys.SmallDirectionTypeEnum.Down;
            this.btnPageDown.GTextPoint = new System.Drawing.Point(80, 22);
            this.btnPageDown.Icon = ((System.Drawing.Image)(resources.GetObject("btnPageDown.Icon")));
            this.btnPageDown.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnPageDown.Location = new System.Drawing.Point(436, 15);
            this.btnPageDown.MouseEnterBackColorChange = true;
            this.btnPageDown.MouseEnterCursorChnange = true;
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Radius = 14;
            this.btnPageDown.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnPageDown.Size = new System.Drawing.Size(160, 45);
            this.btnPageDown.TabIndex = 7;
            this.btnPageDown.TextContent = "";
            // 
            // PageContentForm
            // 
            this.ClientSize = new System.Drawing.Size(865, 655);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PageContentForm";
            this.Text = "PageContentForm";
            this.cirDown.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected SmallDirectionButton btnPageUp;
        protected SmallDirectionButton btnPageDown;
    }
}
