/*
 * Runs a paid gift-card sale: a paged, searchable grid of card plans sets the current plan, the
 * quantity box drives the total, and the confirm click validates the sale, asks the server whether
 * the order may be created, takes payment, creates the order, records the shift bill, then prints
 * and shows the issued cards. _currentTallyCard is the shared selection state; a new search or a
 * change of row clears it together with SelectCards, and BtnOk_Click will not go on without it.
 * The grid reads from _searchTallyCardDatas once a search has run, otherwise from TallyCardDatas,
 * and dataGrid.CurrentPage and DataCountTotal must be set before SetGridDatas runs. TallyCardDatas
 * must be assigned before the form loads, because Load counts it and its setter keeps the price
 * snapshot that row selection restores. Payment logs are kept in fields, so a repeated confirm
 * does not repeat a payment step that already completed.
 */
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 礼品卡购买窗口
    /// </summary>
    public partial class PayGiftCardForm : ContentForm, IClearMemberInfoOperation
    {
        #region  全局字段

        /// <summary>
        /// 可选择的礼品卡列表（原始数据）
        /// </summary>
        private List<PayGiftCardSlnResponse> _originaTallyCardDatas;

        /// <summary>
        /// 可选择的礼品卡列表
        /// </summary>
        private List<PayGiftCardSlnResponse> _tallyCardDatas;

        /// <summary>
        /// 搜索的礼品卡列表
        /// </summary>
        private List<PayGiftCardSlnResponse> _searchTallyCardDatas;

        /// <summary>
        /// 当前选择的礼品卡
        /// </summary>
        private PayGiftCardSlnResponse _currentTallyCard;

        /// <summary>
        /// 当前支付方式
        /// </summary>
        private PaymentWayControl _currentPaymentWayControl;

        /// <summary>
        /// Grasp支付日志
        /// </summary>
        private BillVeltaTroLogEntity _veltaTroLog;

        /// <summary>
        /// 会员卡支付日志
        /// </summary>
        private BillMemberCardPayLogEntity _memberPayLog;

        /// <summary>
        /// 营业员
        /// </summary>
        private UserInfoEntity _assistantUser;
        #endregion

        #region  构造函数

        /// <summary>
        /// InitializeComponent has to run first, because InitControl and InitEvent adjust and hook
        /// controls it creates; some designer values for txtSearch, txtBuyCount and lblTotal are
        /// then overridden in code.
        /// </summary>
        public PayGiftCardForm()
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
            #region  搜索框

            // The designer gives the search box no border and a grey back colour; these lines make
            // it a white box with a one-pixel Gainsboro border, the same colour
            // ContentTextBox_LostFocus restores.
            txtSearch.BackColor = Color.White;
            txtSearch.BorderColor = Color.Gainsboro;
            txtSearch.BorderWidth = 1;
            txtSearch.SearchButton.GTextPoint = Point.Empty;
            txtSearch.SearchButton.TextContent = "查  询";
            txtSearch.ContentTextBox.DefaultText = "输入方案编码 / 名称";
            txtSearch.Size = new Size(450, 40);

            #endregion

            #region  购买数量

            // TextBoxPoint and Spac replace the designer values (105,9 and 10) with (105,20) and
            // 0; lblTotal below gets the same pair, so the two rows line up.
            txtBuyCount.KeyboardType = KeyboardTypeEnum.Numbers;
            txtBuyCount.TextBoxPoint = new Point(105, 20);
            txtBuyCount.Spac = 0;

            #endregion

            #region 礼品卡总价

            // The total box is for display only: it is read-only, skipped by Tab and starts at
            // "0.00", and TextBox_TextChanged rewrites Content whenever the quantity or the
            // current plan changes.
            lblTotal.TextBox.TabStop = false;
            lblTotal.TextBox.BackColor = Color.White;
            lblTotal.TextBox.Font = new Font("微软雅黑", 13F, FontStyle.Bold);
            lblTotal.TextBoxPoint = new Point(105, 20);
            lblTotal.Spac = 0;
            lblTotal.TextBox.InputTextColor = Theme.GetResToColor("theme_text_highlighted_color");
            lblTotal.Content = "0.00";
            lblTotal.TextBox.ReadOnly = true;

            #endregion
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            #region 窗体事件

            // Shown fires after Load, so the quantity box takes focus after SetGridDatas has
            // already moved focus to the grid during Load.
            Load += BuyTallyCardForm_Load;
            Shown += (sender, e) => { txtBuyCount.TextBox.Focus(); };

            #endregion

            #region 搜索框事件

            // The focus handlers only recolour the border; Enter in the text box and a click on
            // the button both lead to SearchButton_Click.
            txtSearch.ContentTextBox.GotFocus += ContentTextBox_GotFocus;
            txtSearch.ContentTextBox.LostFocus += ContentTextBox_LostFocus;
            txtSearch.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            txtSearch.SearchButton.Click += SearchButton_Click;

            #endregion

            #region 营业员相关

            txtAssistantUser.OperationButton.Click += OperationButton_Click;

            #endregion

            #region 卡号

            // The two radio handlers set each other's Checked. WinForms raises CheckedChanged only
            // when the value actually changes, so the second assignment finds the value already
            // set and the chain stops.
            radSelectCard.CheckedChanged += RadSelectCard_CheckedChanged;
            btnSelectCards.Click += BtnSelectCards_Click;
            radNewCard.CheckedChanged += RadNewCard_CheckedChanged;

            #endregion

            #region 购买数量

            // KeyPress filters the characters typed, and TextChanged recalculates the total and
            // the colours of the card-select button.
            txtBuyCount.TextBox.KeyPress += TextBox_KeyPress;
            txtBuyCount.TextBox.TextChanged += TextBox_TextChanged;

            #endregion

            #region 表格相关事件

            // The grid's PageUpAction and PageDownAction point at the same handlers as the page
            // buttons, so keyboard paging from the grid and button paging share one path;
            // GridPageButton_PageUp tells the two apart by comparing sender with dataGrid.
            gridPageButton.PageUp += GridPageButton_PageUp;
            gridPageButton.PageDown += GridPageButton_PageDown;
            dataGrid.PageUpAction = GridPageButton_PageUp;
            dataGrid.PageDownAction = GridPageButton_PageDown;
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
            dataGrid.CellClick += DataGrid_CellClick;

            #endregion
        }
        #endregion

        /// <summary>
        /// 会员信息
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }

        /// <summary>
        /// 可选择的礼品卡列表
        /// </summary>
        public List<ZalneVio.Entitys.NetworkEntity.PayGiftCardSlnResponse> TallyCardDatas
        {
            get
            {
                return _tallyCardDatas;
            }
            set
            {
                // The list is kept by reference for display and search, while the deep copy is a
                // separate snapshot of the plans as first supplied; DataGrid_CellClick reads
                // BuyPrice back from it by Id when a plan is chosen.
                _tallyCardDatas = value;
                _originaTallyCardDatas = value.DeepCopy<List<PayGiftCardSlnResponse>>();
            }
        }

        /// <summary>
        /// 选择的礼品卡列表
        /// </summary>
        public List<GiftCardBatchDetailWithGiftCardCorrelationDto> SelectCards { get; set; } = new List<GiftCardBatchDetailWithGiftCardCorrelationDto>();

        /// <summary>
        /// 当前使用的支付方式控件
        /// </summary>
        public PaymentWayControl CurrentPaymentWayControl
        {
            get { return _currentPaymentWayControl; }
            set
            {
                // The field is stored before the null check, so assigning null only clears the
                // selection and applies no styling.
                _currentPaymentWayControl = value;

                if (value != null)
                {
                    // Hover colouring is turned off so the selected colours stay while the pointer
                    // is over the control; PaymentWayButton_Click turns it back on and restores
                    // the normal colours when another way is picked.
                    _currentPaymentWayControl.MouseEnterBackColorChange = false;

                    _currentPaymentWayControl.BackColor = Theme.GetResToColor("theme_common_paymentway_button_select_bgcolor");
                    _currentPaymentWayControl.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_select_font_color");
                    _currentPaymentWayControl.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_select_border_color");
                    _currentPaymentWayControl.Invalidate();
                }
            }
        }

        /// <summary>
        /// 清除会员信息事件
        /// </summary>
        public event EventHandler ClearMemberInfo;

        #region  窗体事件

        /// <summary>
        /// 销卡窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BuyTallyCardForm_Load(object sender, EventArgs e)
        {
            // Only cashier payment ways with PaymentWayType 2 are offered. Smart-card payment is
            // hidden when the server enables smart cards. Calmebex is hidden when the POS has no pay
            // account, and the listed codes are excluded.
            if (CommonBasicData.PaymentWays != null)
            {
                // tempPaymentWays collects only the ways that pass every filter, and its count
                // decides which control becomes the default selection.
                var tempPaymentWays = new List<PaymentWayEntity>();
                for (int i = 0; i < CommonBasicData.PaymentWays.Count; i++)
                {
                    var t = CommonBasicData.PaymentWays[i];
                    if (t.IsCashier)
                    {
                        //智能卡支付
                        if (CommonBasicData.ServerConfig.IsEnableSmartCard && t.IsSmartCardPay)
                            continue;

                        if (t.Code == "00002" && string.IsNullOrEmpty(CommonBasicData.PosBindInfo.PayAccount)) //Grasp支付
                            continue;

                        if (t.Code == "YS005" || t.Code == "00004" || t.Code == "YH004" || t.Code == "YH007" ||
                             t.Code == "PS00005") //不支持的支付方式
                            continue;

                        if (t.PaymentWayType != (int)PaymentWayTypeEnum.Payment) //只获取可支付的方式
                            continue;

                        //实例化并初始化样式
                        var tempViewPayment = new PaymentWayControl();
                        // Each accepted way gets a 95x45 button in the normal and hover theme
                        // colours; the selected look is applied only through the
                        // CurrentPaymentWayControl setter.
                        tempViewPayment.BorderWidth = 1;
                        tempViewPayment.PaymentWay = t;
                        tempViewPayment.Size = new Size(95, 45);
                        tempViewPayment.Font = new Font("微软雅黑", 9F, FontStyle.Bold);

                        tempViewPayment.BackColor = Theme.GetResToColor("theme_common_paymentway_button_bgcolor");
                        tempViewPayment.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_font_color");
                        tempViewPayment.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_border_color");
                        tempViewPayment.MouseEnterBackColorChange = true;
                        tempViewPayment.ActiveBackColor = Theme.GetResToColor("theme_common_paymentway_button_active_bgcolor");
                        tempViewPayment.ActiveForeColor = Theme.GetResToColor("theme_common_paymentway_button_active_font_color");
                        tempViewPayment.ActiveBorderColor = Theme.GetResToColor("theme_common_paymentway_button_active_border_color");
                        if (CurrentPaymentWayControl == null)
                        {
                            // Only the first accepted way is marked selected, since
                            // tempPaymentWays is still empty for it. For example, with ways A, B
                            // and C passing the filters, A becomes current while B and C stay
                            // unselected, and the outer null check stops any later way from
                            // replacing A.
                            tempViewPayment.IsSelected = (tempPaymentWays.Count > 0) ? false : true;
                            if (tempViewPayment.IsSelected) CurrentPaymentWayControl = tempViewPayment;
                        }

                        tempViewPayment.Click += PaymentWayButton_Click;
                        panelPaymentWay.Controls.Add(tempViewPayment);
                        tempPaymentWays.Add(t);
                    }
                }

                //判断
                if (panelPaymentWay.Controls.Count <= 0)
                {
                    // When every way is filtered out, the form warns and closes with a cancel
                    // result before the grid is filled.
                    MessageBoxEx.ShowWarning("无可用付款方式，操作失败");
                    DialogResultCancelClose();
                    return;
                }

                // Layout runs once, after all buttons are added, so they are arranged in the order
                // they were accepted.
                panelPaymentWay.ControlAutoLayoutASC(new Padding(17, 0, 10, 10));
            }


            // Paging starts at page 1 over the full list; DataCountTotal must be set first,
            // because SetGridDatas sizes the page from it.
            dataGrid.CurrentPage = 1;
            dataGrid.DataCountTotal = TallyCardDatas.Count;
            SetGridDatas();
        }

        /// <summary>
        /// 检索框获得焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentTextBox_GotFocus(object sender, EventArgs e)
        {
            txtSearch.BorderColor = Theme.GetResToColor("theme_highlighted_color");
            txtSearch.Invalidate();
        }

        /// <summary>
        /// 检索框失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentTextBox_LostFocus(object sender, EventArgs e)
        {
            txtSearch.BorderColor = Color.Gainsboro;
            txtSearch.Invalidate();
        }

        /// <summary>
        /// 检索输入框键盘按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with empty text is ignored, so an empty search runs only from the button;
            // SuppressKeyPress keeps the Enter from reaching the text box after the search has
            // run.
            if (e.KeyCode == Keys.Enter && !string.IsNullOrEmpty(txtSearch.TextBoxText))
            {
                SearchButton_Click(null, null);
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// 检索按钮按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // A new search drops the chosen plan and its card numbers, because that plan may not
            // be in the results. The text is written back and the caret moved to its end so typing
            // can go on.
            var tempSearchText = txtSearch.TextBoxText;
            SelectCards.Clear();
            _currentTallyCard = null;
            txtSearch.TextBoxText = tempSearchText;
            txtSearch.ContentTextBox.SelectionStart = tempSearchText.Length;
            // string.Contains is a case-sensitive ordinal match on Code or Name: "A1" matches
            // codes "A10" and "XA1" but not "a1", and empty text matches every plan. From here on
            // SetGridDatas reads this list instead of TallyCardDatas.
            _searchTallyCardDatas = TallyCardDatas.FindAll(t => t.Code.Contains(tempSearchText) || t.Name.Contains(tempSearchText)) ?? new List<PayGiftCardSlnResponse>();

            // Paging restarts at page 1, since the result count may leave fewer pages than the
            // current page number.
            dataGrid.CurrentPage = 1;
            dataGrid.DataCountTotal = _searchTallyCardDatas.Count;
            SetGridDatas();
        }

        /// <summary>
        /// 确认销卡按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            #region 检测

            // The checks run in this order: plan chosen, quantity, member limit, card numbers.
            // Each failure shows a tip and leaves the form open with its state unchanged.
            if (_currentTallyCard == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要购买的礼品卡");
                return;
            }

            // An empty or non-numeric quantity parses as 0 and fails the next check.
            int.TryParse(txtBuyCount.Content, out int qty);

            if (qty < 1)
            {
                MessageBoxEx.ShowCommonTip(this, "请输入购买数量");
                return;
            }

            // The per-member limit applies only when a member is attached and the plan's limit is
            // above 0, which the grid shows as 不限制; with a limit of 2, a quantity of 3 is refused.
            if (MemberInfo != null && _currentTallyCard.PerMemberLimitQty > 0 && qty > _currentTallyCard.PerMemberLimitQty)
            {
                MessageBoxEx.ShowCommonTip(this, "超过单人可购买数量，购买失败");
                return;
            }

            // In chosen-number mode the number of picked cards must equal each linked card's Qty
            // times the purchase quantity, summed: for links with Qty 2 and Qty 1 and a quantity
            // of 3, (2×3)+(1×3) = 9 numbers are needed. New-number mode skips this check.
            if (radSelectCard.Checked && _currentTallyCard.PayGiftCardCorrelations.Sum(s => s.Qty * qty) != SelectCards.Count)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择礼品卡卡号");
                return;
            }

            //总价
            decimal totalPrice = _currentTallyCard.BuyPrice * qty;

            //构建传入参数
            PayGiftCardSlnCreateOrderInput bTallyCardParameter = new PayGiftCardSlnCreateOrderInput
            {
                PayDetailId = Guid.Empty.NewSequentialGuid().ToString(),
                OriginalPayDetailId = Guid.Empty.NewSequentialGuid().ToString(),
                PayGiftCardSlnId = _currentTallyCard.Id,
                MemberUserId = MemberInfo?.MemberUser.Id ?? 0,
                ClientShiftKey = CommonBasicData.ShiftData.ShiftKey,
                BusinessManId = _assistantUser?.Id ?? 0,
                CardSoure = radNewCard.Checked ? 0 : 1,
                SelectCards = SelectCards,
                BuyQty = qty,
                TotalAmount = totalPrice
            };

            // bTallyCardParameter.SelectCards refers to the same list object as SelectCards, so
            // clearing either empties what is sent. In new-number mode the server gets an empty
            // list with CardSoure 0, while chosen-number mode sends CardSoure 1 with the picked
            // cards.
            if (radNewCard.Checked)
            {
                SelectCards.Clear();
                bTallyCardParameter.SelectCards.Clear();
            }
            //请求服务端购买
            bool? canBuy = LoadingWaitForm.ShowLoadingForm(() =>
            {
                // CheckCreateOrder asks the server whether this order can be created before any
                // money is taken; the request runs while the loading form is shown.
                var r = IocService.NetworkRequestAsync<IGiftCardAPI, bool?>(NetworkRequestEnum.CheckCreateOrder, bTallyCardParameter).Result;
                return new Tuple<Func<bool?>, bool?>(null, r);
            });

            // Only an explicit true continues, so false and null both end the click here.
            if (canBuy != true)
                return;

            //收银台支付方式
            var tempPaymentWayEntity = CurrentPaymentWayControl.PaymentWay;
            //grasp支付
            if (tempPaymentWayEntity.Code == "00002" && _veltaTroLog == null)
            {
                // Payment way code 00002 goes through NetworkPay for totalPrice. The returned log
                // is kept in _veltaTroLog, so if a later step fails and the user confirms again,
                // NetworkPay is not called a second time; a null log stops the sale.
                _veltaTroLog = NetworkPay(tempPaymentWayEntity, totalPrice, false, "LP");
                if (_veltaTroLog == null)
                    return;
            }

            //会员余额支付
            if (tempPaymentWayEntity.Code == "00003" && _memberPayLog == null)
            {
                // Code 00003 pays from the member's stored balance, and the amount used is the
                // whole total.
                var tempMemberCanUseMoney = totalPrice;
                var tempMemberInfo = MemberInfo;
                // The balance is truncated to two decimals before comparing: 80.006 + 20 gives
                // 10000.6 cents, cast to 10000, which is 100.00, so a total of 100.00 passes and
                // 100.01 is refused. The check runs only when a member is attached.
                if (MemberInfo != null && (long)((tempMemberInfo.MemberUser.LeftMoney + tempMemberInfo.MemberUser.LeftGivenMoney) * 100) / 100M < tempMemberCanUseMoney)
                {
                    MessageBoxEx.ShowMessage("会员余额不足，请使用其他支付方式", "");
                    return;
                }

                // totalPrice is passed as both amount arguments, and the flag after them is true
                // when no member is attached. A null tuple or null log aborts, and a successful
                // log is kept in _memberPayLog, so a repeated confirm does not pay again.
                var tempMemberPay =
                    MemberPay4Stored(tempMemberInfo,
                                     tempMemberCanUseMoney,
                                     tempMemberCanUseMoney,
                                     false, tempMemberInfo == null, false,
                                     true,
                                     false);
                if (tempMemberPay == null || tempMemberPay.Item1 == null)
                    return;

                _memberPayLog = tempMemberPay.Item1;
            }

            // The payment way and member pay id are filled in only after payment, so they hold
            // their earlier values when CheckCreateOrder is sent; MemberPayId stays 0 for any way
            // other than 00003.
            bTallyCardParameter.PaymentWayId = tempPaymentWayEntity.Id;
            bTallyCardParameter.MemberPayId = _memberPayLog?.MemberPayId ?? 0;
            //提交订单
            var tempBuildOrderResult = LoadingWaitForm.ShowLoadingForm(() =>
            {
                var r = IocService.NetworkRequestAsync<IGiftCardAPI, PayGiftCardCreateOrderResponse>(NetworkRequestEnum.CreateGiftCardOrder, bTallyCardParameter).Result;
                return new Tuple<Func<PayGiftCardCreateOrderResponse>, PayGiftCardCreateOrderResponse>(null, r);
            });

            // A null response or an OrderId of 0 or less counts as failure: the request body is
            // logged as JSON and the form stays open, with any payment log still kept in the
            // fields.
            if (tempBuildOrderResult == null || tempBuildOrderResult.OrderId <= 0)
            {
                LogLibrary.DebugLoggerWrite("付费礼品卡执行购买时，未购买成功", bTallyCardParameter.TryToJson(false));
                return;
            }
            #endregion

            #region 记录班次日志

            // Once the order exists, the sale is written to the local shift bill as one receipt
            // line under the chosen payment way's name, with totalPrice as both the gift-card
            // total and that line's amount.
            var changeShiftBillEntity = new ChangeShiftBillEntity()
            {
                ShiftKey = CommonBasicData.ShiftData.ShiftKey,
                MemberPayGiftCardTotal = totalPrice
            };

            changeShiftBillEntity.ShiftPaymentWays = new List<ChangeShiftPaymentwayEntity>()
            {
                new ChangeShiftPaymentwayEntity()
                {
                    ShiftKey = changeShiftBillEntity.ShiftKey,
                    PaymentWayName = CurrentPaymentWayControl.PaymentWay.Name,
                    Amount = totalPrice,
                    PaymentWayType = ChangeShiftPaymentWayTypeEnum.Receipt
                }
            };

            //插入本地数据库
            IocService.DBOperaion<IUserInfoBLL>(DatabaseOperationEnum.InsertChangeShiftBill, changeShiftBillEntity);

            #endregion

            #region 后续处理

            // Only a 00002 payment adds its bill number to the success log, shown in parentheses
            // after the payment way name.
            var tempBillNumber = string.Empty;
            if (_veltaTroLog != null) //Grasp支付
                tempBillNumber = $"({_veltaTroLog.BillNumber})";

            LogLibrary.DebugLoggerWrite("购买礼品卡操作成功", $"{(MemberInfo == null ? "" : $"会员({MemberInfo.Id}){MemberInfo.PersonName}")}购买礼品卡成功：方案Id {_currentTallyCard.Id}，" +
                                                    $"礼品卡订单Id {tempBuildOrderResult.OrderId}，支付方式：{CurrentPaymentWayControl.PaymentWay.Name}{tempBillNumber} {totalPrice:0.00}，购买张数：{txtBuyCount.Content}");

            // SelectCards is replaced by the cards the server reports in ByCardItems, so the
            // printout and the detail dialog show the numbers actually issued, including those
            // generated in new-number mode.
            SelectCards = new List<GiftCardBatchDetailWithGiftCardCorrelationDto>();
            foreach (var item in tempBuildOrderResult.ByCardItems)
            {
                var giftCard = new GiftCardBatchDetailWithGiftCardCorrelationDto();
                giftCard.CardNo = item.CardNo;
                giftCard.CardAmount = item.CardAmount;
                giftCard.BeginDate = item.BeginDate;
                giftCard.EndDate = item.EndDate;
                SelectCards.Add(giftCard);
            }

            // Amounts print with "0.0#", so 50 prints as "50.0" and 12.25 as "12.25"; a missing
            // begin or end date prints "-", and MemberCard stays null when no member is attached.
            var model = new GiftCardListPrintEntity();
            model.PrintTypeString = "购买礼品卡";
            model.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            model.MemberCard = MemberInfo?.MemberUser.CardNumber;
            model.GiftCardList = new List<GiftCardEntity>();
            foreach (var item in SelectCards)
            {
                var newItem = new GiftCardEntity();
                newItem.CardNo = item.CardNo;
                newItem.CardAmount = item.CardAmount.ToString("0.0#");
                newItem.BeginDate = item.BeginDate?.ToString("yyyy-MM-dd") ?? "-";
                newItem.EndDate = item.EndDate?.ToString("yyyy-MM-dd") ?? "-";
                model.GiftCardList.Add(newItem);
            }

            PrintManager.PrintBillService<GiftCardListPrint>(model);

            // The detail dialog is modal; the form closes only after the user dismisses it.
            var showGirftCardForm = new ShowPayGriftCardDetailForm()
            {
                GiftCardName = _currentTallyCard.Name,
                SelectCards = SelectCards,
                Qty = qty
            };
            showGirftCardForm.ShowDialog();

            // DialogResultOKClose is overridden at the end of the class to raise ClearMemberInfo
            // before closing, so a completed sale also notifies its subscribers.
            DialogResultOKClose();
            #endregion

        }

        #endregion

        #region  表格事件

        /// <summary>
        /// 设置表格数据
        /// </summary>
        private void SetGridDatas()
        {
            // Each call rebuilds the current page from scratch, row colours included.
            dataGrid.Rows.Clear();

            // With PageCount 10, CurrentPage 3 and DataCountTotal 25, startIndex is 20 and
            // pageSize is cut to 5, showing items 20 to 24; with 20 items, page 3 gives pageSize 0
            // and the grid stays empty.
            int startIndex = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            int pageSize = dataGrid.PageCount;
            if (pageSize > dataGrid.DataCountTotal - startIndex)
                pageSize = dataGrid.DataCountTotal - startIndex;

            if (pageSize <= 0)
                return;

            // After the first search, _searchTallyCardDatas is non-null and stays the source;
            // DataCountTotal has to have been set from that same list for the GetRange window to
            // fit.
            var sourceDatas = TallyCardDatas;
            if (_searchTallyCardDatas != null)
                sourceDatas = _searchTallyCardDatas;

            var pageDatas = sourceDatas.GetRange(startIndex, pageSize);
            for (int i = 0; i < pageDatas.Count; i++)
            {
                var item = pageDatas[i];
                int rowIndex = dataGrid.Rows.Add();
                dataGrid.Rows[rowIndex].Tag = item;
                // The tick in column 1 comes from comparing Ids with _currentTallyCard, so the
                // chosen plan is ticked again when the user pages away and back; column 0 is left
                // empty.
                dataGrid[1, rowIndex].Value = _currentTallyCard != null && item.Id == _currentTallyCard.Id;
                dataGrid[2, rowIndex].Value = item.Code;
                dataGrid[3, rowIndex].Value = item.Name;
                dataGrid[4, rowIndex].Value = item.BuyPrice.ToString("0.##");

                var limitText = "不限制";
                if (item.PerMemberLimitQty > 0)
                    limitText = item.PerMemberLimitQty.ToString();
                dataGrid[5, rowIndex].Value = limitText;

                // A TotalQty of 0 or less means no stock limit and shows 不限制. With a limit, a
                // sold-out row (SurplusQty 0 or less) is greyed in the same colour whether
                // selected or not, and DataGrid_CellClick refuses it.
                var surplusText = "不限制";
                if (item.TotalQty > 0)
                {
                    surplusText = item.SurplusQty.ToString();
                    if (item.SurplusQty <= 0)
                    {
                        dataGrid.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 181, 181, 181);
                        dataGrid.Rows[rowIndex].DefaultCellStyle.BackColor = Color.FromArgb(255, 181, 181, 181);
                    }
                }
                dataGrid[6, rowIndex].Value = surplusText;
            }

            //默认选中第一条可购买的方案
            if (_currentTallyCard == null && dataGrid.RowCount > 0)
            {
                // When nothing is chosen, the first row of the page is chosen automatically, but
                // only if it is buyable by the same rule DataGrid_CellClick uses; a sold-out first
                // row leaves nothing chosen.
                var firstTallyCard = dataGrid.Rows[0].Tag as PayGiftCardSlnResponse;
                if (firstTallyCard.TotalQty == 0 || firstTallyCard.SurplusQty > 0)
                {
                    DataGrid_CellClick(null, new DataGridViewCellEventArgs(0, 0));
                }
            }

            // Focus goes to the grid so Enter and the arrow keys work right after a search or page
            // change.
            dataGrid.Focus();
        }

        /// <summary>
        /// 表格表格上一页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridPageButton_PageUp(object sender, EventArgs e)
        {
            // When the grid itself triggers the page change, the current cell moves to the last
            // row of the new page, so moving upward by keyboard carries on from the bottom of the
            // previous page. On page 1 a tip is shown instead.
            if (dataGrid.CurrentPage - 1 > 0)
            {
                dataGrid.CurrentPage -= 1;
                SetGridDatas();

                if (dataGrid == sender)
                {
                    var grid = sender as DataGridViewEx;
                    grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells[0];
                }
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "已经第一页");
            }
        }

        /// <summary>
        /// 表格下一页选项按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridPageButton_PageDown(object sender, EventArgs e)
        {
            // Paging forward stops at PageTotal with a tip.
            if (dataGrid.CurrentPage + 1 <= dataGrid.PageTotal)
            {
                dataGrid.CurrentPage += 1;
                SetGridDatas();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "已经最后一页");
            }
        }

        /// <summary>
        /// 表格键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter chooses the current row when no plan is chosen yet, and otherwise moves focus
            // to the quantity box; Handled keeps the key from being processed further.
            if (e.KeyChar == '\r')
            {
                if (_currentTallyCard == null)
                {
                    DataGrid_CellClick(sender, new DataGridViewCellEventArgs(1, dataGrid.CurrentRow.Index));
                }
                else
                {
                    txtBuyCount.TextBox.Focus();
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// 表格单元格点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with RowIndex -1 and are ignored.
            if (e.RowIndex == -1)
                return;

            var selectTallyCard = dataGrid.Rows[e.RowIndex].Tag as PayGiftCardSlnResponse;

            // Clicking the current plan's row again returns at once, so a chosen plan stays chosen
            // until a different row is clicked.
            if (selectTallyCard == _currentTallyCard)
                return;

            // A plan is buyable when TotalQty is 0 (no limit) or SurplusQty is above 0; for
            // example TotalQty 100 with SurplusQty 0 shows the sold-out tip.
            if (selectTallyCard.TotalQty == 0 || selectTallyCard.SurplusQty > 0)
            {
                // SelectCards is cleared and the current plan reset first, because picked numbers
                // belong to the old plan. If the row was unticked, it becomes current and the
                // total is recalculated.
                var selectState = (bool)dataGrid[1, e.RowIndex].Value;
                SelectCards.Clear();
                _currentTallyCard = null;
                if (!selectState)
                {
                    _currentTallyCard = selectTallyCard;
                    // BuyPrice is taken back from the snapshot made in the TallyCardDatas setter,
                    // matched by Id, so the total and the order use the price as first supplied.
                    _currentTallyCard.BuyPrice = _originaTallyCardDatas.Find(f => f.Id == selectTallyCard.Id).BuyPrice;
                    TextBox_TextChanged(null, null);
                }

                dataGrid[1, e.RowIndex].Value = !selectState;

                // Every row except the grid's current row is unticked, so at most one tick stays
                // on the page.
                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    if (dataGrid.CurrentRow != dataGrid.Rows[i])
                    {
                        dataGrid[1, i].Value = false;
                    }
                }
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "剩余可购数量为0，无法购买");
                return;
            }
        }
        #endregion

        #region  营业员事件

        /// <summary>
        /// 营业员选择对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            // The dialog opens with the present assistant selected; on cancel nothing changes, and
            // on OK the result may be null, which empties the box.
            var asistForm = new AssistantForm();
            asistForm.SelectUser = _assistantUser;
            if (asistForm.ShowDialog() != DialogResult.OK)
                return;

            _assistantUser = asistForm.SelectUser;
            txtAssistantUser.Content = _assistantUser?.Name;
        }

        #endregion

        #region  卡号事件

        private void RadSelectCard_CheckedChanged(object sender, EventArgs e)
        {
            // The card-select button is shown only in chosen-number mode.
            btnSelectCards.Visible = radSelectCard.Checked;
            radNewCard.Checked = !radSelectCard.Checked;
        }

        private void BtnSelectCards_Click(object sender, EventArgs e)
        {
            // The button does nothing without a positive quantity and a chosen plan;
            // TextBox_TextChanged greys it in the quantity case.
            int.TryParse(txtBuyCount.Content, out int qty);
            if (qty <= 0 || _currentTallyCard == null)
            {
                return;
            }

            if (_currentTallyCard.PayGiftCardCorrelations == null || _currentTallyCard.PayGiftCardCorrelations.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "暂无关联礼品卡列表");
                return;
            }

            // The picker receives the quantity and the plan's linked cards, from which the
            // required number of card numbers follows.
            var selectCardForm = new SelectPayGiftCardForm()
            {
                BuyQty = qty,
                GiftCardDatas = _currentTallyCard.PayGiftCardCorrelations
            };

            if (selectCardForm.ShowDialog() != DialogResult.OK)
                return;

            // A fresh list is built from each entry's Value list; BtnOk_Click later compares its
            // count with the number the plan and quantity require.
            SelectCards = new List<GiftCardBatchDetailWithGiftCardCorrelationDto>();
            foreach (var item in selectCardForm.SelectData)
            {
                SelectCards.AddRange(item.Value);
            }
        }

        private void RadNewCard_CheckedChanged(object sender, EventArgs e)
        {
            radSelectCard.Checked = !radNewCard.Checked;
        }
        #endregion

        #region  购买数量

        /// <summary>
        /// 购买数量输入键盘按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is always let through, so the box can be emptied.
            if (e.KeyChar == '\b')
                return;

            // Any other key is rejected when ValidateNumber, given the current content and the
            // typed character, returns false.
            e.Handled = !txtBuyCount.Content.ValidateNumber(e.KeyChar.ToString());
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // The total is BuyPrice times the quantity: 49.9 × 3 shows "149.70". Unparsable text
            // leaves buyCount at 0, and with no plan chosen the total stays 0.00.
            decimal totalPrice = 0;
            if (int.TryParse(txtBuyCount.Content, out int buyCount) && _currentTallyCard != null)
            {
                totalPrice = _currentTallyCard.BuyPrice * buyCount;
            }

            // Only the button colours change here; BtnSelectCards_Click makes its own quantity
            // check.
            if (buyCount > 0)
            {
                btnSelectCards.ForeColor = Color.White;
                btnSelectCards.BackColor = Color.FromArgb(112, 152, 241);
            }
            else
            {
                btnSelectCards.ForeColor = Color.FromArgb(100, 100, 100);
                btnSelectCards.BackColor = Color.Gray;
            }
            lblTotal.Content = $"{totalPrice:0.00}";
        }
        #endregion

        #region  付款方式

        /// <summary>
        /// 付款方式点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PaymentWayButton_Click(object sender, EventArgs e)
        {
            //把当前选择全部变成未选择样式
            var selectPayWay = CurrentPaymentWayControl;
            // The previous control goes back to the normal colours with hover re-enabled before
            // the new one is styled; clicking the control that is already current resets it and
            // the setter below reapplies the selected look.
            selectPayWay.MouseEnterBackColorChange = true;
            selectPayWay.BackColor = Theme.GetResToColor("theme_common_paymentway_button_bgcolor");
            selectPayWay.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_font_color");
            selectPayWay.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_border_color");
            selectPayWay.Invalidate();

            //控件标记选择
            var view_PayWay = sender as PaymentWayControl;
            // The IsSelected flags are swapped only when a different control was clicked.
            if (CurrentPaymentWayControl != view_PayWay)
            {
                view_PayWay.IsSelected = true;
                CurrentPaymentWayControl.IsSelected = false;
            }

            CurrentPaymentWayControl = view_PayWay;

            // Choosing the Calmebex payment way submits the sale at once, with no separate confirm
            // click.
            if (view_PayWay.PaymentWay == CommonBasicData.VeltaTroPaymentWay)
            {
                // BtnOk_Click runs all of its checks, so a missing plan or quantity still stops
                // the sale here with a tip.
                BtnOk_Click(null, null);
            }
        }
        #endregion

        protected override void SetTheme()
        {
            // Theme colours are applied to the card-type panel, the three group boxes and the
            // split bar before the base theme runs.
            selectCardType.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            selectCardType.ForeColor = Theme.GetResToColor("theme_common_button_font_color");

            groupCards.BorderColor = Theme.GetResToColor("theme_erppage_groupbox_border_color");
            groupCards.SignBorderColor = Theme.GetResToColor("theme_erppage_groupbox_signborder_color");
            groupCards.ForeColor = Theme.GetResToColor("theme_erppage_groupbox_font_color");
            groupCards.ContentBackColor = Theme.GetResToColor("theme_erppage_groupbox_content_bgcolor");

            groupCasher.BorderColor = Theme.GetResToColor("theme_erppage_groupbox_border_color");
            groupCasher.SignBorderColor = Theme.GetResToColor("theme_erppage_groupbox_signborder_color");
            groupCasher.ForeColor = Theme.GetResToColor("theme_erppage_groupbox_font_color");
            groupCasher.ContentBackColor = Theme.GetResToColor("theme_erppage_groupbox_content_bgcolor");

            groupPaymentway.BorderColor = Theme.GetResToColor("theme_erppage_groupbox_border_color");
            groupPaymentway.SignBorderColor = Theme.GetResToColor("theme_erppage_groupbox_signborder_color");
            groupPaymentway.ForeColor = Theme.GetResToColor("theme_erppage_groupbox_font_color");
            groupPaymentway.ContentBackColor = Theme.GetResToColor("theme_erppage_groupbox_content_bgcolor");

            gradientBar.StartColor = Theme.GetResToColor("theme_common_paymentway_split_start_color");
            gradientBar.EndColor = Theme.GetResToColor("theme_common_paymentway_split_end_color");

            base.SetTheme();
        }

        protected override void DialogResultOKClose()
        {
            // The event is raised with null arguments before the base close, so subscribers run
            // while the form is still open.
            ClearMemberInfo?.Invoke(this, null);
            base.DialogResultOKClose();
        }
    }
}
