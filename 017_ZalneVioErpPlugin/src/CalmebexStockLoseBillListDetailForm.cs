/*
 * Shows a read-only detail view of a stock-loss bill. The grid columns are added on load, then one
 * row is filled for each BillSerial entry of the bill held in BillDetail. The right-hand panel
 * shows the bill code, store, warehouse, handler, date, comment and remark. SetTheme recolours
 * this form's own labels and text boxes before handing over to the base class, which owns the
 * grid, panels and buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.Resources;
using ZalneVio.Entitys;
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 报损单单详情
    /// </summary>
    public class CalmebexStockLoseBillListDetailForm : CalmebexGridModelDetailForm
    {
        private TextBoxEx txtRemark;
        private Label lblRemarkTitle;
        private TextBoxEx txtBillNumber;
        private Label lblBillNumberTitle;
        private ShowOrdinaryTextLabel lblHandlerName;
        private ShowOrdinaryTextLabel lblBillDate;
        private System.ComponentModel.IContainer components;
        private TextBoxEx txtComment;
        private Label lblCommentTitle;
        private ShowOrdinaryTextLabel lblStore;
        private ShowOrdinaryTextLabel lblWhs;

        public CalmebexStockLoseBillListDetailForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            // The confirm button is hidden and every text box is ReadOnly in the designer, so
            // nothing here edits the bill.
            this.btnOk.Visible = false;
        }

        private void InitEvent()
        {
        }

        /// <summary>
        /// Title labels take the title colour and text boxes the content colours; base.SetTheme
        /// then themes the inherited controls.
        /// </summary>
        protected override void SetTheme()
        {
            this.lblBillNumberTitle.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
            this.txtBillNumber.BackColor = this.Theme.GetResToColor("theme_common_content_bgcolor");
            this.txtBillNumber.ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color");
            this.lblRemarkTitle.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
            this.txtRemark.BackColor = this.Theme.GetResToColor("theme_common_content_bgcolor");
            this.txtRemark.ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color");
            this.lblCommentTitle.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
            this.txtComment.BackColor = this.Theme.GetResToColor("theme_common_content_bgcolor");
            this.txtComment.ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color");
            base.SetTheme();
        }

        protected override void CalmebexGridModelDetailForm_Load(object sender, EventArgs e)
        {
            // Column keys do not match their headers: "billDate" holds the product name and
            // "billNumber" the unit name. The fill loop writes by these keys, so renaming a key
            // means changing the loop too.
            this.dataGrid.Columns.Add("rNo", "序号");
            this.dataGrid.Columns.Add("billDate", "商品名称");
            this.dataGrid.Columns.Add("billNumber", "单位");
            this.dataGrid.Columns.Add("loseQty", "报损数量");
            this.dataGrid.Columns.Add("subUnitName", "副单位");
            this.dataGrid.Columns.Add("subUnitQty", "副单位数量");
            this.dataGrid.Columns.Add("costPrice", "单价");
            this.dataGrid.Columns.Add("costTotal", "金额");

            this.dataGrid.Columns["rNo"].Width = 60;
            this.dataGrid.Columns["billDate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Widths are a share of the grid width at load, using integer division. For example, a
            // 600-pixel grid gives 60 for the unit and 90 for quantity, and the product column
            // fills what remains.
            this.dataGrid.Columns["billNumber"].Width = Convert.ToInt32(this.dataGrid.Width * 10 / 100);
            this.dataGrid.Columns["loseQty"].Width = Convert.ToInt32(this.dataGrid.Width * 15 / 100);
            this.dataGrid.Columns["subUnitName"].Width = 70;
            // When sub-units are disabled on the server, both sub-unit columns are hidden, but
            // their cells are still filled below.
            this.dataGrid.Columns["subUnitName"].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            this.dataGrid.Columns["subUnitQty"].Width = 90;
            this.dataGrid.Columns["subUnitQty"].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            this.dataGrid.Columns["costPrice"].Width = Convert.ToInt32(this.dataGrid.Width * 13 / 100);
            this.dataGrid.Columns["costTotal"].Width = Convert.ToInt32(this.dataGrid.Width * 13 / 100);

            // The columns must exist before rows are added, so they are created ahead of the base
            // load and the row loop.
            base.CalmebexGridModelDetailForm_Load(sender, e);
            // BillDetail must be a StockLoseOrderResponse with a non-null BillSerial list, because
            // the loop reads it without a check.
            var orderInfo = this.BillDetail as StockLoseOrderResponse;
            for (int i = 0; i < orderInfo.BillSerial.Count; i++)
            {
                var model = orderInfo.BillSerial[i];
                var index = this.dataGrid.Rows.Add();

                // Row numbers are 1-based.
                this.dataGrid["rNo", index].Value = i + 1;
                this.dataGrid["billDate", index].Value = model.ProductInfo.Name;
                // Find returns null when no standard has this StandardId, and the unit cell is
                // then left empty.
                var standardInfo = model.ProductInfo.Standards.Find(s => s.Id == model.StandardId);
                this.dataGrid["billNumber", index].Value = standardInfo != null ? standardInfo.StandardName : "";
                // "0.###" drops trailing zeros and keeps at most three decimals, so 2.500 shows as
                // "2.5" and 3 shows as "3".
                this.dataGrid["loseQty", index].Value = model.Qty.ToString("0.###");
                this.dataGrid["subUnitName", index].Value = model.SubUnitName != null ? model.SubUnitName : "";
                // A null SubUnitQty leaves the cell empty.
                this.dataGrid["subUnitQty", index].Value = model.SubUnitQty != null ? model.SubUnitQty.Value.ToString("0.###") : null;
                // Unit price keeps up to six decimals (1.2345678 gives "1.234568") and the amount
                // keeps two.
                var costPrice = model.CostPrice.ToString("0.######");
                var costTotal = model.CostTotal.ToString("0.##");
                // Users without cost visibility see both values masked.
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    costPrice = "***";
                    costTotal = "***";
                }
                this.dataGrid["costPrice", index].Value = costPrice;
                this.dataGrid["costTotal", index].Value = costTotal;
            }

            this.txtBillNumber.Text = orderInfo.BillCode;
            // Store and warehouse come from this terminal's global settings, not from the bill.
            this.lblStore.TextContent = CommonBasicData.PosBindInfo.StoreName;
            this.lblWhs.TextContent = CommonBasicData.XZGERPSetting.WhsName;
            this.lblHandlerName.TextContent = orderInfo.HandlerName;
            // Only the date part of the bill date is shown.
            this.lblBillDate.TextContent = orderInfo.BillDate.ToString("yyyy-MM-dd");
            this.txtComment.Text = orderInfo.Comment; 
            this.txtRemark.Text = orderInfo.Remark;
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The sample bill number set here is replaced by the real bill code on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			this.txtRemark = new ZalneVio.Controls.TextBoxEx();
			this.lblRemarkTitle = new System.Windows.Forms.Label();
			this.txtBillNumber = new ZalneVio.Controls.TextBoxEx();
			this.lblBillNumberTitle = new System.Windows.Forms.Label();
			this.lblHandlerName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
			this.lblBillDate = new ZalneVio.Controls.ShowOrdinaryTextLabel();
			this.txtComment = new ZalneVio.Controls.TextBoxEx();
			this.lblCommentTitle = new System.Windows.Forms.Label();
			this.lblStore = new ZalneVio.Controls.ShowOrdinaryTextLabel();
			this.lblWhs = new ZalneVio.Controls.ShowOrdinaryTextLabel();
			this.panleRight.SuspendLayout();
			this.cirDown.SuspendLayout();
			this.cirContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// panleRight
			// 
			this.panleRight.Controls.Add(this.lblStore);
			this.panleRight.Controls.Add(this.lblWhs);
			this.panleRight.Controls.Add(this.txtComment);
			this.panleRight.Controls.Add(this.lblCommentTitle);
			this.panleRight.Controls.Add(this.txtRemark);
			this.panleRight.Controls.Add(this.lblRemarkTitle);
			this.panleRight.Controls.Add(this.txtBillNumber);
			this.panleRight.Controls.Add(this.lblBillNumberTitle);
			this.panleRight.Controls.Add(this.lblHandlerName);
			this.panleRight.Controls.Add(this.lblBillDate);
			this.panleRight.Location = new System.Drawing.Point(680, 0);
			this.panleRight.Size = new System.Drawing.Size(320, 594);
			// 
			// cirTop
			// 
			this.cirTop.GTextPoint = new System.Drawing.Point(427, 18);
			this.cirTop.Size = new System.Drawing.Size(1000, 75);
			this.cirTop.TextContent = "报损单详情";
			// 
			// cirDown
			// 
			this.cirDown.Location = new System.Drawing.Point(4, 584);
			this.cirDown.Size = new System.Drawing.Size(1000, 75);
			// 
			// topSplitControl
			// 
			this.topSplitControl.Size = new System.Drawing.Size(1000, 8);
			// 
			// downSplitControl
			// 
			this.downSplitControl.Location = new System.Drawing.Point(4, 576);
			this.downSplitControl.Size = new System.Drawing.Size(1000, 8);
			// 
			// cirContent
			// 
			this.cirContent.Size = new System.Drawing.Size(1000, 594);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(510, 15);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(330, 15);
			// 
			// txtRemark
			// 
			this.txtRemark.BackColor = System.Drawing.Color.White;
			this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtRemark.DefaultText = null;
			this.txtRemark.FocusedClearDefaultText = false;
			this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.txtRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.txtRemark.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.txtRemark.IsPasswordTextBox = false;
			this.txtRemark.Location = new System.Drawing.Point(90, 184);
			this.txtRemark.MaxLength = 64;
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.ReadOnly = true;
			this.txtRemark.Size = new System.Drawing.Size(215, 18);
			this.txtRemark.TabIndex = 54;
			this.txtRemark.TextBoxText = "";
			// 
			// lblRemarkTitle
			// 
			this.lblRemarkTitle.AutoSize = true;
			this.lblRemarkTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.lblRemarkTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lblRemarkTitle.Location = new System.Drawing.Point(15, 183);
			this.lblRemarkTitle.Name = "lblRemarkTitle";
			this.lblRemarkTitle.Size = new System.Drawing.Size(65, 20);
			this.lblRemarkTitle.TabIndex = 53;
			this.lblRemarkTitle.Text = "附加说明";
			// 
			// txtBillNumber
			// 
			this.txtBillNumber.BackColor = System.Drawing.Color.White;
			this.txtBillNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBillNumber.DefaultText = null;
			this.txtBillNumber.FocusedClearDefaultText = false;
			this.txtBillNumber.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.txtBillNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.txtBillNumber.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.txtBillNumber.IsPasswordTextBox = false;
			this.txtBillNumber.Location = new System.Drawing.Point(90, 11);
			this.txtBillNumber.MaxLength = 64;
			this.txtBillNumber.Name = "txtBillNumber";
			this.txtBillNumber.ReadOnly = true;
			this.txtBillNumber.Size = new System.Drawing.Size(215, 18);
			this.txtBillNumber.TabIndex = 45;
			this.txtBillNumber.Text = "201911258888888888";
			this.txtBillNumber.TextBoxText = "201911258888888888";
			// 
			// lblBillNumberTitle
			// 
			this.lblBillNumberTitle.AutoSize = true;
			this.lblBillNumberTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.lblBillNumberTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lblBillNumberTitle.Location = new System.Drawing.Point(15, 10);
			this.lblBillNumberTitle.Name = "lblBillNumberTitle";
			this.lblBillNumberTitle.Size = new System.Drawing.Size(65, 20);
			this.lblBillNumberTitle.TabIndex = 43;
			this.lblBillNumberTitle.Text = "单据编号";
			// 
			// lblHandlerName
			// 
			this.lblHandlerName.AutoSize = true;
			this.lblHandlerName.DefaultTextContent = "-";
			this.lblHandlerName.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.lblHandlerName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.lblHandlerName.GTextPoint = new System.Drawing.Point(70, 0);
			this.lblHandlerName.Location = new System.Drawing.Point(19, 97);
			this.lblHandlerName.Name = "lblHandlerName";
			this.lblHandlerName.ShowTextBox = false;
			this.lblHandlerName.Size = new System.Drawing.Size(280, 20);
			this.lblHandlerName.Space = 10;
			this.lblHandlerName.TabIndex = 47;
			this.lblHandlerName.Text = "管理员";
			this.lblHandlerName.TextContent = "";
			this.lblHandlerName.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
			this.lblHandlerName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblHandlerName.TitleText = "经手人";
			// 
			// lblBillDate
			// 
			this.lblBillDate.AutoSize = true;
			this.lblBillDate.DefaultTextContent = "-";
			this.lblBillDate.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.lblBillDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.lblBillDate.GTextPoint = new System.Drawing.Point(70, 0);
			this.lblBillDate.Location = new System.Drawing.Point(19, 124);
			this.lblBillDate.Name = "lblBillDate";
			this.lblBillDate.ShowTextBox = false;
			this.lblBillDate.Size = new System.Drawing.Size(280, 20);
			this.lblBillDate.Space = 10;
			this.lblBillDate.TabIndex = 48;
			this.lblBillDate.Text = "管理员";
			this.lblBillDate.TextContent = "";
			this.lblBillDate.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
			this.lblBillDate.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblBillDate.TitleText = "单据日期";
			// 
			// txtComment
			// 
			this.txtComment.BackColor = System.Drawing.Color.White;
			this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtComment.DefaultText = null;
			this.txtComment.FocusedClearDefaultText = false;
			this.txtComment.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.txtComment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.txtComment.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.txtComment.IsPasswordTextBox = false;
			this.txtComment.Location = new System.Drawing.Point(90, 153);
			this.txtComment.MaxLength = 64;
			this.txtComment.Name = "txtComment";
			this.txtComment.ReadOnly = true;
			this.txtComment.Size = new System.Drawing.Size(215, 18);
			this.txtComment.TabIndex = 56;
			this.txtComment.TextBoxText = "";
			// 
			// lblCommentTitle
			// 
			this.lblCommentTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.lblCommentTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lblCommentTitle.Location = new System.Drawing.Point(15, 152);
			this.lblCommentTitle.Name = "lblCommentTitle";
			this.lblCommentTitle.Size = new System.Drawing.Size(65, 20);
			this.lblCommentTitle.TabIndex = 55;
			this.lblCommentTitle.Text = "摘要";
			this.lblCommentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblStore
			// 
			this.lblStore.AutoSize = true;
			this.lblStore.DefaultTextContent = "-";
			this.lblStore.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.lblStore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.lblStore.GTextPoint = new System.Drawing.Point(70, 0);
			this.lblStore.Location = new System.Drawing.Point(19, 38);
			this.lblStore.Name = "lblStore";
			this.lblStore.ShowTextBox = false;
			this.lblStore.Size = new System.Drawing.Size(280, 20);
			this.lblStore.Space = 10;
			this.lblStore.TabIndex = 59;
			this.lblStore.TextContent = "";
			this.lblStore.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
			this.lblStore.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblStore.TitleText = "机构";
			// 
			// lblWhs
			// 
			this.lblWhs.AutoSize = true;
			this.lblWhs.DefaultTextContent = "-";
			this.lblWhs.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.lblWhs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.lblWhs.GTextPoint = new System.Drawing.Point(70, 0);
			this.lblWhs.Location = new System.Drawing.Point(19, 68);
			this.lblWhs.Name = "lblWhs";
			this.lblWhs.ShowTextBox = false;
			this.lblWhs.Size = new System.Drawing.Size(280, 20);
			this.lblWhs.Space = 10;
			this.lblWhs.TabIndex = 60;
			this.lblWhs.TextContent = "";
			this.lblWhs.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
			this.lblWhs.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblWhs.TitleText = "仓库";
			// 
			// CalmebexStockLoseBillListDetailForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 768);
			this.Name = "CalmebexStockLoseBillListDetailForm";
			this.Text = "CalmebexProcurementOrderListDetailForm";
			this.panleRight.ResumeLayout(false);
			this.panleRight.PerformLayout();
			this.cirDown.ResumeLayout(false);
			this.cirContent.ResumeLayout(false);
			this.ResumeLayout(false);

        }
    }
}
