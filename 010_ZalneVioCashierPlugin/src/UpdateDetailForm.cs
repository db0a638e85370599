/*
 * Edits one order line of a bill in a dialog. On load it copies the line's quantity, gift flag and
 * discount into working fields and text boxes. The cashier can then change the discount rate, the
 * reduction amount, the quantity, the gift status and, for unsettled catering bills, the tastes;
 * on confirm the changes are written back into ProductDetail and each kind of change is logged.
 * The rate, reduction and quantity boxes update one another through their TextChanged handlers,
 * reading the reduction per unit or per subtotal depending on which toggle panel is selected.
 * Physical keys and the on-screen keypad share one validation routine. ProductDetail must be set
 * before the form is shown, because Load dereferences it.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using ZalneVio.WeighLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    public class UpdateDetailForm : ContentForm
    {
        /// <summary>
        /// Text box that currently has focus; the on-screen keypad writes into it, and
        /// Keyboard_BeforeInputClick reads and clears it.
        /// </summary>
        private TextBoxEx _currentInput;
        /// <summary>
        /// Working quantity, taken from ProductDetail on load and from the quantity box afterwards.
        /// BtnOk_Click copies it into ProductDetail.Qty when it differs.
        /// </summary>
        private decimal _currentQty = 0;
        /// <summary>
        /// Per-unit reduction derived from the discount rate in DiscountTextBox_TextChanged, e.g.
        /// retail 10 at rate 80 gives 10 - 10*80/100 = 2. BtnOk_Click subtracts it from RetailPrice
        /// to get FinalPrice.
        /// </summary>
        private decimal _discountPrice = 0;
        /// <summary>
        /// Pending gift flag, toggled by BtnGift_Click and only written to ProductDetail.IsGift on
        /// confirm.
        /// </summary>
        private bool _productGift = false;
        /// <summary>
        /// 确认时是否刷新小计
        /// </summary>
        private bool _updateDiscounted = false;
        /// <summary>
        /// True right after a box gains focus, so the first accepted keystroke replaces the box's
        /// content instead of appending to it.
        /// </summary>
        private bool _isFirstInput = true;

        /// <summary>
        /// 当前折扣率
        /// </summary>
        private decimal _currentDiscount = 100;

        /// <summary>
        /// KeyUp事件有效性
        /// </summary>
        private bool _effectiveKeyUp = false;

        /// <summary>
        /// 商品详情
        /// </summary>
        public BillOrderDetailEntity ProductDetail { get; set; }

        /// <summary>
        /// Compared with BillStateEnum.NoSettlement on load; the taste pickers are only built for
        /// unsettled bills.
        /// </summary>
        public BillStateEnum BillState { get; set; }

        /// <summary>
        /// 删除商品事件
        /// </summary>
        public event EventHandler DeleteProduct;

        #region 生成代码

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Left-hand panel holding the product name, code, price, the three input boxes and the
        /// action buttons.
        /// </summary>
        private ZalneVio.Controls.CommonPanel panelProductInfo;
        private EnterKeyboardControl keyboard;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.PictureBox iconProductCode;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblProductTotalPrice;
        /// <summary>
        /// Discount rate box, in whole percent; keypad input for it allows no decimals.
        /// </summary>
        private ZalneVio.Controls.InputTitleClearTextBox txtDiscount;
        /// <summary>
        /// Reduction amount box; it holds a per-unit or a per-subtotal amount depending on whether
        /// redPrice or redTotal is selected.
        /// </summary>
        private ZalneVio.Controls.InputTitleClearTextBox txtPrice;
        private CommonPanel btnRemove;
        private CommonPanel btnAdd;
        private CommonPanel btnGift;
        /// <summary>
        /// Quantity box; keypad input for it allows up to three decimals.
        /// </summary>
        private InputTextBoxEx txtQty;
        /// <summary>
        /// Gift badge, visible whenever the pending gift flag is set.
        /// </summary>
        private CommonPanel tipGift;
        private CommonPanel commonPanel1;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label1;
        private CommonPanel btnDel;
        /// <summary>
        /// redPrice and redTotal form a two-way toggle whose selection is kept in each panel's Tag;
        /// GetReductionType reads redTotal.Tag.
        /// </summary>
        private CommonPanel redPrice;
        private CommonPanel redTotal;
        /// <summary>
        /// Hidden until Load finds taste groups for the product; it then holds one
        /// SelectTastesControl per group, stacked vertically.
        /// </summary>
        private CommonPanel panelTastes;

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateDetailForm));
            this.panelProductInfo = new ZalneVio.Controls.CommonPanel();
            this.txtPrice = new ZalneVio.Controls.InputTitleClearTextBox();
            this.redPrice = new ZalneVio.Controls.CommonPanel();
            this.redTotal = new ZalneVio.Controls.CommonPanel();
            this.btnDel = new ZalneVio.Controls.CommonPanel();
            this.commonPanel1 = new ZalneVio.Controls.CommonPanel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tipGift = new ZalneVio.Controls.CommonPanel();
            this.txtQty = new ZalneVio.Controls.InputTextBoxEx();
            this.btnGift = new ZalneVio.Controls.CommonPanel();
            this.btnAdd = new ZalneVio.Controls.CommonPanel();
            this.btnRemove = new ZalneVio.Controls.CommonPanel();
            this.txtDiscount = new ZalneVio.Controls.InputTitleClearTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblProductTotalPrice = new System.Windows.Forms.Label();
            this.iconProductCode = new System.Windows.Forms.PictureBox();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.keyboard = new ZalneVio.Controls.EnterKeyboardControl();
            this.panelTastes = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelProductInfo.SuspendLayout();
            this.commonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconProductCode)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(321, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(815, 75);
            this.cirTop.TextContent = "商品信息修改";
            // 
            // cirDown
            // 
            this.cirDown.GTextPoint = new System.Drawing.Point(407, 37);
            this.cirDown.Location = new System.Drawing.Point(0, 591);
            this.cirDown.Size = new System.Drawing.Size(815, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(815, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 583);
            this.downSplitControl.Size = new System.Drawing.Size(815, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.Add(this.panelTastes);
            this.cirContent.Controls.Add(this.panelProductInfo);
            this.cirContent.GTextPoint = new System.Drawing.Point(407, 167);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(815, 500);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // panelProductInfo
            // 
            this.panelProductInfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelProductInfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelProductInfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelProductInfo.AutoGTextPoint = true;
            this.panelProductInfo.AutoLayout = true;
            this.panelProductInfo.AutoLayoutSpace = 20;
            this.panelProductInfo.BackColor = System.Drawing.Color.Empty;
            this.panelProductInfo.BorderColor = System.Drawing.Color.Empty;
            this.panelProductInfo.BorderWidth = 0;
            this.panelProductInfo.Controls.Add(this.txtPrice);
            this.panelProductInfo.Controls.Add(this.redPrice);
            this.panelProductInfo.Controls.Add(this.redTotal);
            this.panelProductInfo.Controls.Add(this.btnDel);
            this.panelProductInfo.Controls.Add(this.commonPanel1);
            this.panelProductInfo.Controls.Add(this.tipGift);
            this.panelProductInfo.Controls.Add(this.txtQty);
            this.panelProductInfo.Controls.Add(this.btnGift);
            this.panelProductInfo.Controls.Add(this.btnAdd);
            this.panelProductInfo.Controls.Add(this.btnRemove);
            this.panelProductInfo.Controls.Add(this.txtDiscount);
            this.panelProductInfo.Controls.Add(this.label2);
            this.panelProductInfo.Controls.Add(this.lblProductTotalPrice);
            this.panelProductInfo.Controls.Add(this.iconProductCode);
            this.panelProductInfo.Controls.Add(this.lblProductCode);
            this.panelProductInfo.Controls.Add(this.lblProductName);
            this.panelProductInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelProductInfo.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelProductInfo.Icon = null;
            this.panelProductInfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize_Center;
            this.panelProductInfo.IconPoint = new System.Drawing.Point(0, 0);
            this.panelProductInfo.Location = new System.Drawing.Point(0, 0);
            this.panelProductInfo.MouseEnterBackColorChange = false;
            this.panelProductInfo.MouseEnterCursorChnange = false;
            this.panelProductInfo.Name = "panelProductInfo";
            this.panelProductInfo.Radius = 14;
            this.panelProductInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop_LeftTop;
            this.panelProductInfo.Size = new System.Drawing.Size(408, 500);
            this.panelProductInfo.TabIndex = 0;
            this.panelProductInfo.TextContent = "";
            this.panelProductInfo.UseDefaultStyle = false;
            // 
            // txtPrice
            // 
            this.txtPrice.AutoLayout = true;
            this.txtPrice.AutoLayoutSpace = 20;
            this.txtPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtPrice.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.txtPrice.Location = new System.Drawing.Point(28, 206);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Radius = 14;
            this.txtPrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtPrice.Size = new System.Drawing.Size(362, 40);
            this.txtPrice.TabIndex = 6;
            this.txtPrice.TitleText = "立减";
            this.txtPrice.TitleText2 = "元";
            // 
            // redPrice
            // 
            this.redPrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.redPrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.redPrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.redPrice.AutoGTextPoint = true;
            this.redPrice.AutoLayout = true;
            this.redPrice.AutoLayoutSpace = 20;
            this.redPrice.BackColor = System.Drawing.Color.Empty;
            this.redPrice.BorderColor = System.Drawing.Color.Empty;
            this.redPrice.BorderWidth = 1;
            this.redPrice.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.redPrice.GTextPoint = new System.Drawing.Point(6, 8);
            this.redPrice.Icon = null;
            this.redPrice.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize_Center;
            this.redPrice.IconPoint = new System.Drawing.Point(0, 0);
            this.redPrice.Location = new System.Drawing.Point(333, 208);
            this.redPrice.MouseEnterBackColorChange = false;
            this.redPrice.MouseEnterCursorChnange = true;
            this.redPrice.Name = "redPrice";
            this.redPrice.Radius = 14;
            this.redPrice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_LeftBottom;
            this.redPrice.Size = new System.Drawing.Size(57, 36);
            this.redPrice.TabIndex = 15;
            this.redPrice.TextContent = "减单价";
            this.redPrice.UseDefaultStyle = false;
            this.redPrice.Visible = false;
            // 
            // redTotal
            // 
            this.redTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.redTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.redTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.redTotal.AutoGTextPoint = true;
            this.redTotal.AutoLayout = true;
            this.redTotal.AutoLayoutSpace = 20;
            this.redTotal.BackColor = System.Drawing.Color.Empty;
            this.redTotal.BorderColor = System.Drawing.Color.Empty;
            this.redTotal.BorderWidth = 1;
            this.redTotal.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.redTotal.GTextPoint = new System.Drawing.Point(6, 8);
            this.redTotal.Icon = null;
            this.redTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize_Center;
            this.redTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.redTotal.Location = new System.Drawing.Point(277, 208);
            this.redTotal.MouseEnterBackColorChange = false;
            this.redTotal.MouseEnterCursorChnange = true;
            this.redTotal.Name = "redTotal";
            this.redTotal.Radius = 14;
            this.redTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop_RightBottom;
            this.redTotal.Size = new System.Drawing.Size(57, 36);
            this.redTotal.TabIndex = 14;
            this.redTotal.TextContent = "减小计";
            this.redTotal.UseDefaultStyle = false;
            this.redTotal.Visible = false;
            // 
            // btnDel
            // 
            this.btnDel.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDel.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDel.AutoGTextPoint = true;
            this.btnDel.AutoLayout = true;
            this.btnDel.AutoLayoutSpace = 20;
            this.btnDel.BackColor = System.Drawing.Color.Empty;
            this.btnDel.BorderColor = System.Drawing.Color.Empty;
            this.btnDel.BorderWidth = 1;
            this.btnDel.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnDel.GTextPoint = new System.Drawing.Point(55, 9);
            this.btnDel.Icon = null;
            this.btnDel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize_Center;
            this.btnDel.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDel.Location = new System.Drawing.Point(28, 380);
            this.btnDel.MouseEnterBackColorChange = false;
            this.btnDel.MouseEnterCursorChnange = true;
            this.btnDel.Name = "btnDel";
            this.btnDel.Radius = 14;
            this.btnDel.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnDel.Size = new System.Drawing.Size(173, 40);
            this.btnDel.TabIndex = 11;
            this.btnDel.TextContent = "删      除";
            this.btnDel.UseDefaultStyle = false;
            // 
            // commonPanel1
            // 
            this.commonPanel1.ActiveBackColor = System.Drawing.Color.Empty;
            this.commonPanel1.ActiveBorderColor = System.Drawing.Color.Empty;
            this.commonPanel1.ActiveForeColor = System.Drawing.Color.Empty;
            this.commonPanel1.AutoGTextPoint = false;
            this.commonPanel1.AutoLayout = true;
            this.commonPanel1.AutoLayoutSpace = 20;
            this.commonPanel1.BackColor = System.Drawing.Color.Empty;
            this.commonPanel1.BorderColor = System.Drawing.Color.Empty;
            this.commonPanel1.BorderWidth = 0;
            this.commonPanel1.Controls.Add(this.lblTotal);
            this.commonPanel1.Controls.Add(this.label1);
            this.commonPanel1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.commonPanel1.ForeColor = System.Drawing.Color.White;
            this.commonPanel1.GTextPoint = new System.Drawing.Point(5, 9);
            this.commonPanel1.Icon = null;
            this.commonPanel1.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize_Center;
            this.commonPanel1.IconPoint = new System.Drawing.Point(0, 0);
            this.commonPanel1.Location = new System.Drawing.Point(28, 318);
            this.commonPanel1.MouseEnterBackColorChange = false;
            this.commonPanel1.MouseEnterCursorChnange = true;
            this.commonPanel1.Name = "commonPanel1";
            this.commonPanel1.Radius = 14;
            this.commonPanel1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.commonPanel1.Size = new System.Drawing.Size(362, 40);
            this.commonPanel1.TabIndex = 13;
            this.commonPanel1.TextContent = "小计";
            this.commonPanel1.UseDefaultStyle = false;
            //
            // lblTotal
            //
            this.lblTotal.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Location = new System.Drawing.Point(121, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(219, 40);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "0.00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(335, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "元";
            // 
            // tipGift
            // 
            this.tipGift.ActiveBackColor = System.Drawing.Color.Empty;
            this.tipGift.ActiveBorderColor = System.Drawing.Color.Empty;
            this.tipGift.ActiveForeColor = System.Drawing.Color.Empty;
            this.tipGift.AutoGTextPoint = true;
            this.tipGift.AutoLayout = true;
            this.tipGift.AutoLayoutSpace = 20;
            this.tipGift.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.tipGift.BorderColor = System.Drawing.Color.Empty;
            this.tipGift.BorderWidth = 1;
            this.tipGift.Font = new System.Drawing.Font("微软雅黑", 17F);
            this.tipGift.ForeColor = System.Drawing.Color.White;
            this.tipGift.GTextPoint = new System.Drawing.Point(5, 4);
            this.tipGift.Icon = null;
            this.tipGift.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize_Center;
            this.tipGift.IconPoint = new System.Drawing.Point(0, 0);
            this.tipGift.Location = new System.Drawing.Point(350, 12);
            this.tipGift.MouseEnterBackColorChange = false;
            this.tipGift.MouseEnterCursorChnange = true;
            this.tipGift.Name = "tipGift";
            this.tipGift.Radius = 14;
            this.tipGift.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.tipGift.Size = new System.Drawing.Size(40, 40);
            this.tipGift.TabIndex = 12;
            this.tipGift.TextContent = "赠";
            this.tipGift.UseDefaultStyle = false;
            this.tipGift.Visible = false;
            // 
            // txtQty
            // 
            this.txtQty.AutoLayout = true;
            this.txtQty.AutoLayoutSpace = 20;
            this.txtQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.txtQty.Location = new System.Drawing.Point(196, 262);
            this.txtQty.Name = "txtQty";
            this.txtQty.Radius = 14;
            this.txtQty.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtQty.Size = new System.Drawing.Size(132, 40);
            this.txtQty.TabIndex = 11;
            // 
            // btnGift
            // 
            this.btnGift.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnGift.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnGift.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnGift.AutoGTextPoint = true;
            this.btnGift.AutoLayout = true;
            this.btnGift.AutoLayoutSpace = 20;
            this.btnGift.BackColor = System.Drawing.Color.Empty;
            this.btnGift.BorderColor = System.Drawing.Color.Empty;
            this.btnGift.BorderWidth = 1;
            this.btnGift.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnGift.GTextPoint = new System.Drawing.Point(55, 9);
            this.btnGift.Icon = null;
            this.btnGift.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize_Center;
            this.btnGift.IconPoint = new System.Drawing.Point(0, 0);
            this.btnGift.Location = new System.Drawing.Point(217, 380);
            this.btnGift.MouseEnterBackColorChange = false;
            this.btnGift.MouseEnterCursorChnange = true;
            this.btnGift.Name = "btnGift";
            this.btnGift.Radius = 14;
            this.btnGift.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnGift.Size = new System.Drawing.Size(173, 40);
            this.btnGift.TabIndex = 10;
            this.btnGift.TextContent = "赠      送";
            this.btnGift.UseDefaultStyle = false;
            // 
            // btnAdd
            // 
            this.btnAdd.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnAdd.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnAdd.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnAdd.AutoGTextPoint = true;
            this.btnAdd.AutoLayout = true;
            this.btnAdd.AutoLayoutSpace = 20;
            this.btnAdd.BackColor = System.Drawing.Color.Empty;
            this.btnAdd.BorderColor = System.Drawing.Color.Empty;
            this.btnAdd.BorderWidth = 1;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 28F);
            this.btnAdd.GTextPoint = new System.Drawing.Point(8, -9);
            this.btnAdd.Icon = null;
            this.btnAdd.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize_Center;
            this.btnAdd.IconPoint = new System.Drawing.Point(0, 0);
            this.btnAdd.Location = new System.Drawing.Point(334, 262);
            this.btnAdd.MouseEnterBackColorChange = false;
            this.btnAdd.MouseEnterCursorChnange = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Radius = 14;
            this.btnAdd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnAdd.Size = new System.Drawing.Size(56, 40);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.TextContent = "+";
            this.btnAdd.UseDefaultStyle = false;
            // 
            // btnRemove
            // 
            this.btnRemove.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnRemove.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnRemove.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnRemove.AutoGTextPoint = true;
            this.btnRemove.AutoLayout = true;
            this.btnRemove.AutoLayoutSpace = 20;
            this.btnRemove.BackColor = System.Drawing.Color.Empty;
            this.btnRemove.BorderColor = System.Drawing.Color.Empty;
            this.btnRemove.BorderWidth = 1;
            this.btnRemove.Font = new System.Drawing.Font("微软雅黑", 28F);
            this.btnRemove.GTextPoint = new System.Drawing.Point(13, -9);
            this.btnRemove.Icon = null;
            this.btnRemove.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize_Center;
            this.btnRemove.IconPoint = new System.Drawing.Point(0, 0);
            this.btnRemove.Location = new System.Drawing.Point(134, 262);
            this.btnRemove.MouseEnterBackColorChange = false;
            this.btnRemove.MouseEnterCursorChnange = true;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Radius = 14;
            this.btnRemove.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnRemove.Size = new System.Drawing.Size(56, 40);
            this.btnRemove.TabIndex = 7;
            this.btnRemove.TextContent = "-";
            this.btnRemove.UseDefaultStyle = false;
            // 
            // txtDiscount
            // 
            this.txtDiscount.AutoLayout = true;
            this.txtDiscount.AutoLayoutSpace = 20;
            this.txtDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtDiscount.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.txtDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.txtDiscount.Location = new System.Drawing.Point(28, 149);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Radius = 14;
            this.txtDiscount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtDiscount.Size = new System.Drawing.Size(362, 40);
            this.txtDiscount.TabIndex = 5;
            this.txtDiscount.TitleText = "折扣率";
            this.txtDiscount.TitleText2 = "%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.label2.Location = new System.Drawing.Point(363, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 30);
            this.label2.TabIndex = 4;
            this.label2.Text = "元";
            // 
            // lblProductTotalPrice
            // 
            this.lblProductTotalPrice.Font = new System.Drawing.Font("微软雅黑", 22F);
            this.lblProductTotalPrice.Location = new System.Drawing.Point(134, 99);
            this.lblProductTotalPrice.Name = "lblProductTotalPrice";
            this.lblProductTotalPrice.Size = new System.Drawing.Size(239, 39);
            this.lblProductTotalPrice.TabIndex = 3;
            this.lblProductTotalPrice.Text = "999.99";
            this.lblProductTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iconProductCode
            //
            this.iconProductCode.Location = new System.Drawing.Point(28, 74);
            this.iconProductCode.Name = "iconProductCode";
            this.iconProductCode.Size = new System.Drawing.Size(24, 24);
            this.iconProductCode.TabIndex = 2;
            this.iconProductCode.TabStop = false;
            // 
            // lblProductCode
            // 
            this.lblProductCode.AutoSize = true;
            this.lblProductCode.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.lblProductCode.Location = new System.Drawing.Point(52, 71);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(210, 31);
            this.lblProductCode.TabIndex = 1;
            this.lblProductCode.Text = "45654642132165";
            // 
            // lblProductName
            // 
            this.lblProductName.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.lblProductName.Location = new System.Drawing.Point(22, 13);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(326, 39);
            this.lblProductName.TabIndex = 0;
            this.lblProductName.Text = "商品显示名称(单位)";
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(442, 105);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.keyboard.Size = new System.Drawing.Size(350, 296);
            this.keyboard.TabIndex = 102;
            // 
            // panelTastes
            // 
            this.panelTastes.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelTastes.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelTastes.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelTastes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTastes.AutoGTextPoint = true;
            this.panelTastes.AutoLayout = true;
            this.panelTastes.AutoLayoutSpace = 20;
            this.panelTastes.AutoScroll = true;
            this.panelTastes.BackColor = System.Drawing.Color.Empty;
            this.panelTastes.BorderColor = System.Drawing.Color.Empty;
            this.panelTastes.BorderWidth = 0;
            this.panelTastes.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelTastes.Icon = null;
            this.panelTastes.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.OriginalSize_Center;
            this.panelTastes.IconPoint = new System.Drawing.Point(0, 0);
            this.panelTastes.Location = new System.Drawing.Point(408, 318);
            this.panelTastes.MouseEnterBackColorChange = false;
            this.panelTastes.MouseEnterCursorChnange = false;
            this.panelTastes.Name = "panelTastes";
            this.panelTastes.Radius = 14;
            this.panelTastes.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelTastes.Size = new System.Drawing.Size(407, 182);
            this.panelTastes.TabIndex = 104;
            this.panelTastes.TextContent = "";
            this.panelTastes.UseDefaultStyle = false;
            this.panelTastes.Visible = false;
            // 
            // UpdateDetailForm
            // 
            this.ClientSize = new System.Drawing.Size(815, 666);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "UpdateDetailForm";
            this.Text = "熊掌柜快消收银系统_";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelProductInfo.ResumeLayout(false);
            this.panelProductInfo.PerformLayout();
            this.commonPanel1.ResumeLayout(false);
            this.commonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconProductCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because InitControl and InitEvent both use the
        /// controls it creates.
        /// </summary>
        public UpdateDetailForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Enlarges and aligns the inner text boxes. The titled boxes only get a font for their
            // frame in the designer, so the editable part is set here.
            txtDiscount.ContentTextBox.Font = new Font("微软雅黑", 17F);
            txtDiscount.ContentTextBox.TextAlign = HorizontalAlignment.Right;

            txtPrice.ContentTextBox.Font = new Font("微软雅黑", 17F);
            txtPrice.ContentTextBox.TextAlign = HorizontalAlignment.Right;
            txtQty.ContentTextBox.Font = new Font("微软雅黑", 17F);
            txtQty.ContentTextBox.TextAlign = HorizontalAlignment.Center;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // The three boxes share the same focus, key and validation handlers. Each box keeps
            // its own TextChanged handler, because each one derives the other values in a
            // different way.
            Load += UpdateDetailForm_Load;
            txtDiscount.ContentTextBox.GotFocus += ContentTextBox_GotFocus;
            txtPrice.ContentTextBox.GotFocus += ContentTextBox_GotFocus;
            txtQty.ContentTextBox.GotFocus += ContentTextBox_GotFocus;

            txtDiscount.ContentTextBox.KeyPress += ContentTextBox_KeyPress;
            txtPrice.ContentTextBox.KeyPress += ContentTextBox_KeyPress;
            txtQty.ContentTextBox.KeyPress += ContentTextBox_KeyPress;

            // On-screen keypad presses are checked by the same routine that
            // ContentTextBox_KeyPress uses for physical keys.
            keyboard.BeforeInputClick += Keyboard_BeforeInputClick;

            txtDiscount.ContentTextBox.KeyUp += ContentTextBox_KeyUp;
            txtPrice.ContentTextBox.KeyUp += ContentTextBox_KeyUp;
            txtQty.ContentTextBox.KeyUp += ContentTextBox_KeyUp;

            txtDiscount.ContentTextBox.TextChanged += DiscountTextBox_TextChanged;
            txtPrice.ContentTextBox.TextChanged += PriceTextBox_TextChanged;
            txtQty.ContentTextBox.TextChanged += QtyTextBox_TextChanged;

            // Both toggle panels share Red_Click, which decides from the sender which one is being
            // selected.
            redTotal.Click += Red_Click;
            redPrice.Click += Red_Click;

            btnRemove.Click += BtnRemove_Click;
            btnAdd.Click += BtnAdd_Click;
            btnDel.Click += BtnDel_Click;
            btnGift.Click += BtnGift_Click;
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            // Resolves colours and the code icon from the theme resource keys. Red_Click later
            // overrides the selected toggle's colours with a fixed orange.
            panelProductInfo.BackColor = Theme.GetResToColor("theme_bindlogin_content_bgcolor");
            iconProductCode.BackgroundImage = Theme.GetResToImage("icon_update_product_info");

            lblProductName.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            lblProductTotalPrice.ForeColor = lblProductName.ForeColor;
            lblProductCode.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            label2.ForeColor = lblProductCode.ForeColor;

            redTotal.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            redTotal.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            redTotal.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            redTotal.ActiveBackColor = Theme.GetResToColor("theme_active_color");

            redPrice.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            redPrice.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            redPrice.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            redPrice.ActiveBackColor = Theme.GetResToColor("theme_active_color");

            btnRemove.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            btnRemove.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            btnRemove.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            btnRemove.ActiveBackColor = Theme.GetResToColor("theme_active_color");
            
            btnAdd.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            btnAdd.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            btnAdd.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            btnAdd.ActiveBackColor = Theme.GetResToColor("theme_active_color");

            btnDel.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            btnDel.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            btnDel.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            btnDel.ActiveBackColor = Theme.GetResToColor("theme_active_color");

            btnGift.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            btnGift.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            btnGift.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            btnGift.ActiveBackColor = Theme.GetResToColor("theme_active_color");

            commonPanel1.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            commonPanel1.ForeColor = Theme.GetResToColor("theme_common_title_text_color");

            // The base theme is applied after the control colours are set.
            base.SetTheme();
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Rejects a negative rate before anything is changed. The quantity is validated from
            // the box text, while the value applied later is _currentQty.
            if (_currentDiscount < 0)
            {
                MessageBoxEx.ShowCommonTip(this, "请设置正确的优惠");
                return;
            }
            decimal tryValue;
            if (!decimal.TryParse(txtQty.ContentTextBox.Text, out tryValue) || tryValue <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "请设置正确的商品数量");
                return;
            }
            var originalProduct = this.ProductDetail;

            // The pricing block runs only when some input, a +/- button or a change of reduction
            // mode flagged _updateDiscounted. Otherwise a discount typed without any flagged event
            // is ignored.
            if (_updateDiscounted)
            {
                // Recomputes the line's starting rate the same way Load does, so that an unchanged
                // rate does not rewrite the prices. Example: OriginalTotal 30 and FinalTotal 24
                // give 80; a stored non-zero DiscountRate takes precedence.
                decimal originalDiscount = 100;
                if (ProductDetail.OriginalTotal > 0)
                {
                    decimal.TryParse((ProductDetail.FinalTotal / ProductDetail.OriginalTotal * 100).ToString("0.########"), out originalDiscount);
                }
                if (ProductDetail.DiscountRate != 0)
                {
                    originalDiscount = ProductDetail.DiscountRate;
                }
                if (_currentDiscount > 100 || _currentDiscount < 0)
                {
                    MessageBoxEx.ShowCommonTip(this, "折扣率错误，请重试");
                    return;
                }
                // A rate below the user's configured minimum needs a higher-privileged user. A
                // null result from the authority dialog means it was cancelled; false means the
                // entered user also lacks the right.
                if (CommonBasicData.UserInfo.ProductMinDiscountPercent > 0 && _currentDiscount < CommonBasicData.UserInfo.ProductMinDiscountPercent)
                {
                    if (!MessageBoxEx.ShowQuestion("折扣优惠权限不足,是否录入更高权限的用户?"))
                    {
                        return;
                    }
                    var check = AuthorityForm.VerificationAuthorityBillDiscountRate("PosRight.CheckOut.BillDiscount", _currentDiscount);
                    if (check == null)
                    {
                        return;
                    }
                    if (check == false)
                    {
                        MessageBoxEx.ShowMessage("录入的用户优惠权限不足，请重新输入");
                        return;
                    }
                }

                if (_currentDiscount != originalDiscount)
                {
                    // These totals still use the old ProductDetail.Qty; when the quantity changed,
                    // the block below recomputes them with the new one. Example: retail 10,
                    // _discountPrice 2, qty 3 gives FinalPrice 8, OriginalTotal 30, FinalTotal 24
                    // and DiscountTotal 6.
                    this.ProductDetail.FinalPrice = ProductDetail.RetailPrice - _discountPrice;
                    this.ProductDetail.OriginalTotal = (ProductDetail.RetailPrice * ProductDetail.Qty).Total();
                    this.ProductDetail.FinalTotal = (ProductDetail.FinalPrice * ProductDetail.Qty).Total();
                    this.ProductDetail.DiscountTotal = this.ProductDetail.OriginalTotal - this.ProductDetail.FinalTotal;

                    // The line is tagged as a product discount only when the price actually
                    // differs from retail. A rate that works out to no reduction clears the
                    // discount tag and the stored rate.
                    if (this.ProductDetail.FinalPrice != this.ProductDetail.RetailPrice)
                    {
                        this.ProductDetail.ProjectMasterId = (long)DiscountTypeEnum.ProductDiscount;
                        this.ProductDetail.ProjectMasterName = DiscountTypeEnum.ProductDiscount.GetEnumAttribute<DescriptionAttribute>().Description;
                        this.ProductDetail.DiscountRate = _currentDiscount;
                    }
                    else
                    {
                        this.ProductDetail.ProjectMasterId = 0;
                        this.ProductDetail.ProjectMasterName = string.Empty;
                        this.ProductDetail.DiscountRate = 0;
                    }

                    var productInfo = $"商品编号：{this.ProductDetail.ProductId}," +
                             $"名称：{this.ProductDetail.ProductName}," +
                             $"数量：{this.ProductDetail.Qty}";

                    LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}在商品信息修改页对商品进行优惠",
                                $"{productInfo},优惠后金额：{this.ProductDetail.FinalTotal:0.00},优惠时间：{CommonBasicData.AppDateTime}");
                }
                // Saves the chosen reduction mode, per unit or per subtotal, so the next opening
                // of this form preselects it in Load.
                var locationConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("UpdateDetailIsTotalOrPrice");
                if (locationConfig.IsSelected != GetReductionType())
                {
                    locationConfig.IsSelected = GetReductionType();
                    CommonLocationConfigs.SetConfigData("UpdateDetailIsTotalOrPrice", locationConfig);
                }
            }
            // Applies the working quantity whether or not _updateDiscounted was set, recomputing
            // all three totals from the current FinalPrice.
            if (ProductDetail.Qty != _currentQty)
            {
                this.ProductDetail.Qty = _currentQty;
                this.ProductDetail.OriginalTotal = (ProductDetail.RetailPrice * ProductDetail.Qty).Total();
                this.ProductDetail.FinalTotal = (ProductDetail.FinalPrice * ProductDetail.Qty).Total();
                this.ProductDetail.DiscountTotal = (this.ProductDetail.OriginalTotal - this.ProductDetail.FinalTotal).Total();

                var productInfo = $"商品编号：{this.ProductDetail.ProductId}," +
                    $"名称：{this.ProductDetail.ProductName}," +
                    $"数量：{this.ProductDetail.Qty}";

                LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}在商品信息修改页修改了商品数量",
                            $"{productInfo},修改后金额：{this.ProductDetail.FinalPrice * this.ProductDetail.Qty},修改时间：{CommonBasicData.AppDateTime}");
            }
            // The gift flag is applied only when it differs from the line. The log text
            // distinguishes gifting from cancelling a gift.
            if (this.ProductDetail.IsGift != _productGift)
            {
                this.ProductDetail.IsGift = _productGift;
                var action = "赠送";
                if (!this.ProductDetail.IsGift)
                {
                    action = "取消赠送";
                }

                var productInfo = $"商品编号：{this.ProductDetail.ProductId}," +
                             $"名称：{this.ProductDetail.ProductName}";

                LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}在商品信息修改页进行商品{action}操作",
                            $"{productInfo},操作时间：{CommonBasicData.AppDateTime}");
            }

            // A before-and-after taste summary of name:total pairs is built, so a log entry is
            // written only when the taste selection really changed.
            var originalTasteInfo = string.Empty;
            if (this.ProductDetail.Tastes?.Count > 0)
            {
                originalTasteInfo = "口味：" + string.Join("、", this.ProductDetail.Tastes.Select(t => $"{t.TasteName}:{t.FinalTotal}")) + " ";
            }
            // The taste list is rebuilt from the picker controls. When no picker was built
            // (not catering, or the bill is settled), the saved list is kept.
            if (panelTastes.Controls.Count > 0)
            {
                this.ProductDetail.Tastes = new List<BillOrderDetail4TasteEntity>();
            }
            for (int i = 0; i < panelTastes.Controls.Count; i++)
            {
                // Load only ever adds SelectTastesControl instances to panelTastes, so each child
                // can be read as one. Each selected taste is priced at the line's final quantity.
                var tControl = panelTastes.Controls[i] as SelectTastesControl;
                if (tControl.SelectTastes?.Count > 0)
                {
                    foreach (var taste in tControl.SelectTastes)
                    {
                        this.ProductDetail.Tastes.Add(new BillOrderDetail4TasteEntity
                        {
                            ProductDetailGUID= ProductDetail.GUID,
                            OrderDetailId = this.ProductDetail.OrderDetailId,
                            TasteGroupId = taste.GroupId,
                            TasteId = taste.Id,
                            TasteName = taste.Name,
                            InitPrice = taste.Price,
                            Qty = this.ProductDetail.Qty,
                            FinalTotal = this.ProductDetail.Qty * taste.Price
                        });
                    }
                }
            }
            var newTasteInfo = string.Empty;
            if (this.ProductDetail.Tastes?.Count > 0)
            {
                newTasteInfo = "口味：" + string.Join("、", this.ProductDetail.Tastes.Select(t => $"{t.TasteName}:{t.FinalTotal}")) + " ";
            }
            if (!originalTasteInfo.Equals(newTasteInfo))
            {
                LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}在商品信息修改页对商品口味进行修改",
                            $"{newTasteInfo}");
            }
            // Closes with an OK result; the caller reads the modified ProductDetail.
            this.DialogResultOKClose();
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateDetailForm_Load(object sender, EventArgs e)
        {
            // Selecting the saved reduction mode first makes GetReductionType valid for the text
            // formatting below. Because the mode matches the saved setting, Red_Click leaves
            // _updateDiscounted false.
            var locationConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("UpdateDetailIsTotalOrPrice");
            if (locationConfig.IsSelected)
            {
                Red_Click(redTotal, null);
            }
            else
            {
                Red_Click(redPrice, null);
            }

            // Derives the starting rate from the totals, e.g. 24 / 30 * 100 = 80, then prefers a
            // stored non-zero DiscountRate.
            if (ProductDetail.OriginalTotal > 0)
            {
                this._currentDiscount = ProductDetail.FinalTotal / ProductDetail.OriginalTotal * 100;
            }
            if (ProductDetail.DiscountRate != 0)
            {
                this._currentDiscount = ProductDetail.DiscountRate;
            }
            // The working quantity and gift flag are set before any box text is filled. Filling
            // the boxes fires their TextChanged handlers, which read _currentQty.
            this._currentQty = ProductDetail.Qty;
            this._productGift = ProductDetail.IsGift;

            var productName = ProductDetail.ProductName;
            if (!string.IsNullOrEmpty(ProductDetail.StandardName))
            {
                productName = productName + " / " + ProductDetail.StandardName;
            }
            lblProductName.Text = productName;
            lblProductCode.Text = ProductDetail.ProductCode;
            lblProductTotalPrice.Text = ProductDetail.RetailPrice.ToString("0.00");
            // Each input is enabled only when both the product attribute and the user's permission
            // allow it.
            txtPrice.Enabled = ProductDetail.IsAllowBargain && UserPermission.PosRight_CheckOut_PriceRevision;

            // The reduction box shows the per-unit amount, or that amount times the quantity in
            // subtotal mode. Example: retail 10, final price 8, qty 3 shows 2 or 6.
            if (!GetReductionType())
            {
                txtPrice.ContentTextBox.Text = (ProductDetail.RetailPrice - ProductDetail.FinalPrice).ToString("0.######");
            }
            else
            {
                txtPrice.ContentTextBox.Text = ((ProductDetail.RetailPrice - ProductDetail.FinalPrice)*ProductDetail.Qty).ToString("0.######");
            }
            lblTotal.Text = ProductDetail.FinalTotal.ToString("0.##");

            // Quantity cannot be edited for serial-numbered lines, or for weighed lines whose
            // scale setup forbids it.
            txtQty.Enabled = !ProductDetail.IsEnableSerialNumber && IsUpdateQtyProduct();
            txtQty.ContentTextBox.Text = ProductDetail.Qty.ToString("0.0##");

            tipGift.Visible = _productGift;

            txtDiscount.Enabled = ProductDetail.IsAllowDiscount && UserPermission.PosRight_CheckOut_Discount;
            // Setting this text fires DiscountTextBox_TextChanged, which derives _discountPrice
            // and the subtotal from the starting rate.
            txtDiscount.ContentTextBox.Text = _currentDiscount.ToString("0.##");
            // Taste pickers are built only for catering bills that are not yet settled; in other
            // cases the panel stays hidden and the saved tastes are kept.
            if (CommonBasicData.PosBindInfo.IndustryType == IndustryTypeEnum.Catering && BillState == BillStateEnum.NoSettlement)
            {
                var tasteGroups = IocService.DBOperaion<IBaseDataBLL, List<TasteGroupEntity>>(DatabaseOperationEnum.GetProductTasteGroups, ProductDetail.ProductId);
                if (tasteGroups?.Count > 0)
                {
                    // The keypad is moved up to make room for the taste panel below it.
                    keyboard.Location = new Point(442, 13);
                    panelTastes.Visible = true;
                    Control lastControl = null;
                    foreach (var tGroup in tasteGroups)
                    {
                        var tastes = IocService.DBOperaion<IBaseDataBLL, List<TasteEntity>>(DatabaseOperationEnum.GetTastes, tGroup.Id);
                        if (tastes == null || tastes?.Count <= 0)
                            continue;

                        // Preselects the line's saved tastes of this group by matching taste ids
                        // against the current list; saved tastes that are no longer listed are
                        // dropped.
                        var tControl = new SelectTastesControl
                        {
                            Width = panelTastes.Width - 18,
                            SelectTastes = ProductDetail.Tastes?.FindAll(t => t.TasteGroupId == tGroup.Id)?.Select(ts => tastes.Find(tt => tt.Id == ts.TasteId))?.Where(t => t != null)?.ToList() ?? new List<TasteEntity>()
                        };
                        panelTastes.Controls.Add(tControl);
                        tControl.TasteSize = new Size(95, 30);
                        tControl.TastesPadding = new Padding(5);
                        tControl.TasteFont = new Font("微软雅黑", 10F,FontStyle.Bold);
                        tControl.TasteOtherFont = new Font("微软雅黑", 9F);
                        tControl.SetDatas(tGroup, tastes);
                        // The first picker keeps its default location; each later one is placed 10
                        // pixels below the previous one.
                        if (lastControl != null)
                        {
                            tControl.Location = new Point(0, lastControl.Location.Y + lastControl.Height + 10);
                        }
                        lastControl = tControl;
                    }
                }
            }
        }

        /// <summary>
        /// Points the keypad at the box that gained focus and re-arms first-input replacement.
        /// _effectiveKeyUp is cleared so that no KeyUp is counted until a key is accepted.
        /// </summary>
        private void ContentTextBox_GotFocus(object sender, EventArgs e)
        {
            _isFirstInput = true;
            _effectiveKeyUp = false;
            var cTextBox = sender as TextBoxEx;
            keyboard.InputDataControl = cTextBox;
            _currentInput = cTextBox;
        }

        /// <summary>
        /// Backspace (8) and Enter bypass validation. Every other typed character goes through the
        /// keypad check, which may reject it via Handled. _effectiveKeyUp remembers whether the key
        /// was accepted for ContentTextBox_KeyUp.
        /// </summary>
        private void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && e.KeyChar != (char)Keys.Return)
            {
                var args = new InputClickKeyPressEventArgs(e.KeyChar.ToString());
                Keyboard_BeforeInputClick(sender, args);
                e.Handled = args.Handled;

                _effectiveKeyUp = !e.Handled;
            }
        }

        /// <summary>
        /// 虚拟键盘点击KeyPress验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            // Clears the box on the first key after focus, so the typed value replaces the one
            // shown.
            if (_isFirstInput)
            {
                _currentInput.Text = string.Empty;
                _isFirstInput = false;
            }
            // Allowed decimals: 3 for the quantity box, 0 for the discount rate when its box has
            // focus, and 2 otherwise. ExtensionLibrary.ValidateNumber decides whether the key is
            // acceptable, and its inverse becomes Handled.
            var decimalDigits = 2;
            if (sender == txtQty.ContentTextBox)
            {
                decimalDigits = 3;
            }
            else if (txtDiscount.ContentTextBox.Focused)
            {
                decimalDigits = 0;
            }
            e.Handled = !ExtensionLibrary.ValidateNumber(_currentInput.Text.Trim(), e.KeyString, decimalDigits != 0, decimalDigits);

            // Builds the text the box would hold after this key. When the key replaces a
            // selection, the key string is inserted at the selection start, clamped to the text
            // length.
            var newValue = _currentInput.Text + e.KeyString;
            if (e.RemoveCount > 0)
            {
                newValue = _currentInput.Text.Insert(Math.Min(e.RemoveStartIndex, _currentInput.Text.Length), e.KeyString);
            }

            // Rejects a value starting with "00", e.g. pressing 0 in a box holding "0".
            if (!e.Handled && newValue.StartsWith("00"))
            {
                e.Handled = true;
            }
            else if (!e.Handled && _isFirstInput)
            {
                _currentInput.Text = string.Empty;
                _isFirstInput = false;
            }
            // Any accepted key that leaves a parseable number in one of the three boxes marks the
            // pricing as changed for BtnOk_Click.
            if (!e.Handled && (_currentInput == txtDiscount.ContentTextBox || _currentInput == txtPrice.ContentTextBox || _currentInput == txtQty.ContentTextBox)
                && decimal.TryParse(newValue, out _))
            {
                _updateDiscounted = true;
            }
        }

        /// <summary>
        /// Flags a change only after an accepted key, judging by the box's final text.
        /// </summary>
        private void ContentTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (_effectiveKeyUp)
            {
                var cTextBox = sender as TextBoxEx;
                if ((cTextBox == txtDiscount.ContentTextBox || cTextBox == txtPrice.ContentTextBox || cTextBox == txtQty.ContentTextBox)
                    && decimal.TryParse(cTextBox.Text, out _))
                {
                    _updateDiscounted = true;
                }
            }
        }

        /// <summary>
        /// Recomputes from the discount box, whatever the sender is.
        /// </summary>
        private void ContentTextBox_LostFocus(object sender, EventArgs e)
        {
            DiscountTextBox_TextChanged(sender, e);
        }

        /// <summary>
        /// Rate to reduction. Example: retail 10 at rate 80 with qty 3 gives _discountPrice 2, a
        /// subtotal of 24, and a reduction box showing 2 (per unit) or 6 (subtotal). The reduction
        /// box is not rewritten while it has focus, so the value the user is typing is kept.
        /// </summary>
        private void DiscountTextBox_TextChanged(object sender, EventArgs e)
        {
            if (decimal.TryParse(txtDiscount.ContentTextBox.Text, out decimal newValue))
            {
                _currentDiscount = newValue;
                _discountPrice = ProductDetail.RetailPrice - ProductDetail.RetailPrice * newValue / 100;
                var newTotal = (ProductDetail.RetailPrice - _discountPrice) * _currentQty;
                if (!txtPrice.ContentTextBox.Focused)
                {
                    if (!GetReductionType())
                    {
                        txtPrice.ContentTextBox.Text = _discountPrice.ToString("0.##");
                    }
                    else
                    {
                        txtPrice.ContentTextBox.Text = (_discountPrice*_currentQty).ToString("0.##");
                    }
                }
                lblTotal.Text = newTotal.ToString("0.##");
            }
        }

        /// <summary>
        /// Reduction to rate, the reverse of DiscountTextBox_TextChanged. A subtotal reduction is
        /// first divided by the quantity; e.g. 6 over qty 3 is 2 per unit, and 100 - 2 / 10 * 100
        /// gives 80. The rate is rounded to a whole percent.
        /// </summary>
        private void PriceTextBox_TextChanged(object sender, EventArgs e)
        {
            {
                if (decimal.TryParse(txtPrice.ContentTextBox.Text, out decimal newValue))
                {
                    var pValue = newValue;

                    if (GetReductionType())
                    {
                        pValue = pValue / _currentQty;
                    }
                    // A zero reduction resets the rate to 100 unless the user is editing the rate
                    // box.
                    if (pValue == 0)
                    {
                        if (!txtDiscount.ContentTextBox.Focused)
                        {
                            txtDiscount.ContentTextBox.Text = "100";
                        }
                        return;
                    }
                    // Skipped when the retail price is 0, which would divide by zero, or when the
                    // rate box has focus, so the typed rate is kept.
                    if (ProductDetail.RetailPrice != 0 && !txtDiscount.ContentTextBox.Focused)
                    {
                        txtDiscount.ContentTextBox.Text = (100 - pValue / ProductDetail.RetailPrice * 100).ToString("0");
                    }
                }
            }
        }

        /// <summary>
        /// Quantity to rate. A zero quantity is ignored and _currentQty keeps its previous value.
        /// </summary>
        private void QtyTextBox_TextChanged(object sender, EventArgs e)
        {
            if (decimal.TryParse(txtQty.ContentTextBox.Text, out decimal newValue))
            {
                if (newValue == 0)
                {
                    return;
                }
                _currentQty = newValue;
                try
                {
                    // A zero or unparseable reduction leaves the rate alone; the finally block
                    // still refreshes the subtotal.
                    decimal.TryParse(txtPrice.ContentTextBox.Text, out decimal oldQtyTotal);
                    if (oldQtyTotal == 0)
                    {
                        return;
                    }
                    // Per-unit mode scales the reduction by the quantity, so the rate stays put: 2
                    // * 3 / 30 gives 80. Subtotal mode keeps the total reduction fixed, so the
                    // rate shifts: 6 over qty 4 at retail 10 gives 100 - 15 = 85.
                    if (!GetReductionType())
                    {
                        oldQtyTotal = oldQtyTotal * newValue;
                    }
                    txtDiscount.ContentTextBox.Text = (100 - oldQtyTotal / (ProductDetail.RetailPrice * newValue) * 100).ToString("0");
                }
                finally
                {
                    // In per-unit mode the subtotal is refreshed here. In subtotal mode it is left
                    // to DiscountTextBox_TextChanged, which runs when the rate text changes.
                    if (!GetReductionType())
                    {
                        var newTotal = (ProductDetail.RetailPrice - _discountPrice) * _currentQty;
                        lblTotal.Text = newTotal.ToString("0.##");
                    }
                }
            }
        }

        /// <summary>
        /// Highlights the clicked toggle in orange, restores the other to theme colours, and
        /// records the choice in both Tags. QtyTextBox_TextChanged then recomputes the rate for the
        /// new mode.
        /// </summary>
        private void Red_Click(object sender, EventArgs e)
        {
            (sender as CommonPanel).BackColor = Color.FromArgb(252, 141, 59);
            (sender as CommonPanel).ForeColor = Color.White;
            (sender as CommonPanel).Tag = true;

            if (sender == redTotal)
            {
                redPrice.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                redPrice.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                redPrice.Tag = false;
            }
            else
            {
                redTotal.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                redTotal.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                redTotal.Tag = false;
            }
            QtyTextBox_TextChanged(null, null);

            // A mode different from the saved setting marks the pricing as changed, so BtnOk_Click
            // applies it and saves the new mode.
            var locationConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("UpdateDetailIsTotalOrPrice");
            if (locationConfig.IsSelected != GetReductionType())
            {
                _updateDiscounted = true;
            }
        }

        /// <summary>
        /// Decrements only values above 1, so the result stays positive, e.g. 1.5 becomes "0.5" and
        /// 3 becomes "2.0".
        /// </summary>
        private void BtnRemove_Click(object sender, EventArgs e)
        {
            if (ProductDetail.IsEnableSerialNumber)
            {
                MessageBoxEx.ShowCommonTip(this, "序列号商品禁止修改数量");
                return;
            }
            if (!IsUpdateQtyProduct())
            {
                MessageBoxEx.ShowCommonTip(this, "非自动确认称重商品禁止修改数量");
                return;
            }
            decimal tryValue;
            if (decimal.TryParse(txtQty.ContentTextBox.Text, out tryValue) && tryValue > 1)
            {
                txtQty.ContentTextBox.Text = (tryValue - 1).ToString("0.0##");
                _updateDiscounted = true;
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
            }
        }

        /// <summary>
        /// Adds one to any parseable quantity; the box's TextChanged handler then updates
        /// _currentQty and the rate.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            if (ProductDetail.IsEnableSerialNumber)
            {
                MessageBoxEx.ShowCommonTip(this, "序列号商品禁止修改数量");
                return;
            }
            if (!IsUpdateQtyProduct())
            {
                MessageBoxEx.ShowCommonTip(this, "非自动确认称重商品禁止修改数量");
                return;
            }
            decimal tryValue;
            if (decimal.TryParse(txtQty.ContentTextBox.Text, out tryValue))
            {
                txtQty.ContentTextBox.Text = (tryValue + 1).ToString("0.0##");
                _updateDiscounted = true;
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
            }
        }

        /// <summary>
        /// Without the gift permission, the cashier may have a higher-privileged user authorize.
        /// check stays null if that is declined, and only an explicit true continues.
        /// </summary>
        private void BtnGift_Click(object sender, EventArgs e)
        {
            if (!UserPermission.PosRight_CheckOut_Present)
            {
                bool? check = null;
                if (MessageBoxEx.ShowQuestion("赠送权限不足,是否录入更高权限的用户?"))
                {
                    check = AuthorityForm.VerificationAuthority("PosRight.CheckOut.Present");
                    if (check == false)
                    {
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "商品赠送(KeyboardLargess)");
                    }
                }
                if (check != true)
                {
                    return;
                }
            }
            if (!ProductDetail.IsAllowGive)
            {
                MessageBoxEx.ShowMessage("当前商品不允许赠送", "服务器修改商品属性为允许赠送");
                return;
            }
            // Toggles only the pending flag and badge; ProductDetail.IsGift changes on confirm.
            _productGift = !_productGift;
            this.tipGift.Visible = _productGift;
        }

        /// <summary>
        /// After confirmation, raises DeleteProduct with the button as sender and closes the form
        /// without applying any pending edits.
        /// </summary>
        private void BtnDel_Click(object sender, EventArgs e)
        {
            if (MessageBoxEx.ShowQuestion("确定删除当前商品？"))
            {
                DeleteProduct?.Invoke(sender, e);
                this.Close();
            }
        }

        /// <summary>
        /// Pricing mode 2 marks weighed goods. For those, the quantity is editable only with no
        /// weigh config, with device "None", or with quick weighing and auto-confirm both on and
        /// series weighing off. All other pricing modes are always editable.
        /// </summary>
        private bool IsUpdateQtyProduct()
        {
            if (ProductDetail.PricingMode == 2)//称重
            {
                var weighEntity = WeighConfig.GetWeighConfig();
                if (weighEntity == null || weighEntity.DeviceName.Equals("None")
                    || (!weighEntity.DeviceName.Equals("None")
                    && weighEntity.IsQuickWight != 0
                    && weighEntity.IsAutoOk != 0
                    && weighEntity.IsSeriesWeight == 0))
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 是否按小计立减
        /// </summary>
        /// <returns></returns>
        private bool GetReductionType()
        {
            // True means the subtotal toggle is selected. Before any selection, Tag is null, which
            // Convert.ToBoolean turns into false, i.e. per-unit mode.
            return Convert.ToBoolean(redTotal.Tag);
        }
    }
}
