/*
 * Sells a counted card to the member in MemberInfo and then closes. The caller must set
 * TallyCardDatas before the form loads, because the Load handler builds the category list and the
 * per-category dictionary from it, and builds one button for each usable payment way. Category
 * clicks, searches and paging all reach the grid through SetGridDatas; a cell click picks the card
 * and fills the settlement fields. BtnOk_Click checks the input and takes payment at most once,
 * keeping it in _veltaTroLog or _memberPayLog. It then saves a local bill when needed, calls the
 * server, writes a shift record, prints, and closes while raising ClearMemberInfo.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 会员管理-购买计次卡
    /// </summary>
    public partial class BuyTallyCardForm : ContentForm, IClearMemberInfoOperation
    {
        #region 属性及事件
        /// <summary>
        /// 清除会员登录信息事件处理
        /// </summary>
        public event EventHandler ClearMemberInfo;
        /// <summary>
        /// 会员信息实体
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }

        /// <summary>
        /// 计次卡基础数据(备份)
        /// </summary>
        private List<BuyTallyCardsResponse> _originaTallyCardDatas;
        /// <summary>
        /// 计次卡基础数据
        /// </summary>
        private List<BuyTallyCardsResponse> _tallyCardDatas;
        /// <summary>
        /// 计次卡基础数据
        /// </summary>
        public List<BuyTallyCardsResponse> TallyCardDatas
        {
            // Returns the live list. Its entries are the objects the form edits in place, for
            // example Total, Times and GiftTimes.
            get { return _tallyCardDatas; }
            set
            {
                // The live list keeps the caller's objects, so any edits to an entry show up
                // through this property as well.
                _tallyCardDatas = value;
                // The deep copy keeps each card's first price. DataGrid_CellClick reads Total back
                // from it whenever a card is picked, which undoes price edits and the quantity
                // multiplication done after a sale.
                _originaTallyCardDatas = value.DeepCopy<List<BuyTallyCardsResponse>>();
            }
        }
        /// <summary>
        /// 计次卡分类数据
        /// </summary>
        private List<BuyTallyCategoryResponse> _categorys;
        /// <summary>
        /// 计次卡类型列表
        /// </summary>
        private TallyCardCategoryListControl categoryControl;
        /// <summary>
        /// 计次卡基础数据关联计次卡类型字典
        /// </summary>
        private Dictionary<long, List<BuyTallyCardsResponse>> _dicTallyCardDatas = new Dictionary<long, List<BuyTallyCardsResponse>>();
        /// <summary>
        /// 搜索到的计次卡数据
        /// </summary>
        private List<BuyTallyCardsResponse> _searchTallyCardDatas;
        /// <summary>
        /// 当前计次卡类型
        /// </summary>
        private BuyTallyCategoryResponse _currentCategory;
        /// <summary>
        /// 当前选择的计次卡数据
        /// </summary>
        private BuyTallyCardsResponse _currentTallyCard;
        /// <summary>
        /// 当前付款方式控件
        /// </summary>
        private PaymentWayControl _currentPaymentWayControl;
        /// <summary>
        /// 当前付款方式控件
        /// </summary>
        public PaymentWayControl CurrentPaymentWayControl
        {
            // Null until the Load handler selects the first accepted payment way button.
            get { return _currentPaymentWayControl; }
            set
            {
                // The setter paints only the "selected" look. PaymentWayButton_Click puts the
                // normal look back on the old control before it assigns the new one.
                _currentPaymentWayControl = value;
                if (value != null)
                {
                    // Turning off the hover color change keeps the selected colors from being
                    // replaced while the mouse is over the button.
                    value.MouseEnterBackColorChange = false;
                    value.BackColor = Theme.GetResToColor("theme_common_paymentway_button_select_bgcolor");
                    value.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_select_font_color");
                    value.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_select_border_color");
                    value.Invalidate();
                }
            }
        }
        /// <summary>
        /// 捷付支付日志
        /// </summary>
        private BillVeltaTroLogEntity _veltaTroLog;

        /// <summary>
        /// 会员卡内余额支付日志
        /// </summary>
        private BillMemberCardPayLogEntity _memberPayLog;

        /// <summary>
        /// 已支付金额及支付方式编码
        /// </summary>
        private decimal _paidTotal;
        /// <summary>
        /// Both are written only after the payment steps in BtnOk_Click succeed. A later retry that
        /// still holds a payment log must match them, or it is rejected.
        /// </summary>
        private string _paidWayCode;

        /// <summary>
        /// 赠送营业员
        /// </summary>
        private UserInfoEntity _assistantUser;

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because InitControl and InitEvent both reach into
        /// controls that it creates.
        /// </summary>
        public BuyTallyCardForm()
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
            #region 查询输入框
            // The search box gets a white background and a one-pixel gray border here.
            // ContentTextBox_GotFocus and ContentTextBox_LostFocus later switch the border between
            // the highlight color and this gray.
            txtSearch.BackColor = Color.White;
            txtSearch.BorderColor = Color.Gainsboro;
            txtSearch.BorderWidth = 1;
            txtSearch.SearchButton.GTextPoint = Point.Empty;
            txtSearch.SearchButton.TextContent = "查  询";
            // The placeholder text set here is the same DefaultText that
            // CategoryControl_ContentControlClick writes back into the box when it clears a
            // search.
            txtSearch.ContentTextBox.DefaultText = "输入计次卡编码 / 名称";
            txtSearch.Size = new Size(422, 40);
            #endregion

            #region 收银结算控件
            txtGiftCount.KeyboardType = KeyboardTypeEnum.NumericKeyboard;
            txtGiftCount.TextBoxPoint = new Point(120, 20);
            // The card name field can't be edited or reached by Tab. It is filled only by
            // DataGrid_CellClick.
            lblCardName.TextBox.ReadOnly = true;
            lblCardName.TextBox.TabStop = false;
            lblCardName.TextBox.BackColor = Color.White;
            lblCardName.TextBox.Font = new Font("微软雅黑",13,FontStyle.Bold);
            lblCardName.TextBoxPoint = new Point(120, 20);
            lblCardName.TextBox.InputTextColor = Theme.GetResToColor("theme_text_highlighted_color");
            // The amount field is left editable here. DataGrid_CellClick later makes it read-only
            // unless the chosen card allows its total to be changed.
            lblTotal.TextBox.TabStop = false;
            lblTotal.TextBox.BackColor = Color.White;
            lblTotal.TextBox.Font = new Font("微软雅黑", 13, FontStyle.Bold);
            lblTotal.TextBoxPoint = new Point(120, 20);
            lblTotal.TextBox.InputTextColor = Theme.GetResToColor("theme_text_highlighted_color");
            lblTotal.Content = string.Empty;
            txtAssistantUser.TextBoxPoint = new Point(120, 20);
            txtQty.KeyboardType = KeyboardTypeEnum.NumericKeyboard;
            txtQty.TextBoxPoint = new Point(120, 20);
            // The assistant can only be set through the operation button's dialog, not by typing.
            txtAssistantUser.TextBox.ReadOnly = true;
            #endregion

        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // The data setup runs on Load and not in the constructor, because TallyCardDatas is
            // assigned after the form is built.
            Load += new EventHandler(BuyTallyCardForm_Load);

            #region 查询输入框
            txtSearch.ContentTextBox.GotFocus += new EventHandler(ContentTextBox_GotFocus);
            txtSearch.ContentTextBox.LostFocus += new EventHandler(ContentTextBox_LostFocus);
            txtSearch.ContentTextBox.KeyDown +=new KeyEventHandler(ContentTextBox_KeyDown);
            txtSearch.SearchButton.Click += new EventHandler(SearchButton_Click);
            #endregion

            #region 收银结算控件
            // Gift count and quantity keystrokes are filtered by ValidateNumber. Edits to the
            // amount push a new unit price back onto the card, and quantity edits recompute the
            // amount shown.
            txtGiftCount.TextBox.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
            lblTotal.TextBox.TextChanged += new EventHandler(TextBox_TextChanged);
            txtQty.TextBox.KeyPress +=new KeyPressEventHandler(TextBox_Qty_KeyPress);
            txtQty.TextBox.TextChanged +=new EventHandler(TextBox_Qty_TextChanged);
            txtAssistantUser.OperationButton.Click += new EventHandler(OperationButton_Click);
            #endregion

            #region 计次卡类型列表控件
            // The category strip pages through _categorys, and a click on one of its items picks
            // the category that fills the grid.
            categoryControl.PageUp += new EventHandler(PageButton_PageUp);
            categoryControl.PageDown += new EventHandler(PageButton_PageDown);
            categoryControl.ContentControlClick += new EventHandler(CategoryControl_ContentControlClick);
            #endregion

            #region 计次卡基础数据表格控件
            gridPageButton.PageUp += new EventHandler(GridPageButton_PageUp);
            gridPageButton.PageDown += new EventHandler(GridPageButton_PageDown);
            // The grid's own page keys call the same handlers as the paging buttons, but they pass
            // the grid as sender. GridPageButton_PageUp checks for that to move the cursor.
            dataGrid.PageUpAction = GridPageButton_PageUp;
            dataGrid.PageDownAction = GridPageButton_PageDown;
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
            dataGrid.CellClick += new DataGridViewCellEventHandler(DataGrid_CellClick);
            #endregion
        }
        /// <summary>
        /// 设置控件主题
        /// </summary>
        protected override void SetTheme()
        {
            // The three group boxes share one set of theme colors. The gradient bar above the grid
            // paging buttons uses the payment way split colors.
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

            // The base call runs after the local colors are set.
            base.SetTheme();
        }
        /// <summary>
        /// 确定并释放
        /// </summary>
        protected override void DialogResultOKClose()
        {
            // 清除会员信息
            ClearMemberInfo?.Invoke(this, null);

            // Subscribers are told to clear the member before the base class closes the dialog
            // with OK.
            base.DialogResultOKClose();
        }
        /// <summary>
        /// Checks the selection and the inputs, takes payment, records the purchase locally and on
        /// the server, then prints and closes. Every failure path returns early and leaves the form
        /// open, so the user can correct things and press OK again.
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // While the search box has focus and holds text, OK does nothing. A press that arrives
            // while the user is typing a search can't submit a sale.
            if (txtSearch.ContentTextBox.Focused && !string.IsNullOrEmpty(txtSearch.TextBoxText))
            {
                return;
            }

            if (_currentTallyCard == null)
            {
                MessageBoxEx.ShowCommonTip(this, @"请选择计次卡");
                return;
            }

            int qty;
            // Text that isn't a number, or is below 1, falls back to one card. For example, "" or
            // "0" both give qty 1.
            int.TryParse(txtQty.Content, out qty);
            if (qty < 1)
            {
                qty = 1;
            }

            // An empty gift field means 0. Any other text that isn't an integer stops the sale
            // with a tip.
            var giftCount = 0;
            if (!string.IsNullOrWhiteSpace(txtGiftCount.Content) && !int.TryParse(txtGiftCount.Content, out giftCount))
            {
                MessageBoxEx.ShowCommonTip(this, @"赠送次数无效");
                return;
            }
            // Type 2 cards and type 1 cards without IsAllowedGive may not carry gift times. Any
            // positive gift count is rejected for them.
            if ((_currentTallyCard.CounterCardType == 1 && !_currentTallyCard.IsAllowedGive)
                      || _currentTallyCard.CounterCardType == 2)
            {
                if (giftCount > 0)
                {
                    MessageBoxEx.ShowCommonTip(this, @"计次卡赠送次数无效");
                    return;
                }
            }
            // A type 2 card can only be bought one at a time.
            if (_currentTallyCard.CounterCardType == 2 && qty > 1)
            {
                MessageBoxEx.ShowCommonTip(this, @"时段卡只能单次购买");
                return;
            }
            // A MaxAddTimes of 0 means there is no cap. With a cap of 5, a gift count of 6 is
            // rejected.
            if (_currentTallyCard.MaxAddTimes != 0 && giftCount > _currentTallyCard.MaxAddTimes)
            {
                MessageBoxEx.ShowWarning("赠送次数无效", $"赠送次数{giftCount:0.##}大于最大赠送次数{_currentTallyCard.MaxAddTimes:0.##}，请重新输入");
                return;
            }
            // The amount charged below is always Total × qty. For example, a card at 50 with qty 3
            // is charged 150.
            var w = CurrentPaymentWayControl.PaymentWay;
            // A payment already taken stays bound to the amount and payment way it was taken for.
            if ((_veltaTroLog != null || _memberPayLog != null) && (_paidWayCode != w.Code || _paidTotal != _currentTallyCard.Total * qty))
            {
                // This guard applies only when a payment log exists. A way that takes no log, like
                // cash, can be changed freely between attempts.
                MessageBoxEx.ShowCommonTip(this, @"已完成支付，不能更改支付方式或金额");
                return;
            }
            // Payment way "00002" is taken through NetworkPay only once. If it returns null, the
            // method stops and no state is changed, so the next OK press tries again.
            if (w.Code == "00002")    //捷付通
            {
                if (_veltaTroLog == null)
                {
                    _veltaTroLog = NetworkPay(w, _currentTallyCard.Total * qty, false, "JC");
                    if (_veltaTroLog == null)
                    {
                        return;
                    }
                }
            }
            if (w.Code == "00003") // 会员卡余额支付
            {
                if (_memberPayLog == null)
                {
                    // The member's stored balance is charged only once. A log that already exists
                    // from an earlier failed attempt is reused.
                    var totalPrice = _currentTallyCard.Total * qty;
                    var member = MemberInfo;
                    // The balance is the paid plus the given money, cut down to whole cents: the
                    // long cast drops the fraction. For example, 12.349 becomes 1234 and then
                    // 12.34. The card can't be bought if this is below the price.
                    var leftCount = ((long)((member.MemberUser.LeftMoney + member.MemberUser.LeftGivenMoney) * 100)) / 100M;
                    if (leftCount < totalPrice)
                    {
                        MessageBoxEx.ShowMessage("会员余额不足，请使用其他支付方式");
                        return;
                    }

                    // The same price goes in as both amount arguments. A null tuple or a null
                    // Item1 counts as failure and leaves _memberPayLog null.
                    var paylog = MemberPay4Stored(member, totalPrice, totalPrice, false);
                    if (paylog == null || paylog.Item1 == null)
                    {
                        return;
                    }

                    _memberPayLog = paylog.Item1;
                }
            }
            // These are recorded even for ways with no log, but the guard above compares against
            // them only once a log exists.
            _paidWayCode = w.Code;
            _paidTotal = _currentTallyCard.Total * qty;

            // 计次卡操作参数
            var bTallyCardParameter = new BuyTallyCardRequest
            {
                MemberUserId = MemberInfo.MemberUser.Id,
                PaymentWayId = CurrentPaymentWayControl.PaymentWay.Id,
                CounterCardId = _currentTallyCard.Id,
                Total = _currentTallyCard.Total * qty,
                GivenTime = giftCount,
                ClientShiftKey = CommonBasicData.ShiftData.ShiftKey,
                MemberPayId = _memberPayLog?.MemberPayId ?? 0,
                BusinessManId = _assistantUser?.Id ?? 0L,
                BuyQty = qty,
                BuyTimes = _currentTallyCard.Times * qty
            };

            // 打印的账单数据
            BillMasterEntity printBill = null;

            // The local function does the bill and server work and reports success as a bool, so
            // the caller can stop before any shift record or printing. printBill keeps the first
            // bill it builds so it can be printed later.
            bool fn()
            {
                // CreateBill returns null only when fetching a local bill number fails. It has
                // already shown the error by then.
                var masterEntity = CreateBill(qty);
                if (masterEntity == null)
                {
                    return false;
                }
                if (printBill == null)
                {
                    printBill = masterEntity;
                }
                // With IsNeedCreateBill, the bill is first saved as NotPosting before the server
                // call. If the server call fails, that bill is deleted; if it succeeds, the bill
                // gets the new record id and becomes New.
                if (_currentTallyCard.IsNeedCreateBill)
                {
                    masterEntity.BillState = BillStateEnum.NotPosting;
                    var insertBillDBResult = IocService.InsertBill(masterEntity);
                    if (!insertBillDBResult)
                    {
                        MessageBoxEx.ShowErrorMassage(@"保存计次卡账单数据出错，计次卡未购买成功",
                            $"保存购买计次卡账单数据时出现错误，请联系系统管理员处理。{Environment.NewLine}要保存的订单数据：{masterEntity.TryToJson(false)}");
                        return false;
                    }
                    // The wait form runs the server request and blocks on Result. The tuple's
                    // first item is null and its second is the member returned, or null on
                    // failure.
                    var member = LoadingWaitForm.ShowLoadingForm(() => new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null, IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.MemberBuyCounterCard, bTallyCardParameter).Result));
                    if (member == null)
                    {
                        // The bill number saved just above is used to delete the unposted bill, so
                        // the local store is left without it.
                        IocService.DBOperaion<IBillBLL, bool>(DatabaseOperationEnum.DeleteBill, masterEntity.BillNumber);
                        return false;
                    }
                    // The member from the server replaces MemberInfo, because it carries the
                    // CounterCardRecordId written into the bill next.
                    MemberInfo = member;
                    masterEntity.CounterCardRecordId = MemberInfo.CounterCardRecordId;
                    masterEntity.CounterCardTotal = _currentTallyCard.Total;
                    masterEntity.BillState = BillStateEnum.New;
                    var updateBillDBResult = IocService.DBOperaion<IBillBLL, bool>(DatabaseOperationEnum.UpdateBillMaster, masterEntity);
                    if (!updateBillDBResult)
                    {
                        MessageBoxEx.ShowErrorMassage(@"更新计次卡账单数据出错",
                                          $"购买计次卡成功，更新计次卡账单数据时出现错误，请联系系统管理员处理。{Environment.NewLine}要更新的订单数据：{masterEntity.TryToJson(false)}");
                        return false;
                    }
                    // Once a bill exists, this flag is set to the current network state.
                    CommonBasicData.PerformOneAutoTask = CommonBasicData.NetworkState;
                }
                else
                {
                    // Cards that need no bill go straight to the server. In this case CreateBill's
                    // bill number is "-" and the bill is kept only for printing.
                    var member = LoadingWaitForm.ShowLoadingForm(() => new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null, IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.MemberBuyCounterCard, bTallyCardParameter).Result));
                    if (member == null)
                    {
                        return false;
                    }
                    MemberInfo = member;
                }

                return true;
            }

            // On failure the payment logs stay set. The next OK press goes through the guard at
            // the top and does not charge again.
            if (!fn())
            {
                return;
            }

            // The shift record counts qty both as stored and as bought cards. It books the full
            // amount against the chosen payment way as cashier income.
            var wShiftEnt = new ChangeShiftBillEntity()
            {
                ShiftKey = CommonBasicData.ShiftData.ShiftKey,
                MemberStorageCount = qty,
                MemberBuyTallyCount = qty,
                MemberBuyTallyTotal = _currentTallyCard.Total * qty,
                ShiftPaymentWays = new List<ChangeShiftPaymentwayEntity>
                {
                    new ChangeShiftPaymentwayEntity
                    {
                        ShiftKey = CommonBasicData.ShiftData.ShiftKey,
                        PaymentWayName = CurrentPaymentWayControl.PaymentWay.Name,
                        Amount = _currentTallyCard.Total * qty,
                        PaymentWayType = ChangeShiftPaymentWayTypeEnum.Cashier
                    }
                }
            };

            // The shift entry is written only after the server call has succeeded.
            IocService.DBOperaion<IUserInfoBLL>(DatabaseOperationEnum.InsertChangeShiftBill, wShiftEnt);

            // 打印账单
            var billNumberContent = string.Empty;
            // The network pay's bill number is added to the debug log message only.
            if (_veltaTroLog != null)
            {
                billNumberContent = $"({_veltaTroLog.BillNumber})";
            }

            // These lines change the selected list entry in place so the printed bill shows totals
            // for the whole purchase. For example, 10 times, gift 2, price 50 and qty 3 become 30
            // times, 6 gift times and a total of 150. The log below reads the multiplied Total.
            _currentTallyCard.Times *= qty;
            _currentTallyCard.GiftTimes = giftCount * qty;
            _currentTallyCard.Total *= qty;
            PrintManager.PrintBillService<BuyTallyCardBill>(_currentTallyCard, printBill, wShiftEnt.ShiftPaymentWays[0], _assistantUser);
            // Only the assistant is cleared here; the card selection is not.
            ClearSelectInfo();
            LogLibrary.DebugLoggerWrite(@"购买计次卡操作成功",
                $"会员({MemberInfo.Id}){MemberInfo.PersonName}购买计次卡成功：次卡Id {_currentTallyCard.Id}，" +
                $"支付方式：{CurrentPaymentWayControl.PaymentWay.Name}{billNumberContent} {_currentTallyCard.Total:0.00}，" +
                @"赠送："
                + txtGiftCount.Content
                + @"次"
                + $"一次购卡：{qty}张");
            // Closing raises ClearMemberInfo through the override above.
            DialogResultOKClose();
        }

        #region 控件事件处理
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void BuyTallyCardForm_Load(object sender, EventArgs e)
        {
            // The entry with Id 0 always comes first and stands for all types. It has no
            // dictionary key; SetGridDatas and the category click use the whole list for it.
            _categorys = new List<BuyTallyCategoryResponse>();
            var category = new BuyTallyCategoryResponse
            {
                Id = 0,
                Name = @"全部类型"
            };
            _categorys.Add(category);
            // Cards are grouped by CounterCardCategoryId in the order they first appear. A new
            // category adds both its _categorys entry and its dictionary list together, so later
            // cards of that category add themselves to that list.
            for (var i = 0; i < TallyCardDatas.Count; i++)
            {
                var findCategory = _categorys.Find(c => c.Id == TallyCardDatas[i].CounterCardCategoryId);
                if (findCategory == null)
                {
                    category = new BuyTallyCategoryResponse
                    {
                        Id = TallyCardDatas[i].CounterCardCategoryId,
                        Name = TallyCardDatas[i].CounterCardCategoryName
                    };
                    _categorys.Add(category);
                    _dicTallyCardDatas.Add(category.Id, new List<BuyTallyCardsResponse> { TallyCardDatas[i] });
                }
                else
                {
                    _dicTallyCardDatas[TallyCardDatas[i].CounterCardCategoryId].Add(TallyCardDatas[i]);
                }
            }
            // When the categories fit on a single page, the grid panel is rounded at the bottom
            // instead of the top.
            categoryControl.DataCountTotal = _categorys.Count;
            if (categoryControl.PageTotal < 2)
            {
                panelDatas.RoundPathStyle = RoundPathStyleEnum.BottomLeftRight;
                dataGrid.RoundPathStyle = RoundPathStyleEnum.Bottom;
            }

            SetCategoryDatas();

            #region 初始化付款方式控件
            if (CommonBasicData.PaymentWays != null)
            {
                var cashierPW = new List<PaymentWayEntity>();
                for (var i = 0; i < CommonBasicData.PaymentWays.Count; i++)
                {
                    var pw = CommonBasicData.PaymentWays[i];
                    // A way is shown only if all of these hold: it is a cashier way; it is not a
                    // smart card pay while smart cards are enabled; it is not "00002" without a
                    // bound pay account; its code is not in the excluded list; and its type is
                    // Third.
                    if (pw.IsCashier && !(CommonBasicData.ServerConfig.IsEnableSmartCard && pw.IsSmartCardPay) && !(pw.Code == "00002" && string.IsNullOrEmpty(CommonBasicData.PosBindInfo.PayAccount))
                        && pw.Code != "YS005" && pw.Code != "00004" && pw.Code != "YH004" && pw.Code != "YH007" && pw.Code != "PS00005" && pw.PaymentWayType == (int)PaymentWayTypeEnum.Third)
                    {
                        var paymentWayButton = new PaymentWayControl();
                        paymentWayButton.BorderWidth = 1;
                        paymentWayButton.PaymentWay = pw;
                        paymentWayButton.Size = new Size(95, 45);
                        paymentWayButton.Font = new Font("微软雅黑", 9, FontStyle.Bold);
                        paymentWayButton.BackColor = Theme.GetResToColor("theme_common_paymentway_button_bgcolor");
                        paymentWayButton.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_font_color");
                        paymentWayButton.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_border_color");
                        paymentWayButton.MouseEnterBackColorChange = true;
                        paymentWayButton.ActiveBackColor = Theme.GetResToColor("theme_common_paymentway_button_active_bgcolor");
                        paymentWayButton.ActiveForeColor = Theme.GetResToColor("theme_common_paymentway_button_active_font_color");
                        paymentWayButton.ActiveBorderColor = Theme.GetResToColor("theme_common_paymentway_button_active_border_color");
                        if (CurrentPaymentWayControl == null)
                        {
                            // cashierPW is empty only for the first accepted way, so that button
                            // becomes the selected one.
                            paymentWayButton.IsSelected = cashierPW.Count <= 0;
                            if (paymentWayButton.IsSelected)
                            {
                                CurrentPaymentWayControl = paymentWayButton;
                            }
                        }
                        paymentWayButton.Click += new EventHandler(PaymentWayButton_Click);
                        panelPaymentWay.Controls.Add(paymentWayButton);
                        cashierPW.Add(pw);
                    }
                }
                // With no usable way, the form warns and cancels instead of opening, because
                // BtnOk_Click needs CurrentPaymentWayControl.
                if (panelPaymentWay.Controls.Count <= 0)
                {
                    MessageBoxEx.ShowWarning("无可用付款方式，操作失败");
                    DialogResultCancelClose();
                    return;
                }
                // The buttons are laid out in the order they were added.
                panelPaymentWay.ControlAutoLayoutASC(new Padding(17, 0, 10, 10), true);
            }
            #endregion

            txtSearch.ContentTextBox.Focus();
            // The quantity starts at 1. Its TextChanged handler returns early here, because no
            // card has been picked yet.
            txtQty.Content = "1";
        }
        /// <summary>
        /// 查询输入框获取焦点操作
        /// </summary>
        private void ContentTextBox_GotFocus(object sender, EventArgs e)
        {
            txtSearch.BorderColor = Theme.GetResToColor("theme_highlighted_color");
            txtSearch.Invalidate();
        }
        /// <summary>
        /// 查询输入框失去焦点操作
        /// </summary>
        private void ContentTextBox_LostFocus(object sender, EventArgs e)
        {
            txtSearch.BorderColor = Color.Gainsboro;
            txtSearch.Invalidate();
        }
        /// <summary>
        /// 查询框按下按键处理
        /// </summary>
        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a search only when there is text. SuppressKeyPress stops the Enter
            // character from also reaching the box as a key press.
            if (e.KeyCode == Keys.Enter && !string.IsNullOrEmpty(txtSearch.TextBoxText))
            {
                SearchButton_Click(null, null);
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// 查询按钮事件处理
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // The search text is saved first and written back after the category and selection
            // reset, with the caret placed at its end.
            var tempSearchText = txtSearch.TextBoxText;
            _currentTallyCard = null;
            ClearSelectInfo();
            categoryControl.CurrentPage = 1;
            categoryControl.CurrentSelectControl = null;
            SetCategoryDatas();
            txtSearch.TextBoxText = tempSearchText;
            txtSearch.ContentTextBox.SelectionStart = tempSearchText.Length;
            // The match is a substring match on code or name, and it is case sensitive. For
            // example, "A1" matches code "CA12".
            _searchTallyCardDatas = _tallyCardDatas.FindAll(t => t.Code.Contains(tempSearchText) || t.Name.Contains(tempSearchText));
            if (_searchTallyCardDatas == null)
            {
                _searchTallyCardDatas=new List<BuyTallyCardsResponse>();
            }
            // A new search always starts on page 1. SetGridDatas then picks the first hit, because
            // _currentTallyCard was just cleared.
            dataGrid.CurrentPage = 1;
            dataGrid.DataCountTotal = _searchTallyCardDatas.Count;
            SetGridDatas();
        }
        /// <summary>
        /// 输入框按下按钮处理
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is always allowed. Any other key is refused unless ValidateNumber accepts
            // the current text with that character added.
            if (e.KeyChar != (int)Keys.Back)
            {
                e.Handled = !txtGiftCount.Content.ValidateNumber(e.KeyChar.ToString(), false, 2);
            }
        }
        /// <summary>
        /// 输入框内容变化处理
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (_currentTallyCard != null)
            {
                // Turns an amount typed for the whole purchase back into a unit price. For
                // example, 90 with qty 3 stores a Total of 30. Text that can't be parsed counts as
                // 0, and a quantity that isn't a number counts as 1.
                var total = _currentTallyCard.Total;
                if (!int.TryParse(txtQty.Content, out int qty))
                {
                    qty = 1;
                }
                decimal.TryParse(lblTotal.Content, out decimal price);
                total = (price / qty).Total();
                // The new unit price lives only on the selected entry. Picking a card again
                // restores it from the deep copy.
                _currentTallyCard.Total = total;
            }
        }
        /// <summary>
        /// 输入框按下按钮处理
        /// </summary>
        private void TextBox_Qty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (int)Keys.Back)
            {
                // Uses the same key filter as the gift count field.
                e.Handled = !txtQty.Content.ValidateNumber(e.KeyChar.ToString(), false, 2);
            }
        }
        /// <summary>
        /// 输入框内容变化处理
        /// </summary>
        private void TextBox_Qty_TextChanged(object sender, EventArgs e)
        {
            if (_currentTallyCard == null)
            {
                return;
            }
            // Shows Total × qty in the amount field. For example, 25.5 with qty 4 shows "102.00".
            // A quantity below 1 is reset to "1", which runs this handler again. Text that isn't a
            // number shows the unit price.
            var total = _currentTallyCard.Total;
            if (int.TryParse(txtQty.Content, out int qty))
            {
                if (qty < 1)
                {
                    txtQty.Content = "1";
                    qty = 1;
                }
                total = _currentTallyCard.Total * qty;
            }
            // Writing the amount runs TextBox_TextChanged, which divides by the same qty and so
            // stores the unit price again.
            lblTotal.Content = string.Format("{0:0.00}", total);
        }
        /// <summary>
        /// 操作按钮事件处理
        /// </summary>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current assistant. Only OK changes it, and it may give
            // back null, which clears the name shown.
            var form = new AssistantForm { SelectUser = _assistantUser };
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            _assistantUser = form.SelectUser;
            txtAssistantUser.Content = _assistantUser?.Name;
        }
        #region 控件事件
        /// <summary>
        /// 付款方式按钮事件处理
        /// </summary>
        private void PaymentWayButton_Click(object sender, EventArgs e)
        {
            // Puts the normal look back on the old selection. The setter below then paints the new
            // one, so only one button looks selected.
            var w = CurrentPaymentWayControl;
            w.MouseEnterBackColorChange = true;
            w.BackColor = Theme.GetResToColor("theme_common_paymentway_button_bgcolor");
            w.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_font_color");
            w.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_border_color");
            w.Invalidate();

            var paymentWayControl = sender as PaymentWayControl;
            // IsSelected is swapped only when a different button was clicked. Clicking the current
            // one leaves it selected.
            if (CurrentPaymentWayControl != paymentWayControl)
            {
                paymentWayControl.IsSelected = true;
                CurrentPaymentWayControl.IsSelected = false;
            }
            CurrentPaymentWayControl = paymentWayControl;

            // Choosing the payment way that equals VeltaTroPaymentWay submits the sale at once,
            // without a separate OK click.
            if (paymentWayControl.PaymentWay == CommonBasicData.VeltaTroPaymentWay)
            {
                // This runs the full OK path, including every check on the card and inputs.
                BtnOk_Click(null, null);
            }
        }
        /// <summary>
        /// 计次卡类型列表前一页
        /// </summary>
        private void PageButton_PageUp(object sender, EventArgs e)
        {
            // Pages are 1-based. Stepping before page 1 or past PageTotal only shows a tip.
            if (categoryControl.CurrentPage - 1 > 0)
            {
                categoryControl.CurrentPage--;
                SetCategoryDatas();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, @"已经第一页");
            }
        }
        /// <summary>
        /// 计次卡类型列表中一页
        /// </summary>
        private void PageButton_PageDown(object sender, EventArgs e)
        {
            if (categoryControl.CurrentPage + 1 <= categoryControl.PageTotal)
            {
                categoryControl.CurrentPage++;
                SetCategoryDatas();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, @"已经最后一页");
            }
        }
        /// <summary>
        /// 计次卡类型列表按下小按钮处理
        /// </summary>
        private void CategoryControl_ContentControlClick(object sender, EventArgs e)
        {
            // Choosing a category clears the search results. The grid goes back to page 1 only
            // when a different category is picked or search results were shown.
            txtSearch.TextBoxText = txtSearch.ContentTextBox.DefaultText;
            var wasSearching = _searchTallyCardDatas != null;
            _searchTallyCardDatas = null;
            // Each category item carries its BuyTallyCategoryResponse in Tag.
            var category = (sender as CommonPanel).Tag as BuyTallyCategoryResponse;
            if (category != _currentCategory || wasSearching)
            {
                dataGrid.CurrentPage = 1;
                // The Id 0 entry counts every card, while other ids count their dictionary list.
                if (category.Id != 0)
                {
                    dataGrid.DataCountTotal = _dicTallyCardDatas[category.Id].Count;
                }
                else
                {
                    dataGrid.DataCountTotal = TallyCardDatas.Count;
                }
                _currentCategory = category;
            }
            SetGridDatas();
        }
        /// <summary>
        /// 表格控件上一页操作
        /// </summary>
        private void GridPageButton_PageUp(object sender, EventArgs e)
        {
            if (dataGrid.CurrentPage - 1 > 0)
            {
                dataGrid.CurrentPage--;
                SetGridDatas();
                // Only the grid's own page key passes the grid as sender. The cursor then goes to
                // the last row of the earlier page so the user can keep moving up. That page is
                // full, so it has rows.
                if (dataGrid == sender)		// 是使用表格控件的快捷键
                {
                    var grid = sender as DataGridViewEx;
                    grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells[0];
                }
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, @"已经第一页");
            }
        }
        /// <summary>
        /// 表格控件下一页操作
        /// </summary>
        private void GridPageButton_PageDown(object sender, EventArgs e)
        {
            // Paging down is limited by PageTotal, which is worked out from DataCountTotal.
            if (dataGrid.CurrentPage + 1 <= dataGrid.PageTotal)
            {
                dataGrid.CurrentPage++;
                SetGridDatas();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, @"已经最后一页");
            }
        }
        /// <summary>
        /// 表格控件按下按键处理
        /// </summary>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter picks the current row when no card is selected, by calling the cell click on
            // the checkbox column. Once a card is picked, Enter moves on to the gift count field.
            if (e.KeyChar == '\r')
            {
                if (_currentTallyCard == null)
                {
                    DataGrid_CellClick(sender, new DataGridViewCellEventArgs(1, dataGrid.CurrentRow.Index));
                }
                else
                {
                    txtGiftCount.TextBox.Focus();
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// 表格控件按下按钮处理
        /// </summary>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1 and are ignored.
            if (e.RowIndex != -1)
            {
                var tallyCardData = dataGrid.Rows[e.RowIndex].Tag as BuyTallyCardsResponse;
                // The checkbox column holds the selected state. Clicking a ticked row clears the
                // card and the fields; clicking an unticked row picks its card.
                var isSelectedRow = (bool)dataGrid[1, e.RowIndex].Value;
                _currentTallyCard = null;
                ClearSelectInfo();
                lblCardName.Content = string.Empty;
                lblTotal.Content = string.Empty;
                if (!isSelectedRow)
                {
                    _currentTallyCard = tallyCardData;
                    // Type 1 shows all five settlement fields. Type 2 hides the gift and quantity
                    // fields, shrinks the settlement group from 231 to 151, and moves the payment
                    // group up by 80 while making it 80 taller. Any other type keeps the layout as
                    // it is.
                    switch (tallyCardData.CounterCardType)
                    {
                        case 1:
                            groupCasher.Height = 231;
                            txtGiftCount.Visible = true;
                            txtQty.Visible = true;
                            txtGiftCount.Location = new Point(20, 28);
                            lblCardName.Location = new Point(20, 69);
                            lblTotal.Location = new Point(20, 110);
                            txtQty.Location = new Point(20, 151);
                            txtAssistantUser.Location = new Point(20, 192);
                            groupPaymentway.Height = 240;
                            groupPaymentway.Location = new Point(472, 242);
                            break;
                        case 2:
                            groupCasher.Height = 151;
                            txtGiftCount.Visible = false;
                            txtQty.Visible = false;
                            lblCardName.Location = new Point(20, 28);
                            lblTotal.Location = new Point(20, 69);
                            txtAssistantUser.Location = new Point(20, 110);
                             groupPaymentway.Height = 320;
                            groupPaymentway.Location = new Point(472, 162);
                            break;
                    }
                    // The gift count and quantity are reset to 0 and 1 before the amount is
                    // written, so TextBox_TextChanged divides by 1 when the amount below is set.
                    txtGiftCount.Content = "0";
                    txtQty.Content = "1";
                    // Restores the price from the deep copy. This undoes any earlier amount edit
                    // or the multiplication done after a sale.
                    _currentTallyCard.Total = _originaTallyCardDatas.Find(f => f.Id == tallyCardData.Id).Total;
                    lblCardName.Content = tallyCardData.Name;
                    lblTotal.Content = string.Format("{0:0.00}", tallyCardData.Total);
                }
                // Only one row is ticked at a time: every row other than the current row is
                // unticked.
                dataGrid[1, e.RowIndex].Value = !isSelectedRow;
                // 选择项互斥
                for (var r = 0; r < dataGrid.RowCount; r++)
                {
                    if (dataGrid.CurrentRow != dataGrid.Rows[r])
                    {
                        dataGrid[1, r].Value = false;
                    }
                }
                // The amount can be edited only when a card is picked and it allows its total to
                // be changed.
                lblTotal.TextBox.ReadOnly = !(_currentTallyCard?.IsAllowedUpdateTotal ?? false);
            }
        }
        #endregion
        /// <summary>
        /// 设置计次卡分类数据
        /// </summary>
        private void SetCategoryDatas()
        {
            // Takes one page of categories. For example, with PageCount 4 and 6 categories, page 2
            // starts at 4 and holds min(4, 6 − 4) = 2 items.
            var startRow = (categoryControl.CurrentPage - 1) * categoryControl.PageCount;
            var endRow = categoryControl.PageCount;
            if (endRow > (categoryControl.DataCountTotal - startRow))
            {
                endRow = categoryControl.DataCountTotal - startRow;
            }
            var pageDatas = _categorys.GetRange(startRow, endRow);
            categoryControl.SetPageDatas(pageDatas);
            // When the page button is showing and there is more than one item, the last item on
            // the page gets the Top rounding style.
            if ((categoryControl.PageButton.Visible && endRow > 1))
            {
                (categoryControl.Controls[endRow - 1] as CommonPanel).RoundPathStyle = RoundPathStyleEnum.Top;
            }
            // The grid panel's rounding follows the strip. It is rounded at the bottom when the
            // page button or the control second from last in the strip is hidden, and at the top
            // otherwise.
            if (!categoryControl.Controls[categoryControl.Controls.Count - 2].Visible || !categoryControl.PageButton.Visible)
            {
                panelDatas.RoundPathStyle = RoundPathStyleEnum.BottomLeftRight;
                dataGrid.RoundPathStyle = RoundPathStyleEnum.Bottom;
            }
            else
            {
                panelDatas.RoundPathStyle = RoundPathStyleEnum.TopLeftRight;
                dataGrid.RoundPathStyle = RoundPathStyleEnum.Top;
            }
            // SetRegion applies the chosen rounding to the grid's shape. Invalidate repaints the
            // panel behind it.
            dataGrid.SetRegion(dataGrid.RoundPathStyle);
            panelDatas.Invalidate();
        }
        /// <summary>
        /// 设置表格数据
        /// </summary>
        private void SetGridDatas()
        {
            // Rows are cleared first, so an empty page, for example a search with no hits, leaves
            // the grid empty and selects no card.
            dataGrid.Rows.Clear();
            var startRow = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            var endRow = dataGrid.PageCount;
            if (endRow > (dataGrid.DataCountTotal - startRow))
            {
                endRow = dataGrid.DataCountTotal - startRow;
            }
            if (endRow <= 0)
            {
                return;
            }

            // The data comes from the search hits when a search is active. Otherwise it comes from
            // the current category's dictionary list, or from every card for the Id 0 entry. Pages
            // are cut from that same list.
            var dataSource = _tallyCardDatas;
            if (_searchTallyCardDatas == null)
            {
                if (_currentCategory.Id != 0)
                {
                    dataSource = _dicTallyCardDatas[_currentCategory.Id];
                }
            }
            else
            {
                dataSource = _searchTallyCardDatas;
            }

            var pageDatas = dataSource.GetRange(startRow, endRow);
            for (var i = 0; i < pageDatas.Count; i++)
            {
                var rowIndex = dataGrid.Rows.Add();
                dataGrid.Rows[rowIndex].Tag = pageDatas[i];
                // The checkbox is ticked by Id, so a picked card stays ticked after paging away
                // and back.
                dataGrid[1, rowIndex].Value = (_currentTallyCard != null) && (pageDatas[i].Id == _currentTallyCard.Id);
                dataGrid[2, rowIndex].Value = pageDatas[i].Code;
                dataGrid[3, rowIndex].Value = pageDatas[i].Name;
                dataGrid[4, rowIndex].Value = pageDatas[i].CounterCardCategoryName;
                // The price is shown without trailing zeros, so 50.00 shows as "50" and 12.5 as
                // "12.5".
                dataGrid[5, rowIndex].Value = pageDatas[i].Total.ToString("0.##");
            }
            // With nothing picked, the first row is picked automatically through the cell click
            // handler.
            if (_currentTallyCard == null)
            {
                DataGrid_CellClick(null, new DataGridViewCellEventArgs(0, 0));
            }
            dataGrid.Focus();
        }
        #endregion
        #region 逻辑
        /// <summary>
        /// 组装账单数据
        /// </summary>
        /// <returns></returns>
        private BillMasterEntity CreateBill(int buyCount = 1)
        {
            // Builds the bill header from the member, the POS binding, the shift and the signed-in
            // user. Its lines list each product standard in the card.
            var masterEntity = new BillMasterEntity()
            {
                BillType = (int)BillTypeEnum.TradingBill,
                ClientPosBindId = CommonBasicData.PosBindInfo.Id,
                StoreName = CommonBasicData.PosBindInfo.StoreName,
                MemberUserId = MemberInfo.MemberUser.Id,
                MemberUserCardNumber = MemberInfo.MemberUser.CardNumber,
                MemberPersonName = MemberInfo.PersonName,
                CounterCardRecordId = MemberInfo.CounterCardRecordId,
                ClientShiftKey = CommonBasicData.ShiftData.ShiftKey,
                CreatorUserId = CommonBasicData.UserInfo.Id,
                CreatorUserName = CommonBasicData.UserInfo.Name,
                IsCounterCard = true,
                Remark = "【" + MemberInfo.PersonName + "】购买计次卡【" + _currentTallyCard.Name + "】，商品出库。",
            };
            // "-" stays the bill number when the card needs no bill. Otherwise the number comes
            // from the local number sequence for the POS code, or from the network pay's
            // OutTradeNo when one exists.
            var billNumber = @"-";
            if (_currentTallyCard.IsNeedCreateBill)
            {
                if (_veltaTroLog == null)
                {
                    try
                    {
                        billNumber = IocService.DBOperaion<ILocalSystemDataBLL, string>(DatabaseOperationEnum.GetBillNumber, CommonBasicData.PosBindInfo.PosCode);
                    }
                    catch (Exception ex)
                    {
                        // A failed number lookup shows the exception and returns null, which fn
                        // treats as failure.
                        MessageBoxEx.ShowException("获取订单编号失败，请稍后重试", ex);
                        return null;
                    }
                }
                else
                {
                    billNumber = _veltaTroLog.OutTradeNo;
                }
            }
            masterEntity.BillNumber = billNumber;
            masterEntity.ClientBillOrderDetailList = new List<BillOrderDetailEntity>();
            for (var i = 0; i < _currentTallyCard.CounterCardProductStandardList.Count; i++)
            {
                var detail = new BillOrderDetailEntity();
                detail.RowIndex = i + 1;
                var proStandard = _currentTallyCard.CounterCardProductStandardList[i];
                detail.ProductStandardId = proStandard.ProductStandardId;
                detail.ServerPrice = proStandard.RetailPrice;
                detail.Spec = proStandard.Spec;
                // Each product's count scales with the cards bought. For example, 2 times × 3
                // cards gives a line quantity of 6.
                detail.Qty = proStandard.Times * buyCount;
                detail.StandardName = proStandard.ProductStandardName;
                detail.ProductName = proStandard.ProductName;
                detail.ProductPyCode = proStandard.ProductPyCode;
                detail.ProductCode = proStandard.ProductCode;
                detail.ProductId = proStandard.ProductId;
                detail.ProductCategoryName = proStandard.ProductCategoryName;
                detail.ProductCategoryCode = proStandard.ProductCategoryCode;
                detail.ProductCategoryId = proStandard.ProductCategoryId;
                detail.StandardRelation = 1M;
                detail.RetailPrice = proStandard.RetailPrice;
                detail.MemberPrice = proStandard.MemberPrice.Value;
                detail.PricingMode = (int)ProductPricingModeEnum.Weight;
                detail.ProductAttribute = proStandard.ProductAttribute;
                detail.BrandId = proStandard.BrandId;
                detail.IsJoinMemberDiscount = proStandard.IsJoinMemberDiscount;
                detail.IsJoinProject = proStandard.IsJoinProject;
                detail.IsAllowDiscount = proStandard.IsAllowDiscount;
                detail.IsAllowGive = proStandard.IsAllowGive;
                detail.IsAllowBargain = proStandard.IsAllowBargain;
                detail.IsPoint = proStandard.IsPoint;
                detail.IsDoublePoint = proStandard.IsDoublePoint;
                detail.IsAllowLabelPrint = proStandard.IsAllowLabelPrint;
                masterEntity.ClientBillOrderDetailList.Add(detail);
                // The payment detail list is created empty, and only when the card has at least
                // one product.
                if (masterEntity.ClientBillPayDetailList == null)
                {
                    masterEntity.ClientBillPayDetailList = new List<BillPayDetailEntity>();
                }
            }
            masterEntity.CreationTime = DateTime.Now;

            return masterEntity;
        }
        /// <summary>
        /// 清除会员选择记录
        /// </summary>
        private void ClearSelectInfo()
        {
            // Only the chosen assistant and its display are reset here. Callers clear the card
            // choice by setting _currentTallyCard themselves.
            _assistantUser = null;
            txtAssistantUser.Content = string.Empty;
        }
        #endregion


    }
}
