namespace ZalneVio.Controls
{
    partial class InputProductPriceForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CommonPanel btnUpdatePrice;
        private CommonPanel btnUpdateTotal;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputProductPriceForm));
            this.btnUpdatePrice = new ZalneVio.Controls.CommonPanel();
            this.btnUpdateTotal = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // keyboardControl
            // 
            this.keyboardControl.InputDataControl = this.txtInput;
            this.keyboardControl.Location = new System.Drawing.Point(0, 134);
            // 
            // negativeKeyboard
            // 
            this.negativeKeyboard.InputDataControl = this.txtInput;
            this.negativeKeyboard.Location = new System.Drawing.Point(0, 134);
            // 
            // showInput
            // 
            this.showInput.Font = new System.Drawing.Font("微软雅黑", 28F);
            this.showInput.GTextPoint = new System.Drawing.Point(205, 25);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(146, 18);
            this.cirTop.TextContent = "商品改价";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 513);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 505);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.btnUpdateTotal);
            this.cirContent.Controls.Add(this.btnUpdatePrice);
            this.cirContent.GTextPoint = new System.Drawing.Point(205, 211);
            this.cirContent.Size = new System.Drawing.Size(410, 422);
            this.cirContent.Controls.SetChildIndex(this.txtInput, 0);
            this.cirContent.Controls.SetChildIndex(this.lblTip, 0);
            this.cirContent.Controls.SetChildIndex(this.negativeKeyboard, 0);
            this.cirContent.Controls.SetChildIndex(this.keyboardControl, 0);
            this.cirContent.Controls.SetChildIndex(this.btnUpdatePrice, 0);
            this.cirContent.Controls.SetChildIndex(this.btnUpdateTotal, 0);
            this.cirContent.Controls.SetChildIndex(this.showInput, 0);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(215, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(35, 15);
            // 
            // btnUpdatePrice
            // 
            this.btnUpdatePrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnUpdatePrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnUpdatePrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnUpdatePrice.AutoGTextPoint = true;
            this.btnUpdatePrice.AutoLayout = true;
            this.btnUpdatePrice.AutoLayoutSpace = 20;
            this.btnUpdatePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(111)))), ((int)(((byte)(154)))));
            this.btnUpdatePrice.BorderColor = System.Drawing.Color.Empty;
            this.btnUpdatePrice.BorderWidth = 0;
            this.btnUpdatePrice.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnUpdatePrice.ForeColor = System.Drawing.Color.White;
            this.btnUpdatePrice.GTextPoint = new System.Drawing.Point(11, 7);
            this.btnUpdatePrice.Icon = null;
            this.btnUpdatePrice.IconDrawType = IconDrawTypeEnum.None;
            this.btnUpdatePrice.IconPoint = new System.Drawing.Point(0, 0);
            this.btnUpdatePrice.Location = new System.Drawing.Point(89, 92);
            this.btnUpdatePrice.MouseEnterBackColorChange = true;
            this.btnUpdatePrice.MouseEnterCursorChnange = true;
            this.btnUpdatePrice.Name = "btnUpdatePrice";
            this.btnUpdatePrice.Radius = 14;
            this.btnUpdatePrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.btnUpdatePrice.Size = new System.Drawing.Size(100, 35);
            this.btnUpdatePrice.TabIndex = 24;
            this.btnUpdatePrice.TextContent = "改单价(F1)";
            this.btnUpdatePrice.UseDefaultStyle = false;
            // 
            // btnUpdateTotal
            // 
            this.btnUpdateTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnUpdateTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnUpdateTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnUpdateTotal.AutoGTextPoint = true;
            this.btnUpdateTotal.AutoLayout = true;
            this.btnUpdateTotal.AutoLayoutSpace = 20;
            this.btnUpdateTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(152)))), ((int)(((byte)(200)))));
            this.btnUpdateTotal.BorderColor = System.Drawing.Color.Empty;
            this.btnUpdateTotal.BorderWidth = 0;
            this.btnUpdateTotal.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnUpdateTotal.ForeColor = System.Drawing.Color.White;
            this.btnUpdateTotal.GTextPoint = new System.Drawing.Point(11, 7);
            this.btnUpdateTotal.Icon = null;
            this.btnUpdateTotal.IconDrawType = IconDrawTypeEnum.None;
            this.btnUpdateTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.btnUpdateTotal.Location = new System.Drawing.Point(223, 92);
            this.btnUpdateTotal.MouseEnterBackColorChange = true;
            this.btnUpdateTotal.MouseEnterCursorChnange = true;
            this.btnUpdateTotal.Name = "btnUpdateTotal";
            this.btnUpdateTotal.Radius = 14;
            this.btnUpdateTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;
            this.btnUpdateTotal.Size = new System.Drawing.Size(100, 35);
            this.btnUpdateTotal.TabIndex = 25;
            this.btnUpdateTotal.TextContent = "改小计(F2)";
            this.btnUpdateTotal.UseDefaultStyle = false;
            // 
            // InputProductPriceForm
            // 
            this.ClientSize = new System.Drawing.Size(410, 588);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InputProductPriceForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
