using System.Collections.Generic;
using System.Drawing;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// Erp销售退货开单界面
    /// </summary>
    partial class CalmebexSaleBackBillControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalmebexSaleBackBillControl));
            this.btnPayMoney = new ZalneVio.Controls.CommonShortcutsButton();
            this.panelConditions = new ZalneVio.Controls.CommonPanel();
            this.txtCustomer = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.txtWarehouse = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.panelOperation.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelPayInfo.SuspendLayout();
            this.topSplitControl.SuspendLayout();
            this.cirTop.SuspendLayout();
            this.downSplitControl.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelConditions.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOperation
            // 
            this.panelOperation.Location = new System.Drawing.Point(0, 398);
            // 
            // pageButton
            // 
            this.pageButton.Location = new System.Drawing.Point(302, 8);
            // 
            // panelShoppingCart
            // 
            this.panelShoppingCart.Size = new System.Drawing.Size(400, 279);
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtSearch.Icon = ((System.Drawing.Image)(resources.GetObject("txtSearch.Icon")));
            // 
            // panelStandard
            // 
            this.panelStandard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.panelStandard.ContentControlSize = new System.Drawing.Size(140, 130);
            this.panelStandard.PageCount = 5;
            // 
            // downColor3
            // 
            this.downColor3.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // downColor2
            // 
            this.downColor2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // btnDynamic
            // 
            this.btnDynamic.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(223)))));
            this.btnDynamic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDynamic.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.btnDynamic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.btnDynamic.GTextPoint = new System.Drawing.Point(15, 8);
            this.btnDynamic.Location = new System.Drawing.Point(204, 8);
            this.btnDynamic.TextContent = "更多功能";
            // 
            // btnProductDelete
            // 
            this.btnProductDelete.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(223)))));
            this.btnProductDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnProductDelete.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.btnProductDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.btnProductDelete.Location = new System.Drawing.Point(106, 8);
            // 
            // btnUpdateQty
            // 
            this.btnUpdateQty.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(223)))));
            this.btnUpdateQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnUpdateQty.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.btnUpdateQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.btnUpdateQty.Location = new System.Drawing.Point(8, 7);
            // 
            // btnPost
            // 
            this.btnPost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnPost.Location = new System.Drawing.Point(388, 15);
            // 
            // btnDraft
            // 
            this.btnDraft.Location = new System.Drawing.Point(208, 15);
            // 
            // topColor2
            // 
            this.topColor2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // topColor1
            // 
            this.topColor1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // downColor1
            // 
            this.downColor1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Icon = ((System.Drawing.Image)(resources.GetObject("txtSerialNumber.Icon")));
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(409, 18);
            this.cirTop.TextContent = "销售退货";
            // 
            // downSplitControl
            // 
            this.downSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnPayMoney);
            this.cirDown.Controls.SetChildIndex(this.btnPayMoney, 0);
            this.cirDown.Controls.SetChildIndex(this.btnDraft, 0);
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
            // btnPayMoney
            // 
            this.btnPayMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnPayMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnPayMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnPayMoney.AutoGTextPoint = true;
            this.btnPayMoney.AutoLayout = true;
            this.btnPayMoney.AutoLayoutSpace = 20;
            this.btnPayMoney.BackColor = System.Drawing.Color.FromArgb(69, 73, 94);
            this.btnPayMoney.BorderColor = System.Drawing.Color.Empty;
            this.btnPayMoney.BorderWidth = 0;
            this.btnPayMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPayMoney.ForeColor = System.Drawing.Color.White;
            this.btnPayMoney.GTextPoint = new System.Drawing.Point(51, 11);
            this.btnPayMoney.Icon = null;
            this.btnPayMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.btnPayMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.btnPayMoney.Location = new System.Drawing.Point(42, 15);
            this.btnPayMoney.MouseEnterBackColorChange = true;
            this.btnPayMoney.MouseEnterCursorChnange = true;
            this.btnPayMoney.Name = "btnPayMoney";
            this.btnPayMoney.Radius = 14;
            this.btnPayMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop;
            this.btnPayMoney.Shortcuts = null;
            this.btnPayMoney.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPayMoney";
            this.btnPayMoney.ShortcutsString = "";
            this.btnPayMoney.Size = new System.Drawing.Size(160, 45);
            this.btnPayMoney.TabIndex = 14;
            this.btnPayMoney.TextContent = "退    款";
            this.btnPayMoney.UseDefaultStyle = false;
            // 
            // panelConditions
            // 
            this.panelConditions.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelConditions.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelConditions.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelConditions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelConditions.AutoGTextPoint = true;
            this.panelConditions.AutoLayout = true;
            this.panelConditions.AutoLayoutSpace = 8;
            this.panelConditions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelConditions.BorderColor = System.Drawing.Color.Empty;
            this.panelConditions.BorderWidth = 0;
            this.panelConditions.Controls.Add(this.txtWarehouse);
            this.panelConditions.Controls.Add(this.txtCustomer);
            this.panelConditions.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelConditions.Icon = null;
            this.panelConditions.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.panelConditions.IconPoint = new System.Drawing.Point(0, 0);
            this.panelConditions.Location = new System.Drawing.Point(0, 448);
            this.panelConditions.MouseEnterBackColorChange = false;
            this.panelConditions.MouseEnterCursorChnange = false;
            this.panelConditions.Name = "panelConditions";
            this.panelConditions.Radius = 14;
            this.panelConditions.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom_RightBottom;
            this.panelConditions.Size = new System.Drawing.Size(400, 82);
            this.panelConditions.TabIndex = 13;
            this.panelConditions.TextContent = "";
            this.panelConditions.UseDefaultStyle = false;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomer.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtCustomer.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtCustomer.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtCustomer.AutoGTextPoint = true;
            this.txtCustomer.AutoLayout = true;
            this.txtCustomer.AutoLayoutSpace = 20;
            this.txtCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCustomer.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtCustomer.BorderWidth = 1;
            this.txtCustomer.Content = "客户";
            this.txtCustomer.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtCustomer.GTextPoint = new System.Drawing.Point(52, 6);
            this.txtCustomer.Icon = null;
            this.txtCustomer.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.txtCustomer.IconPoint = new System.Drawing.Point(0, 0);
            this.txtCustomer.Location = new System.Drawing.Point(8, 3);
            this.txtCustomer.MouseEnterBackColorChange = false;
            this.txtCustomer.MouseEnterCursorChnange = false;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Radius = 14;
            this.txtCustomer.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop;
            this.txtCustomer.Size = new System.Drawing.Size(384, 35);
            this.txtCustomer.Spac = 10;
            this.txtCustomer.TabIndex = 0;
            this.txtCustomer.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtCustomer.TextContent = "客户";
            this.txtCustomer.UseDefaultStyle = false;
            // 
            // txtWarehouse
            // 
            this.txtWarehouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWarehouse.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtWarehouse.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtWarehouse.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtWarehouse.AutoGTextPoint = true;
            this.txtWarehouse.AutoLayout = true;
            this.txtWarehouse.AutoLayoutSpace = 20;
            this.txtWarehouse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtWarehouse.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtWarehouse.BorderWidth = 1;
            this.txtWarehouse.Content = "仓库";
            this.txtWarehouse.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWarehouse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtWarehouse.GTextPoint = new System.Drawing.Point(52, 6);
            this.txtWarehouse.Icon = null;
            this.txtWarehouse.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.txtWarehouse.IconPoint = new System.Drawing.Point(0, 0);
            this.txtWarehouse.Location = new System.Drawing.Point(8, 44);
            this.txtWarehouse.MouseEnterBackColorChange = false;
            this.txtWarehouse.MouseEnterCursorChnange = false;
            this.txtWarehouse.Name = "txtWarehouse";
            this.txtWarehouse.Radius = 14;
            this.txtWarehouse.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop;
            this.txtWarehouse.Size = new System.Drawing.Size(384, 35);
            this.txtWarehouse.Spac = 10;
            this.txtWarehouse.TabIndex = 2;
            this.txtWarehouse.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtWarehouse.TextContent = "仓库";
            this.txtWarehouse.UseDefaultStyle = false;
            // 
            // CalmebexSaleBackBillControl
            // 
            this.Name = "CalmebexSaleBackBillControl";
            this.panelOperation.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelPayInfo.ResumeLayout(false);
            this.topSplitControl.ResumeLayout(false);
            this.cirTop.ResumeLayout(false);
            this.downSplitControl.ResumeLayout(false);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelConditions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region 控件
        /// <summary>
        /// 选择客户
        /// </summary>
        public Entitys.NetworkEntity.ErpCustomerResponse _customer;
        /// <summary>
        /// 选择的仓库
        /// </summary>
        public Entitys.NetworkEntity.VELNOLIAWarehouseListResponse _warehouses;
        /// <summary>
        /// 原单据
        /// </summary>
        private Entitys.NetworkEntity.SaleBackBillResponse _procurementBill;
        /// <summary>
        /// 选择的付款方式信息
        /// </summary>
        private List<Entitys.NetworkEntity.VELNOLIAOrderPayDetailRequest> _billPayDetail = new List<Entitys.NetworkEntity.VELNOLIAOrderPayDetailRequest>();
        /// <summary>
        /// 结算按钮
        /// </summary>
        private Controls.CommonShortcutsButton btnPayMoney;
        /// <summary>
        /// 销售退货条件面板
        /// </summary>
        protected Controls.CommonPanel panelConditions;

        /// <summary>
        /// 已加入的商品
        /// </summary>
        private List<Entitys.NetworkEntity.SaleBackBillProductRequest> _selectProducts = new List<Entitys.NetworkEntity.SaleBackBillProductRequest>();
        /// <summary>
        /// 客户模块
        /// </summary>
        private Controls.InputTitleMoreTextBox txtCustomer;
        /// <summary>
        /// 仓库模块
        /// </summary>
        private Controls.InputTitleMoreTextBox txtWarehouse;
        #endregion
    }
}
