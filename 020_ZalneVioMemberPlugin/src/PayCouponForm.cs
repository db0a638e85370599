/*
 * Lets a cashier sell paid coupon plans to a member: plans show in a paged grid that can be
 * searched, one plan can be selected, and the total is that plan's BuyPrice times the entered
 * quantity. On OK the form asks the server to check the order, takes payment through NetworkPay
 * for payment way code "00002" or MemberPay4Stored for "00003", creates the order, writes a shift
 * bill record and closes. _currentTallyCard is the selection shared by the grid handlers, the
 * total display and BtnOk_Click. The pay logs and _paid* fields survive failed OK attempts, so a
 * payment already taken is reused and the resubmission must match it. TallyCardDatas must be set
 * before Load, and MemberInfo before OK.
 */
using ZalneVio.CardReaderDevice;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    public partial class PayCouponForm : ContentForm, IClearMemberInfoOperation
    {
        #region 字段

        /// <summary>
        /// Deep copy taken when TallyCardDatas is set; DataGrid_CellClick looks up the selected
        /// plan here by Id and copies its BuyPrice onto the selected item.
        /// </summary>
        private List<PayCouponMasterResponse> _originaTallyCardDatas;

        /// <summary>
        /// Full plan list, paged into the grid while no search has run.
        /// </summary>
        private List<PayCouponMasterResponse> _tallyCardDatas;

        /// <summary>
        /// Result of the last search; once non-null, SetGridDatas pages this list instead of the
        /// full one, and nothing in this class sets it back to null.
        /// </summary>
        private List<PayCouponMasterResponse> _searchTallyCardDatas;

        /// <summary>
        /// Selected plan, or null; set and cleared by DataGrid_CellClick, cleared by a search, and
        /// read when computing the total and in BtnOk_Click.
        /// </summary>
        private PayCouponMasterResponse _currentTallyCard;

        /// <summary>
        /// Backing field of CurrentPaymentWayControl; the setter applies the selected styling.
        /// </summary>
        private PaymentWayControl _currentPaymentWayControl;

        /// <summary>
        /// Log returned by NetworkPay; once set, later OK clicks do not pay again and must match
        /// the _paid* values.
        /// </summary>
        private BillVeltaTroLogEntity _veltaTroLog;

        /// <summary>
        /// Log returned by MemberPay4Stored; its MemberPayId is copied into the payment detail of
        /// the order.
        /// </summary>
        private BillMemberCardPayLogEntity _memberPayLog;

        /// <summary>
        /// Total, payment way and plan of the payment kept in the pay logs.
        /// </summary>
        private decimal _paidTotal;

        /// <summary>
        /// Compared by reference with the payment way of the current control, so only the same
        /// instance counts as unchanged.
        /// </summary>
        private PaymentWayEntity _paidPaymentWay;

        /// <summary>
        /// Compared with the current selection by Id only.
        /// </summary>
        private PayCouponMasterResponse _paidTallyCard;

        /// <summary>
        /// 营业员
        /// </summary>
        private UserInfoEntity _assistantUser;

        #endregion 字段

        #region 公共属性

        /// <summary>
        /// Read in BtnOk_Click for the member user Id, balances, Id and name, so it must be set
        /// before OK is pressed.
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }

        public List<PayCouponMasterResponse> TallyCardDatas
        {
            get { return _tallyCardDatas; }
            set
            {
                // The list itself is kept and used for display and search; changes to BuyPrice
                // made on its items are reverted on selection from the copy below.
                _tallyCardDatas = value;
                _originaTallyCardDatas = value.DeepCopy<List<PayCouponMasterResponse>>();
            }
        }

        /// <summary>
        /// 付款Control
        /// </summary>
        public PaymentWayControl CurrentPaymentWayControl
        {
            get { return _currentPaymentWayControl; }
            set
            {
                _currentPaymentWayControl = value;
                // A null value only clears the field. The setter does not restyle the previous
                // control; PaymentWayButton_Click does that before assigning.
                if (value != null)
                {
                    value.MouseEnterBackColorChange = false;
                    value.BackColor = Theme.GetResToColor("theme_common_paymentway_button_select_bgcolor");
                    value.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_select_font_color");
                    value.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_select_border_color");
                    value.Invalidate();
                }
            }
        }

        #endregion 公共属性

        #region 公共事件

        /// <summary>
        /// 清空当前会员号
        /// </summary>
        public event EventHandler ClearMemberInfo;

        #endregion 公共事件

        #region 页面初始化

        public PayCouponForm()
        {
            // InitControl and InitEvent touch controls created here, so this call must come first.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化空间
        /// </summary>
        private void InitControl()
        {
            txtSearch.BackColor = Color.White;
            txtSearch.BorderColor = Color.Gainsboro;
            txtSearch.BorderWidth = 1;

            txtSearch.SearchButton.GTextPoint = Point.Empty;
            txtSearch.SearchButton.TextContent = "查  询";
            txtSearch.ContentTextBox.DefaultText = "输入方案编码 / 名称";

            // Size is set again here after the styling changes above.
            txtSearch.Size = new Size(422, 40);

            txtBuyCount.KeyboardType = KeyboardTypeEnum.Number;
            txtBuyCount.TextBoxPoint = new Point(85, 20);
            txtBuyCount.Spac = 0;

            // lblTotal is a display only: it takes no tab stop, is read-only and starts at "0.00"
            // until TextBox_TextChanged rewrites it.
            lblTotal.TextBox.TabStop = false;
            lblTotal.TextBox.BackColor = Color.White;
            lblTotal.TextBox.Font = new Font("微软雅黑", 13f, FontStyle.Bold);
            lblTotal.TextBoxPoint = new Point(85, 20);
            lblTotal.Spac = 0;
            lblTotal.TextBox.InputTextColor = Theme.GetResToColor("theme_text_highlighted_color");
            lblTotal.Content = "0.00";
            lblTotal.TextBox.ReadOnly = true;
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void InitEvent()
        {
            // Load builds the payment buttons and fills the first grid page.
            Load += BuyTallyCardForm_Load;

            // The quantity box gets focus once the form is visible.
            Shown += (sender, e) => { txtBuyCount.TextBox.Focus(); };

            #region 会员优惠券
            
            txtSearch.ContentTextBox.GotFocus += ContentTextBox_GotFocus;
            txtSearch.ContentTextBox.LostFocus += ContentTextBox_LostFocus;
            txtSearch.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            txtSearch.SearchButton.Click += SearchButton_Click;
            // The assistant box's button opens the picker in OperationButton_Click.
            txtAssistantUser.OperationButton.Click += OperationButton_Click;

            #endregion

            #region 收银结算

            txtBuyCount.TextBox.KeyPress += TextBox_KeyPress;
            // Every change in quantity recomputes the total.
            txtBuyCount.TextBox.TextChanged += TextBox_TextChanged;

            #endregion

            #region 分页按钮

            gridPageButton.PageUp += GridPageButton_PageUp;
            gridPageButton.PageDown += GridPageButton_PageDown;

            // Keyboard paging inside the grid reuses the pager handlers; the grid itself is then
            // the sender, which GridPageButton_PageUp checks.
            dataGrid.PageUpAction = GridPageButton_PageUp;
            dataGrid.PageDownAction = GridPageButton_PageDown;
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
            dataGrid.CellClick += DataGrid_CellClick;

            #endregion
        }

        #endregion 页面初始化

        #region 设置当前皮肤

        /// <summary>
        /// Applies theme colors to the three group boxes and the split bar before the base theme.
        /// </summary>
        protected override void SetTheme()
        {
            #region groupCards

            groupCards.BorderColor = Theme.GetResToColor("theme_erppage_groupbox_border_color");
            groupCards.SignBorderColor = Theme.GetResToColor("theme_erppage_groupbox_signborder_color");
            groupCards.ForeColor = Theme.GetResToColor("theme_erppage_groupbox_font_color");
            groupCards.ContentBackColor = Theme.GetResToColor("theme_erppage_groupbox_content_bgcolor");

            #endregion

            #region queryContent

            groupCasher.BorderColor = Theme.GetResToColor("theme_erppage_groupbox_border_color");
            groupCasher.SignBorderColor = Theme.GetResToColor("theme_erppage_groupbox_signborder_color");
            groupCasher.ForeColor = Theme.GetResToColor("theme_erppage_groupbox_font_color");
            groupCasher.ContentBackColor = Theme.GetResToColor("theme_erppage_groupbox_content_bgcolor");

            #endregion

            #region groupPaymentway

            groupPaymentway.BorderColor = Theme.GetResToColor("theme_erppage_groupbox_border_color");
            groupPaymentway.SignBorderColor = Theme.GetResToColor("theme_erppage_groupbox_signborder_color");
            groupPaymentway.ForeColor = Theme.GetResToColor("theme_erppage_groupbox_font_color");
            groupPaymentway.ContentBackColor = Theme.GetResToColor("theme_erppage_groupbox_content_bgcolor");

            gradientBar.StartColor = Theme.GetResToColor("theme_common_paymentway_split_start_color");
            gradientBar.EndColor = Theme.GetResToColor("theme_common_paymentway_split_end_color");

            #endregion

            base.SetTheme();
        }

        #endregion 设置当前皮肤

        #region 关闭窗口

        protected override void DialogResultOKClose()
        {
            // Listeners are told to clear the member before the base close runs; in this class
            // this close is reached only after a successful purchase.
            ClearMemberInfo?.Invoke(this, null);
            base.DialogResultOKClose();
        }

        #endregion 关闭窗口

        #region 按钮操作

        /// <summary>
        /// 执行购买
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // A plan must be selected before anything is sent.
            if (_currentTallyCard == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要购买的优惠券");
                return;
            }

            // Text that does not parse leaves buyCount at 0, which the next check rejects.
            int.TryParse(txtBuyCount.Content, out var buyCount);

            if (buyCount < 1)
            {
                MessageBoxEx.ShowCommonTip(this, "请输入购买数量");
                return;
            }

            // A PerMemberLimitQty of 0 or less means no limit; with a limit of 2, a count of 3 is
            // refused.
            if (_currentTallyCard.PerMemberLimitQty > 0 && buyCount > _currentTallyCard.PerMemberLimitQty)
            {
                MessageBoxEx.ShowCommonTip(this, "超过单人可购买数量，购买失败");
                return;
            }

            // For example, BuyPrice 9.90 with a count of 3 gives 29.70, the amount used for the
            // request, the payment and the shift bill.
            decimal total = _currentTallyCard.BuyPrice * buyCount;

            // BusinessManId is 0 when no assistant was picked.
            PayCouponCreateOrderRequest bTallyCardParameter = new PayCouponCreateOrderRequest
            {
                PayCouponId = _currentTallyCard.Id,
                MemberUserId = MemberInfo.MemberUser.Id,
                ClientShiftKey = CommonBasicData.ShiftData.ShiftKey,
                BusinessManId = _assistantUser?.Id ?? 0,
                Qty = buyCount,
                TotalAmount = total
            };
            // A single detail covers the whole total, and both ids are new sequential GUID strings
            // on each click. PaymentWayId and MemberPayId are filled in only after payment.
            var detail = new PayCouponPayDetatilRequest();
            detail.PayDetailId = default(Guid).NewSequentialGuid(SequentialGuidType.SequentialAsString).ToString();
            detail.OriginalPayDetailId = default(Guid).NewSequentialGuid(SequentialGuidType.SequentialAsString).ToString();
            detail.Amount = total;
            bTallyCardParameter.PayDetatils = new List<PayCouponPayDetatilRequest> { detail };
            // The server check runs before any payment; a result that is null or false ends the
            // click with nothing paid.
            if (LoadingWaitForm.ShowLoadingForm(() =>
            {
                var result = IocService.NetworkRequestAsync<IMemberAPI, bool?>(
                    NetworkRequestEnum.MemberPayCouponCheckCreateOrder, bTallyCardParameter).Result;

                return new Tuple<Func<bool?>, bool?>(null, result);
            }) != true)
            {
                return;
            }

            PaymentWayEntity paymentWay = CurrentPaymentWayControl.PaymentWay;

            // If an earlier click already took a payment, the total, payment way instance and plan
            // must all match it. For example, after paying 29.70 for 3, changing the count to 2
            // gives 19.80 and is refused.
            if ((_veltaTroLog != null || _memberPayLog != null)
                && (_paidTotal != total || _paidPaymentWay != paymentWay || _paidTallyCard.Id != _currentTallyCard.Id))
            {
                MessageBoxEx.ShowCommonTip(this, "已支付的方案、数量或支付方式与当前不一致，请按原方案、数量和支付方式重新提交");
                return;
            }

            // Pays only if no network payment exists yet; a null log means no payment, so the
            // click ends. The paid values are recorded so that a retry after a failed order
            // creation reuses this payment.
            if (paymentWay.Code == "00002" && _veltaTroLog == null)
            {
                _veltaTroLog = NetworkPay(paymentWay, total, false, "YH");

                if (_veltaTroLog == null)
                {
                    return;
                }
                _paidTotal = total;
                _paidPaymentWay = paymentWay;
                _paidTallyCard = _currentTallyCard;
            }
            // For any code other than "00002" or "00003", neither branch runs and the detail
            // carries only the payment way id.
            if (paymentWay.Code == "00003" && _memberPayLog == null)
            {
                var payAmount = total;
                MemberPersonEntity m = MemberInfo;

                // Sums the two balances and truncates to two decimals toward zero: 12.345 + 0.5 =
                // 12.845, times 100 is 1284.5, cast to long is 1284, divided by 100 is 12.84.
                decimal usableAmount = (decimal)(long)((m.MemberUser.LeftMoney + m.MemberUser.LeftGivenMoney) * 100) / 100;

                if (usableAmount < payAmount)
                {
                    MessageBoxEx.ShowMessage("会员余额不足，请使用其他支付方式", "");
                    return;
                }

                var payLog =
                    MemberPay4Stored(m, payAmount, payAmount, false, false, false, false,false);
                // A null tuple or a null log means nothing was paid, so the paid state stays
                // empty.
                if (payLog == null || payLog.Item1 == null)
                {
                    return;
                }
                _memberPayLog = payLog.Item1;
                _paidTotal = total;
                _paidPaymentWay = paymentWay;
                _paidTallyCard = _currentTallyCard;
            }

            detail.PaymentWayId = paymentWay.Id;
            // MemberPayId is 0 unless the stored-balance path produced a log.
            detail.MemberPayId = _memberPayLog?.MemberPayId ?? 0;

            // Creates the order with the same request object, which now carries the payment
            // details.
            var createOrderResponse = LoadingWaitForm.ShowLoadingForm(() =>
                new Tuple<Func<PayCouponCreateOrderResponse>, PayCouponCreateOrderResponse>(null,
                IocService.NetworkRequestAsync<IMemberAPI, PayCouponCreateOrderResponse>(
                    NetworkRequestEnum.MemberPayCouponCreateOrder, bTallyCardParameter).Result
            ));
            // On failure, the request JSON is logged and the pay logs stay set, so the next OK
            // reuses the payment instead of paying again.
            if (createOrderResponse == null || createOrderResponse.OrderId <= 0)
            {
                LogLibrary.DebugLoggerWrite("付费优惠券执行购买时，未购买成功", bTallyCardParameter.TryToJson());
                return;
            }
            // One shift bill per purchase: a storage count of 1, the coupon total, and one payment
            // line for the full amount.
            ChangeShiftBillEntity changeShiftBillEntity = new ChangeShiftBillEntity
            {
                ShiftKey = CommonBasicData.ShiftData.ShiftKey,
                MemberStorageCount = 1,
                MemberPayCouponTotal = total
            };
            changeShiftBillEntity.ShiftPaymentWays = new List<ChangeShiftPaymentwayEntity> { new ChangeShiftPaymentwayEntity()
                {
                    ShiftKey = changeShiftBillEntity.ShiftKey,
                    PaymentWayName = CurrentPaymentWayControl.PaymentWay.Name,
                    Amount = total,
                    PaymentWayType = ChangeShiftPaymentWayTypeEnum.Accounts
                } };
            IocService.DBOperaion<IUserInfoBLL>(DatabaseOperationEnum.InsertChangeShiftBill,
                 changeShiftBillEntity);

            // For a network payment, its bill number is added to the success log.
            string logOtherInfo = string.Empty;

            if (_veltaTroLog != null)
            {
                logOtherInfo = $"({_veltaTroLog.BillNumber})";
            }
            LogLibrary.DebugLoggerWrite("购买优惠券操作成功", $"会员({MemberInfo.Id}){MemberInfo.PersonName}购买优惠券成功：方案Id {_currentTallyCard.Id}，" +
                $"优惠券订单Id {createOrderResponse.OrderId}，" +
                $"支付方式：{CurrentPaymentWayControl.PaymentWay.Name}{logOtherInfo} {total:0.00}，" +
                $"购买张数：{txtBuyCount.Content}");
            DialogResultOKClose();
        }

        #endregion 按钮操作

        #region 窗口事件

        private void BuyTallyCardForm_Load(object sender, EventArgs e)
        {
            // Without a PaymentWays list, no buttons are built and the no-payment-way check is
            // skipped.
            if (CommonBasicData.PaymentWays != null)
            {
                List<PaymentWayEntity> tempPaymentWays = new List<PaymentWayEntity>();

                for (int i = 0; i < CommonBasicData.PaymentWays.Count; i++)
                {
                    PaymentWayEntity paymentWay = CommonBasicData.PaymentWays[i];

                    // Only cashier payment ways are considered, minus smart-card ways when smart
                    // cards are enabled, "00002" when the POS has no PayAccount, and the listed
                    // codes; of those, only the Payment type gets a button.
                    if (paymentWay.IsCashier)
                    {
                        if (CommonBasicData.ServerConfig.IsEnableSmartCard && paymentWay.IsSmartCardPay)
                        {
                            continue;
                        }

                        if (paymentWay.Code == "00002" && string.IsNullOrEmpty(CommonBasicData.PosBindInfo.PayAccount))
                        {
                            continue;
                        }

                        if (paymentWay.Code == "YS005" || paymentWay.Code == "00004" || paymentWay.Code == "YH004")
                        {
                            continue;
                        }

                        if (paymentWay.Code == "YH007" || paymentWay.Code == "PS00005")
                        {
                            continue;
                        }

                        if (paymentWay.PaymentWayType == (int)PaymentWayTypeEnum.Payment)
                        {

                            PaymentWayControl control = new PaymentWayControl();
                            control.BorderWidth = 1;
                            control.PaymentWay = paymentWay;
                            control.Size = new Size(95, 45);
                            control.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
                            control.BackColor = Theme.GetResToColor("theme_common_paymentway_button_bgcolor");
                            control.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_font_color");
                            control.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_border_color");
                            control.MouseEnterBackColorChange = true;
                            control.ActiveBackColor = Theme.GetResToColor("theme_common_paymentway_button_active_bgcolor");
                            control.ActiveForeColor = Theme.GetResToColor("theme_common_paymentway_button_active_font_color");
                            control.ActiveBorderColor = Theme.GetResToColor("theme_common_paymentway_button_active_border_color");
                            
                            if (CurrentPaymentWayControl == null)
                            {
                                // tempPaymentWays is empty only for the first button added, so the
                                // first eligible way starts selected; after that
                                // CurrentPaymentWayControl is non-null and this block is skipped.
                                control.IsSelected = tempPaymentWays.Count <= 0;
                                if (control.IsSelected)
                                {
                                    CurrentPaymentWayControl = control;
                                }
                            }

                            control.Click += PaymentWayButton_Click;
                            panelPaymentWay.Controls.Add(control);

                            tempPaymentWays.Add(paymentWay);
                        }
                    }
                }

                // With no buttons, the form warns and closes as cancelled without filling the
                // grid.
                if (panelPaymentWay.Controls.Count <= 0)
                {
                    MessageBoxEx.ShowWarning("无可用付款方式，操作失败");
                    DialogResultCancelClose();
                    return;
                }

                panelPaymentWay.ControlAutoLayoutASC(new Padding(17, 0, 10, 10), true);
            }

            // The first page of the full list is shown; SetGridDatas may also auto-select the
            // first row.
            dataGrid.CurrentPage = 1;
            dataGrid.DataCountTotal = TallyCardDatas.Count;
            SetGridDatas();
        }

        #endregion 窗口事件

        #region 查询操作

        /// <summary>
        /// 调起输入框
        /// </summary>
        private void ContentTextBox_GotFocus(object sender, EventArgs e)
        {
            txtSearch.BorderColor = Theme.GetResToColor("theme_highlighted_color");
            txtSearch.Invalidate();
        }

        /// <summary>
        /// 输入框失去焦点
        /// </summary>
        private void ContentTextBox_LostFocus(object sender, EventArgs e)
        {
            txtSearch.BorderColor = Color.Gainsboro;
            txtSearch.Invalidate();
        }

        /// <summary>
        /// 输入框中回车搜索
        /// </summary>
        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter searches only when there is text; SuppressKeyPress keeps the Enter from
            // reaching the text box.
            if (e.KeyCode == Keys.Enter && !string.IsNullOrEmpty(txtSearch.TextBoxText))
            {
                SearchButton_Click(null, null);
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// 点击搜索操作，进行搜索
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            string tempSearchText = txtSearch.TextBoxText;
            // A search drops the current selection; the text is written back and the caret is
            // moved to its end.
            _currentTallyCard = null;
            txtSearch.TextBoxText = tempSearchText;
            txtSearch.ContentTextBox.SelectionStart = tempSearchText.Length;

            // Matches on code or name with case-sensitive Contains, so empty text matches every
            // plan and "A1" matches code "XA12".
            _searchTallyCardDatas = TallyCardDatas.FindAll(t => t.Code.Contains(tempSearchText) || t.Name.Contains(tempSearchText))
                ?? new List<PayCouponMasterResponse>();

            // Paging restarts at page 1 with the count of the filtered list.
            dataGrid.CurrentPage = 1;
            dataGrid.DataCountTotal = _searchTallyCardDatas.Count;
            SetGridDatas();
        }

        /// <summary>
        /// 点击营业员按钮
        /// </summary>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            AssistantForm f = new AssistantForm();
            // The picker opens with the current assistant. On OK a null choice clears both the
            // field and the shown name; on cancel the previous choice stays.
            f.SelectUser = _assistantUser;
            if (f.ShowDialog() == DialogResult.OK)
            {
                _assistantUser = f.SelectUser;
                txtAssistantUser.Content = _assistantUser?.Name;
            }
        }

        #endregion 查询操作

        #region 结算栏操作

        /// <summary>
        /// 会员卡购卡数量验证输入
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace always passes; other keys are rejected when ValidateNumber on the current
            // text and the key returns false.
            if (e.KeyChar != (int)Keys.Back)
            {
                e.Handled = !txtBuyCount.Content.ValidateNumber(e.KeyChar.ToString(), false, 2);
            }
        }

        /// <summary>
        /// 购卡金额随事件发生变化
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // The total stays 0 with no plan or text that does not parse; BuyPrice 5 with "4"
            // shows "20.00". DataGrid_CellClick also calls this directly after a selection.
            decimal total = 0;
            if (_currentTallyCard != null && int.TryParse(txtBuyCount.Content, out var count))
            {
                total = _currentTallyCard.BuyPrice * count;
            }

            lblTotal.Content = $"{total:0.00}";
        }

        /// <summary>
        /// 点击付款按钮操作
        /// </summary>
        private void PaymentWayButton_Click(object sender, EventArgs e)
        {
            // The previous button's unselected colors are restored first; assigning the property
            // below then styles the clicked one, so clicking the same button just restyles it.
            var control = CurrentPaymentWayControl;
            control.MouseEnterBackColorChange = true;
            control.BackColor = Theme.GetResToColor("theme_common_paymentway_button_bgcolor");
            control.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_font_color");
            control.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_border_color");
            control.Invalidate();
            PaymentWayControl current = sender as PaymentWayControl;
            // IsSelected is swapped only when a different button was clicked.
            if (CurrentPaymentWayControl != current)
            {
                current.IsSelected = true;
                CurrentPaymentWayControl.IsSelected = false;
            }

            CurrentPaymentWayControl = current;
            // Picking the payment way that is the same instance as CommonBasicData.VeltaTroPaymentWay
            // submits the purchase at once, with no click on OK.
            if (current.PaymentWay == CommonBasicData.VeltaTroPaymentWay)
            {
                BtnOk_Click(null, null);
            }
        }

        #endregion 结算栏操作

        #region 表格绑定

        /// <summary>
        /// 上一页数据
        /// </summary>
        private void GridPageButton_PageUp(object sender, EventArgs e)
        {
            // Moves back only past page 1. When the grid's own key paging triggered it, the
            // current cell goes to the last row of the new page, so moving up continues from the
            // bottom.
            if (dataGrid.CurrentPage - 1 > 0)
            {
                dataGrid.CurrentPage--;
                SetGridDatas();

                if (this.dataGrid == sender)
                {
                    DataGridViewEx dataGridView = sender as DataGridViewEx;
                    dataGridView.CurrentCell = dataGridView.Rows[dataGridView.RowCount - 1].Cells[0];
                }
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "已经第一页");
            }
        }

        /// <summary>
        /// 下一页数据
        /// </summary>
        private void GridPageButton_PageDown(object sender, EventArgs e)
        {
            // Moves forward only while the next page is within PageTotal.
            if (dataGrid.CurrentPage + 1 <= dataGrid.PageTotal)
            {
                dataGrid.CurrentPage++;
                SetGridDatas();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "已经最后一页");
            }
        }

        /// <summary>
        /// 表格中回车响应
        /// </summary>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the grid selects the current row when nothing is selected, and otherwise
            // moves to the quantity box.
            if (e.KeyChar == '\r')
            {
                if (_currentTallyCard == null)
                {
                    // Column 1 is the checkbox column that DataGrid_CellClick toggles.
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
        /// 表格单击事件
        /// </summary>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (-1) are ignored.
            if (e.RowIndex != -1)
            {
                PayCouponMasterResponse placeCardsEntity = dataGrid.Rows[e.RowIndex].Tag as PayCouponMasterResponse;
                // A row is selectable when TotalQty is 0, meaning unlimited, or when some Surplus
                // remains.
                if (placeCardsEntity.TotalQty == 0 || placeCardsEntity.Surplus > 0)
                {
                    // The checkbox state before the click decides the toggle: a checked row is
                    // deselected, and an unchecked one becomes the selection.
                    bool status = (bool)dataGrid[1, e.RowIndex].Value;
                    _currentTallyCard = null;
                    if (!status)
                    {
                        _currentTallyCard = placeCardsEntity;
                        // The price comes back from the original copy by Id before the total is
                        // recomputed.
                        _currentTallyCard.BuyPrice = _originaTallyCardDatas.Find(f => f.Id == placeCardsEntity.Id).BuyPrice;
                        TextBox_TextChanged(null, null);
                    }

                    dataGrid[1, e.RowIndex].Value = !status;
                    // Unchecks every row other than the grid's CurrentRow, so at most that row
                    // stays checked.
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
                }
            }
        }

        /// <summary>
        /// 设置表格数据
        /// </summary>
        private void SetGridDatas()
        {
            dataGrid.Rows.Clear();
            // With PageCount 10 and 23 items, page 3 gives offset 20 and a count of min(10, 23 -
            // 20) = 3 rows. A count of 0 or less leaves the grid empty.
            var pageOffset = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            int pageCount = dataGrid.PageCount;
            if (pageCount > dataGrid.DataCountTotal - pageOffset)
            {
                pageCount = dataGrid.DataCountTotal - pageOffset;
            }
            if (pageCount <= 0)
            {
                return;
            }
            var placeCards = TallyCardDatas;
            // Once a search has run, its result is paged instead of the full list.
            if(_searchTallyCardDatas != null)
            {
                placeCards = _searchTallyCardDatas;
            }

            var tempDatas = placeCards.GetRange(pageOffset, pageCount);
            for (int i = 0; i < tempDatas.Count; i++)
            {
                int rowIndex = dataGrid.Rows.Add();
                dataGrid.Rows[rowIndex].Tag = tempDatas[i];

                // The selected plan is checked again by Id, so the selection survives paging.
                dataGrid[1, rowIndex].Value = _currentTallyCard != null && tempDatas[i].Id == _currentTallyCard.Id;

                dataGrid[2, rowIndex].Value = tempDatas[i].Code;
                dataGrid[3, rowIndex].Value = tempDatas[i].Name;
                // "0.##" drops trailing zeros, so 10.50 shows as "10.5".
                dataGrid[4, rowIndex].Value = tempDatas[i].BuyPrice.ToString("0.##");
                // A limit of 0 or less shows as unlimited, matching the check in BtnOk_Click.
                string perMemberLimitQty = "不限制";
                if(tempDatas[i].PerMemberLimitQty > 0)
                {
                    perMemberLimitQty = tempDatas[i].PerMemberLimitQty.ToString();
                }
                dataGrid[5, rowIndex].Value = perMemberLimitQty;
                string surplus = "不限制";
                // With TotalQty 0 or less, the remaining count shows as unlimited; limited plans
                // with no Surplus left are greyed out.
                if(tempDatas[i].TotalQty > 0)
                {
                    surplus = tempDatas[i].Surplus.ToString();
                    if (tempDatas[i].Surplus <= 0)
                    {
                        dataGrid.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(0xFF, 181, 181, 181);
                        dataGrid.Rows[rowIndex].DefaultCellStyle.BackColor = Color.FromArgb(0xFF, 181, 181, 181);
                    }
                }
                dataGrid[6, rowIndex].Value = surplus;
            }

            // With no selection, the first row is auto-selected when it is buyable;
            // DataGrid_CellClick reads the checkbox in column 1 whatever column index is passed.
            if (_currentTallyCard == null && dataGrid.RowCount > 0)
            {
                PayCouponMasterResponse tempTallyCard = dataGrid.Rows[0].Tag as PayCouponMasterResponse;

                if (tempTallyCard.TotalQty == 0 || tempTallyCard.Surplus > 0)
                {
                    DataGrid_CellClick(null, new DataGridViewCellEventArgs(0, 0));
                }
            }
            dataGrid.Focus();
        }


        #endregion 表格绑定
    }
}
