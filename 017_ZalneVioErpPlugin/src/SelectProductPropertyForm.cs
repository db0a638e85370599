/*
 * A dialog that shows a product's name, batch number, production date and expiry date, and lets
 * the user pick a batch from a nested selection dialog. The caller must set Product before showing
 * the form. Load copies its fields into the labels and immediately opens the batch picker. Each
 * pick overwrites the three batch labels, and OK writes them back into Product. OK keeps the form
 * open when the product requires a batch and none is chosen.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    public class SelectProductPropertyForm : ContentForm
    {
        #region 属性

        /// <summary>
        /// Must be set before the form loads, because Load and the handlers use it without a null
        /// check. OK changes this same object rather than a copy held by the form.
        /// </summary>
        public VELLEZOProductResponse Product { get; set; }

        #endregion

        #region 构造方法

        public SelectProductPropertyForm()
        {
            InitializeComponent();

            InitControl();

            InitEvent();
        }

        #endregion

        #region 界面初始化       

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void InitControl()
        {

        }

        /// <summary>
        /// 事件初始化
        /// </summary>
        private void InitEvent()
        {
            Load += SelectProductPropertyForm_Load;
            btnSelectProperty.Click += BtnSelectProperty_Click;
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // The batch number is written back before the check, so even a rejected OK leaves
            // Product holding the label text.
            Product.GoodsNumber = lblGoodsNumber.TextContent;
            // An IfUseGoodsNum of 1 makes a batch mandatory, so a blank or whitespace label keeps
            // the dialog open. The two dates are written only after this check passes.
            if (Product.IfUseGoodsNum == 1 && string.IsNullOrWhiteSpace(Product.GoodsNumber))
            {
                MessageBoxEx.ShowMessage("请选择商品批次号", "");
                return;
            }
            Product.ProduceDate = lblProduceDate.TextContent;
            Product.ValidDate = lblValidDate.TextContent;
            this.DialogResultOKClose();
        }

        #endregion

        #region 响应事件

        private void SelectProductPropertyForm_Load(object sender, EventArgs e)
        {
            lblProductName.TextContent = Product.GoodsName + "(" + Product.UnitName + ")";
            lblGoodsNumber.TextContent = Product.GoodsNumber;
            lblProduceDate.TextContent = Product.ProduceDate;
            lblValidDate.TextContent = Product.ValidDate;
            // Opens the picker at once so the user starts on batch selection. Cancelling it keeps
            // the values copied from Product.
            BtnSelectProperty_Click(null, null);
        }

        private void BtnSelectProperty_Click(object sender, EventArgs e)
        {
            SelectGoodsNumberForm selectGoodsNumberForm = new SelectGoodsNumberForm();
            selectGoodsNumberForm.ModelTypeString = "VELLEZOTransfersOrder";
            selectGoodsNumberForm.GoodsNumbers = Product.GoodsNumbers;
            // Any result other than OK leaves all three labels unchanged.
            if (selectGoodsNumberForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            lblGoodsNumber.TextContent = selectGoodsNumberForm.SelectGoodsNumber.GoodsNumber;
            lblProduceDate.TextContent = selectGoodsNumberForm.SelectGoodsNumber.ProduceDate;
            lblValidDate.TextContent = selectGoodsNumberForm.SelectGoodsNumber.ValidDate;

        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Designer container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ShowOrdinaryTextLabel lblValidDate;
        private ShowOrdinaryTextLabel lblProduceDate;
        private ShowOrdinaryTextLabel lblGoodsNumber;
        private ShowOrdinaryTextLabel lblProductName;
        private CommonPanel btnSelectProperty;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectProductPropertyForm));
            this.lblProductName = new ShowOrdinaryTextLabel();
            this.lblGoodsNumber = new ShowOrdinaryTextLabel();
            this.lblProduceDate = new ShowOrdinaryTextLabel();
            this.lblValidDate = new ShowOrdinaryTextLabel();
            this.btnSelectProperty = new CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new Point(161, 18);
            this.cirTop.Size = new Size(587, 75);
            this.cirTop.TextContent = "商品属性";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnSelectProperty);
            this.cirDown.Location = new Point(0, 331);
            this.cirDown.Size = new Size(587, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnSelectProperty, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new Size(587, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new Point(0, 323);
            this.downSplitControl.Size = new Size(587, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.lblValidDate);
            this.cirContent.Controls.Add(this.lblProduceDate);
            this.cirContent.Controls.Add(this.lblGoodsNumber);
            this.cirContent.Controls.Add(this.lblProductName);
            this.cirContent.Size = new Size(587, 240);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.FromArgb(8, 150, 255);
            this.btnOk.Location = new Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(124, 137, 159);
            this.btnCancel.Location = new Point(262, 15);
            // 
            // lblProductName
            // 
            this.lblProductName.ActiveBackColor = Color.Empty;
            this.lblProductName.ActiveBorderColor = Color.Empty;
            this.lblProductName.ActiveForeColor = Color.Empty;
            this.lblProductName.AutoLayout = true;
            this.lblProductName.AutoLayoutSpace = 20;
            this.lblProductName.BackColor = Color.Empty;
            this.lblProductName.BorderColor = Color.Empty;
            this.lblProductName.BorderWidth = 0;
            this.lblProductName.DefaultTextContent = "";
            this.lblProductName.Font = new Font("微软雅黑", 12F);
            this.lblProductName.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblProductName.GTextPoint = new Point(105, 8);
            this.lblProductName.Icon = null;
            this.lblProductName.IconDrawType = IconDrawTypeEnum.Normal;
            this.lblProductName.IconPoint = new Point(0, 0);
            this.lblProductName.Location = new Point(40, 21);
            this.lblProductName.MouseEnterBackColorChange = false;
            this.lblProductName.MouseEnterCursorChnange = false;
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Radius = 14;
            this.lblProductName.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblProductName.Size = new Size(508, 40);
            this.lblProductName.Space = 10;
            this.lblProductName.TabIndex = 16;
            this.lblProductName.TextContent = "-";
            this.lblProductName.TitleFont = new Font("微软雅黑", 12F);
            this.lblProductName.TitleForeColor = Color.FromArgb(102, 102, 102);
            this.lblProductName.TitleText = "商品名称";
            // 
            // lblGoodsNumber
            // 
            this.lblGoodsNumber.ActiveBackColor = Color.Empty;
            this.lblGoodsNumber.ActiveBorderColor = Color.Empty;
            this.lblGoodsNumber.ActiveForeColor = Color.Empty;
            this.lblGoodsNumber.AutoLayout = true;
            this.lblGoodsNumber.AutoLayoutSpace = 20;
            this.lblGoodsNumber.BackColor = Color.Empty;
            this.lblGoodsNumber.BorderColor = Color.Empty;
            this.lblGoodsNumber.BorderWidth = 0;
            this.lblGoodsNumber.DefaultTextContent = "";
            this.lblGoodsNumber.Font = new Font("微软雅黑", 12F);
            this.lblGoodsNumber.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblGoodsNumber.GTextPoint = new Point(105, 8);
            this.lblGoodsNumber.Icon = null;
            this.lblGoodsNumber.IconDrawType = IconDrawTypeEnum.Normal;
            this.lblGoodsNumber.IconPoint = new Point(0, 0);
            this.lblGoodsNumber.Location = new Point(40, 74);
            this.lblGoodsNumber.MouseEnterBackColorChange = false;
            this.lblGoodsNumber.MouseEnterCursorChnange = false;
            this.lblGoodsNumber.Name = "lblGoodsNumber";
            this.lblGoodsNumber.Radius = 14;
            this.lblGoodsNumber.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblGoodsNumber.Size = new Size(508, 40);
            this.lblGoodsNumber.Space = 10;
            this.lblGoodsNumber.TabIndex = 17;
            this.lblGoodsNumber.TextContent = "-";
            this.lblGoodsNumber.TitleFont = new Font("微软雅黑", 12F);
            this.lblGoodsNumber.TitleForeColor = Color.FromArgb(102, 102, 102);
            this.lblGoodsNumber.TitleText = "商品批次";
            // 
            // lblProduceDate
            // 
            this.lblProduceDate.ActiveBackColor = Color.Empty;
            this.lblProduceDate.ActiveBorderColor = Color.Empty;
            this.lblProduceDate.ActiveForeColor = Color.Empty;
            this.lblProduceDate.AutoLayout = true;
            this.lblProduceDate.AutoLayoutSpace = 20;
            this.lblProduceDate.BackColor = Color.Empty;
            this.lblProduceDate.BorderColor = Color.Empty;
            this.lblProduceDate.BorderWidth = 0;
            this.lblProduceDate.DefaultTextContent = "";
            this.lblProduceDate.Font = new Font("微软雅黑", 12F);
            this.lblProduceDate.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblProduceDate.GTextPoint = new Point(105, 8);
            this.lblProduceDate.Icon = null;
            this.lblProduceDate.IconDrawType = IconDrawTypeEnum.Normal;
            this.lblProduceDate.IconPoint = new Point(0, 0);
            this.lblProduceDate.Location = new Point(40, 127);
            this.lblProduceDate.MouseEnterBackColorChange = false;
            this.lblProduceDate.MouseEnterCursorChnange = false;
            this.lblProduceDate.Name = "lblProduceDate";
            this.lblProduceDate.Radius = 14;
            this.lblProduceDate.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblProduceDate.Size = new Size(508, 40);
            this.lblProduceDate.Space = 10;
            this.lblProduceDate.TabIndex = 18;
            this.lblProduceDate.TextContent = "-";
            this.lblProduceDate.TitleFont = new Font("微软雅黑", 12F);
            this.lblProduceDate.TitleForeColor = Color.FromArgb(102, 102, 102);
            this.lblProduceDate.TitleText = "生产日期";
            // 
            // lblValidDate
            // 
            this.lblValidDate.ActiveBackColor = Color.Empty;
            this.lblValidDate.ActiveBorderColor = Color.Empty;
            this.lblValidDate.ActiveForeColor = Color.Empty;
            this.lblValidDate.AutoLayout = true;
            this.lblValidDate.AutoLayoutSpace = 20;
            this.lblValidDate.BackColor = Color.Empty;
            this.lblValidDate.BorderColor = Color.Empty;
            this.lblValidDate.BorderWidth = 0;
            this.lblValidDate.DefaultTextContent = "";
            this.lblValidDate.Font = new Font("微软雅黑", 12F);
            this.lblValidDate.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblValidDate.GTextPoint = new Point(105, 8);
            this.lblValidDate.Icon = null;
            this.lblValidDate.IconDrawType = IconDrawTypeEnum.Normal;
            this.lblValidDate.IconPoint = new Point(0, 0);
            this.lblValidDate.Location = new Point(40, 180);
            this.lblValidDate.MouseEnterBackColorChange = false;
            this.lblValidDate.MouseEnterCursorChnange = false;
            this.lblValidDate.Name = "lblValidDate";
            this.lblValidDate.Radius = 14;
            this.lblValidDate.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblValidDate.Size = new Size(508, 40);
            this.lblValidDate.Space = 10;
            this.lblValidDate.TabIndex = 19;
            this.lblValidDate.TextContent = "-";
            this.lblValidDate.TitleFont = new Font("微软雅黑", 12F);
            this.lblValidDate.TitleForeColor = Color.FromArgb(102, 102, 102);
            this.lblValidDate.TitleText = "有效期";
            // 
            // btnSelectProperty
            // 
            this.btnSelectProperty.ActiveBackColor = Color.Empty;
            this.btnSelectProperty.ActiveBorderColor = Color.Empty;
            this.btnSelectProperty.ActiveForeColor = Color.Empty;
            this.btnSelectProperty.AutoLayout = true;
            this.btnSelectProperty.AutoLayoutSpace = 20;
            this.btnSelectProperty.BackColor = Color.FromArgb(108, 152, 200);
            this.btnSelectProperty.BorderColor = Color.Empty;
            this.btnSelectProperty.BorderWidth = 0;
            this.btnSelectProperty.Font = new Font("微软雅黑", 12F);
            this.btnSelectProperty.ForeColor = Color.White;
            this.btnSelectProperty.GTextPoint = new Point(28, 11);
            this.btnSelectProperty.Icon = null;
            this.btnSelectProperty.IconDrawType = IconDrawTypeEnum.Normal;
            this.btnSelectProperty.IconPoint = new Point(0, 0);
            this.btnSelectProperty.Location = new Point(96, 15);
            this.btnSelectProperty.MouseEnterBackColorChange = true;
            this.btnSelectProperty.MouseEnterCursorChnange = true;
            this.btnSelectProperty.Name = "btnSelectProperty";
            this.btnSelectProperty.Radius = 14;
            this.btnSelectProperty.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnSelectProperty.Size = new Size(160, 45);
            this.btnSelectProperty.TabIndex = 21;
            this.btnSelectProperty.TextContent = "选择商品属性";
            // 
            // SelectProductPropertyForm
            // 
            this.ClientSize = new Size(587, 406);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Location = new Point(0, 0);
            this.Name = "SelectProductPropertyForm";
            this.Text = "SelectProductPropertyForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
