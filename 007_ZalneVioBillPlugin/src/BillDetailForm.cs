/*
 * Shows one bill in detail: the left grid lists its products, the right panel shows the summary
 * labels, and two small grids show payment and discount lines. Construction runs
 * InitializeComponent, then InitControl, then InitEvent. All later work happens in Load and the
 * button handlers, and each of them reads DetailBill, so the caller must set DetailBill before the
 * form is shown. When the bill arrives without product lines, Load reloads it from the local
 * database and, when online, asks the server whether it was uploaded. The return button checks the
 * bill before closing with an OK result, the print button sends a receipt, and the re-upload
 * button marks the bill unsent so the background task sends it again.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.BillPlugin
{
    /// <summary>
    /// 账单详情
    /// </summary>
    public partial class BillDetailForm : ContentForm
    {
        #region 属性
        /// <summary>
        /// 待查看的账单
        /// </summary>
        public BillMasterEntity DetailBill { get; set; } 
        #endregion

        #region 实例化

        /// <summary>
        /// 实例化
        /// </summary>
        public BillDetailForm()
        {
            // InitializeComponent must run first, because InitControl and InitEvent use controls
            // that only exist once the designer code has created them.
            InitializeComponent();

            this.InitControl();

            this.InitEvent();
        }

        #region 初始化控件和事件

        /// <summary>
        /// 初始化控件和控件属性
        /// </summary>
        private void InitControl()
        {
            //设置自动调整主体布局
            this.DynamicLayout = true;

            //重置标题下画线位置
            this.cirTop.GTextPoint = System.Drawing.Point.Empty;

            //餐饮取餐号显示控制
            lblMealCardNumber.Visible = false;
            // The meal number label starts hidden and is shown only for catering stores. Its text
            // is filled in Load, and only when the bill has a meal card number.
            if (CommonBasicData.PosBindInfo.IndustryType == IndustryTypeEnum.Catering)
            {
                lblMealCardNumber.Visible = true;
            }
        }

        /// <summary>
        /// 初始化控件事件
        /// </summary>
        private void InitEvent()
        {
            //窗体加载事件
            this.Load += BillDetailForm_Load;

            //窗体显示完毕，让默认光标留在表格上而不要留在按钮上
            Shown += delegate (object sender, EventArgs e) { this.dataGrid.Focus(); };

            //账单详情表格绘制单元格
            this.dataGrid.CellPainting += this.DataGrid_CellPainting;

            //多个按钮点击事件
            this.btnPrintBill.Click += this.BtnPrintBill_Click;
            // The re-upload button is hidden in the designer. Load decides whether it becomes
            // visible.
            this.AgainUploadBill.Click += this.AgainUploadBill_Click;
        }

        #endregion

        #region 设置主题样式 (重写父类方法)

        /// <summary>
        /// 设置主题样式 (重写父类方法)
        /// </summary>
        protected override void SetTheme()
        {
            //块状颜色，关联主题
            this.detailTopColor.StartColor = this.Theme.GetResToColor("theme_billpage_detailtopsplit_start_color");
            // Every colour and icon here is looked up by a theme resource key, so switching themes
            // changes them without code changes.
            this.detailTopColor.EndColor = this.Theme.GetResToColor("theme_billpage_detailtopsplit_end_color");

            //面板转换为主题图片与主题颜色
            this.panelGridPaymentWays.Icon = this.Theme.GetResToImage("icon_billpage_paymentway");
            this.panelGridPaymentWays.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");

            //面板转换为主题图片与主题颜色
            this.panelGridDiscounts.Icon = this.Theme.GetResToImage("icon_billpage_discounts");
            this.panelGridDiscounts.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");

            //设置账单详情主题
            this.lblBillNumberTitle.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
            this.txtBillNumber.BackColor = this.Theme.GetResToColor("theme_common_content_bgcolor");
            this.txtBillNumber.ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color");
            this.lblRemarkTitle.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
            this.txtRemark.BackColor = this.Theme.GetResToColor("theme_common_content_bgcolor");
            this.txtRemark.ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color");
            this.lblOriginalBillNumberTitle.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
            this.txtOriginalBillNumber.BackColor = this.Theme.GetResToColor("theme_common_content_bgcolor");
            // The detail-panel colours are set before base.SetTheme. The split bar and OK button
            // colours below are set after it, so in this method they are the last values written
            // to those inherited controls.
            this.txtOriginalBillNumber.ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color");

            //加载父类主题样式
            base.SetTheme();

            //控制父类特殊按钮颜色
            this.topSplitControl.StartColor = this.Theme.GetResToColor("theme_billpage_topsplit_start_color");
            this.topSplitControl.EndColor = this.Theme.GetResToColor("theme_billpage_topsplit_end_color");
            // The return button colour is fixed rather than taken from the theme, so it looks the
            // same in every theme.
            this.btnOk.BackColor = Color.FromArgb(93, 92, 131);
        }

        #endregion

        #endregion

        #region 重写父类方法 Window_KeyDown
        /// <summary>
        /// 重写父类方法 Window_KeyDown
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            //窗体KeyDown事件
            switch (e.KeyCode)
            {
                // Escape and the A and J keys call the same handlers as the cancel, return and
                // print buttons, matching the "(A)" and "(J)" in the captions. The handlers get
                // null sender and args, which works because none of the shown handlers read them.
                case Keys.Escape:
                    this.BtnCancel_Click(null, null);
                    break;
                // Return is caught and does nothing, so pressing Enter neither confirms nor closes
                // the form.
                case Keys.Return:
                    break;
                case Keys.A:
                    this.BtnOk_Click(null, null);
                    break;
                case Keys.J:
                    this.BtnPrintBill_Click(null, null);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 控件事件
        #region 关闭窗体
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender">默认对象</param>
        /// <param name="e">参数</param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // 判断该账单是否有会员次卡购买单
            if (DetailBill.IsCounterCard)
            {
                // The checks run in order. The first one that fails shows its warning and returns
                // without closing. Only a bill that passes all four reaches DialogResultOKClose.
                MessageBoxEx.ShowWarning("该账单为会员次卡购买单，无法进行退货");
                return;
            }

            // 判断该账单是不是有一卡通的具体
            if (DetailBill.BillTypeDetail == BillTypeDetailEnum.openmemberoneCard || DetailBill.IsOneCardPay)
            {
                MessageBoxEx.ShowWarning("该账单为一卡通购买单，无法进行退货");
                return;
            }

            // 判断账单是否为退货类账单或已经完成退货
            if (DetailBill.BillType == (int)BillTypeEnum.Refund || DetailBill.BillType == (int)BillTypeEnum.ScoreRefund || DetailBill.BillType == (int)BillTypeEnum.ReverseVerification
                || DetailBill.ClientBillOrderDetailList.Sum(p => p.Qty) == DetailBill.ClientBillOrderDetailList.Sum(p => p.BackQty))
            {
                // The "already fully returned" test compares total sold quantity with total
                // returned quantity. Lines with Qty 2 and 3 and BackQty 2 and 3 give 5 == 5 and
                // are blocked. BackQty 1 and 3 gives 4 != 5, which passes. An empty detail list
                // gives 0 == 0 and is also blocked.
                MessageBoxEx.ShowWarning("账单已经完成退货，无法进行退货");
                return;
            }

            //判断积分核销单不能退货
            if (DetailBill.ClientBillPayDetailList.Any(p => p.PaymentWayCode == "PS00006"))
            {
                // Any single pay line with code PS00006 is enough to block the return, whatever
                // the other pay lines are.
                MessageBoxEx.ShowWarning("核销积分订单，不允许退款");
                return;
            }

            // Closing with an OK result is the only way this form reports that the return may go
            // ahead.
            this.DialogResultOKClose();
        }
        #endregion

        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void BillDetailForm_Load(object sender, EventArgs e)
        {

            //积分账单特殊处理内容
            if (DetailBill.BillType == (int)BillTypeEnum.ScorePay || DetailBill.BillType == (int)BillTypeEnum.ScoreRefund)
            {
                // The column headings are renamed for ScorePay and ScoreRefund bills. The cell
                // values further down switch to points and amounts for ScorePay and
                // ScoreVerification bills.
                this.dataGrid.Columns["billDetailSaleCount"].HeaderText = "兑换数量";
                this.dataGrid.Columns["billDetailGiftCount"].HeaderText = "兑换积分";
                this.dataGrid.Columns["billDetailDiscountTotal"].HeaderText = "兑换金额";
            }

            this.dataGrid.SetGridColumnStyle(true);

            // The original bill number row is shown only for Refund, ReverseVerification and
            // ScoreRefund bills.
            bool isShowOriginalBillNumber = new int[] { (int)BillTypeEnum.Refund, (int)BillTypeEnum.ReverseVerification, (int)BillTypeEnum.ScoreRefund }.Any(t => t == DetailBill.BillType);

            //是否显示原单编号
            lblOriginalBillNumberTitle.Visible = isShowOriginalBillNumber;
            txtOriginalBillNumber.Visible = isShowOriginalBillNumber;

            if (!isShowOriginalBillNumber)
            {
                // When the original number row is hidden, the handler label moves up into its
                // place, so there is no empty gap above the payment panel.
                this.lblHandler.Location = lblOriginalBillNumberTitle.Location;
            }

            bool isShowHandler = CommonBasicData.ServerConfig.IsSetRetailBillHandler;
            //是否显示账单经手人
            this.lblHandler.Visible = isShowHandler;

            // The starting value is always replaced below. panelY is 5 px under whichever row is
            // last visible. With the designer values and only the remark row shown, it is 189 + 20
            // + 5 = 214. With the handler shown and the original number hidden, the handler sits
            // at 215, giving 215 + 20 + 5 = 240.
            int panelY = this.panelGridPaymentWays.Location.Y;
            if (isShowHandler) panelY = this.lblHandler.Location.Y + this.lblHandler.Height + 5;
            else if (isShowOriginalBillNumber) panelY = lblOriginalBillNumberTitle.Location.Y + lblOriginalBillNumberTitle.Height + 5;
            else panelY = lblRemarkTitle.Location.Y + lblRemarkTitle.Height + 5;

            //账单动态显示相关调整
            this.panelGridPaymentWays.Location = new Point(this.panelGridPaymentWays.Location.X, panelY);
            // The two lower panels share the space left below panelY. With the designer height of
            // 489 and panelY 214, the payment panel gets (489 - 214) / 2 - 5 = 132. The discount
            // panel then starts at 214 + 132 + 5 = 351, gets the same 132, and ends at 483.
            this.panelGridPaymentWays.Height = (this.panelDetail.Height - this.panelGridPaymentWays.Location.Y) / 2 - 5;
            this.panelGridDiscounts.Location = new Point(this.panelGridPaymentWays.Location.X, this.panelGridPaymentWays.Location.Y + this.panelGridPaymentWays.Height + 5);
            this.panelGridDiscounts.Height = this.panelGridPaymentWays.Height;

            //本地账单直接查看，安全机制必须再查询操作一次
            if (DetailBill.ClientBillOrderDetailList == null || DetailBill.ClientBillOrderDetailList.Count <= 0)
            {
                //查询账单详情信息
                this.DetailBill = IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBillDetail, DetailBill);

                //联网时向服务器查询账单是否已上传
                if (CommonBasicData.NetworkState)
                {
                    // This runs only when the bill came in without product lines. In that case
                    // DetailBill is replaced by the object the database call returns, so later
                    // code never sees the caller's instance. The server request runs inside the
                    // loading form's delegate.
                    BillMasterEntity upBill = LoadingWaitForm.ShowLoadingForm<BillMasterEntity>(delegate
                    {
                        // .Result blocks the delegate until the request finishes. The tuple
                        // returns the bill found on the server with a null follow-up function.
                        BillMasterEntity result = IocService.NetworkRequestAsync<IBillAPI, BillMasterEntity>(NetworkRequestEnum.GetBill, DetailBill.BillNumber).Result;
                        return new Tuple<Func<BillMasterEntity>, BillMasterEntity>(null, result);
                    });

                    //订单是否上传成功
                    DetailBill.BillState = BillStateEnum.UnSend;
                    // The state is first set to UnSend and becomes HaveSent only when the server
                    // returned a bill. When offline, the state loaded from the database is kept.
                    if (upBill != null)
                    {
                        //账单已经上传
                        DetailBill.BillState = BillStateEnum.HaveSent;
                    }
                }
            }

            // The re-upload button appears only when online and the bill is UnSend. When the bill
            // came with product lines, the server check above was skipped, so this uses whatever
            // state the caller supplied.
            this.AgainUploadBill.Visible = CommonBasicData.NetworkState && DetailBill.BillState == BillStateEnum.UnSend;
            if (this.AgainUploadBill.Visible)
            {
                // cirDown.ControlHorizontalConterAutoLayoutDESC runs only after the button becomes
                // visible. AgainUploadBill_Click calls it again after hiding the button.
                cirDown.ControlHorizontalConterAutoLayoutDESC();
            }

            // The serial number column is reset to hidden here. A row that carries serial numbers
            // can turn it on through the local grid configuration. Nothing turns it off again
            // later in the loop.
            this.dataGrid.Columns["billDetailSequenceNumber"].Visible = false;
            // rowNo counts only product rows. Taste rows and package component rows get no number.
            int rowNo = 1;
            List<BillOrderDetailEntity> orderList = new List<BillOrderDetailEntity>();

            // Each product line either merges into an earlier grid row or adds a new product row,
            // followed by its taste or package rows.
            for (int i = 0; i < DetailBill.ClientBillOrderDetailList.Count; i++)
            {
                //具体订单详情
                BillOrderDetailEntity product = DetailBill.ClientBillOrderDetailList[i];

                // A line merges when an earlier first-seen line has the same ProductStandardId and
                // an equal non-null Remark, and that earlier line has no serial, batch or
                // shelf-life tracking. Two untracked lines with Remark "", Qty 1 and FinalTotal
                // 5.00 become one row: sale count 2, amount 10. A merged line adds no taste or
                // package rows.
                if (orderList.Any(p => p.ProductStandardId == product.ProductStandardId &&
                p.Remark != null && p.Remark.Equals(product.Remark) &&
                p.IsEnableSerialNumber == false && p.IsBatchNo == false && p.IsShelfLife == false))
                {
                    // The matching row is found by the ProductStandardId in its Tag. Taste rows
                    // carry a list and package component rows carry no Tag, so neither can match.
                    for (int j = 0; j < dataGrid.RowCount; j++)
                    {
                        if (dataGrid.Rows[j].Tag is BillOrderDetailEntity dataGridRowData && dataGridRowData.ProductStandardId == product.ProductStandardId)
                        {
                            // Cell values are stored as text, so they are parsed back with
                            // Convert.ToDecimal, added to, and formatted again with up to three
                            // decimals.
                            dataGrid["billDetailSaleCount", j].Value = (Convert.ToDecimal(dataGrid["billDetailSaleCount", j].Value) + product.Qty).ToString("0.###");

                            // On points bills the gift column holds consumed points, formatted
                            // with no decimals, and the amount column holds ConsumeAmount.
                            // Otherwise the gift quantity grows only for gift lines, and the
                            // amount column adds FinalTotal.
                            if (this.DetailBill.BillType == (int)BillTypeEnum.ScorePay || this.DetailBill.BillType == (int)BillTypeEnum.ScoreVerification)
                            {
                                this.dataGrid["billDetailGiftCount", j].Value = (Convert.ToDecimal(this.dataGrid["billDetailGiftCount", j].Value) + product.ConsumeIntegral).ToString("F0");
                                this.dataGrid["billDetailDiscountTotal", j].Value = (Convert.ToDecimal(this.dataGrid["billDetailDiscountTotal", j].Value) + product.ConsumeAmount).ToString("0.##");
                            }
                            else
                            {
                                if (product.IsGift)
                                {
                                    this.dataGrid["billDetailGiftCount", j].Value = (Convert.ToDecimal(this.dataGrid["billDetailGiftCount", j].Value) + product.Qty).ToString("0.###");
                                }
                                this.dataGrid["billDetailDiscountTotal", j].Value = (Convert.ToDecimal(this.dataGrid["billDetailDiscountTotal", j].Value) + product.FinalTotal).ToString("0.##");
                            }

                            // Only the first matching row is updated.
                            break;
                        }
                    }
                }
                else
                {
                    // orderList holds only first-seen lines. It is used only for the merge test
                    // above.
                    orderList.Add(product);

                    //加载商品行
                    int dgvRow = this.dataGrid.Rows.Add();
                    // The product entity is kept in the row Tag. Merging uses it to find the row,
                    // and CellPainting uses Tag types to tell product rows from taste rows.
                    this.dataGrid.Rows[dgvRow].Tag = product;

                    dataGrid["billDetailRowNo", dgvRow].Value = rowNo;
                    dataGrid["billDetailProductName", dgvRow].Value = product.ProductName;
                    // The serial column is made visible only according to the local configuration
                    // for that column. The serial text is split on the separator character, empty
                    // pieces are dropped, and the rest are joined with commas.
                    if (product.IsEnableSerialNumber && !string.IsNullOrWhiteSpace(product.SequenceNumber))
                    {
                        var gridcolumnConfig = CommonLocationConfigs.GetConfigData<LocationGridConfig>("billDetailSequenceNumber");
                        this.dataGrid.Columns["billDetailSequenceNumber"].Visible = gridcolumnConfig.Visible;

                        string[] sns = product.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries);

                        dataGrid["billDetailSequenceNumber", dgvRow].Value = string.Join(",", sns.Select(s => $"{s}"));
                    }
                    // Batch numbers follow the same pattern: the column is shown per the local
                    // configuration, and only for tracked lines that have a non-blank batch
                    // number.
                    if (product.IsBatchNo && !string.IsNullOrWhiteSpace(product.BatchNo))
                    {
                        var gridcolumnConfig = CommonLocationConfigs.GetConfigData<LocationGridConfig>("billDetailBatchNo");
                        this.dataGrid.Columns["billDetailBatchNo"].Visible = gridcolumnConfig.Visible;
                        dataGrid["billDetailBatchNo", dgvRow].Value = product.BatchNo;
                    }
                    if (product.IsShelfLife)
                    {
                        // A null ProductionDate gives null through ?. and is skipped. When a
                        // production date exists, both date columns follow the local
                        // configuration, and the due-date cell stays empty if DueDate is null.
                        if (!string.IsNullOrWhiteSpace(product.ProductionDate?.ToString("yyyy-MM-dd")))
                        {
                            var gridcolumnConfig = CommonLocationConfigs.GetConfigData<LocationGridConfig>("billDetailProductionDate");
                            this.dataGrid.Columns["billDetailProductionDate"].Visible = gridcolumnConfig.Visible;
                            gridcolumnConfig = CommonLocationConfigs.GetConfigData<LocationGridConfig>("billDetailDueDate");
                            this.dataGrid.Columns["billDetailDueDate"].Visible = gridcolumnConfig.Visible;

                            dataGrid["billDetailProductionDate", dgvRow].Value = product.ProductionDate?.ToString("yyyy-MM-dd");
                            dataGrid["billDetailDueDate", dgvRow].Value = product.DueDate?.ToString("yyyy-MM-dd");
                        }
                    }

                    dataGrid["billDetailSpec", dgvRow].Value = product.Spec;
                    dataGrid["billDetailModel", dgvRow].Value = product.Model;
                    dataGrid["billDetailStandardName", dgvRow].Value = product.StandardName;
                    dataGrid["billDetailBarCodes", dgvRow].Value = product.BarCode;
                    // "0.###" keeps up to three decimals and drops trailing zeros, so 1.5 shows as
                    // "1.5" and 2 as "2".
                    dataGrid["billDetailSaleCount", dgvRow].Value = product.Qty.ToString("0.###");

                    if (this.DetailBill.BillType == (int)BillTypeEnum.ScorePay || this.DetailBill.BillType == (int)BillTypeEnum.ScoreVerification)
                    {
                        this.dataGrid["billDetailGiftCount", dgvRow].Value = product.ConsumeIntegral.ToString("F0");
                        this.dataGrid["billDetailDiscountTotal", dgvRow].Value = product.ConsumeAmount.ToString("0.##");
                    }
                    else
                    {
                        // Non-gift lines get the literal "0" rather than an empty cell, so a later
                        // merge can still parse this cell as a decimal.
                        this.dataGrid["billDetailGiftCount", dgvRow].Value = product.IsGift ? product.Qty.ToString("0.###") : "0";
                        this.dataGrid["billDetailDiscountTotal", dgvRow].Value = product.FinalTotal.ToString("0.##");
                    }

                    dataGrid["billDetailBusinessManName", dgvRow].Value = product.BusinessManName;
                    dataGrid["billDetailRemark", dgvRow].Value = product.Remark;
                    rowNo++;

                    //加载商品口味信息
                    if (product.ProductAttribute != (int)ProductAttributeEnum.Package)
                    {
                        // Non-package products get one extra row listing their tastes. That row's
                        // Tag is the taste list, which makes CellPainting draw it as a full-width
                        // band.
                        if (product.Tastes != null && product.Tastes.Count > 0)
                        {
                            dgvRow = this.dataGrid.Rows.Add();
                            this.dataGrid.Rows[dgvRow].Tag = product.Tastes;

                            // A taste shows its price only when it is non-zero. Tastes "微辣" at 0
                            // and "加蛋" at 2 give "口味：微辣、加蛋(￥2.00)".
                            dataGrid["billDetailProductName", dgvRow].Value = "口味：" + string.Join("、", product.Tastes.Select(t => $"{t.TasteName}{(t.FinalTotal != 0 ? $"(￥{t.FinalTotal:0.00})" : "")}"));
                        }
                    }

                    //套餐商品详情信息
                    if (product.ProductAttribute == (int)ProductAttributeEnum.Package)
                    {
                        // Each package component gets its own row with the "(套)" prefix and no
                        // Tag. A taste row follows when any of the product's tastes share the
                        // component's OrderDetailId.
                        foreach (var goods in product.PackageProducts)
                        {
                            dgvRow = this.dataGrid.Rows.Add();
                            dataGrid["billDetailProductName", dgvRow].Value = "(套)" + goods.PackageProductName;
                            dataGrid["billDetailStandardName", dgvRow].Value = goods.PackageProductStandardName;
                            dataGrid["billDetailSaleCount", dgvRow].Value = goods.Qty.ToString("0.###");

                            // The component row index is saved because dgvRow moves on to the
                            // taste row before the component amount is written.
                            int componentRow = dgvRow;

                            //口味附属项目
                            decimal tastePrice = 0.00M;
                            if (product.Tastes != null && product.Tastes.Count > 0)
                            {
                                var tastes = product.Tastes.FindAll(t1 => t1.OrderDetailId == goods.OrderDetailId);
                                if (tastes != null && tastes.Count > 0)
                                {
                                    dgvRow = this.dataGrid.Rows.Add();
                                    this.dataGrid.Rows[dgvRow].Tag = tastes;

                                    dataGrid["billDetailProductName", dgvRow].Value = "口味：" + string.Join("、", tastes.Select(t => $"{t.TasteName}{(t.FinalTotal != 0 ? $"(￥{t.FinalTotal:0.00})" : "")}"));

                                    tastePrice = tastes.Sum(t => t.FinalTotal);
                                }
                            }

                            // The component amount excludes its tastes. A component with
                            // FinalTotal 20.00 and tastes totalling 2.00 shows "18".
                            dataGrid["billDetailDiscountTotal", componentRow].Value = (goods.FinalTotal - tastePrice).ToString("0.##");
                        }
                    }

                    //控制DataGridView显示行组样式
                    dataGrid.SetGridCellStyle(dgvRow);
                }
            }

            // The meal number label gets text only when a meal card number exists. Otherwise it
            // stays empty even in catering mode.
            if (!string.IsNullOrEmpty(DetailBill.MealCardNumber))
            {
                lblMealCardNumber.Text = "取餐号：" + DetailBill.MealCardNumber;
            }

            //账单信息
            txtBillNumber.Text = DetailBill.BillNumber;
            lblUserName.TextContent = DetailBill.CreatorUserName;
            // The card number goes through HideKeyInfoString(false) before it is shown.
            lblMenberCard.TextContent = DetailBill.MemberUserCardNumber.HideKeyInfoString(false);
            lblMemberName.TextContent = DetailBill.MemberPersonName;
            // The three totals are always shown with exactly two decimals.
            lblOriginalTotal.TextContent = DetailBill.OriginalTotal.ToString("0.00");
            lblDiscountTotal.TextContent = DetailBill.DiscountTotal.ToString("0.00");
            lblFinalTotal.TextContent = DetailBill.FinalTotal.ToString("0.00");
            lblDateTime.TextContent = DetailBill.CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
            lblHandler.TextContent = DetailBill.HandlerName;
            txtRemark.Text = DetailBill.Remark;
            txtOriginalBillNumber.Text = DetailBill.OriginalBillNumber;

            // Pay lines are sorted into four groups. The two dictionaries merge lines by name, and
            // the two lists keep every line as it comes. The upper grid shows normal then exchange
            // entries, and the lower grid shows discount then coupon entries.
            Dictionary<string, string> normalPaymentWay = new Dictionary<string, string>();
            List<KeyValuePair<string, string>> moneyExchangePaymentWay = new List<KeyValuePair<string, string>>();
            List<KeyValuePair<string, string>> couponPayPaymentWay = new List<KeyValuePair<string, string>>();
            Dictionary<string, string> discountsPaymentWay = new Dictionary<string, string>();

            //加载支付方式
            foreach (var billPaymentWay in DetailBill.ClientBillPayDetailList)
            {
                // The pay type comes from the shared payment way list, matched by Id. An unknown
                // Id leaves 0, so that line goes to one of the non-member branches.
                int paymentType = 0;
                PaymentWayEntity paymentWay = CommonBasicData.PaymentWays.Find(p => p.Id == billPaymentWay.PaymentWayId);
                if (paymentWay != null) paymentType = paymentWay.PaymentWayType;

                //会员付款接口单独处理 公司要求共用“老接口-其他方式-会员付款”
                if (paymentType == (int)PaymentWayTypeEnum.Member)
                {
                    //会员
                    if (billPaymentWay.PaymentWayCode != "00003" && billPaymentWay.PaymentWayCode != "00004")
                    {
                        //预存充值、赠送金额显示
                        if (!normalPaymentWay.ContainsKey(billPaymentWay.PaymentWayName))
                        {
                            // Member lines other than codes 00003 and 00004 are summed by name,
                            // with the running total stored as text. Lines of 10.00 and 5.50 under
                            // the same name become "15.50".
                            normalPaymentWay.Add(billPaymentWay.PaymentWayName, billPaymentWay.Amount.ToString("0.00"));
                        }
                        else
                        {
                            normalPaymentWay[billPaymentWay.PaymentWayName] = (Convert.ToDecimal(normalPaymentWay[billPaymentWay.PaymentWayName]) + billPaymentWay.Amount).ToString("0.00");
                        }
                    }
                    else
                    {
                        //积分购物、线上积分支付
                        var payType = new Dictionary<string, string> { { billPaymentWay.PaymentWayName, billPaymentWay.Amount.ToString("0.00") } };
                        // Codes 00003 and 00004 add one entry per line without merging, so the
                        // same name can appear more than once.
                        moneyExchangePaymentWay.AddRange(payType.ToList());
                    }
                }
                else if (billPaymentWay.PaymentWayCode != "YH004" && billPaymentWay.PaymentWayCode != "YH007")
                {
                    //公司要求折扣类型合并在一起
                    string discountsName = billPaymentWay.PaymentWayName;
                    // The label for a merged discount prefers the project name, then the customer
                    // care name, and falls back to the payment way name. Lines that end up with
                    // equal labels are summed.
                    if (billPaymentWay.ProjectPayLog != null)
                    {
                        discountsName = billPaymentWay.ProjectPayLog.ProjectMasterName;
                    }
                    else if (billPaymentWay.CustomerCarePayLog != null)
                    {
                        discountsName = billPaymentWay.CustomerCarePayLog.ProjectMasterName;
                    }

                    //公司要求折扣类型合并在一起
                    if (!discountsPaymentWay.ContainsKey(discountsName))
                    {
                        discountsPaymentWay.Add(discountsName, billPaymentWay.Amount.ToString("0.00"));
                    }
                    else
                    {
                        discountsPaymentWay[discountsName] = (Convert.ToDecimal(discountsPaymentWay[discountsName]) + billPaymentWay.Amount).ToString("0.00");
                    }
                }
                else
                {
                    //优惠券和礼品卡，显示他们的名称
                    var couponPayWay = new Dictionary<string, string>();
                    // For codes YH004 and YH007 the label is the coupon name plus "(number)", or
                    // the gift card name plus "(code)". It falls back to the payment way name when
                    // both parts are empty. "满减" with number "123" gives "满减(123)". Each line
                    // stays a separate entry.
                    string discountsName = billPaymentWay.PaymentWayName;
                    //优惠券
                    if (billPaymentWay.CouponPayLog != null)
                    {
                        string BrandDiscountName = "";
                        if (!string.IsNullOrEmpty(billPaymentWay.CouponPayLog.CouponName))
                        {
                            BrandDiscountName += billPaymentWay.CouponPayLog.CouponName;
                        }
                        if (!string.IsNullOrEmpty(billPaymentWay.CouponPayLog.CouponNo))
                        {
                            BrandDiscountName += "(" + billPaymentWay.CouponPayLog.CouponNo + ")";
                        }

                        if (string.IsNullOrEmpty(BrandDiscountName))
                        {
                            BrandDiscountName = discountsName;
                        }
                        discountsName = BrandDiscountName;
                    }
                    //礼品卡
                    else if (billPaymentWay.GiftCardPayLog != null)
                    {
                        string GiftCardPayName = "";
                        if (!string.IsNullOrEmpty(billPaymentWay.GiftCardPayLog.GiftCardName))
                        {
                            GiftCardPayName += billPaymentWay.GiftCardPayLog.GiftCardName;
                        }
                        if (!string.IsNullOrEmpty(billPaymentWay.GiftCardPayLog.GiftCardCode))
                        {
                            GiftCardPayName += "(" + billPaymentWay.GiftCardPayLog.GiftCardCode + ")";
                        }

                        if (string.IsNullOrEmpty(GiftCardPayName))
                        {
                            GiftCardPayName = discountsName;
                        }
                        discountsName = GiftCardPayName;
                    }
                    couponPayWay.Add(discountsName, billPaymentWay.Amount.ToString("0.00"));
                    couponPayPaymentWay.AddRange(couponPayWay.ToList());
                }
            }

            // Each grid is bound to a list of name/amount pairs.
            List<KeyValuePair<string, string>> normalPay = normalPaymentWay.ToList();
            normalPay.AddRange(moneyExchangePaymentWay);
            this.grid.DataSource = normalPay;

            // The variable now points to a new list from ToList, so the list already bound to the
            // upper grid is not changed by the AddRange below.
            normalPay = discountsPaymentWay.ToList();
            normalPay.AddRange(couponPayPaymentWay);
            this.gridDiscounts.DataSource = normalPay;

        }
        #endregion

        #region 表格绘制
        /// <summary>
        /// 表格绘制
        /// </summary>
        private void DataGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //跳过标题行
            if (e.RowIndex == -1) return;

            // Only taste rows get custom painting, and only in the product name column and the
            // columns to its right. The row number columns on the left paint normally.
            if (this.dataGrid.Columns[e.ColumnIndex].Index >= this.billDetailProductName.Index && this.dataGrid.Rows[e.RowIndex].Tag is List<BillOrderDetail4TasteEntity>)
            {
                Color backColor = e.CellStyle.BackColor;

                //当前行描绘标题区域颜色
                if (dataGrid.CurrentRow.Index == e.RowIndex)
                {
                    // On the current row the band uses the selection colour, so it matches the
                    // highlighted cells on its left.
                    backColor = e.CellStyle.SelectionBackColor;
                }

                // The product name cell fills from its own left edge to the grid's right edge. It
                // then draws the taste text 10 px lower, in a 20 px high box as wide as the form.
                if (this.dataGrid.Columns[e.ColumnIndex].Index == billDetailProductName.Index)
                {
                    //规格备注绘制范围
                    RectangleF backRectangle = new RectangleF(e.CellBounds.Location, new Size(this.dataGrid.Width - e.CellBounds.X, e.CellBounds.Height));
                    e.Graphics.FillRectangle(new SolidBrush(backColor), backRectangle);

                    backRectangle.Location = new Point((int)backRectangle.X, (int)backRectangle.Y + 10);
                    backRectangle.Size = new Size(this.Width, 20);

                    //规格备注绘制内容
                    e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, new SolidBrush(e.CellStyle.ForeColor), backRectangle);
                }
                // Handled is set for every covered cell. This stops default painting, so the cells
                // to the right of the name column do not paint over the band.
                e.Handled = true;

                return;
            }
        }
        #endregion

        #region 补打账单
        /// <summary>
        /// 打印账单
        /// </summary>
        private void BtnPrintBill_Click(object sender, EventArgs e)
        {
            // When printing is turned off in the app configuration, only a tip is shown and
            // nothing is sent.
            if (!CommonBasicData.AppConfig.PrintState)
            {
                MessageBoxEx.ShowCommonTip(this, "打印关闭，请开启");
                return;
            }

            //下单和退货凭条
            if (this.DetailBill.BillType == (int)BillTypeEnum.Refund || this.DetailBill.BillType == (int)BillTypeEnum.ScoreRefund)
            {
                // Refund and ScoreRefund bills print with the RefundBill template, and all other
                // types print as SettleAccountBill. The printer gets DetailBill.DeepCopy() rather
                // than the form's own instance.
                PrintManager.PrintBillService<RefundBill>(this.DetailBill.DeepCopy());
            }
            else
            {
                //结算款凭条
                PrintManager.PrintBillService<SettleAccountBill>(this.DetailBill.DeepCopy());
            }

            // This tip appears once the print call returns, whatever the printer does with the
            // job.
            MessageBoxEx.ShowCommonTip(this, "打印已下发，如未出纸请检查打印配置");
        }
        #endregion

        #region 账单重新上传处理
        /// <summary>
        /// 账单重新上传处理服务
        /// </summary>
        private void AgainUploadBill_Click(object sender, EventArgs e)
        {
            if (!CommonBasicData.NetworkState)
            {
                // Re-upload needs a connection. When offline, a themed warning is shown and the
                // database is not touched.
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("tip_network_error_string"));
                return;
            }

            // The local bill is updated by its number, with state UnSend and amount 0. Only a true
            // result continues to the log, the task flag and the message.
            if (IocService.DBOperaion<IBillBLL, bool>(DatabaseOperationEnum.UpdateBill, new Dictionary<string, Tuple<BillStateEnum, decimal?>> { { DetailBill.BillNumber, new Tuple<BillStateEnum, decimal?>(BillStateEnum.UnSend, 0) } }))
            {
                LogLibrary.DebugLoggerWrite("重新上传账单", $"账单{DetailBill.BillNumber} 状态已修改，将重新上传。");
                //意味后台自动任务中会自动请求上传订单的任务
                CommonBasicData.PerformOneAutoTask = true;

                MessageBoxEx.ShowMessage("账单重新上传指令已下发，请查看账单是否以上传");

                // The in-memory state is set to HaveSent and the button is hidden, so the
                // visibility rule from Load no longer holds and the button cannot be pressed twice
                // in this form.
                DetailBill.BillState = BillStateEnum.HaveSent;
                this.AgainUploadBill.Visible = false;
                cirDown.ControlHorizontalConterAutoLayoutDESC();
            }
            else
            {
                // When the database update returns false, the state and the button visibility are
                // left unchanged.
                MessageBoxEx.ShowWarning("账单重新上传失败，请联系系统管理员");
            }
        }
        #endregion

        #endregion


    }
}
