/*
 * Lets a cashier pick one of a member's counter cards and then consume, refund or postpone it. The
 * caller must set MemberInfo and TallyCardDatas before the form loads. The load handler then
 * groups the cards into _categorys, with an Id 0 entry for all types, and into _dicTallyCardDatas.
 * The category strip and the grid page through those lists, or through _searchTallyCardDatas while
 * a search is active. Clicking a row sets _currentTallyCard, which every action needs. Consuming
 * asks for a count, builds a bill, posts the consumption, reloads the cards and the member, then
 * saves the bill, prints and closes; refund and postpone hand the card to child dialogs and
 * rebuild the same way when they succeed.
 */
using ZalneVio.CardReaderDevice;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 消费计次卡
    /// </summary>
    public class ConsumeTallyCardForm : ZalneVio.Controls.ContentForm, IClearMemberInfoOperation
    {
        #region 成员

        /// <summary>
        /// 消费计次卡-所有分组
        /// </summary>
        private List<BuyTallyCategoryResponse> _categorys;

        /// <summary>
        /// 消费计次卡-字典（分组（不包含全部分类）编码 -> 计次卡信息）
        /// </summary>
        private Dictionary<long, List<TallyCardsResponse>> _dicTallyCardDatas = new Dictionary<long, List<TallyCardsResponse>>();

        /// <summary>
        /// 消费计次卡-搜索记次卡
        /// </summary>
        private List<TallyCardsResponse> _searchTallyCardDatas;

        /// <summary>
        /// 当前选中消费分类
        /// </summary>
        private BuyTallyCategoryResponse _currentCategory;

        /// <summary>
        /// 当前选中计次卡
        /// </summary>
        private TallyCardsResponse _currentTallyCard;

        /// <summary>
        /// 营业员
        /// </summary>
        private UserInfoEntity _assistantUser;

        /// <summary>
        /// 是否提示选择营业员
        /// </summary>
        private bool _tipSelectAssistantUser = true;

        #endregion

        #region 属性

        /// <summary>
        /// 会员信息
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }

        /// <summary>
        /// 消费计次卡-计次卡数据
        /// </summary>
        public List<TallyCardsResponse> TallyCardDatas { get; set; }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ConsumeTallyCardForm()
        {
            // InitializeComponent has to run first, because InitControl and InitEvent style the
            // controls it creates and subscribe to their events.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            #region 搜索框

            this.txtSearch.BackColor = Color.White;
            this.txtSearch.BorderColor = Color.Gainsboro;
            this.txtSearch.BorderWidth = 1;
            this.txtSearch.SearchButton.GTextPoint = Point.Empty;
            this.txtSearch.SearchButton.TextContent = "查  询";
            // CategoryControl_ContentControlClick writes this same DefaultText back into the box
            // when it leaves search mode.
            this.txtSearch.ContentTextBox.DefaultText = "输入计次卡编码 / 名称";
            this.txtSearch.Size = new Size(820, 40);

            #endregion

            #region 选择计次卡

            // The box is read-only, so only DataGrid_CellClick and ClearSelectInfo change the
            // selected card's name, which is drawn in the theme highlight color.
            this.lblCardName.TextBox.ReadOnly = true;
            this.lblCardName.TextBox.TabStop = false;
            this.lblCardName.TextBox.BackColor = Color.White;
            this.lblCardName.TextBox.Font = new Font("微软雅黑", 13.0F, FontStyle.Bold);
            this.lblCardName.TextBoxPoint = new Point(125, 20);
            this.lblCardName.TextBox.InputTextColor = base.Theme.GetResToColor("theme_text_highlighted_color");

            #endregion

            #region 营业员

            // The box is read-only, so the salesperson can only be set through the AssistantForm
            // dialog opened by the operation button.
            this.txtAssistantUser.TextBox.ReadOnly = true;

            #endregion
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // BuyTallyCardForm_Load is also called directly with a null sender after each
            // successful action, and that null sender is what makes it raise ClearMemberInfo.
            this.Load += BuyTallyCardForm_Load;

            #region 搜索框

            this.txtSearch.ContentTextBox.GotFocus += ContentTextBox_GotFocus;
            this.txtSearch.ContentTextBox.LostFocus += ContentTextBox_LostFocus;
            // KeyDown runs the search on Enter when the box holds text. BtnOk_Click returns early
            // under the same condition (box focused and not empty), so typing a search does not
            // consume a card.
            this.txtSearch.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            this.txtSearch.SearchButton.Click += SearchButton_Click;

            #endregion

            #region 营业员

            this.txtAssistantUser.OperationButton.Click += OperationButton_Click;

            #endregion

            #region 消费分类

            this.categoryControl.PageUp += PageButton_PageUp;
            this.categoryControl.PageDown += PageButton_PageDown;
            this.categoryControl.ContentControlClick += CategoryControl_ContentControlClick;

            #endregion

            #region 数据列表

            this.gridPageButton.PageUp += GridPageButton_PageUp;
            this.gridPageButton.PageDown += GridPageButton_PageDown;

            // When the grid invokes these actions with itself as sender, GridPageButton_PageUp
            // detects that and moves the cursor to the last row of the new page.
            this.dataGrid.PageUpAction = GridPageButton_PageUp;
            this.dataGrid.PageDownAction = GridPageButton_PageDown;
            this.dataGrid.InputKeyPress += DataGrid_InputKeyPress;
            // CellClick is the only place that assigns a card to _currentTallyCard. Enter on the
            // grid and the auto-selection in SetGridDatas both go through it.
            this.dataGrid.CellClick += DataGrid_CellClick;

            #endregion

            #region 退卡/延期

            this.btnRefundCard.Click += BtnRefundCard_Click;
            this.btnPostponeCard.Click += BtnPostponeCard_Click;

            #endregion
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            //进度条
            this.gradientBar.StartColor = base.Theme.GetResToColor("theme_common_paymentway_split_start_color");
            this.gradientBar.EndColor = base.Theme.GetResToColor("theme_common_paymentway_split_end_color");

            base.SetTheme();
        }

        #endregion

        #region 键盘事件

        /// <summary>
        /// 按下按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 and F2 call the refund and postpone handlers with null arguments, so the same
            // checks as the buttons apply. Other keys go to the base handler.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    BtnRefundCard_Click(null, null);
                    break;
                case Keys.F2:
                    BtnPostponeCard_Click(null, null);
                    break;
                default:
                    base.Window_KeyDown(sender, e);
                    break;
            }
        }

        #endregion

        #region 事件

        #region 消费

        /// <summary>
        /// 消费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Returns without doing anything while the search box has focus and holds text, which
            // leaves that Enter to the search in ContentTextBox_KeyDown.
            if (this.txtSearch.ContentTextBox.Focused && !string.IsNullOrEmpty(this.txtSearch.TextBoxText))
            {
                return;
            }

            if (_currentTallyCard == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择计次卡");
                return;
            }

            // The count dialog's maximum is the remaining uses, so SurplusTimes 5 caps the input
            // at 5. Type 2 cards, which the grid shows as unlimited (无限次), get Int32.MaxValue
            // instead.
            decimal tallCardCount = _currentTallyCard.SurplusTimes;
            if (_currentTallyCard.CounterCardType == 2)
            {
                tallCardCount = Int32.MaxValue;
            }

            TallyCardConsumeCountForm tallyCardConsumeCountForm =
                new TallyCardConsumeCountForm();
            tallyCardConsumeCountForm.TallyCardCount = tallCardCount;
            // Cancelling the count dialog ends the flow before any bill is built or request is
            // sent.
            if (tallyCardConsumeCountForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            int consumeCount = tallyCardConsumeCountForm.ConsumeCount;
            BuyTallyCardConsumeResponse consumeResponse = null;

            // The bill is built before the network call. A failed bill-number lookup, which is
            // only attempted for IsNeedCreateBill cards, returns null and stops the flow before
            // anything is consumed on the server.
            BillMasterEntity bill = CreateBill(consumeCount);
            if (bill == null)
            {
                return; //未获取到订单码 先不点加
            }
                       
            // The lambda runs under the loading form and blocks on each request with .Result. It
            // posts the consumption, reloads the member's cards into TallyCardDatas, and clears
            // _dicTallyCardDatas so the later load can refill it. It returns the refreshed member
            // as the tuple's second item. consumeResponse is captured so the outcome can be
            // checked once the lambda returns.
            MemberPersonEntity memberPerson = LoadingWaitForm.ShowLoadingForm(() =>
            {
                ConsumeTallyCardRequest req = new ConsumeTallyCardRequest
                {
                    Id = _currentTallyCard.Id,
                    MemberUserId = MemberInfo.MemberUser.Id,
                    ConsumeTimes = consumeCount,
                    BusinessManId = _assistantUser?.Id ?? 0
                };
                consumeResponse = IocService.NetworkRequestAsync<IMemberAPI, BuyTallyCardConsumeResponse>(NetworkRequestEnum.ConsumeMemberCounterCard, req).Result;

                TallyCardDatas =
                    IocService.NetworkRequestAsync<IMemberAPI, List<TallyCardsResponse>>(
                        NetworkRequestEnum.GetMemberCounterCardList, MemberInfo.MemberUser.Id, string.Empty, 0).Result;
                _dicTallyCardDatas.Clear();

                return new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null,
                    IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(
                        NetworkRequestEnum.GetMemberInfo,
                        MemberInfo.MemberUser.Id.ToString()).Result);
            });
            // With no consume response, the method returns before any bill is saved or printed.
            if (consumeResponse == null)
            {
                return; //未获取到订单码 先不点加
            }
            // If reloading the member returned null, the old MemberInfo is kept.
            if (memberPerson != null)
            {
                this.MemberInfo = memberPerson;
            }

            // Only cards flagged IsNeedCreateBill save a local bill. It gets the server's consume
            // record id and the CounterCardRecordId of the member just reloaded, which may differ
            // from the value CreateBill copied earlier.
            if (_currentTallyCard.IsNeedCreateBill)
            {
                //生成计次卡账单
                bill.CounterCardConsumeRecordId = consumeResponse.CounterCardConsumeRecordId;
                bill.IsCounterCardConsume = true;
                bill.CounterCardRecordId = this.MemberInfo.CounterCardRecordId;
                // If the insert fails, the error dialog shows the bill as JSON and the method
                // returns without printing, refreshing or closing.
                if (!IocService.InsertBill(bill))
                {
                    MessageBoxEx.ShowErrorMassage("保存计次卡账单数据出错",
                        "保存消费计次卡账单数据时出现错误，请联系系统管理员处理。" + Environment.NewLine + "要保存的订单数据：" + bill.TryToJson());
                    return;
                }
                else
                {
                    CommonBasicData.PerformOneAutoTask = CommonBasicData.NetworkState;
                }
            }

            // Printing runs for every successful consumption, including cards that saved no bill;
            // their bill still carries the "-" number.
            PrintManager.PrintBillService<ConsumeTallyCardBill>(_currentTallyCard, bill, consumeCount, _assistantUser);
            LogLibrary.DebugLoggerWrite("消费计次卡操作成功", $"会员({MemberInfo.Id}){MemberInfo.PersonName}消费计次卡成功：次卡Id {_currentTallyCard.Id}");

            // Clears the selection and the salesperson, then rebuilds the categories from the
            // reloaded list (the null sender also raises ClearMemberInfo), and finally closes
            // through DialogResultCancelClose.
            this.ClearSelectInfo();
            BuyTallyCardForm_Load(null, null);
            MessageBoxEx.ShowMessage("次卡消费成功！");
            this.DialogResultCancelClose();
        }

        #endregion

        #region 加载事件

        /// <summary>
        /// 画面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BuyTallyCardForm_Load(object sender, EventArgs e)
        {
            //获取分组
            _categorys = new List<BuyTallyCategoryResponse>();
            // Id 0 is the all-types entry and is never a key in _dicTallyCardDatas, so every
            // lookup in that dictionary checks for Id != 0 first.
            BuyTallyCategoryResponse categoryResponse = new BuyTallyCategoryResponse() { Id = 0, Name = "全部类型" };
            _categorys.Add(categoryResponse);

            // Categories are kept in the order they are first seen. For example, cards in
            // categories 5, 7, 5 give _categorys [0, 5, 7] and the dictionary {5: [card1, card3],
            // 7: [card2]}.
            for (int i = 0; i < TallyCardDatas.Count; i++)
            {
                BuyTallyCategoryResponse existCategory = _categorys.Find(c => c.Id == TallyCardDatas[i].CounterCardCategoryId);
                if (existCategory == null)
                {
                    categoryResponse = new BuyTallyCategoryResponse
                    {
                        Id = TallyCardDatas[i].CounterCardCategoryId,
                        Name = TallyCardDatas[i].CounterCardCategoryName
                    };
                    _categorys.Add(categoryResponse);
                    // Dictionary.Add throws on a key that already exists. This line therefore
                    // relies on _dicTallyCardDatas having been cleared since the last load, which
                    // the consume lambda and PTallyCard_RefreshTallyCardDatas do before the load
                    // runs again.
                    _dicTallyCardDatas.Add(categoryResponse.Id, new List<TallyCardsResponse> { TallyCardDatas[i] });
                }
                else
                {
                    _dicTallyCardDatas[TallyCardDatas[i].CounterCardCategoryId].Add(TallyCardDatas[i]);
                }
            }

            // Resets the strip to page 1 with no category control selected.
            this.categoryControl.DataCountTotal = _categorys.Count;
            this.categoryControl.CurrentPage = 1;
            this.categoryControl.CurrentSelectControl = null;
            // SetCategoryDatas sets these two styles again from the controls that are actually
            // visible.
            if (categoryControl.PageTotal < 2)
            {                
                panelDatas.RoundPathStyle = RoundPathStyleEnum.BottomCorner_28;
                dataGrid.RoundPathStyle = RoundPathStyleEnum.Up;
            }
            SetCategoryDatas();
            this.txtSearch.ContentTextBox.Focus();

            // Only the direct calls after consume, refund or postpone pass a null sender. The real
            // Load event passes the form, so opening the form does not clear the member info.
            if (sender == null)
            {
                ClearMemberInfo?.Invoke(this, null);
            }
        }

        #endregion

        #region 搜索框操作事件

        /// <summary>
        /// 获得焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentTextBox_GotFocus(object sender, EventArgs e)
        {
            // The border follows focus: the theme highlight while focused, Gainsboro (the
            // InitControl value) after focus leaves. Invalidate forces the repaint that shows the
            // new border.
            this.txtSearch.BorderColor = base.Theme.GetResToColor("theme_highlighted_color");
            this.txtSearch.Invalidate();
        }

        /// <summary>
        /// 失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentTextBox_LostFocus(object sender, EventArgs e)
        {
            this.txtSearch.BorderColor = Color.Gainsboro;
            this.txtSearch.Invalidate();
        }

        /// <summary>
        /// 回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on an empty box does nothing here. An empty search can only run from the
            // button, where the empty string matches every card because Contains("") is true.
            if (e.KeyCode == Keys.Enter && !string.IsNullOrEmpty(this.txtSearch.TextBoxText))
            {
                SearchButton_Click(null, null);
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // The text is copied before the selection and the category strip are reset, then
            // written back afterwards with the caret at its end.
            string tempSearchText = this.txtSearch.TextBoxText;
            this.ClearSelectInfo();
            this.categoryControl.CurrentPage = 1;
            this.categoryControl.CurrentSelectControl = null;
            this.SetCategoryDatas();
            this.txtSearch.TextBoxText = tempSearchText;
            this.txtSearch.ContentTextBox.SelectionStart = tempSearchText.Length;
            // A null _currentCategory together with a non-null _searchTallyCardDatas puts
            // SetGridDatas in search mode. A later category click compares against null, so it
            // always restarts at page 1.
            this._currentCategory = null;
            // Case-sensitive substring match on Code or Name; for example, "A1" matches the codes
            // "A10" and "XA1".
            this._searchTallyCardDatas = TallyCardDatas.FindAll(t => t.Code.Contains(tempSearchText) || t.Name.Contains(tempSearchText)) ?? new List<TallyCardsResponse>();
            dataGrid.CurrentPage = 1;
            // The grid total is taken from the filtered count, so paging only covers the matches.
            dataGrid.DataCountTotal = _searchTallyCardDatas.Count;
            SetGridDatas();
        }

        #endregion

        #region 选择营业员

        /// <summary>
        /// 选择营业员事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current salesperson preselected. Cancelling keeps that
            // choice, and a null selection after OK clears both the field and the label.
            AssistantForm assistantForm = new AssistantForm();
            assistantForm.SelectUser = _assistantUser;
            if (assistantForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            _assistantUser = assistantForm.SelectUser;
            this.txtAssistantUser.Content = _assistantUser?.Name;
        }

        #endregion

        #region 计次卡分组事件

        /// <summary>
        /// 上一页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageButton_PageUp(object sender, EventArgs e)
        {
            // Category pages run from 1 to PageTotal. At either end a tip is shown instead of
            // moving.
            if (this.categoryControl.CurrentPage - 1 > 0)
            {
                this.categoryControl.CurrentPage--;
                SetCategoryDatas();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "已经第一页");
            }
        }

        /// <summary>
        /// 下一页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageButton_PageDown(object sender, EventArgs e)
        {
            if (this.categoryControl.CurrentPage + 1 <= this.categoryControl.PageTotal)
            {
                this.categoryControl.CurrentPage++;
                SetCategoryDatas();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "已经最后一页");
            }
        }

        /// <summary>
        /// 分类切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CategoryControl_ContentControlClick(object sender, EventArgs e)
        {
            // Choosing a category leaves search mode: the box shows DefaultText again and
            // _searchTallyCardDatas becomes null, so SetGridDatas reads the category's list.
            this.txtSearch.TextBoxText = this.txtSearch.ContentTextBox.DefaultText;
            _searchTallyCardDatas = null;

            // Each category control carries its BuyTallyCategoryResponse in Tag.
            BuyTallyCategoryResponse currentCategory = (sender as CommonPanel).Tag as BuyTallyCategoryResponse;
            // This is a reference comparison, so re-clicking the current category redraws the same
            // page. After a load rebuilds _categorys, even the same category counts as different
            // and the grid restarts at page 1.
            if (currentCategory != _currentCategory)
            {
                dataGrid.CurrentPage = 1;
                if (currentCategory.Id != 0)
                {
                    dataGrid.DataCountTotal = _dicTallyCardDatas[currentCategory.Id].Count;
                }
                else
                {
                    dataGrid.DataCountTotal = TallyCardDatas.Count;
                }
                _currentCategory = currentCategory;
            }
            SetGridDatas();
        }

        #endregion

        #region 计次卡列表事件

        /// <summary>
        /// 上一页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridPageButton_PageUp(object sender, EventArgs e)
        {
            // Grid pages run from 1 to PageTotal, just like the category strip.
            if (this.dataGrid.CurrentPage - 1 > 0)
            {
                this.dataGrid.CurrentPage--;
                SetGridDatas();
                // When the grid itself raised the page-up, the cursor lands on the last row of the
                // previous page, so moving upward continues from the bottom.
                if (this.dataGrid == sender)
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
        /// 下一页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridPageButton_PageDown(object sender, EventArgs e)
        {
            if (this.dataGrid.CurrentPage + 1 <= this.dataGrid.PageTotal)
            {
                this.dataGrid.CurrentPage++;
                SetGridDatas();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "已经最后一页");
            }
        }

        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // The first Enter selects the current row if no card is selected yet. The next Enter
            // consumes the selected card.
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (_currentTallyCard == null)
                {
                    if (this.dataGrid.CurrentRow != null)
                    {
                        // Column 1 is the selection checkbox column that DataGrid_CellClick reads.
                        DataGrid_CellClick(sender, new DataGridViewCellEventArgs(1, this.dataGrid.CurrentRow.Index));
                    }
                }
                else
                {
                    BtnOk_Click(this, null);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// 点击选择次卡事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header, which is ignored.
            if (e.RowIndex != -1)
            {
                //获取选择设置值
                TallyCardsResponse tallyCardData = this.dataGrid.Rows[e.RowIndex].Tag as TallyCardsResponse;
                // The checkbox state is read before ClearSelectInfo runs. Clicking the selected
                // row deselects it and leaves the card null, while clicking any other row selects
                // that row. ClearSelectInfo also empties the salesperson, so every click drops the
                // chosen salesperson.
                bool isCheckedSelect = (bool)this.dataGrid[1, e.RowIndex].Value;
                this.ClearSelectInfo();
                if (!isCheckedSelect)
                {
                    this._currentTallyCard = tallyCardData;
                    this.lblCardName.Content = tallyCardData.Name;
                }
                this.dataGrid[1, e.RowIndex].Value = !isCheckedSelect;

                // Every row except CurrentRow is forced to false, which leaves at most one tick on
                // the page.
                for (int j = 0; j < this.dataGrid.RowCount; j++)
                {
                    if (this.dataGrid.CurrentRow != this.dataGrid.Rows[j])
                    {
                        this.dataGrid[1, j].Value = false;
                    }
                }
            }
        }

        #endregion

        #region 退卡

        /// <summary>
        /// 退卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRefundCard_Click(object sender, EventArgs e)
        {
            if (this._currentTallyCard == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择计次卡");
                return;
            }

            if (this._assistantUser != null && this._tipSelectAssistantUser)
            {
                this._tipSelectAssistantUser = false;
            }

            RefundTallyCardForm refundTallyCardForm = new RefundTallyCardForm();
            refundTallyCardForm.MemberInfo = this.MemberInfo;
            refundTallyCardForm.RefundTallyCardData = this._currentTallyCard;
            // The handler is subscribed before ShowDialog so the child dialog can reload
            // TallyCardDatas through PTallyCard_RefreshTallyCardDatas while it is open.
            refundTallyCardForm.RefreshTallyCardDatas += PTallyCard_RefreshTallyCardDatas;
            if (refundTallyCardForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // On OK the dialog's member replaces this one, the lists are rebuilt, and the form
            // closes the same way as after a consumption.
            this.MemberInfo = refundTallyCardForm.MemberInfo;
            this.ClearSelectInfo();
            BuyTallyCardForm_Load(null, null);
            MessageBoxEx.ShowMessage("次卡退卡成功！");
            this.DialogResultCancelClose();
        }

        #endregion

        #region 延期

        /// <summary>
        /// 延期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPostponeCard_Click(object sender, EventArgs e)
        {
            if (this._currentTallyCard == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择计次卡");
                return;
            }

            // When delay is not allowed, an EndDate of "不限时" (no time limit) means there is
            // nothing to extend, and any other value means extension is forbidden.
            if (!this._currentTallyCard.IsAllowedDelay)
            {
                if (this._currentTallyCard.EndDate.Equals("不限时"))
                {
                    MessageBoxEx.ShowCommonTip(this, "无需延期");
                    return;
                }
                else
                {
                    MessageBoxEx.ShowCommonTip(this, "禁止延期");
                    return;
                }
            }

            if (this._assistantUser != null && this._tipSelectAssistantUser)
            {
                this._tipSelectAssistantUser = false;
            }

            // Follows the same pattern as refund: the card and member go in, the refresh handler
            // is attached, and on OK the dialog's member is adopted.
            PostponeTallyCardForm postponeTallyCardForm = new PostponeTallyCardForm();
            postponeTallyCardForm.MemberInfo = this.MemberInfo;
            postponeTallyCardForm.TallyCardData = this._currentTallyCard;
            postponeTallyCardForm.RefreshTallyCardDatas += PTallyCard_RefreshTallyCardDatas;
            if (postponeTallyCardForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.MemberInfo = postponeTallyCardForm.MemberInfo;
            this.ClearSelectInfo();
            BuyTallyCardForm_Load(null, null);
            MessageBoxEx.ShowMessage("次卡延期成功！");
            this.DialogResultCancelClose();
        }

        /// <summary>
        /// 退卡/延期后更新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PTallyCard_RefreshTallyCardDatas(object sender, EventArgs e)
        {
            if (this._assistantUser != null && this._tipSelectAssistantUser)
            {
                this._tipSelectAssistantUser = false;
            }
            // Blocks on the request with .Result, then clears the dictionary so
            // BuyTallyCardForm_Load can add every category again without a duplicate-key
            // exception.
            this.TallyCardDatas = IocService.NetworkRequestAsync<IMemberAPI, List<TallyCardsResponse>>(NetworkRequestEnum.GetMemberCounterCardList, this.MemberInfo.MemberUser.Id, string.Empty, 0).Result;
            _dicTallyCardDatas.Clear();
        }

        #endregion

        #endregion

        #region 自定义方法

        #region 界面

        /// <summary>
        /// 设置计次卡分组数据
        /// </summary>
        private void SetCategoryDatas()
        {
            // Example with PageCount 8 and 11 categories: page 2 gives offset 8, pageCount is
            // trimmed from 8 to 3, and GetRange(8, 3) takes the last three. A full page keeps all
            // 8.
            int offSet = (this.categoryControl.CurrentPage - 1)
               * this.categoryControl.PageCount;
            int pageCount = this.categoryControl.PageCount;

            if (pageCount > this.categoryControl.DataCountTotal - offSet)
            {
                pageCount = this.categoryControl.DataCountTotal - offSet;
            }
            List<BuyTallyCategoryResponse> cagetorys = _categorys.GetRange(offSet, pageCount);

            //填充数据
            this.categoryControl.SetPageDatas(cagetorys);

            // When the strip's page button is visible and more than one category is shown, the
            // last shown category control gets a rounded right-top corner.
            if (this.categoryControl.PageButton.Visible && pageCount > 1)
            {
                ((this.categoryControl.Controls[pageCount - 1] as CommonPanel)).RoundPathStyle = RoundPathStyleEnum.RightTopCorner;
            }

            // If the second-to-last child control is hidden or the page button is hidden, the
            // panel rounds its bottom and the grid its top; otherwise they take the other pair of
            // styles. SetRegion then applies the grid's style and the panel is repainted.
            if (!this.categoryControl.Controls[this.categoryControl.Controls.Count - 2].Visible || !this.categoryControl.PageButton.Visible)
            {
                panelDatas.RoundPathStyle = RoundPathStyleEnum.BottomCorner_28;
                dataGrid.RoundPathStyle = RoundPathStyleEnum.Up;
            }
            else
            {
                panelDatas.RoundPathStyle = RoundPathStyleEnum.Down;
                dataGrid.RoundPathStyle = RoundPathStyleEnum.TopCorner;
            }
            this.dataGrid.SetRegion(this.dataGrid.RoundPathStyle);
            this.panelDatas.Invalidate();
        }

        /// <summary>
        /// 设置记次卡表格数据
        /// </summary>
        private void SetGridDatas()
        {
            // The rows are rebuilt from scratch on each call. Each checkbox is recomputed from
            // _currentTallyCard, so the selection survives paging and category changes.
            this.dataGrid.Rows.Clear();
            // Example with PageCount 8 and DataCountTotal 19: page 3 gives offset 16 and a count
            // of 3.
            int offSet = (this.dataGrid.CurrentPage - 1)
                * this.dataGrid.PageCount;
            int pageCount = this.dataGrid.PageCount;

            if (pageCount > this.dataGrid.DataCountTotal - offSet)
            {
                pageCount = this.dataGrid.DataCountTotal - offSet;
            }
            List<TallyCardsResponse> dataList = TallyCardDatas;
            // The search list is used when it is set. Otherwise the category's list is used for a
            // non-zero _currentCategory, and all cards for Id 0. Browse mode needs
            // _currentCategory to be set, and DataCountTotal must match the chosen list, or
            // GetRange throws.
            if (_searchTallyCardDatas == null)
            {
                if (_currentCategory.Id != 0)
                {
                    dataList = _dicTallyCardDatas[_currentCategory.Id];
                }
            }
            else
            {
                dataList = _searchTallyCardDatas;
            }

            List<TallyCardsResponse> dataSocurce = dataList.GetRange(offSet, pageCount);
            //增加数据
            for (int i = 0; i < dataSocurce.Count; i++)
            {
                int index = this.dataGrid.Rows.Add();
                this.dataGrid.Rows[index].Tag = dataSocurce[i];
                this.dataGrid[1, index].Value = (this._currentTallyCard != null && dataSocurce[i].Id == this._currentTallyCard.Id);
                this.dataGrid[2, index].Value = dataSocurce[i].Code;
                this.dataGrid[3, index].Value = dataSocurce[i].Name;
                this.dataGrid[4, index].Value = dataSocurce[i].CounterCardTypeName;
                this.dataGrid[5, index].Value = dataSocurce[i].CounterCardCategoryName;
                // For example, Times 10 and GivenTimes 2.5 show "12.5". The "0.##" format drops
                // trailing zeros, so 12.00 shows as "12".
                var times = dataSocurce[i].Times + dataSocurce[i].GivenTimes;
                this.dataGrid[6, index].Value = dataSocurce[i].CounterCardType == 2 ? "无限次" : times.ToString("0.##"); 
                this.dataGrid[7, index].Value = dataSocurce[i].CounterCardType == 2 ? "无限次" : dataSocurce[i].SurplusTimes.ToString("0.##");
                this.dataGrid[8, index].Value = dataSocurce[i].EndDate;
            }

            // When nothing is selected and the page has rows, the first row is selected through
            // CellClick at (0, 0), which also clears the salesperson.
            if (this._currentTallyCard == null && this.dataGrid.RowCount > 0)
            {
                DataGrid_CellClick(null, new DataGridViewCellEventArgs(0, 0));
            }

            this.dataGrid.Focus();
        }

        #endregion

        #region 辅助方法

        /// <summary>
        /// 创建订单
        /// </summary>
        /// <param name="consumeCount">消费次数</param>
        /// <returns></returns>
        private BillMasterEntity CreateBill(int consumeCount)
        {
            //基本数据
            BillMasterEntity bill = new BillMasterEntity();
            // Builds a sales bill from the member, the POS binding, the current shift and the
            // logged-in user, with one detail line for each product on the card.
            bill.BillType = (int)BillTypeEnum.Sales;
            bill.ClientPosBindId = CommonBasicData.PosBindInfo.Id;
            bill.StoreName = CommonBasicData.PosBindInfo.StoreName;
            bill.MemberUserId = this.MemberInfo.MemberUser.Id;
            bill.MemberUserCardNumber = this.MemberInfo.MemberUser.CardNumber;
            bill.MemberPersonName = this.MemberInfo.PersonName;
            bill.CounterCardRecordId = this.MemberInfo.CounterCardRecordId;
            bill.ClientShiftKey = CommonBasicData.ShiftData.ShiftKey;
            bill.CreatorUserId = CommonBasicData.UserInfo.Id;
            bill.CreatorUserName = CommonBasicData.UserInfo.Name;
            bill.IsCounterCard = true;
            bill.Remark = $"【{MemberInfo.PersonName}】消费计次卡【{_currentTallyCard.Name}】，商品出库。";

            //生成订单编码
            string billNumber = "-";
            // A bill number is only fetched for cards that need a bill. If the lookup throws, the
            // error is shown and null is returned, which BtnOk_Click treats as an abort; otherwise
            // BillNumber stays "-".
            if (_currentTallyCard.IsNeedCreateBill)
            {
                try
                {
                    billNumber = IocService.DBOperaion<ILocalSystemDataBLL, string>(DatabaseOperationEnum.GetBillNumber, CommonBasicData.PosBindInfo.PosCode);
                }
                catch (Exception ex)
                {
                    MessageBoxEx.ShowException(@"获取订单编号失败，请稍后重试", ex);
                    return null;
                }
            }

            bill.BillNumber = billNumber;

            bill.ClientBillOrderDetailList = new List<BillOrderDetailEntity>();
            for (int j = 0; j < _currentTallyCard.SingleCounterCardProductStandardList.Count; j++)
            {
                BillOrderDetailEntity orderDetail = new BillOrderDetailEntity();
                // RowIndex is 1-based.
                orderDetail.RowIndex = j + 1;
                BuyTallyCardProductsResponse cardProducts = _currentTallyCard.SingleCounterCardProductStandardList[j];
                orderDetail.ProductStandardId = cardProducts.ProductStandardId;
                orderDetail.ServerPrice = cardProducts.RetailPrice;
                orderDetail.Spec = cardProducts.Spec;
                // The quantity is the product's uses per card use times the consumed count; for
                // example, 2 per use and 3 uses give 6.
                orderDetail.Qty = (cardProducts.Times) * consumeCount;
                orderDetail.StandardName = cardProducts.ProductStandardName;
                orderDetail.ProductName = cardProducts.ProductName;
                orderDetail.ProductPyCode = cardProducts.ProductPyCode;
                orderDetail.ProductCode = cardProducts.ProductCode;
                orderDetail.ProductId = cardProducts.ProductId;
                orderDetail.ProductCategoryName = cardProducts.ProductCategoryName;
                orderDetail.ProductCategoryCode = cardProducts.ProductCategoryCode;
                orderDetail.ProductCategoryId = cardProducts.ProductCategoryId;
                orderDetail.StandardRelation = decimal.One;
                orderDetail.RetailPrice = cardProducts.RetailPrice;
                orderDetail.MemberPrice = cardProducts.MemberPrice.Value;
                orderDetail.PricingMode = (int)ProductPricingModeEnum.Univalent;
                orderDetail.ProductAttribute = cardProducts.ProductAttribute;
                orderDetail.BrandId = cardProducts.BrandId;
                orderDetail.IsJoinMemberDiscount = cardProducts.IsJoinMemberDiscount;
                orderDetail.IsJoinProject = cardProducts.IsJoinProject;
                orderDetail.IsAllowDiscount = cardProducts.IsAllowDiscount;
                orderDetail.IsAllowGive = cardProducts.IsAllowGive;
                orderDetail.IsAllowBargain = cardProducts.IsAllowBargain;
                orderDetail.IsPoint = cardProducts.IsPoint;
                orderDetail.IsDoublePoint = cardProducts.IsDoublePoint;
                orderDetail.IsAllowLabelPrint = cardProducts.IsAllowLabelPrint;
                bill.ClientBillOrderDetailList.Add(orderDetail);
                // The pay detail list is only created when the card has at least one product.
                if (bill.ClientBillPayDetailList == null)
                {
                    bill.ClientBillPayDetailList = new List<BillPayDetailEntity>();
                }
            }
            bill.CreationTime = DateTime.Now;
            return bill;
        }

        /// <summary>
        /// 清除选择次卡
        /// </summary>
        private void ClearSelectInfo()
        {
            // Clears the selected card and the salesperson together, along with their labels.
            // Every selection change, search and completed action goes through here.
            this._currentTallyCard = null;
            this.lblCardName.Content = String.Empty;
            this._assistantUser = null;
            this.txtAssistantUser.Content = String.Empty;
        }

        #endregion

        #endregion

        #region IClearMemerInfoOperation

        /// <summary>
        /// 清除会员信息
        /// </summary>
        public event EventHandler ClearMemberInfo;

        #endregion

        #region 设计器

        private System.ComponentModel.IContainer components;
        private ZalneVio.Controls.CommonPanel panelDatas;
        private ZalneVio.Controls.ColorGradientBarControl gradientBar;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        /// <summary>
        /// The order of the grid's columns fixes the indexes used in SetGridDatas: 0 spacer, 1
        /// selection checkbox, 2 code, 3 name, 4 type, 5 category, 6 total uses, 7 remaining, 8 end
        /// date.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn spaceColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn select;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardSurplusCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn effectiveness;
        private ZalneVio.Controls.StrongHorizontalPageButton gridPageButton;
        private TallyCardCategoryListControl categoryControl;
        private ZalneVio.Controls.InputSearchEnterTextBox txtSearch;
        private ZalneVio.Controls.InputTitleErrorTextBox lblCardName;
        private ZalneVio.Controls.CommonPanel btnRefundCard;
        private ZalneVio.Controls.CommonPanel btnPostponeCard;
        private ZalneVio.Controls.InputTitleMoreTextBox txtAssistantUser;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only for a managed dispose, before the base class
            // releases the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsDefaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsumeTallyCardForm));
            this.panelDatas = new ZalneVio.Controls.CommonPanel();
            this.gradientBar = new ZalneVio.Controls.ColorGradientBarControl();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.spaceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cardCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardSurplusCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.effectiveness = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridPageButton = new ZalneVio.Controls.StrongHorizontalPageButton();
            this.categoryControl = new TallyCardCategoryListControl();
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.lblCardName = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.btnRefundCard = new ZalneVio.Controls.CommonPanel();
            this.btnPostponeCard = new ZalneVio.Controls.CommonPanel();
            this.txtAssistantUser = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelDatas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "计次卡管理";
            this.cirTop.GTextPoint = new System.Drawing.Point(359, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(865, 75);
            this.cirTop.TextContent = "计次卡管理";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnPostponeCard);
            this.cirDown.Controls.Add(this.btnRefundCard);
            this.cirDown.Location = new System.Drawing.Point(0, 600);
            this.cirDown.Size = new System.Drawing.Size(865, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnRefundCard, 0);
            this.cirDown.Controls.SetChildIndex(this.btnPostponeCard, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(865, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 592);
            this.downSplitControl.Size = new System.Drawing.Size(865, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtAssistantUser);
            this.cirContent.Controls.Add(this.lblCardName);
            this.cirContent.Controls.Add(this.panelDatas);
            this.cirContent.Controls.Add(this.categoryControl);
            this.cirContent.Controls.Add(this.txtSearch);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(865, 509);
            // 
            // btnOk
            // 
            this.btnOk.AllConetnt = "消费(Enter)";
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.btnOk.Location = new System.Drawing.Point(604, 15);
            this.btnOk.TextContent = "消费(Enter)";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(124, 137, 159);
            this.btnCancel.Location = new System.Drawing.Point(106, 18);
            // 
            // panelDatas
            // 
            this.panelDatas.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelDatas.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelDatas.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelDatas.AllConetnt = "";
            this.panelDatas.AutoGTextPoint = true;
            this.panelDatas.AutoLayout = true;
            this.panelDatas.AutoLayoutSpace = 20;
            this.panelDatas.BackColor = System.Drawing.Color.White;
            this.panelDatas.BorderColor = System.Drawing.Color.FromArgb(81, 100, 152);
            this.panelDatas.BorderWidth = 1;
            this.panelDatas.Controls.Add(this.gradientBar);
            this.panelDatas.Controls.Add(this.dataGrid);
            this.panelDatas.Controls.Add(this.gridPageButton);
            this.panelDatas.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelDatas.Icon = null;
            this.panelDatas.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelDatas.IconPoint = new System.Drawing.Point(0, 0);
            this.panelDatas.Location = new System.Drawing.Point(22, 100);
            this.panelDatas.MouseEnterBackColorChange = false;
            this.panelDatas.MouseEnterCursorChnange = false;
            this.panelDatas.Name = "panelDatas";
            this.panelDatas.Radius = 14;
            this.panelDatas.RoundPathStyle = RoundPathStyleEnum.Down;
            this.panelDatas.Size = new System.Drawing.Size(820, 350);
            this.panelDatas.TabIndex = 5;
            this.panelDatas.TextContent = "";
            this.panelDatas.UseDefaultStyle = false;
            // 
            // gradientBar
            // 
            this.gradientBar.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gradientBar.AutoLayout = true;
            this.gradientBar.AutoLayoutSpace = 20;
            this.gradientBar.BackColor = System.Drawing.Color.Empty;
            this.gradientBar.EndColor = System.Drawing.Color.FromArgb(235, 244, 254);
            this.gradientBar.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientBar.Location = new System.Drawing.Point(1, 302);
            this.gradientBar.Name = "gradientBar";
            this.gradientBar.Radius = 0;
            this.gradientBar.RoundPathStyle = RoundPathStyleEnum.All;
            this.gradientBar.Size = new System.Drawing.Size(818, 8);
            this.gradientBar.StartColor = System.Drawing.Color.White;
            this.gradientBar.TabIndex = 2;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            alternatingRowsStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataGrid.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dataGrid.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            columnHeadersStyle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            columnHeadersStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dataGrid.ColumnHeadersHeight = 35;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.spaceColumn,
            this.select,
            this.cardCode,
            this.cardName,
            this.cardType,
            this.cardCategory,
            this.cardCount,
            this.cardSurplusCount,
            this.effectiveness});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            defaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = defaultCellStyle;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(1, 1);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 8;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = RoundPathStyleEnum.TopCorner;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            rowsDefaultStyle.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
            rowsDefaultStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            rowsDefaultStyle.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            rowsDefaultStyle.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataGrid.RowsDefaultCellStyle = rowsDefaultStyle;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dataGrid.RowTemplate.Height = 30;
            this.dataGrid.RowTemplate.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(818, 301);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 1;
            // 
            // spaceColumn
            // 
            this.spaceColumn.HeaderText = "";
            this.spaceColumn.Name = "s";
            this.spaceColumn.ReadOnly = true;
            this.spaceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spaceColumn.Width = 10;
            // 
            // select
            // 
            this.select.HeaderText = "#";
            this.select.Name = "select";
            this.select.ReadOnly = true;
            this.select.Width = 25;
            // 
            // cardCode
            // 
            this.cardCode.HeaderText = "卡编号";
            this.cardCode.Name = "cardCode";
            this.cardCode.ReadOnly = true;
            this.cardCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cardCode.Width = 65;
            // 
            // cardName
            // 
            this.cardName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cardName.HeaderText = "卡名称";
            this.cardName.Name = "cardName";
            this.cardName.ReadOnly = true;
            this.cardName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cardType
            // 
            this.cardType.HeaderText = "卡类型";
            this.cardType.Name = "cardType";
            this.cardType.ReadOnly = true;
            this.cardType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cardType.Width = 75;
            // 
            // cardCategory
            // 
            this.cardCategory.HeaderText = "卡分组";
            this.cardCategory.Name = "cardCategory";
            this.cardCategory.ReadOnly = true;
            this.cardCategory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cardCategory.Width = 125;
            // 
            // cardCount
            // 
            this.cardCount.HeaderText = "卡次数";
            this.cardCount.Name = "cardCount";
            this.cardCount.ReadOnly = true;
            this.cardCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cardCount.Width = 75;
            // 
            // cardSurplusCount
            // 
            this.cardSurplusCount.HeaderText = "剩余次数";
            this.cardSurplusCount.Name = "cardSurplusCount";
            this.cardSurplusCount.ReadOnly = true;
            this.cardSurplusCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // effectiveness
            // 
            this.effectiveness.HeaderText = "截止日期";
            this.effectiveness.Name = "effectiveness";
            this.effectiveness.ReadOnly = true;
            this.effectiveness.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gridPageButton
            // 
            this.gridPageButton.ActiveBackColor = System.Drawing.Color.Empty;
            this.gridPageButton.ActiveBorderColor = System.Drawing.Color.Empty;
            this.gridPageButton.ActiveForeColor = System.Drawing.Color.Empty;
            this.gridPageButton.AllConetnt = "";
            this.gridPageButton.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridPageButton.AutoGTextPoint = true;
            this.gridPageButton.AutoLayout = true;
            this.gridPageButton.AutoLayoutSpace = 20;
            this.gridPageButton.BackColor = System.Drawing.Color.Empty;
            this.gridPageButton.BorderColor = System.Drawing.Color.Empty;
            this.gridPageButton.BorderWidth = 0;
            this.gridPageButton.GTextPoint = new System.Drawing.Point(37, 11);
            this.gridPageButton.Icon = null;
            this.gridPageButton.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.gridPageButton.IconPoint = new System.Drawing.Point(0, 0);
            this.gridPageButton.Location = new System.Drawing.Point(1, 309);
            this.gridPageButton.MouseEnterBackColorChange = false;
            this.gridPageButton.MouseEnterCursorChnange = true;
            this.gridPageButton.Name = "gridPageButton";
            this.gridPageButton.Radius = 14;
            this.gridPageButton.RoundPathStyle = RoundPathStyleEnum.All;
            this.gridPageButton.Size = new System.Drawing.Size(818, 40);
            this.gridPageButton.TabIndex = 0;
            this.gridPageButton.TextContent = "";
            this.gridPageButton.UseDefaultStyle = false;
            // 
            // categoryControl
            // 
            this.categoryControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.categoryControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.categoryControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.categoryControl.AllConetnt = "";
            this.categoryControl.AutoContentControlSize = true;
            this.categoryControl.AutoGTextPoint = true;
            this.categoryControl.AutoLayout = true;
            this.categoryControl.AutoLayoutSpace = 20;
            this.categoryControl.BackColor = System.Drawing.Color.Empty;
            this.categoryControl.BorderColor = System.Drawing.Color.Empty;
            this.categoryControl.BorderWidth = 0;
            this.categoryControl.ContentControlSize = new System.Drawing.Size(90, 37);
            this.categoryControl.ContentPagingPadding = new System.Windows.Forms.Padding(0, 0, -1, 0);
            this.categoryControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Horizontal;
            this.categoryControl.CurrentPage = 1;
            this.categoryControl.CurrentSelectControl = null;
            this.categoryControl.CurrentSelectData = null;
            this.categoryControl.DataCountTotal = 0;
            this.categoryControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.categoryControl.Icon = null;
            this.categoryControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.categoryControl.IconPoint = new System.Drawing.Point(0, 0);
            this.categoryControl.Location = new System.Drawing.Point(22, 65);
            this.categoryControl.MouseEnterBackColorChange = false;
            this.categoryControl.MouseEnterCursorChnange = true;
            this.categoryControl.Name = "categoryControl";
            this.categoryControl.PageCount = 8;
            this.categoryControl.PageTotal = 0;
            this.categoryControl.Radius = 14;
            this.categoryControl.RoundPathStyle = RoundPathStyleEnum.All;
            this.categoryControl.Size = new System.Drawing.Size(820, 37);
            this.categoryControl.TabIndex = 4;
            this.categoryControl.TextContent = "";
            this.categoryControl.UseDefaultStyle = false;
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSearch.AllConetnt = "";
            this.txtSearch.AutoGTextPoint = true;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(236, 240, 245);
            this.txtSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.GTextPoint = new System.Drawing.Point(37, 11);
            this.txtSearch.Icon = null;
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtSearch.IconPoint = new System.Drawing.Point(26, 0);
            this.txtSearch.Location = new System.Drawing.Point(22, 15);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtSearch.Size = new System.Drawing.Size(819, 40);
            this.txtSearch.TabIndex = 3;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
            // 
            // lblCardName
            // 
            this.lblCardName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCardName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCardName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCardName.AllConetnt = "已选次卡名称";
            this.lblCardName.AutoGTextPoint = true;
            this.lblCardName.AutoLayout = true;
            this.lblCardName.AutoLayoutSpace = 20;
            this.lblCardName.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblCardName.BorderColor = System.Drawing.Color.Gainsboro;
            this.lblCardName.BorderWidth = 1;
            this.lblCardName.Content = "";
            this.lblCardName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCardName.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.lblCardName.GTextPoint = new System.Drawing.Point(1, 8);
            this.lblCardName.Icon = null;
            this.lblCardName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblCardName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCardName.Location = new System.Drawing.Point(22, 457);
            this.lblCardName.MouseEnterBackColorChange = false;
            this.lblCardName.MouseEnterCursorChnange = false;
            this.lblCardName.Name = "lblCardName";
            this.lblCardName.Radius = 14;
            this.lblCardName.RoundPathStyle = RoundPathStyleEnum.All;
            this.lblCardName.Size = new System.Drawing.Size(406, 40);
            this.lblCardName.Spac = 10;
            this.lblCardName.TabIndex = 6;
            this.lblCardName.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.lblCardName.TextContent = "已选次卡名称";
            this.lblCardName.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.lblCardName.UseDefaultStyle = false;
            // 
            // btnRefundCard
            // 
            this.btnRefundCard.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnRefundCard.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnRefundCard.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnRefundCard.AllConetnt = "退卡(F1)";
            this.btnRefundCard.AutoGTextPoint = true;
            this.btnRefundCard.AutoLayout = true;
            this.btnRefundCard.AutoLayoutSpace = 20;
            this.btnRefundCard.BackColor = System.Drawing.Color.FromArgb(108, 152, 200);
            this.btnRefundCard.BorderColor = System.Drawing.Color.Empty;
            this.btnRefundCard.BorderWidth = 0;
            this.btnRefundCard.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnRefundCard.ForeColor = System.Drawing.Color.White;
            this.btnRefundCard.GTextPoint = new System.Drawing.Point(43, 10);
            this.btnRefundCard.Icon = null;
            this.btnRefundCard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnRefundCard.IconPoint = new System.Drawing.Point(0, 0);
            this.btnRefundCard.Location = new System.Drawing.Point(272, 15);
            this.btnRefundCard.MouseEnterBackColorChange = true;
            this.btnRefundCard.MouseEnterCursorChnange = true;
            this.btnRefundCard.Name = "btnRefundCard";
            this.btnRefundCard.Radius = 14;
            this.btnRefundCard.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnRefundCard.Size = new System.Drawing.Size(160, 45);
            this.btnRefundCard.TabIndex = 4;
            this.btnRefundCard.TextContent = "退卡(F1)";
            this.btnRefundCard.UseDefaultStyle = false;
            // 
            // btnPostponeCard
            // 
            this.btnPostponeCard.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnPostponeCard.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnPostponeCard.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnPostponeCard.AllConetnt = "延期(F2)";
            this.btnPostponeCard.AutoGTextPoint = true;
            this.btnPostponeCard.AutoLayout = true;
            this.btnPostponeCard.AutoLayoutSpace = 20;
            this.btnPostponeCard.BackColor = System.Drawing.Color.FromArgb(112, 152, 241);
            this.btnPostponeCard.BorderColor = System.Drawing.Color.Empty;
            this.btnPostponeCard.BorderWidth = 0;
            this.btnPostponeCard.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnPostponeCard.ForeColor = System.Drawing.Color.White;
            this.btnPostponeCard.GTextPoint = new System.Drawing.Point(43, 10);
            this.btnPostponeCard.Icon = null;
            this.btnPostponeCard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnPostponeCard.IconPoint = new System.Drawing.Point(0, 0);
            this.btnPostponeCard.Location = new System.Drawing.Point(438, 15);
            this.btnPostponeCard.MouseEnterBackColorChange = true;
            this.btnPostponeCard.MouseEnterCursorChnange = true;
            this.btnPostponeCard.Name = "btnPostponeCard";
            this.btnPostponeCard.Radius = 14;
            this.btnPostponeCard.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnPostponeCard.Size = new System.Drawing.Size(160, 45);
            this.btnPostponeCard.TabIndex = 5;
            this.btnPostponeCard.TextContent = "延期(F2)";
            this.btnPostponeCard.UseDefaultStyle = false;
            // 
            // txtAssistantUser
            // 
            this.txtAssistantUser.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtAssistantUser.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtAssistantUser.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtAssistantUser.AllConetnt = "";
            this.txtAssistantUser.AutoGTextPoint = true;
            this.txtAssistantUser.AutoLayout = true;
            this.txtAssistantUser.AutoLayoutSpace = 20;
            this.txtAssistantUser.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtAssistantUser.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtAssistantUser.BorderWidth = 1;
            this.txtAssistantUser.Content = "";
            this.txtAssistantUser.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAssistantUser.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtAssistantUser.GTextPoint = new System.Drawing.Point(36, 8);
            this.txtAssistantUser.Icon = null;
            this.txtAssistantUser.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtAssistantUser.IconPoint = new System.Drawing.Point(0, 0);
            this.txtAssistantUser.Location = new System.Drawing.Point(434, 457);
            this.txtAssistantUser.MouseEnterBackColorChange = false;
            this.txtAssistantUser.MouseEnterCursorChnange = false;
            this.txtAssistantUser.Name = "txtAssistantUser";
            this.txtAssistantUser.Radius = 14;
            this.txtAssistantUser.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtAssistantUser.Size = new System.Drawing.Size(408, 40);
            this.txtAssistantUser.Spac = 10;
            this.txtAssistantUser.TabIndex = 10;
            this.txtAssistantUser.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtAssistantUser.TextContent = "营业员";
            this.txtAssistantUser.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtAssistantUser.UseDefaultStyle = false;
            // 
            // ConsumeTallyCardForm
            // 
            this.ClientSize = new System.Drawing.Size(865, 675);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ConsumeTallyCardForm";
            this.Text = "ConsumeTallyCardForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelDatas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
