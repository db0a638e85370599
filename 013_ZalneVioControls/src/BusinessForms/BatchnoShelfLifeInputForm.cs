/*
 * Lets the user enter a batch number, production and due dates and quantities for one product,
 * starting from IniData and returning the result in SelectData. On load, the form shows or hides
 * fields according to the product's IsBatchNo and IsShelfLife flags and fills them from IniData.
 * Picking one date fills in the other from the product's shelf life in days. OK validates the
 * entries and builds SelectData, while the Select button takes its result from a list form
 * instead. IniData and its Product must be set before the form loads, because both Load and OK
 * read them without a null check.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.NetworkEntity;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalneVio.Controls.BusinessForms
{
    public class BatchnoShelfLifeInputForm : ContentForm
    {
        #region 数据属性

        /// <summary>
        /// 初始化数据
        /// </summary>
        public BatchnoShelfLifeSelectDto IniData { get; set; }
        /// <summary>
        /// 选中数据
        /// </summary>
        public BatchnoShelfLifeSelectDto SelectData { get; set; }

        /// <summary>
        /// 仓位ID
        /// </summary>
        public long? WhsId { get; set; }

        /// <summary>
        /// 显示副单位数量
        /// </summary>
        public bool ShowSubUnitQty { get; set; }
        /// <summary>
        /// 允许数量输入0
        /// </summary>
        public bool AllowZero { get; set; }

        #endregion

        #region 构造函数

        public BatchnoShelfLifeInputForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent because both methods use controls created there.
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.txtBatchNo.TextBox.MaxLength = 50;
            // Typing into the three shelf-life boxes is blocked, so their text comes from the date
            // controls or from code.
            this.txtProductionDate.TextBox.ReadOnly = true;
            this.txtProductShelfLife.TextBox.ReadOnly = true;
            this.txtDueDate.TextBox.ReadOnly = true;

            // Replaces the Number keyboard type set by the designer with Decimal.
            this.txtQty.KeyboardType = KeyboardTypeEnum.Decimal;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += BatchnoShelfLifeInputForm_Load;
            this.txtProductionDate.SelectDateTimeCompleted += TxtProductionDate_SelectDateTimeCompleted;
            this.txtDueDate.SelectDateTimeCompleted += TxtDueDate_SelectDateTimeCompleted;
            this.btnSelect.Click += BtnSelect_Click;
        }

        #endregion

        #region 控件事件

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            #region 数据校验

            if (IniData.Product.IsBatchNo && string.IsNullOrWhiteSpace(this.txtBatchNo.Content))
            {
                MessageBoxEx.ShowCommonTip(this, "批次号不能为空");
                return;
            }

            // Checked even when the product has no batch number, because Load still fills this box
            // from IniData.BatchNo.
            if (this.txtBatchNo.Content.Length > 50)
            {
                MessageBoxEx.ShowCommonTip(this, "批次号长度不能超过50");
                return;
            }

            // Only the production date is required; the due date is not checked on its own.
            if (IniData.Product.IsShelfLife && string.IsNullOrEmpty(this.txtProductionDate.TextBox.Text))
            {
                MessageBoxEx.ShowCommonTip(this, "生产/到期日期不能为空");
                return;
            }
            #endregion

            // The new object shares IniData's Product instance, so the quantity writes below also
            // change IniData.Product.
            SelectData = new BatchnoShelfLifeSelectDto() { Product = IniData.Product };

            // Each text is compared with the IniData value in the same yyyy-MM-dd format that Load
            // used to fill the box. An untouched form therefore reuses IniData as it is.
            if (this.txtBatchNo.Content != IniData.BatchNo
                   || this.txtProductionDate.TextBox.Text != IniData.ProductionDate?.ToString("yyyy-MM-dd")
                   || this.txtDueDate.TextBox.Text != IniData.DueDate?.ToString("yyyy-MM-dd")
               )
            {
                if (SelectData.Product.IsBatchNo)
                {
                    SelectData.BatchNo = this.txtBatchNo.Content;
                }

                if (SelectData.Product.IsShelfLife)
                {
                    // A date that does not parse leaves the matching SelectData date unset.
                    if (DateTime.TryParse(this.txtProductionDate.TextBox.Text, out DateTime productionDate))
                    {
                        SelectData.ProductionDate = productionDate;
                    }

                    if (DateTime.TryParse(this.txtDueDate.TextBox.Text, out DateTime dueDate))
                    {
                        SelectData.DueDate = dueDate;
                    }
                }
            }
            else
            {
                SelectData = this.IniData;
            }

            // A failed parse leaves qty at 0, so blank, zero or negative input keeps the quantity
            // that was loaded.
            if (decimal.TryParse(this.txtQty.Content, out decimal qty) && qty > decimal.Zero)
            {
                SelectData.Product.Qty = qty;
            }

            if (this.ShowSubUnitQty)
            {
                //副单位数量
                if (decimal.TryParse(this.txtSubUnitQty.Content, out decimal subUnitQty) && subUnitQty > decimal.Zero)
                {
                    SelectData.Product.SubUnitQty = subUnitQty;
                }
                else
                {
                    // A blank or non-positive sub-unit quantity clears the value rather than
                    // keeping the old one.
                    SelectData.Product.SubUnitQty = null;
                }

                // A quantity of zero is stored only here. The check then rejects the case where
                // both are zero, with blank sub-unit input counting as 0. For example, qty 0 and
                // sub 2 is accepted, but qty 0 and sub 0 shows the tip.
                if (qty == decimal.Zero && AllowZero)
                {
                    SelectData.Product.Qty = qty;
                    if (qty == subUnitQty)
                    {
                        MessageBoxEx.ShowCommonTip(this, "数量/副单位数量必须有一个大于0");
                        return;
                    }
                }
            }


            // Reached only after every check above has passed.
            base.BtnOk_Click(sender, e);
        }
        private void BatchnoShelfLifeInputForm_Load(object sender, EventArgs e)
        {
            #region 标题栏显示

            // Builds the title from the flags. With both flags set it becomes "录入批次号，保质期", and
            // with only shelf life it becomes "录入保质期".
            if (IniData.Product.IsBatchNo)
            {
                this.cirTop.TextContent = "批次号";
            }
            if (IniData.Product.IsShelfLife)
            {
                if (!string.IsNullOrWhiteSpace(this.cirTop.TextContent))
                {
                    this.cirTop.TextContent += "，";
                }
                this.cirTop.TextContent += "保质期";
            }
            this.cirTop.TextContent = $"录入{cirTop.TextContent}";
            this.cirTop.GTextPoint = System.Drawing.Point.Empty;
            #endregion

            #region 批次号部分

            if (!IniData.Product.IsBatchNo)
            {
                this.txtBatchNo.Visible = false;
            }
            this.txtBatchNo.Content = this.IniData.BatchNo;
            #endregion


            #region 保质期部分

            if (!IniData.Product.IsShelfLife)
            {
                // Without shelf life, the two quantity boxes move up into the vacated rows: txtQty
                // from y=248 to y=77, and txtSubUnitQty from y=305 to y=134.
                this.txtQty.Location = this.txtProductionDate.Location;
                this.txtSubUnitQty.Location = this.txtProductShelfLife.Location;
                this.txtProductionDate.Visible = false;
                this.txtProductShelfLife.Visible = false;
                this.txtDueDate.Visible = false;
            }

            // Hidden boxes are still filled, so the unchanged-data comparison in OK sees matching
            // text.
            this.txtProductionDate.Content = this.IniData.ProductionDate?.ToString("yyyy-MM-dd");
            this.txtProductShelfLife.Content = this.IniData.Product.ProductShelfLife?.ToString();
            this.txtDueDate.Content = this.IniData.DueDate?.ToString("yyyy-MM-dd");

            #endregion

            // Shows at most two decimals with no trailing zeros, so 12.500 appears as "12.5".
            this.txtQty.Content = this.IniData.Product.Qty.ToString("0.##");

            #region 副单位数量

            if (!ShowSubUnitQty)
            {
                this.txtSubUnitQty.Visible = false;
            }
            else
            {
                this.txtSubUnitQty.TextContent = "副单位数量";
                this.txtSubUnitQty.Content = this.IniData.Product.SubUnitQty?.ToString("0.###") ?? "";
            }

            #endregion

            this.cirDown.ControlHorizontalConterAutoLayoutDESC();
        }

        private void TxtProductionDate_SelectDateTimeCompleted(object sender, EventArgs e)
        {
            if (DateTime.TryParse(this.txtProductionDate.TextBox.Text, out DateTime productionDate))
            {
                // Counts the production day as day one. For example, 2021-06-22 with a 30-day
                // shelf life gives 2021-06-22 plus 29 days, which is 2021-07-21.
                int shelfLife = IniData.Product.ProductShelfLife.Value - 1;
                string dueDate = productionDate.AddDays(shelfLife).ToString("yyyy-MM-dd");
                this.txtDueDate.Content = dueDate;
            }
            else
            {
                // An unreadable production date blanks the due date so the two never disagree.
                this.txtDueDate.Content = string.Empty;
            }
        }
        private void TxtDueDate_SelectDateTimeCompleted(object sender, EventArgs e)
        {
            if (DateTime.TryParse(this.txtDueDate.TextBox.Text, out DateTime dueDate))
            {
                int shelfLife = IniData.Product.ProductShelfLife.Value - 1;
                // The inverse of the production-date handler: 2021-07-21 with 30 days gives
                // 2021-06-22.
                string productionDate = dueDate.AddDays(-shelfLife).ToString("yyyy-MM-dd");
                this.txtProductionDate.Content = productionDate;
            }
            else
            {
                this.txtProductionDate.Content = string.Empty;
            }
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            var fm = new BatchnoShelfLifeSelectorListForm();
            fm.IniData = this.IniData;
            fm.WhsId = WhsId;
            // Cancelling the list form leaves this form open with SelectData unchanged.
            if (fm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            SelectData = fm.SelectData;
            // Closes this form with OK without running the checks in BtnOk_Click.
            this.DialogResultOKClose();
        }
        #endregion

        #region 通用代码

        private System.ComponentModel.IContainer components = null;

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
            this.txtBatchNo = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtProductionDate = new ZalneVio.Controls.InputTitleDateTimeTextBox();
            this.txtProductShelfLife = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtDueDate = new ZalneVio.Controls.InputTitleDateTimeTextBox();
            this.txtQty = new ZalneVio.Controls.InputTitleNumberTextBox();
            this.txtSubUnitQty = new ZalneVio.Controls.InputTitleNumberTextBox();
            this.btnSelect = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(422, 75);
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnSelect);
            this.cirDown.GTextPoint = new System.Drawing.Point(211, 37);
            this.cirDown.Location = new System.Drawing.Point(4, 542);
            this.cirDown.Size = new System.Drawing.Size(422, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnSelect, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(422, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 534);
            this.downSplitControl.Size = new System.Drawing.Size(422, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtSubUnitQty);
            this.cirContent.Controls.Add(this.txtQty);
            this.cirContent.Controls.Add(this.txtDueDate);
            this.cirContent.Controls.Add(this.txtProductShelfLife);
            this.cirContent.Controls.Add(this.txtProductionDate);
            this.cirContent.Controls.Add(this.txtBatchNo);
            this.cirContent.GTextPoint = new System.Drawing.Point(211, 224);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(422, 447);
            // 
            // btnOk
            // 
            this.btnOk.GTextPoint = new System.Drawing.Point(14, 10);
            this.btnOk.Location = new System.Drawing.Point(294, 12);
            this.btnOk.Size = new System.Drawing.Size(125, 45);
            // 
            // btnCancel
            // 
            this.btnCancel.GTextPoint = new System.Drawing.Point(22, 10);
            this.btnCancel.Location = new System.Drawing.Point(28, 12);
            this.btnCancel.Size = new System.Drawing.Size(125, 45);
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtBatchNo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtBatchNo.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtBatchNo.AutoGTextPoint = true;
            this.txtBatchNo.AutoLayout = true;
            this.txtBatchNo.AutoLayoutSpace = 20;
            this.txtBatchNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBatchNo.BorderColor = System.Drawing.Color.Empty;
            this.txtBatchNo.BorderWidth = 1;
            this.txtBatchNo.Content = "";
            this.txtBatchNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBatchNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtBatchNo.GTextPoint = new System.Drawing.Point(36, 6);
            this.txtBatchNo.Icon = null;
            this.txtBatchNo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtBatchNo.IconPoint = new System.Drawing.Point(0, 0);
            this.txtBatchNo.Location = new System.Drawing.Point(33, 20);
            this.txtBatchNo.MouseEnterBackColorChange = false;
            this.txtBatchNo.MouseEnterCursorChnange = false;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.OtherText = null;
            this.txtBatchNo.OtherTextColor = System.Drawing.Color.Empty;
            this.txtBatchNo.Radius = 14;
            this.txtBatchNo.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLeftDown | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLeftUp) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRightDown)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRightUp)));
            this.txtBatchNo.Size = new System.Drawing.Size(360, 35);
            this.txtBatchNo.Spac = 10;
            this.txtBatchNo.TabIndex = 12;
            this.txtBatchNo.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtBatchNo.TextContent = "批次号";
            this.txtBatchNo.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtBatchNo.UseDefaultStyle = false;
            // 
            // txtProductionDate
            // 
            this.txtProductionDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtProductionDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtProductionDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtProductionDate.AutoGTextPoint = true;
            this.txtProductionDate.AutoLayout = true;
            this.txtProductionDate.AutoLayoutSpace = 20;
            this.txtProductionDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtProductionDate.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtProductionDate.BorderWidth = 1;
            this.txtProductionDate.Content = "2021-06-22";
            this.txtProductionDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProductionDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtProductionDate.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtProductionDate.Icon = null;
            this.txtProductionDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtProductionDate.IconPoint = new System.Drawing.Point(0, 0);
            this.txtProductionDate.Location = new System.Drawing.Point(33, 77);
            this.txtProductionDate.MouseEnterBackColorChange = false;
            this.txtProductionDate.MouseEnterCursorChnange = false;
            this.txtProductionDate.Name = "txtProductionDate";
            this.txtProductionDate.OtherText = null;
            this.txtProductionDate.OtherTextColor = System.Drawing.Color.Empty;
            this.txtProductionDate.Radius = 14;
            this.txtProductionDate.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLeftDown | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLeftUp) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRightDown)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRightUp)));
            this.txtProductionDate.Size = new System.Drawing.Size(360, 35);
            this.txtProductionDate.Spac = 10;
            this.txtProductionDate.TabIndex = 13;
            this.txtProductionDate.TextContent = "生产日期";
            this.txtProductionDate.UseDefaultStyle = false;
            // 
            // txtProductShelfLife
            // 
            this.txtProductShelfLife.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtProductShelfLife.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtProductShelfLife.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtProductShelfLife.AutoGTextPoint = true;
            this.txtProductShelfLife.AutoLayout = true;
            this.txtProductShelfLife.AutoLayoutSpace = 20;
            this.txtProductShelfLife.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtProductShelfLife.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtProductShelfLife.BorderWidth = 1;
            this.txtProductShelfLife.Content = "";
            this.txtProductShelfLife.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProductShelfLife.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtProductShelfLife.GTextPoint = new System.Drawing.Point(8, 6);
            this.txtProductShelfLife.Icon = null;
            this.txtProductShelfLife.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtProductShelfLife.IconPoint = new System.Drawing.Point(0, 0);
            this.txtProductShelfLife.Location = new System.Drawing.Point(33, 134);
            this.txtProductShelfLife.MouseEnterBackColorChange = false;
            this.txtProductShelfLife.MouseEnterCursorChnange = false;
            this.txtProductShelfLife.Name = "txtProductShelfLife";
            this.txtProductShelfLife.OtherText = null;
            this.txtProductShelfLife.OtherTextColor = System.Drawing.Color.Empty;
            this.txtProductShelfLife.Radius = 14;
            this.txtProductShelfLife.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLeftDown | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLeftUp) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRightDown)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRightUp)));
            this.txtProductShelfLife.Size = new System.Drawing.Size(360, 35);
            this.txtProductShelfLife.Spac = 10;
            this.txtProductShelfLife.TabIndex = 14;
            this.txtProductShelfLife.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtProductShelfLife.TextContent = "保质期(天)";
            this.txtProductShelfLife.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtProductShelfLife.UseDefaultStyle = false;
            // 
            // txtDueDate
            // 
            this.txtDueDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtDueDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtDueDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtDueDate.AutoGTextPoint = true;
            this.txtDueDate.AutoLayout = true;
            this.txtDueDate.AutoLayoutSpace = 20;
            this.txtDueDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtDueDate.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtDueDate.BorderWidth = 1;
            this.txtDueDate.Content = "2021-06-22";
            this.txtDueDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDueDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtDueDate.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtDueDate.Icon = null;
            this.txtDueDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtDueDate.IconPoint = new System.Drawing.Point(0, 0);
            this.txtDueDate.Location = new System.Drawing.Point(33, 191);
            this.txtDueDate.MouseEnterBackColorChange = false;
            this.txtDueDate.MouseEnterCursorChnange = false;
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.OtherText = null;
            this.txtDueDate.OtherTextColor = System.Drawing.Color.Empty;
            this.txtDueDate.Radius = 14;
            this.txtDueDate.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLeftDown | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLeftUp) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRightDown)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRightUp)));
            this.txtDueDate.Size = new System.Drawing.Size(360, 35);
            this.txtDueDate.Spac = 10;
            this.txtDueDate.TabIndex = 15;
            this.txtDueDate.TextContent = "到期日期";
            this.txtDueDate.UseDefaultStyle = false;
            // 
            // txtQty
            // 
            this.txtQty.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtQty.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtQty.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtQty.AutoGTextPoint = true;
            this.txtQty.AutoLayout = true;
            this.txtQty.AutoLayoutSpace = 20;
            this.txtQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtQty.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtQty.BorderWidth = 1;
            this.txtQty.Content = "";
            this.txtQty.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtQty.GTextPoint = new System.Drawing.Point(52, 6);
            this.txtQty.Icon = null;
            this.txtQty.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtQty.IconPoint = new System.Drawing.Point(0, 0);
            this.txtQty.KeyboardType = ZalneVio.Controls.KeyboardTypeEnum.Number;
            this.txtQty.Location = new System.Drawing.Point(33, 248);
            this.txtQty.MouseEnterBackColorChange = false;
            this.txtQty.MouseEnterCursorChnange = false;
            this.txtQty.Name = "txtQty";
            this.txtQty.OtherText = null;
            this.txtQty.OtherTextColor = System.Drawing.Color.Empty;
            this.txtQty.Radius = 14;
            this.txtQty.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLeftDown | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLeftUp) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRightDown)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRightUp)));
            this.txtQty.Size = new System.Drawing.Size(360, 35);
            this.txtQty.Spac = 10;
            this.txtQty.TabIndex = 16;
            this.txtQty.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtQty.TextContent = "数量";
            this.txtQty.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtQty.UseDefaultStyle = false;
            // 
            // txtSubUnitQty
            // 
            this.txtSubUnitQty.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSubUnitQty.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSubUnitQty.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSubUnitQty.AutoGTextPoint = true;
            this.txtSubUnitQty.AutoLayout = true;
            this.txtSubUnitQty.AutoLayoutSpace = 20;
            this.txtSubUnitQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtSubUnitQty.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtSubUnitQty.BorderWidth = 1;
            this.txtSubUnitQty.Content = "";
            this.txtSubUnitQty.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSubUnitQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtSubUnitQty.GTextPoint = new System.Drawing.Point(52, 6);
            this.txtSubUnitQty.Icon = null;
            this.txtSubUnitQty.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtSubUnitQty.IconPoint = new System.Drawing.Point(0, 0);
            this.txtSubUnitQty.KeyboardType = ZalneVio.Controls.KeyboardTypeEnum.Decimal;
            this.txtSubUnitQty.Location = new System.Drawing.Point(33, 305);
            this.txtSubUnitQty.MouseEnterBackColorChange = false;
            this.txtSubUnitQty.MouseEnterCursorChnange = false;
            this.txtSubUnitQty.Name = "txtSubUnitQty";
            this.txtSubUnitQty.OtherText = null;
            this.txtSubUnitQty.OtherTextColor = System.Drawing.Color.Empty;
            this.txtSubUnitQty.Radius = 14;
            this.txtSubUnitQty.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLeftDown | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLeftUp) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRightDown)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRightUp)));
            this.txtSubUnitQty.Size = new System.Drawing.Size(360, 35);
            this.txtSubUnitQty.Spac = 10;
            this.txtSubUnitQty.TabIndex = 17;
            this.txtSubUnitQty.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtSubUnitQty.TextContent = "副单位数量";
            this.txtSubUnitQty.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtSubUnitQty.UseDefaultStyle = false;
            // 
            // btnSelect
            // 
            this.btnSelect.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSelect.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSelect.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSelect.AutoGTextPoint = true;
            this.btnSelect.AutoLayout = true;
            this.btnSelect.AutoLayoutSpace = 20;
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(155)))), ((int)(((byte)(213)))));
            this.btnSelect.BorderColor = System.Drawing.Color.Empty;
            this.btnSelect.BorderWidth = 0;
            this.btnSelect.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnSelect.ForeColor = System.Drawing.Color.White;
            this.btnSelect.GTextPoint = new System.Drawing.Point(31, 10);
            this.btnSelect.Icon = null;
            this.btnSelect.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnSelect.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSelect.Location = new System.Drawing.Point(159, 12);
            this.btnSelect.MouseEnterBackColorChange = false;
            this.btnSelect.MouseEnterCursorChnange = true;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.OtherText = null;
            this.btnSelect.OtherTextColor = System.Drawing.Color.Empty;
            this.btnSelect.Radius = 14;
            this.btnSelect.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLeftDown | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundLeftUp) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRightDown)
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRightUp)));
            this.btnSelect.Size = new System.Drawing.Size(125, 45);
            this.btnSelect.TabIndex = 5;
            this.btnSelect.TextContent = "选    择";
            this.btnSelect.UseDefaultStyle = false;
            // 
            // BatchnoShelfLifeInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 642);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BatchnoShelfLifeInputForm";
            this.Text = "BatchnoShelfLifeInputForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private InputTitleReadCardTextBox txtBatchNo;
        private InputTitleReadCardTextBox txtProductShelfLife;
        private InputTitleDateTimeTextBox txtProductionDate;
        private InputTitleDateTimeTextBox txtDueDate;
        private InputTitleNumberTextBox txtQty;
        private InputTitleNumberTextBox txtSubUnitQty;
        private CommonPanel btnSelect;

        #endregion
    }
}
