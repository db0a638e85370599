/*
 * Builds one selection panel per qualifying buy-gift activity when the form loads. On OK it turns
 * the chosen products and quantities into gift order lines, each with a matching payment line. The
 * caller sets GiftDatas and OrderPayDetailMaxRowIndex before showing the form, and reads
 * BillOrderDatas and BillPayDetailDatas after it closes. A line is either a free gift, whose whole
 * original total goes to the largess payment way, or a partly payable line, whose reduction goes
 * to the discount payment way.
 */
namespace ZalneVio.CashierPlugin
{
    using ZalneVio.CommonData;
    using ZalneVio.CommonLibrary;
    using ZalneVio.Controls;
    using ZalneVio.Entitys.ClientEntity;
    using ZalneVio.Services;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// 买赠活动手动选赠品：每个满足条件的活动一个赠送面板，确定后生成赠品明细和赠品支付明细
    /// </summary>
    public class BuyGiftSelectProductForm : ContentForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds one BuyGiftStandardControl per activity, stacked top-down; BtnOk_Click reads the
        /// selections back from these controls.
        /// </summary>
        private FlowLayoutPanel panelGifts;

        public BuyGiftSelectProductForm()
        {
            this.InitializeComponent();
            this.InitEvent();
        }

        /// <summary>
        /// 满足条件的买赠活动（键：活动Id；值：活动名称、活动、可赠送的商品）
        /// </summary>
        public Dictionary<long, Tuple<string, ProjectMasterEntity, List<ProjectMaster4BuyGiftsDetailEntity>>> GiftDatas { get; set; }

        /// <summary>
        /// 账单支付明细当前最大行号
        /// </summary>
        public int OrderPayDetailMaxRowIndex { get; set; }

        /// <summary>
        /// 选中的赠品明细
        /// </summary>
        public List<BillOrderDetailEntity> BillOrderDatas { get; private set; } = new List<BillOrderDetailEntity>();

        /// <summary>
        /// 赠品对应的支付明细
        /// </summary>
        public List<BillPayDetailEntity> BillPayDetailDatas { get; private set; } = new List<BillPayDetailEntity>();

        /// <summary>
        /// The panels are built in the Load handler, so GiftDatas must be assigned before the form
        /// is shown; a null GiftDatas gives an empty panel and empty result lists.
        /// </summary>
        private void InitEvent()
        {
            base.Load += (sender, e) =>
            {
                base.cirTop.GTextPoint = Point.Empty;
                foreach (var item in GiftDatas ?? new Dictionary<long, Tuple<string, ProjectMasterEntity, List<ProjectMaster4BuyGiftsDetailEntity>>>())
                {
                    BuyGiftStandardControl control = new BuyGiftStandardControl();
                    control.Width = this.panelGifts.Width - 30;
                    control.SetData(item.Value.Item1, item.Value.Item2, item.Value.Item3);
                    this.panelGifts.Controls.Add(control);
                }
            };
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Fresh lists mean the results hold only what this click collected.
            BillOrderDatas = new List<BillOrderDetailEntity>();
            BillPayDetailDatas = new List<BillPayDetailEntity>();
            // Payment row numbers continue after the bill's current maximum; with a maximum of 3,
            // two selected products get rows 4 and 5.
            int rowIndex = OrderPayDetailMaxRowIndex;
            // Panels are read in the order they were added, which is the enumeration order of
            // GiftDatas.
            foreach (BuyGiftStandardControl control in this.panelGifts.Controls.OfType<BuyGiftStandardControl>())
            {
                foreach (var selected in control.SelectProductStandards)
                {
                    // Zero or negative quantities produce no order line and no payment row, and
                    // they do not use up a row number.
                    if (selected.Item2 <= 0)
                    {
                        continue;
                    }
                    BillOrderDetailEntity gift = BusinessDataCalculate.CreateProductDetail(selected.Item1);
                    gift.Qty = selected.Item2;
                    gift.ProjectMasterId = control.ProjectMaster.Id;
                    gift.ProjectMasterName = control.ProjectMaster.Name;
                    gift.OriginalTotal = (gift.RetailPrice * gift.Qty).Total();
                    // Item2 is what a unit is let off (its retail price less its markup share):
                    // only a gift with a markup is paid for, at that markup.
                    if (control.ProductDiscountPrices.TryGetValue(gift.ProductStandardId, out var prices) && prices.Item1 > prices.Item2)
                    {
                        // Example: with Item1 10 and Item2 7, the final price is 3; for quantity 2
                        // the final total is Total() of 6. With a retail price of 10, the discount
                        // total is Total() of 20 less that amount.
                        gift.FinalPrice = prices.Item1 - prices.Item2;
                        gift.FinalTotal = (gift.FinalPrice * gift.Qty).Total();
                    }
                    else
                    {
                        gift.IsGift = true;
                        gift.FinalPrice = 0M;
                        gift.FinalTotal = 0M;
                    }
                    // For a free gift this equals the whole original total; otherwise it is the
                    // reduction from retail.
                    gift.DiscountTotal = gift.OriginalTotal - gift.FinalTotal;
                    BillOrderDatas.Add(gift);

                    rowIndex++;
                    // The payment way follows IsGift, and the row's amount is the line's discount
                    // total, so the payment rows together cover every reduction granted.
                    PaymentWayEntity paymentWay = gift.IsGift ? CommonBasicData.LargessPaymentWay : CommonBasicData.DiscountPaymentWay;
                    BillPayDetailDatas.Add(new BillPayDetailEntity
                    {
                        RowIndex = rowIndex,
                        PaymentWayId = paymentWay.Id,
                        PaymentWayName = paymentWay.Name,
                        PaymentWayCode = paymentWay.Code,
                        PaymentWayType = paymentWay.PaymentWayType,
                        Amount = gift.DiscountTotal,
                        IsGiftPaymentWay = gift.IsGift,
                        ProjectPayLog = new BillProjectPayLogEntity
                        {
                            RowIndex = rowIndex,
                            ProjectMasterId = control.ProjectMaster.Id,
                            ProjectMasterName = control.ProjectMaster.Name
                        }
                    });
                }
            }
            // Logs the chosen gifts joined as name×quantity, for example "A×2，B×1".
            LogLibrary.InfoLoggerWrite("买赠活动选择赠品", string.Join("，", BillOrderDatas.Select(g => $"{g.ProductName}×{g.Qty}")));
            // Both result lists are complete before the form closes.
            DialogResultOKClose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The gift panel fills the content area, scrolls, and lays out top-down without wrapping.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelGifts = new System.Windows.Forms.FlowLayoutPanel();
            this.cirContent.SuspendLayout();
            base.SuspendLayout();
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(792, 75);
            this.cirTop.TextContent = "选择赠品";
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(792, 8);
            this.cirContent.Controls.Add(this.panelGifts);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(792, 426);
            this.downSplitControl.Location = new System.Drawing.Point(4, 513);
            this.downSplitControl.Size = new System.Drawing.Size(792, 8);
            this.cirDown.Location = new System.Drawing.Point(4, 521);
            this.cirDown.Size = new System.Drawing.Size(792, 75);
            this.panelGifts.AutoScroll = true;
            this.panelGifts.Dock = DockStyle.Fill;
            this.panelGifts.FlowDirection = FlowDirection.TopDown;
            this.panelGifts.WrapContents = false;
            this.panelGifts.Name = "panelGifts";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(800, 600);
            base.Name = "BuyGiftSelectProductForm";
            this.Text = "BuyGiftSelectProductForm";
            this.cirContent.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
