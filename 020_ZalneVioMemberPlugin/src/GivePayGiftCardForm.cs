/*
 * Lets a cashier pick gift cards from one or more gift card schemes and give them to a member,
 * then prints a receipt for the cards given. On load, the scheme names fill the combo box and the
 * first scheme is queried at once. Each search fills the left grid, and clicking a card's add cell
 * moves the card into SelectData, keyed by scheme id, and into the right grid. The right grid
 * shows each scheme as a name row, a count row and one row per card; the add and remove handlers
 * keep SelectData, both grids and the total label in step. Confirming sends every selected card in
 * one request with the member id and the optional assistant, then prints and closes the form.
 * GiftCardDatas must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.PrintLibrary;

namespace ZalneVio.MemberPlugin
{
    public partial class GivePayGiftCardForm : ContentForm, IClearMemberInfoOperation
    {

        /// <summary>
        /// Assistant chosen in the dialog. Null means no assistant, and the confirm step then sends
        /// 0 as the business man id.
        /// </summary>
        private UserInfoEntity _assistantUser = null;

        /// <summary>
        /// 会员信息
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; } = null;
        /// <summary>
        /// 礼品卡信息集
        /// </summary>
        public List<GiftCardMasterDto> GiftCardDatas { get; set; }
        /// <summary>
        /// 清除会员信息事件
        /// </summary>
        public event EventHandler ClearMemberInfo;
        /// <summary>
        /// 要支付的礼品卡详细数据
        /// </summary>
        public Dictionary<long, List<GetGiftCardBatchDetailWhenGiveDto>> SelectData { get; set; } = new Dictionary<long, List<GetGiftCardBatchDetailWhenGiveDto>>();

        #region 构造函数

        public GivePayGiftCardForm()
        {
            // The designer layout must be built first, because InitControl and InitEvent use
            // controls that InitializeComponent creates.
            InitializeComponent();
            InitControl();
            // Changing the combo selection and clicking the search button both run the same query
            // handler.
            InitEvent();
        }

        #endregion

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            txtSearch.ContentTextBox.DefaultText = "请输入礼品卡卡号";
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            //窗体加载
            this.Load += GivePayGiftCardForm_Load;//卡列表信息
            //窗体加载完成
            this.Shown += (s, e) =>
            {
                // Focus is set on Shown rather than Load, because a control cannot take focus
                // until the form is visible.
                this.txtSearch.ContentTextBox.Focus();
            };
            //选择卡类型
            this.cmbCardType.ComboBox.SelectedIndexChanged += SearchButton_Click;
            //搜索卡信息
            this.txtSearch.SearchButton.Click += SearchButton_Click;
            //添加营业员事件
            this.txtAssistantUser.OperationButton.Click += OperationButton_Click;
            //查询结果列表的选择事件
            this.dataGrid.CellClick += DataGrid_CellClick;
            //已选结果列表的各事件
            this.selectDataGrid.CellPainting += SelectDataGrid_CellPainting;
            this.selectDataGrid.CellClick += SelectDataGrid_CellClick;
        }

        /// <summary>
        /// 设置样式主题
        /// </summary>
        protected override void SetTheme()
        {
            base.SetTheme();
            // Runs after the base theme, so the selected-count label takes the grid header
            // background colour from the theme resources.
            this.lblTipCount.BackColor = Theme.GetResToColor("theme_common_datagridview_head_bgcolor");

        }

        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs a search only while the search text box has focus. Other keys, and Enter
            // anywhere else, go to the base handler.
            if (e.KeyCode == Keys.Enter && this.txtSearch.ContentTextBox.Focused)
            {
                SearchButton_Click(null, null);
            }
            else
            {
                base.Window_KeyDown(sender, e);
            }
        }

        /// <summary>
        /// 确认赠送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // An assistant whose Id is -999 is treated like no assistant, so BusinessManId is sent
            // as 0.
            if (_assistantUser == null || _assistantUser.Id == -999L)
            {
                _assistantUser = null;
            }

            // A scheme key is dropped from SelectData once its last card is removed, so an empty
            // dictionary means no card is chosen.
            if (this.SelectData.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要赠送的礼品卡");
                return;
            }

            List<GetGiftCardBatchDetailWhenGiveDto> datas = new List<GetGiftCardBatchDetailWhenGiveDto>();
            //赠送参数
            GiveGiftCardInput input = new GiveGiftCardInput()
            {
                BusinessManId = _assistantUser?.Id ?? 0,
                MemberUserId = MemberInfo?.Id,
            };
            // Cards from all schemes are flattened into one list, so a single request gives cards
            // from several schemes at once.
            input.Cards = new List<GetGiftCardBatchDetailWhenGiveDto>();
            //本次要赠送的礼品卡清单
            foreach (KeyValuePair<long, List<GetGiftCardBatchDetailWhenGiveDto>> data in SelectData)
            {
                input.Cards.AddRange(data.Value);
            }
            //执行赠送功能
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Result blocks until the request finishes and writes into the captured datas
                // list, which is checked after ShowLoadingForm returns.
                datas = Services.IocService.NetworkRequestAsync<InterfaceCore.NetworkService.IGiftCardAPI, List<GetGiftCardBatchDetailWhenGiveDto>>(InterfaceCore.NetworkService.NetworkRequestEnum.GiveGiftCard, input).Result;
            });

            //是否成功执行
            if (datas == null || datas.Count <= 0)
            {
                // A null or empty reply counts as failure. The form stays open with the selection
                // untouched, so the user can confirm again.
                MessageBoxEx.ShowCommonTip(this, "赠送礼品卡失败");
                return;
            }
            // 打印赠送礼品卡的小票 开始

            //赠送信息
            GiftCardListPrintEntity print = new GiftCardListPrintEntity();
            print.PrintTypeString = "赠送礼品卡";
            //赠送时间
            print.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            //会员卡号
            print.MemberCard = MemberInfo?.MemberUser.CardNumber;
            //赠送的明细
            print.GiftCardList = new List<GiftCardEntity>();
            //赠送的明细列表
            foreach (var item in datas)
            {
                // The receipt lists the cards the reply returned, not SelectData. Amounts use
                // "0.0#", so 100 prints as "100.0" and 99.5 as "99.5"; missing dates print as "-".
                print.GiftCardList.Add(new GiftCardEntity
                {
                    CardNo = item.CardNo,
                    CardAmount = item.CardAmount.ToString("0.0#"),
                    BeginDate = item.BeginDate?.ToString("yyyy-MM-dd") ?? "-",
                    EndDate = item.EndDate?.ToString("yyyy-MM-dd") ?? "-",
                });
            }
            //直接打印赠送礼品卡小票
            PrintManager.PrintBillService<PrintLibrary.GiftCardListPrint>(print);

            //打印赠送礼品卡的小票 完成

            MessageBoxEx.ShowMessage("赠送礼品卡成功", "");
            // Closes with an OK result only after the request succeeded and the receipt was sent
            // to print.
            this.DialogResultOKClose();
        }

        #region 卡列表会员信息

        /// <summary>
        /// 窗体加载，绑定礼品卡方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GivePayGiftCardForm_Load(object sender, EventArgs e)
        {
            //cmbCardType
            foreach (GiftCardMasterDto cardInfo in GiftCardDatas)
            {
                // Names are added in list order, so a combo index is also an index into
                // GiftCardDatas, which the search handler relies on.
                this.cmbCardType.ComboBox.Items.Add(cardInfo.Name);
            }
            // Moving the index from -1 to 0 fires SelectedIndexChanged, which runs
            // SearchButton_Click, so the first scheme is queried as soon as the form loads. An
            // empty GiftCardDatas makes index 0 out of range.
            this.cmbCardType.ComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 查询礼品卡信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            //礼品卡方案
            GiftCardMasterDto card = GiftCardDatas[this.cmbCardType.ComboBox.SelectedIndex];
            // The scheme above is taken by combo index. The search box text is sent as the card
            // number filter, so an empty box sends an empty card number.
            List<GetGiftCardBatchDetailWhenGiveDto> datas = new List<GetGiftCardBatchDetailWhenGiveDto>();
            //参数
            GetGiftCardBatchDetailWhenGiveInput input = new GetGiftCardBatchDetailWhenGiveInput()
            {
                GiftCardMasterId = card.GiftCardMasterId,
                CardNo = txtSearch.TextBoxText,
            };
            //执行查询
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                datas = Services.IocService.NetworkRequestAsync<InterfaceCore.NetworkService.IGiftCardAPI, List<GetGiftCardBatchDetailWhenGiveDto>>(InterfaceCore.NetworkService.NetworkRequestEnum.GetGiftCardBatchDetailWhenGive, input).Result;
            });
            if (datas == null || datas.Count <= 0)
            {
                // Old results are cleared, so an empty reply never leaves the previous scheme's
                // cards on screen.
                this.dataGrid.Rows.Clear();
                MessageBoxEx.ShowCommonTip(this, "此方案无礼品卡数据");
                return;
            }
            SetGridDatas(datas);
        }

        #endregion

        /// <summary>
        /// 打开营业员选择对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            AssistantForm AssistantForm = new AssistantForm();
            // The current assistant is passed in so the dialog can start from it. On cancel,
            // _assistantUser stays as it was.
            AssistantForm.SelectUser = _assistantUser;
            //返回赠送员工
            if (AssistantForm.ShowDialog() != DialogResult.OK)
                return;
            _assistantUser = AssistantForm.SelectUser;
            // A null selection from the dialog clears the shown name.
            this.txtAssistantUser.Content = _assistantUser?.Name;
        }

        /// <summary>
        /// 绑定结果列表数据
        /// </summary>
        /// <param name="datas"></param>
        private void SetGridDatas(List<GetGiftCardBatchDetailWhenGiveDto> datas)
        {
            //先清空表格
            this.dataGrid.Rows.Clear();
            //一次绑定表格 记录 数据
            for (int i = 0; i < datas.Count; ++i)
            {
                //取出卡数据
                GetGiftCardBatchDetailWhenGiveDto Data = datas[i];
                //插入一行
                int dataGridViewRowIndex = this.dataGrid.Rows.Add();
                // The row tag holds the card DTO. The add and remove handlers read the card back
                // from it and match rows by Id.
                this.dataGrid.Rows[dataGridViewRowIndex].Tag = Data;
                //第一列：卡号       
               this.dataGrid[0, dataGridViewRowIndex].Value = Data.CardNo;
               //第二列：面额        
               this.dataGrid[1, dataGridViewRowIndex].Value = Data.CardAmount.ToString("0.0#");
               //第三列：出售状态      
               this.dataGrid[2, dataGridViewRowIndex].Value = Data.SellStatusName;
               //第四列：生效状态
               this.dataGrid[3, dataGridViewRowIndex].Value = Data.StatusName;
               //第五列：生效日期
               this.dataGrid[4, dataGridViewRowIndex].Value = Data.BeginDate?.ToString("yyyy-MM-dd") ?? "-";
               //第六列：截至日期
               this.dataGrid[5, dataGridViewRowIndex].Value = Data.EndDate?.ToString("yyyy-MM-dd") ?? "-";
               //第七列：增加本张卡
               this.dataGrid[6, dataGridViewRowIndex].Style.ForeColor = Color.FromArgb(252, 141, 59);
               this.dataGrid[6, dataGridViewRowIndex].Style.SelectionForeColor = Color.FromArgb(252, 141, 59);
               //此卡是否已经被选中
               if (this.SelectData.ContainsKey(Data.GiftCardMasterId))
                {
                    // Column 6 is the action cell. "添加" means the card is not chosen yet. A card
                    // already in SelectData for its scheme, matched by Id, keeps an empty cell, so
                    // the same card cannot be added twice after a new search.
                    if (!this.SelectData[Data.GiftCardMasterId].Any(s=>s.Id == Data.Id))
                    {
                        //没选中
                       this.dataGrid[6, dataGridViewRowIndex].Value = "添加";
                    }
                }
                else
                {
                    //没选中
                    this.dataGrid[6, dataGridViewRowIndex].Value = "添加";
                }

            }
            //表格获取焦点
              this.dataGrid.Focus();
        }

        #region 查询列表选择事件

        /// <summary>
        /// 查询结果列表的选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //只有点击操作列 才响应方法
            if (e.RowIndex < 0 || e.ColumnIndex != 6)
            {
                // Only clicks on data rows in column 6 count; the header row has index -1.
                return;
            }
            //判断是否是操作列
            if (this.dataGrid[e.ColumnIndex, e.RowIndex].Value?.ToString() != "添加")
                return;
            // The finally block refreshes the total label whether or not adding the card throws.
            try
            {
                //当前操作行的数据
                GetGiftCardBatchDetailWhenGiveDto data = this.dataGrid.CurrentRow.Tag as GetGiftCardBatchDetailWhenGiveDto;
                bool isAddName = false;
                //判断礼品卡集合中是否已经包含这个方案的数据
                if (!SelectData.ContainsKey(data.GiftCardMasterId))
                {
                    isAddName = true;
                    // The first card of a scheme creates its list here and its three-row block in
                    // the right grid below.
                    SelectData.Add(data.GiftCardMasterId, new List<GetGiftCardBatchDetailWhenGiveDto>());
                }
                SelectData[data.GiftCardMasterId].Add(data);
                // Blanking the clicked action cell stops the card from being added again. The
                // click has made this cell the current cell.
                this.dataGrid.CurrentCell.Value = "";
                //判断是否需要添加方案名称
                if (isAddName)
                {
                    //查询礼品方案信息
                    GiftCardMasterDto card = GiftCardDatas.Find(c => c.GiftCardMasterId == data.GiftCardMasterId);
                    //已选区域增加方案数据
                    int nIndex = this.selectDataGrid.Rows.Add();
                    this.selectDataGrid.Rows[nIndex].Tag = card;
                    // Block layout in the right grid: a name row tagged with the scheme DTO, a
                    // count row tagged with the scheme id as a long, then card rows tagged with
                    // card DTOs. The painting and remove code tell rows apart by these tag types.
                    this.selectDataGrid[0, nIndex].Value = $"名称：{card.Name}";

                    //已选区增加数量表头
                    nIndex = this.selectDataGrid.Rows.Add();
                    this.selectDataGrid.Rows[nIndex].Tag = card.GiftCardMasterId;
                    // The count already includes the new card, because it went into SelectData
                    // before this block, so a new block shows 1.
                    this.selectDataGrid[0, nIndex].Value = $"已选数量：{SelectData[card.GiftCardMasterId].Count}";

                    //已选增加卡信息
                    nIndex = this.selectDataGrid.Rows.Add();
                    //行数据
                    this.selectDataGrid.Rows[nIndex].Tag = data;
                    this.selectDataGrid[0, nIndex].Value = data.CardNo;

                    //已选增加移除列
                    this.selectDataGrid[1, nIndex].Style.ForeColor = Color.FromArgb(252, 141, 59);
                    this.selectDataGrid[1, nIndex].Style.SelectionForeColor = Color.FromArgb(252, 141, 59);
                    // Column 1 of a card row holds "移除", which is the only value the remove
                    // handler reacts to.
                    this.selectDataGrid[1, nIndex].Value = "移除";

                    //已选当前单元格
                    this.selectDataGrid.Rows[nIndex].Cells[0].Selected = true;
                }
                else
                {
                    //取到已选列表中的这个方案，增加卡信息
                    for (int i = 0; i < this.selectDataGrid.RowCount; i++)
                    {
                        GiftCardMasterDto gcard = this.selectDataGrid.Rows[i].Tag as GiftCardMasterDto;
                        // The scheme is found by its name row, and its count row always sits right
                        // below it.
                        if (gcard != null && gcard.GiftCardMasterId == data.GiftCardMasterId)
                        {
                            //改已选数量
                            this.selectDataGrid[0, i + 1].Value = $"已选数量：{SelectData[gcard.GiftCardMasterId].Count}";

                            //已选增加卡信息
                            int nIndex = i + 1 + SelectData[gcard.GiftCardMasterId].Count;
                            // The new card goes after the last card of the block, because the
                            // count already includes it. Example: name row 4, count row 5, one
                            // card at 6; after the add the count is 2, so nIndex = 4 + 1 + 2 = 7,
                            // right under the existing card.
                            this.selectDataGrid.Rows.Insert(nIndex);
                            //行数据
                            this.selectDataGrid.Rows[nIndex].Tag = data;
                            this.selectDataGrid[0, nIndex].Value = data.CardNo;

                            //已选增加移除列
                            this.selectDataGrid[1, nIndex].Style.ForeColor = Color.FromArgb(252, 141, 59);
                            this.selectDataGrid[1, nIndex].Style.SelectionForeColor = Color.FromArgb(252, 141, 59);
                            this.selectDataGrid[1, nIndex].Value = "移除";

                            //已选当前单元格
                            this.selectDataGrid.Rows[nIndex].Cells[0].Selected = true;
                            break;
                        }
                    }
                }
            }
            finally
            {
                //绑定右侧
                int gnum = SelectData.Sum(s => s.Value.Count);
                // The label shows the total across all schemes; 2 cards in one scheme plus 3 in
                // another shows "5张".
                this.lblTipCount.TextContent = $"{gnum}张";
            }
        }

        #endregion

        #region 已选列表选择事件

        /// <summary>
        /// 已选结果列表的各事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectDataGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Row -1 is the column header row, which is left to default painting.
            if (e.RowIndex == -1)
                return;
            // cardNo is the first column, so every column passes this test.
            if (this.selectDataGrid.Columns[e.ColumnIndex].Index >= this.cardNo.Index)
            {
                // Only name and count rows are custom painted; card rows draw normally.
                if (this.selectDataGrid.Rows[e.RowIndex].Tag is GiftCardMasterDto || this.selectDataGrid.Rows[e.RowIndex].Tag is long)
                {
                    //单元格当前行背景色处理
                    Color backColor = e.CellStyle.BackColor;
                    // When the header row is the current row, it takes the selection colour so it
                    // highlights like the other rows.
                    if (this.selectDataGrid.CurrentRow.Index == e.RowIndex)
                        backColor = e.CellStyle.SelectionBackColor;
                    //第一列：画列表头信息
                    if (this.selectDataGrid.Columns[e.ColumnIndex].Index == cardNo.Index)
                    {
                        // The fill runs from this cell to the right edge of the grid, across the
                        // opt column too, so the caption shows as one band.
                        Rectangle rectangle = new Rectangle(e.CellBounds.Location, new Size(this.selectDataGrid.Width - e.CellBounds.X, e.CellBounds.Height));
                        e.Graphics.FillRectangle(new SolidBrush(backColor), rectangle);
                        rectangle.Location = new Point(rectangle.X, rectangle.Y + 5);
                        // The text area is moved 5 pixels down, is 20 pixels high, and is as wide
                        // as the form, so the caption is not cut at the cell edge.
                        rectangle.Size = new Size(this.Width, 20);
                        e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, new SolidBrush(e.CellStyle.ForeColor), rectangle);
                    }
                    // Marking both columns of a header row as handled stops default painting, so
                    // column 1 draws nothing over the band.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 点击已选列表移除项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectDataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //只有点击操作列 才响应方法
            if (e.RowIndex < 0 || e.ColumnIndex != 1)
            {
                // Only column 1 clicks on data rows count. Name and count rows hold no "移除", so
                // the next check skips them.
                return;
            }
            //判断是否是操作列
            if (this.selectDataGrid[e.ColumnIndex, e.RowIndex].Value?.ToString() != "移除")
                return;
            //当前操作行的数据
            GetGiftCardBatchDetailWhenGiveDto data = this.selectDataGrid.CurrentRow.Tag as GetGiftCardBatchDetailWhenGiveDto;

            //从已选中的数据集中移除
            this.SelectData[data.GiftCardMasterId].Remove(data);

            // When the last card of a scheme is removed, that card row sits right below the count
            // row and name row. Rows e.RowIndex, e.RowIndex-1 and e.RowIndex-2 are therefore the
            // whole block, and removing them from the bottom up keeps the lower indices valid.
            if(this.SelectData[data.GiftCardMasterId].Count == 0)
            {
                //已选列表总的数据集中取消这个方案
                this.SelectData.Remove(data.GiftCardMasterId);
                //已选列表控件中移除三项
                for(int i = e.RowIndex; i >= e.RowIndex - 2; i--)
                {
                    this.selectDataGrid.Rows.RemoveAt(i);
                }
            }
            else
            {
                //已选列表控件中移除
                this.selectDataGrid.Rows.RemoveAt(e.RowIndex);
            }

            //查询结果中改变显示
            for (int i = 0; i < this.dataGrid.Rows.Count; i++)
            {
                // If the removed card is among the current results, its action cell gets "添加" back
                // so it can be chosen again. Cards from other searches match no row.
                if ((this.dataGrid.Rows[i].Tag as GetGiftCardBatchDetailWhenGiveDto).Id == data.Id)
                {
                    //单元格列设置添加 
                    this.dataGrid.Rows[i].Cells[6].Value = "添加";
                }
            }

            //绑定右侧
            int sumQty = SelectData.Sum(s => s.Value.Count);
            // The total is recomputed from SelectData, not adjusted, so it stays right after whole
            // blocks are removed.
            this.lblTipCount.TextContent = $"{sumQty}张";

            //已选中的数据中改变显示
            for (int i = 0; i < this.selectDataGrid.RowCount; i++)
            {
                // When the scheme still has cards, the count row under its name row is updated. A
                // removed scheme has no name row left, so nothing matches.
                GiftCardMasterDto gcard = this.selectDataGrid.Rows[i].Tag as GiftCardMasterDto;
                if (gcard != null && gcard.GiftCardMasterId == data.GiftCardMasterId)
                {
                    //改已选数量
                    this.selectDataGrid[0, i + 1].Value = $"已选数量：{SelectData[gcard.GiftCardMasterId].Count}";
                }
            }
        }

        #endregion
    }
}
