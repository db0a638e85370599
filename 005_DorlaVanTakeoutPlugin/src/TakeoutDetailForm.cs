/*
 * Shows one takeout order read-only and prints it on demand. The constructor builds the controls,
 * then hooks Load and Shown; the caller must set TakeoutData before the form loads, because the
 * Load handler reads it without a null check. On Load, the order's fields go into the labels and
 * text boxes on the right panel. Discounts and payments are merged by name into two small grids,
 * and order lines fill the main grid. SetTheme colours the controls from theme resource keys. The
 * J key or the OK button prints a refund or order receipt chosen by trade status, with optional
 * per-item labels.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore;
using ZalneVio.PrintLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DorlaVan.TakeoutPlugin
{
    /// <summary>
    /// 外卖订单详情界面
    /// </summary>
    public partial class TakeoutDetailForm : ContentForm
    {
        /// <summary>
        /// 当前界面绑定的订单对象
        /// </summary>
        public TakeoutDataEntity TakeoutData { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TakeoutDetailForm()
        {
            // Must run first: InitControl, InitEvent and SetTheme all touch controls that only
            // exist after this call.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件状态
        /// </summary>
        void InitControl()
        { }

        /// <summary>
        /// 初始化界面事件绑定信息
        /// </summary>
        void InitEvent()
        {
            // Load fills every field from TakeoutData. Shown fires after Load, so the grid is
            // already filled when it takes focus.
            this.Load += TakeoutDetailForm_Load;
            this.Shown += TakeoutDetailForm_Shown;
        }

        /// <summary>
        /// 设置界面元素样式（实体中的样式）
        /// </summary>
        protected override void SetTheme()
        {
            // Resource keys are looked up on the current Theme; the gradient under the right-hand
            // column gets its own start and end colours.
            detailTopColor.StartColor = this.Theme.GetResToColor("theme_takeoutpage_detailtopsplit_start_color");
            detailTopColor.EndColor = this.Theme.GetResToColor("theme_takeoutpage_detailtopsplit_end_color");

            //订单编号
            lblBillNumber.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
            txtBillNumber.BackColor = this.Theme.GetResToColor("theme_common_content_bgcolor");
            txtBillNumber.ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color");

            //地址
            lblAddress.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
            txtAddress.BackColor = this.Theme.GetResToColor("theme_common_content_bgcolor");
            txtAddress.ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color");

            //备注
            lblRemark.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
            txtRemark.BackColor = this.Theme.GetResToColor("theme_common_content_bgcolor");
            txtRemark.ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color");

            //订单流水号、当前订单状态、背景色
            lblState.BackColor = this.Theme.GetResToColor("theme_takeoutpage_billdetail_stateinfo_bgcolor");
            lblSerialCode.BackColor = this.Theme.GetResToColor("theme_takeoutpage_billdetail_stateinfo_bgcolor");
            lblSerialCode.ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color");

            //实收等信息背景色
            panelPriceInfo.BackColor = this.Theme.GetResToColor("theme_takeoutpage_billdetail_payinfo_bgcolor");

            //重置父类样式为打底颜色
            base.SetTheme();
            // Assigned after base.SetTheme, so these takeout-specific gradient colours are the
            // ones left in place, whatever the base assigns to topSplitControl.
            topSplitControl.StartColor = this.Theme.GetResToColor("theme_takeoutpage_topsplit_start_color");
            topSplitControl.EndColor = this.Theme.GetResToColor("theme_takeoutpage_topsplit_end_color");
        }

        #region 界面按键响应事件

        /// <summary>
        /// 界面按键事件
        /// 取消|关闭按键：ESC
        /// 打印按键：J
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than J and Escape are ignored here.
            switch (e.KeyCode)
            {
                case Keys.J:
                    {
                        // The visibility check keeps the shortcut from printing when the print
                        // button is hidden.
                        if (this.btnOk.Visible)
                        {
                            BtnOk_Click(this.btnOk, null);
                        }
                        break;
                    }
                case Keys.Escape:
                    {
                        if (this.btnCancel.Visible)
                        {
                            // The handler is called with null sender and args, so it must not rely
                            // on either.
                            BtnCancel_Click(null, null);
                        }
                        break;
                    }
            }
        }


        /// <summary>
        /// 【打印小票】按键响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Each refund-type or cancel-type status listed here prints a TakeoutRefund receipt.
            // Every other status prints a normal TakeoutOrder receipt.
            switch (TakeoutData.TradStatusCode)
            {
                case PlatformOrderMsgTypeEnum.OrderRefunded:
                case PlatformOrderMsgTypeEnum.OrderCanceled:
                case PlatformOrderMsgTypeEnum.OrderReject:
                case PlatformOrderMsgTypeEnum.OrderRefundRejected:
                case PlatformOrderMsgTypeEnum.OrderAutoRefunded:
                case PlatformOrderMsgTypeEnum.OrderPartRefunded:
                    {
                        PrintManager.PrintBillService<TakeoutRefund>(TakeoutData);
                        break;
                    }
                default:
                    {
                        PrintManager.PrintBillService<TakeoutOrder>(TakeoutData);

                        // The local setting "TakeoutPrintLabel" turns on one ProductTitleBill per
                        // order item. With three items and the option selected, one order receipt
                        // and three labels are printed.
                        if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("TakeoutPrintLabel").IsSelected)
                        {
                            if (this.TakeoutData?.OrderItems?.Count > 0)
                            {
                                foreach (var item in this.TakeoutData.OrderItems)
                                {
                                    PrintManager.PrintBillService<ProductTitleBill>(item);
                                }
                            }
                        }

                        break;
                    }
            }
        }

        #endregion

        #region 界面事件

        /// <summary>
        /// 界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TakeoutDetailForm_Load(object sender, EventArgs e)
        {
            //订单流水号
            this.lblSerialCode.Text = TakeoutData.PlatformCode ?? "";

            //订单状态
            var orderStatus = TakeoutData.TradeStatus ?? "";
            // For mini-program orders still waiting to be accepted, the platform status text is
            // replaced by one based on delivery mode: 1 gives "待收货", 2 gives "待取货", and any other
            // mode keeps TradeStatus.
            if (TakeoutData.Platform == InsidePlatformTypeEnum.WeiXinMiniProgram && TakeoutData.TradStatusCode == PlatformOrderMsgTypeEnum.WaitAccept)
            {
                switch (TakeoutData.MallExtend.DeliveryMode)
                {
                    case 1:
                        orderStatus = "待收货";
                        break;
                    case 2:
                        orderStatus = "待取货";
                        break;
                    default:
                        break;
                }
            }
            this.lblState.Text = orderStatus;

            //订单号
            string billNumber = TakeoutData.OrderID;
            // Whenever MallExtend exists, its BillNumber is shown in place of OrderID.
            if (TakeoutData.MallExtend != null)
            {
                billNumber = TakeoutData.MallExtend.BillNumber;
            }
            this.txtBillNumber.Text = billNumber;

            this.lblUserName.TextContent = TakeoutData.AddName;
            this.lblPhone.TextContent = TakeoutData.AddMobile;
            this.lblDateTime.TextContent = TakeoutData.CreateTime.ToString("yyyy-MM-dd HH:mm:ss");
            this.lblDeliveryTime.TextContent = TakeoutData.ExpectedDeliveryTime;

            var target = TakeoutData.MallExtend?.DeliveryTimes;
            if (target != null)
            {
                // Builds the window text. For begin date D1 at 9:05 and end 10:30 on the same
                // date, the result is "D1 09:05-10:30". If the end date D2 differs, the result is
                // "D1 09:05到D2 -10:30".
                string endTime = $"-{target.EndHours:00}:{target.EndMinute:00}";
                if (!target.BeginDate.Equals(target.EndDate))
                {
                    endTime = $"到{target.EndDate} {endTime}";
                }
                string timerTemp = $"{target.BeginDate} {target.BeginHours:00}:{target.BeginMinute:00}{endTime}";
                this.lblDeliveryTimes.TextContent = target == null ? "-" : timerTemp;
                // Shows "-" when no TargetDate is set.
                this.lblTargetDate.TextContent = target?.TargetDate?.ToString("yyyy-MM-dd") ?? "-";
            }
            else
            {
                // Without a delivery window, both rows are hidden and the fields below move up
                // into their space.
                this.lblDeliveryTimes.Visible = false;
                this.lblTargetDate.Visible = false;

                // Reads lblAddress.Y (250) before lblAddress is moved, so the price panel lands at
                // 250 instead of 311. Reversing these two steps would put it at 196 instead.
                this.panelPriceInfo.Location = new System.Drawing.Point(this.panelPriceInfo.Location.X, this.lblAddress.Location.Y);

                // Address moves to the hidden window row (196) and remark to the hidden
                // target-date row (222).
                this.lblAddress.Location = new System.Drawing.Point(this.lblAddress.Location.X, this.lblDeliveryTimes.Location.Y);
                this.txtAddress.Location = new System.Drawing.Point(this.txtAddress.Location.X, this.lblDeliveryTimes.Location.Y);

                this.lblRemark.Location = new System.Drawing.Point(this.lblRemark.Location.X, this.lblTargetDate.Location.Y);
                this.txtRemark.Location = new System.Drawing.Point(this.txtRemark.Location.X, this.lblTargetDate.Location.Y);

                // Designer values: discounts 373 with height 80 become 313 with height 110, ending
                // at 423. Payments 454 with height 78 become 424 with height 108, ending at 532,
                // inside the 534-high panel.
                this.gridDiscounts.Location = new System.Drawing.Point(this.gridDiscounts.Location.X, this.gridDiscounts.Location.Y - 60);
                this.gridDiscounts.Height += 30;

                this.gridPaymentWay.Location = new System.Drawing.Point(this.gridPaymentWay.Location.X, this.gridPaymentWay.Location.Y - 30);
                this.gridPaymentWay.Height += 30;
            }

            // Parts are joined with no separator; a null part adds nothing.
            this.txtAddress.Text = TakeoutData.AddProvince + TakeoutData.AddCity + TakeoutData.AddDistrict + TakeoutData.AddAddr;

            var remark = TakeoutData.BuyerMemo;
            this.txtRemark.Text = remark;
            // Amounts use two decimals, so 12.5 shows as "12.50".
            this.lblOriginalTotal.TextContent = TakeoutData.WmOrderTotalAmount.ToString("0.00");
            this.lblLunchBoxFee.TextContent = TakeoutData.LunchBoxFee.ToString("0.00");
            this.lblDlyFee.TextContent = TakeoutData.DlyFee.ToString("0.00");
            this.lblFinalTotal.TextContent = TakeoutData.TotalFee.ToString("0.00");

            // The title starts from the platform enum's Description attribute; the switch below
            // only appends to it.
            string orderType = TakeoutData.Platform.GetEnumAttribute<System.ComponentModel.DescriptionAttribute>().Description;

            switch (TakeoutData.Platform)
            {
                case InsidePlatformTypeEnum.ZhaoEvtaNix:
                    // The shop's distribution type picks the suffix: "2" self-pickup, "3"
                    // third-party delivery, anything else takeout.
                    switch (TakeoutData.QctExtend.Shop.DistributionTypeID)
                    {
                        case "2":
                            orderType += "自提";
                            break;
                        case "3":
                            orderType += "第三方配送";
                            break;
                        default:
                            orderType += "外卖";
                            break;
                    }
                    break;
                case InsidePlatformTypeEnum.WeiXinMiniProgram:
                    {
                        string isGroupPurchaseStr = string.Empty;
                        // The group-buy marker is placed before the delivery suffix, so a
                        // group-buy pickup order ends in "拼团自提".
                        if (this.TakeoutData.MallExtend.IsGroupPurchaseOrder)
                        {
                            isGroupPurchaseStr = "拼团";
                        }
                        // For mini-program orders, the expected-delivery row is relabelled and
                        // shows the delivery mode in place of ExpectedDeliveryTime.
                        this.lblDeliveryTime.TitleText = "配送方式";
                        switch (this.TakeoutData.MallExtend.DeliveryMode)
                        {
                            case 1:
                                {
                                    orderType += isGroupPurchaseStr + "配送";
                                    this.lblDeliveryTime.TextContent = "同城配送";
                                    break;
                                }
                            case 2:
                                {
                                    orderType += isGroupPurchaseStr + "自提";
                                    this.lblDeliveryTime.TextContent = "门店自提";
                                    break;
                                }
                            default:
                                {
                                    orderType += isGroupPurchaseStr;
                                    this.lblDeliveryTime.TextContent = "同城配送/门店自提";
                                    break;
                                }
                        }
                    }
                    break;
                case InsidePlatformTypeEnum.Meituan:
                case InsidePlatformTypeEnum.Eleme:
                    {
                        // PtOrder appends the group-buy marker for both delivery platforms.
                        if (this.TakeoutData.PtOrder)
                        {
                            orderType += "拼团";
                        }
                    }
                    break;
                default:
                    break;
            }

            // The window header reads platform, then suffix, then "订单详情".
            this.cirTop.TextContent = orderType + "订单详情";
            this.cirTop.GTextPoint = System.Drawing.Point.Empty;

            // Shared by the discount and payment blocks. It maps a name with two leading spaces to
            // an amount text with two leading spaces.
            Dictionary<string, string> saveValues = new Dictionary<string, string>();

            //优惠信息
            if (TakeoutData.Discounts != null && TakeoutData.Discounts.Count > 0)
            {
                foreach (var item in TakeoutData.Discounts)
                {
                    // Entries with the same DiscountName are summed into one row. For example,
                    // amounts 3 and 2.5 give "  5.50".
                    string key = $"  {item.DiscountName}";
                    if (saveValues.ContainsKey(key))
                    {
                        // The running total is kept as text and parsed back. Parsing accepts the
                        // leading spaces, and parse and format both use the current culture.
                        saveValues[key] = $"  {decimal.Parse(saveValues[key]) + item.DiscountAmount:0.00}";
                    }
                    else
                    {
                        saveValues.Add(key, $"  {item.DiscountAmount:0.00}");
                    }
                }

                //初始化优惠数据
                var keys = saveValues.Keys.ToList();
                for (int i = 0; i < keys.Count; i++)
                {
                    string name = keys[i];
                    string value = saveValues[name];
                    // Rows.Add returns the new row index, which the indexer then uses as [column,
                    // row].
                    var row = gridDiscounts.Rows.Add();
                    gridDiscounts[0, row].Value = name;
                    gridDiscounts[1, row].Value = value;
                }
                // Clearing here keeps discount entries out of the payment grid built next.
                saveValues.Clear();
            }

            //支付信息
            if (TakeoutData.PaymentWaies != null && TakeoutData.PaymentWaies.Count > 0)
            {
                foreach (var item in TakeoutData.PaymentWaies)
                {
                    // Payment ways are merged by name in the same way as discounts: two cash
                    // payments of 10 and 5 become one row, "  15.00".
                    string key = $"  {item.PaymentWayName}";
                    if (saveValues.ContainsKey(key))
                    {
                        saveValues[key] = $"  {decimal.Parse(saveValues[key]) + item.Amount:0.00}";
                    }
                    else
                    {
                        saveValues.Add(key, $"  {item.Amount:0.00}");
                    }

                }
                //初始化平台支付方式数据
                var keys = saveValues.Keys.ToList();
                for (int i = 0; i < keys.Count; i++)
                {
                    string name = keys[i];
                    string value = saveValues[name];
                    var row = gridPaymentWay.Rows.Add();
                    gridPaymentWay[0, row].Value = name;
                    gridPaymentWay[1, row].Value = value;
                }
            }

            // Column 0 stays empty. Columns 1 to 5 take name, quantity, unit, price and subtotal.
            if (TakeoutData.OrderItems != null && TakeoutData.OrderItems.Count > 0)
            {
                foreach (var item in TakeoutData.OrderItems)
                {
                    var row = this.dataGrid.Rows.Add();
                    dataGrid[1, row].Value = item.ProductName;
                    // "0.###" drops trailing zeros, so 2 shows as "2" and 1.5 as "1.5".
                    dataGrid[2, row].Value = item.Qty.ToString("0.###");
                    dataGrid[3, row].Value = item.Unit;
                    dataGrid[4, row].Value = item.MaxPrice.ToString("0.00");
                    // The price column shows MaxPrice, but the subtotal is Qty × Price: quantity 2
                    // at Price 8.5 gives "17.00".
                    dataGrid[5, row].Value = (item.Qty * item.Price).ToString("0.00");
                }
            }
        }

        /// <summary>
        /// 商品展示框获得焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TakeoutDetailForm_Shown(object sender, EventArgs e)
        {
            // The product grid takes focus once the form is visible.
            dataGrid.Focus();
        }
        #endregion

    }
}
