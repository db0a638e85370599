using ZalneVio.Controls;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    partial class VELLEZODemandGoodsOrderControl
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnPost = new ZalneVio.Controls.CommonShortcutsButton();
            this.panelConditions = new ZalneVio.Controls.CommonPanel();
            this.txtOutWarehouses = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.morQty = new ZalneVio.Controls.ShowMoireTextLabel();
            this.lblQty = new System.Windows.Forms.Label();
            this.panelOperation.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelPayInfo.SuspendLayout();
            this.topSplitControl.SuspendLayout();
            this.downSplitControl.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelConditions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageButton
            // 
            this.pageButton.Location = new System.Drawing.Point(302, 8);
            // 
            // panelPayInfo
            // 
            this.panelPayInfo.Controls.Add(this.morQty);
            this.panelPayInfo.Controls.Add(this.lblQty);
            // 
            // btnDynamic
            // 
            this.btnDynamic.GTextPoint = new System.Drawing.Point(15, 8);
            this.btnDynamic.Location = new System.Drawing.Point(204, 8);
            this.btnDynamic.TextContent = "更多功能";
            // 
            // btnProductDelete
            // 
            this.btnProductDelete.Location = new System.Drawing.Point(106, 8);
            // 
            // btnUpdateQty
            // 
            this.btnUpdateQty.Location = new System.Drawing.Point(8, 7);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(422, 18);
            this.cirTop.TextContent = "要货单";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnPost);
            this.cirDown.Controls.SetChildIndex(this.btnPost, 0);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.panelConditions);
            this.cirContent.Controls.SetChildIndex(this.panelPayInfo, 0);
            this.cirContent.Controls.SetChildIndex(this.panelSearch, 0);
            this.cirContent.Controls.SetChildIndex(this.panelShoppingCart, 0);
            this.cirContent.Controls.SetChildIndex(this.panelOperation, 0);
            this.cirContent.Controls.SetChildIndex(this.panelStandard, 0);
            this.cirContent.Controls.SetChildIndex(this.panelCategory, 0);
            this.cirContent.Controls.SetChildIndex(this.panelConditions, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(540, 15);
            // 
            // btnPost
            // 
            this.btnPost.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnPost.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnPost.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnPost.AutoLayout = true;
            this.btnPost.AutoLayoutSpace = 20;
            this.btnPost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnPost.BorderColor = System.Drawing.Color.Empty;
            this.btnPost.BorderWidth = 0;
            this.btnPost.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPost.ForeColor = System.Drawing.Color.White;
            this.btnPost.GTextPoint = new System.Drawing.Point(51, 11);
            this.btnPost.Icon = null;
            this.btnPost.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.WH;
            this.btnPost.IconPoint = new System.Drawing.Point(0, 0);
            this.btnPost.Location = new System.Drawing.Point(388, 15);
            this.btnPost.MouseEnterBackColorChange = true;
            this.btnPost.MouseEnterCursorChnange = true;
            this.btnPost.Name = "btnPost";
            this.btnPost.Radius = 14;
            this.btnPost.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.btnPost.Shortcuts = null;
            this.btnPost.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost";
            this.btnPost.ShortcutsString = "";
            this.btnPost.Size = new System.Drawing.Size(160, 45);
            this.btnPost.TabIndex = 21;
            this.btnPost.TextContent = "保    存";
            // 
            // panelConditions
            // 
            this.panelConditions.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelConditions.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelConditions.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelConditions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelConditions.AutoLayout = true;
            this.panelConditions.AutoLayoutSpace = 8;
            this.panelConditions.BorderWidth = 0;
            this.panelConditions.Controls.Add(this.txtOutWarehouses);
            this.panelConditions.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelConditions.Icon = null;
            this.panelConditions.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.WH;
            this.panelConditions.IconPoint = new System.Drawing.Point(0, 0);
            this.panelConditions.Location = new System.Drawing.Point(0, 489);
            this.panelConditions.MouseEnterBackColorChange = false;
            this.panelConditions.MouseEnterCursorChnange = false;
            this.panelConditions.Name = "panelConditions";
            this.panelConditions.Radius = 14;
            this.panelConditions.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TLTR;
            this.panelConditions.Size = new System.Drawing.Size(400, 41);
            this.panelConditions.TabIndex = 15;
            this.panelConditions.TextContent = "";
            // 
            // txtOutWarehouses
            // 
            this.txtOutWarehouses.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtOutWarehouses.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtOutWarehouses.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtOutWarehouses.AutoLayout = true;
            this.txtOutWarehouses.AutoLayoutSpace = 20;
            this.txtOutWarehouses.BorderWidth = 1;
            this.txtOutWarehouses.Content = "出库仓库";
            this.txtOutWarehouses.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOutWarehouses.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtOutWarehouses.Icon = null;
            this.txtOutWarehouses.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.WH;
            this.txtOutWarehouses.IconPoint = new System.Drawing.Point(0, 0);
            this.txtOutWarehouses.Location = new System.Drawing.Point(8, 3);
            this.txtOutWarehouses.MouseEnterBackColorChange = false;
            this.txtOutWarehouses.MouseEnterCursorChnange = false;
            this.txtOutWarehouses.Name = "txtOutWarehouses";
            this.txtOutWarehouses.Radius = 14;
            this.txtOutWarehouses.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.txtOutWarehouses.Size = new System.Drawing.Size(384, 35);
            this.txtOutWarehouses.Spac = 10;
            this.txtOutWarehouses.TabIndex = 0;
            this.txtOutWarehouses.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtOutWarehouses.TextContent = "出库仓库";
            // 
            // morQty
            // 
            this.morQty.ActiveBackColor = System.Drawing.Color.Empty;
            this.morQty.ActiveBorderColor = System.Drawing.Color.Empty;
            this.morQty.ActiveForeColor = System.Drawing.Color.Empty;
            this.morQty.AutoLayout = true;
            this.morQty.AutoLayoutSpace = 20;
            this.morQty.BackColor = System.Drawing.Color.Empty;
            this.morQty.BorderColor = System.Drawing.Color.Empty;
            this.morQty.BorderWidth = 0;
            this.morQty.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.morQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.morQty.GTextPoint = new System.Drawing.Point(191, 2);
            this.morQty.Icon = null;
            this.morQty.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.WH;
            this.morQty.IconPoint = new System.Drawing.Point(0, 0);
            this.morQty.Location = new System.Drawing.Point(0, 30);
            this.morQty.MouseEnterBackColorChange = false;
            this.morQty.MouseEnterCursorChnange = false;
            this.morQty.Name = "morQty";
            this.morQty.Radius = 14;
            this.morQty.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.morQty.ShowMoire = false;
            this.morQty.Size = new System.Drawing.Size(400, 30);
            this.morQty.TabIndex = 75;
            this.morQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.morQty.TextContent = "0";
            // 
            // lblQty
            // 
            this.lblQty.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblQty.Location = new System.Drawing.Point(0, 0);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(400, 25);
            this.lblQty.TabIndex = 74;
            this.lblQty.Text = "数量";
            this.lblQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VELLEZODemandGoodsOrderControl
            // 
            this.Name = "VELLEZODemandGoodsOrderControl";
            this.panelOperation.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelPayInfo.ResumeLayout(false);
            this.topSplitControl.ResumeLayout(false);
            this.downSplitControl.ResumeLayout(false);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelConditions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        protected CommonShortcutsButton btnPost;
        protected CommonPanel panelConditions;
        private InputTitleMoreTextBox txtOutWarehouses;
        private ShowMoireTextLabel morQty;
        private Label lblQty;
    }
}
