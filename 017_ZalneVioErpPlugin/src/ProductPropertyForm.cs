/*
 * Shows a product-property dialog where the user enters a batch number and production and validity
 * dates for one product. The caller must set ProductData before the form loads. On Load, the form
 * shows the batch field only when IfUseGoodsNum is 1, and shows both date fields when the server
 * config enables either date. The fields stack downward from the product name. On OK, or on Enter
 * from the on-screen keyboard, the inputs are checked and then written back into ProductData
 * before the form closes with an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.ErpPlugin
{
    public class ProductPropertyForm : ContentForm
    {
        private IContainer components;
        private InputTitleReadCardTextBox txtGoodsNumber;
        private ShowOrdinaryTextLabel lblProductName;
        private LetterEnterKeyboardControl keyboard;
        private InputTitleDateTimeTextBox txtValidityDate;
        private InputTitleDateTimeTextBox txtProductionDate;

        /// <summary>
        /// 商品属性
        /// </summary>
        public VELLEZOProductResponse ProductData { get; set; }

        public ProductPropertyForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            // The on-screen keyboard types into the batch number box.
            keyboard.InputDataControl = txtGoodsNumber.TextBox;
        }

        private void InitEvent()
        {
            Load += ProductPropertyForm_Load;
            // Enter on the keyboard runs the same checks as the OK button.
            keyboard.EnterClick += BtnOk_Click;
            SizeChanged += (sender, e) => { AdjustControlCoordinates(); };
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // A whitespace-only batch number counts as empty.
            if (ProductData.IfUseGoodsNum == 1 && string.IsNullOrWhiteSpace(txtGoodsNumber.Content))
            {
                MessageBoxEx.ShowCommonTip(this, "请填写批次号");
                return;
            }


            if (CommonBasicData.ServerConfig.EnableProductionDate
                || CommonBasicData.ServerConfig.EnableValidityPeriod)
            {
                // A field that fails to parse becomes DateTime.MinValue. Equal dates pass, because
                // a zero difference is not negative.
                DateTime.TryParse(txtValidityDate.Content, out DateTime validityDate);
                DateTime.TryParse(txtProductionDate.Content, out DateTime productionDate);
                if ((validityDate - productionDate).TotalDays < 0)
                {
                    MessageBoxEx.ShowCommonTip(this, "生产期需小于有效期");
                    return;
                }
            }


            // When the batch field stays hidden, its content keeps the designer value, an empty
            // string.
            ProductData.GoodsNumber = txtGoodsNumber.Content;
            if ((CommonBasicData.ServerConfig.EnableProductionDate || CommonBasicData.ServerConfig.EnableValidityPeriod)
                && DateTime.TryParse(txtProductionDate.Content, out DateTime time))
            {
                // The date is written only when parsing succeeds; otherwise the existing
                // ProduceDate stays as it was.
                ProductData.ProduceDate = time.ToString("yyyy-MM-dd");
            }

            if ((CommonBasicData.ServerConfig.EnableProductionDate || CommonBasicData.ServerConfig.EnableValidityPeriod)
                && DateTime.TryParse(txtValidityDate.Content, out DateTime vTime))
            {
                ProductData.ValidDate = vTime.ToString("yyyy-MM-dd");
            }

            this.DialogResultOKClose();
        }

        private void ProductPropertyForm_Load(object sender, EventArgs e)
        {
            // A width of 401 keeps only the left column, since the keyboard starts at x=404. The
            // form widens to 780 only when the batch number needs keyboard entry.
            Width = 401;
            cirTop.GTextPoint = Point.Empty;
            // Each visible field pushes the next slot down by 68. For example, with the batch
            // field shown, the production date lands at y=146 and the validity date at y=214.
            Point point = new Point(24, 78);
            if (ProductData.IfUseGoodsNum == 1)
            {
                Width = 780;
                txtGoodsNumber.Visible = true;
                point.Y += 68;
                txtGoodsNumber.Content = ProductData.GoodsNumber;
            }

            if (CommonBasicData.ServerConfig.EnableProductionDate
                || CommonBasicData.ServerConfig.EnableValidityPeriod)
            {
                //若后台开启了生产日期或效期至，前台启用生产日期及有效期
                txtProductionDate.Content = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd");
                txtProductionDate.Location = point;
                txtProductionDate.Visible = true;
                point.Y += 68;
                txtValidityDate.Content = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd");
                txtValidityDate.Location = point;
                txtValidityDate.Visible = true;
            }

            // This re-centres the bottom buttons after the width has been chosen.
            cirDown.ControlHorizontalConterAutoLayoutDESC();
            lblProductName.TextContent = ProductData.GoodsName + "(" + ProductData.UnitName + ")";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProductPropertyForm));
            this.txtGoodsNumber = new InputTitleReadCardTextBox();
            this.lblProductName = new ShowOrdinaryTextLabel();
            this.keyboard = new LetterEnterKeyboardControl();
            this.txtProductionDate = new InputTitleDateTimeTextBox();
            this.txtValidityDate = new InputTitleDateTimeTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new Point(165, 18);
            this.cirTop.Size = new Size(780, 75);
            this.cirTop.TextContent = "商品属性";
            // 
            // cirDown
            // 
            this.cirDown.Location = new Point(0, 416);
            this.cirDown.Size = new Size(780, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new Size(780, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new Point(0, 408);
            this.downSplitControl.Size = new Size(780, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtValidityDate);
            this.cirContent.Controls.Add(this.txtProductionDate);
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.Add(this.lblProductName);
            this.cirContent.Controls.Add(this.txtGoodsNumber);
            this.cirContent.Size = new Size(780, 325);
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
            // txtGoodsNumber
            // 
            this.txtGoodsNumber.ActiveBackColor = Color.Empty;
            this.txtGoodsNumber.ActiveBorderColor = Color.Empty;
            this.txtGoodsNumber.ActiveForeColor = Color.Empty;
            this.txtGoodsNumber.AutoLayout = true;
            this.txtGoodsNumber.AutoLayoutSpace = 20;
            this.txtGoodsNumber.BackColor = Color.White;
            this.txtGoodsNumber.BorderColor = Color.Gainsboro;
            this.txtGoodsNumber.BorderWidth = 1;
            this.txtGoodsNumber.Content = "";
            this.txtGoodsNumber.Font = new Font("微软雅黑", 12F);
            this.txtGoodsNumber.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtGoodsNumber.GTextPoint = new Point(3, 8);
            this.txtGoodsNumber.Icon = null;
            this.txtGoodsNumber.IconDrawType = default(IconDrawTypeEnum);
            this.txtGoodsNumber.IconPoint = new Point(0, 0);
            this.txtGoodsNumber.Location = new Point(24, 78);
            this.txtGoodsNumber.MouseEnterBackColorChange = false;
            this.txtGoodsNumber.MouseEnterCursorChnange = false;
            this.txtGoodsNumber.Name = "txtGoodsNumber";
            this.txtGoodsNumber.Radius = 14;
            this.txtGoodsNumber.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtGoodsNumber.Size = new Size(360, 40);
            this.txtGoodsNumber.Spac = 10;
            this.txtGoodsNumber.TabIndex = 14;
            this.txtGoodsNumber.TextBoxPoint = new Point(105, 9);
            this.txtGoodsNumber.TextContent = "商品批次号";
            this.txtGoodsNumber.Visible = false;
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
            this.lblProductName.IconDrawType = default(IconDrawTypeEnum);
            this.lblProductName.IconPoint = new Point(0, 0);
            this.lblProductName.Location = new Point(24, 12);
            this.lblProductName.MouseEnterBackColorChange = false;
            this.lblProductName.MouseEnterCursorChnange = false;
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Radius = 14;
            this.lblProductName.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblProductName.Size = new Size(360, 40);
            this.lblProductName.Space = 10;
            this.lblProductName.TabIndex = 15;
            this.lblProductName.TextContent = "商品名称";
            this.lblProductName.TitleFont = new Font("微软雅黑", 12F);
            this.lblProductName.TitleForeColor = Color.FromArgb(102, 102, 102);
            this.lblProductName.TitleText = "商品名称";
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new Point(404, 12);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = RoundPathStyleEnum.All;
            this.keyboard.Size = new Size(350, 296);
            this.keyboard.TabIndex = 22;
            // 
            // txtProductionDate
            // 
            this.txtProductionDate.ActiveBackColor = Color.Empty;
            this.txtProductionDate.ActiveBorderColor = Color.Empty;
            this.txtProductionDate.ActiveForeColor = Color.Empty;
            this.txtProductionDate.AutoLayout = true;
            this.txtProductionDate.AutoLayoutSpace = 20;
            this.txtProductionDate.BackColor = Color.White;
            this.txtProductionDate.BorderColor = Color.Gainsboro;
            this.txtProductionDate.BorderWidth = 1;
            this.txtProductionDate.Content = "2021-06-22 00:00:00";
            this.txtProductionDate.Font = new Font("微软雅黑", 12F);
            this.txtProductionDate.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtProductionDate.GTextPoint = new Point(19, 8);
            this.txtProductionDate.Icon = null;
            this.txtProductionDate.IconDrawType = default(IconDrawTypeEnum);
            this.txtProductionDate.IconPoint = new Point(0, 0);
            this.txtProductionDate.Location = new Point(24, 144);
            this.txtProductionDate.MouseEnterBackColorChange = false;
            this.txtProductionDate.MouseEnterCursorChnange = false;
            this.txtProductionDate.Name = "txtProductionDate";
            this.txtProductionDate.Radius = 14;
            this.txtProductionDate.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtProductionDate.Size = new Size(360, 40);
            this.txtProductionDate.Spac = 10;
            this.txtProductionDate.TabIndex = 23;
            this.txtProductionDate.TextContent = "生产日期";
            this.txtProductionDate.Visible = false;
            // 
            // txtValidityDate
            // 
            this.txtValidityDate.ActiveBackColor = Color.Empty;
            this.txtValidityDate.ActiveBorderColor = Color.Empty;
            this.txtValidityDate.ActiveForeColor = Color.Empty;
            this.txtValidityDate.AutoLayout = true;
            this.txtValidityDate.AutoLayoutSpace = 20;
            this.txtValidityDate.BackColor = Color.White;
            this.txtValidityDate.BorderColor = Color.Gainsboro;
            this.txtValidityDate.BorderWidth = 1;
            this.txtValidityDate.Content = "2021-06-22 00:00:00";
            this.txtValidityDate.Font = new Font("微软雅黑", 12F);
            this.txtValidityDate.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtValidityDate.GTextPoint = new Point(36, 8);
            this.txtValidityDate.Icon = null;
            this.txtValidityDate.IconDrawType = default(IconDrawTypeEnum);
            this.txtValidityDate.IconPoint = new Point(0, 0);
            this.txtValidityDate.Location = new Point(24, 210);
            this.txtValidityDate.MouseEnterBackColorChange = false;
            this.txtValidityDate.MouseEnterCursorChnange = false;
            this.txtValidityDate.Name = "txtValidityDate";
            this.txtValidityDate.Radius = 14;
            this.txtValidityDate.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtValidityDate.Size = new Size(360, 40);
            this.txtValidityDate.Spac = 10;
            this.txtValidityDate.TabIndex = 24;
            this.txtValidityDate.TextContent = "效期至";
            this.txtValidityDate.Visible = false;
            // 
            // ProductPropertyForm
            // 
            this.ClientSize = new Size(780, 491);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Location = new Point(0, 0);
            this.Name = "ProductPropertyForm";
            this.Text = "ProductPropertyForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
