/*
 * Lets the user pick specific gift cards for each gift card type in GiftCardDatas, where each type
 * needs exactly Qty × BuyQty cards. On load, each type adds an entry to the combo box and two rows
 * to the right-hand grid: a name row tagged with the type and a count row below it. A search
 * queries the network for the selected type's cards and lists them with an "添加" link. Adding or
 * removing a card updates SelectData, the card rows under that type's count row and the total
 * label. OK closes only when every type's count matches exactly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Resources;
using ZalneVio.Services;

namespace ZalneVio.MemberPlugin
{
    public partial class SelectPayGiftCardForm : Controls.ContentForm
    {
        /// <summary>
        /// 购买数量
        /// </summary>
        public int BuyQty { get; set; }
        /// <summary>
        /// Gift card types to fill. Their order matches the combo box items, so the combo's
        /// SelectedIndex is used directly as an index here. Must be set and non-empty before the
        /// form loads.
        /// </summary>
        public List<PayGiftCardCorrelationDto> GiftCardDatas { get; set; }
        /// <summary>
        /// Selected cards grouped by the key from DKey(type Id, GiftCardMasterId). A key is created
        /// on the first add and stays even after all its cards are removed.
        /// </summary>
        public Dictionary<string, List<GiftCardBatchDetailWithGiftCardCorrelationDto>> SelectData { get; set; } =new Dictionary<string, List<GiftCardBatchDetailWithGiftCardCorrelationDto>>();

        public SelectPayGiftCardForm()
        {
            InitializeComponent();

            InitControl();
            InitEvent();
        }
        #region 初始化

        private void InitControl()
        {
            txtSearch.ContentTextBox.DefaultText = "请输入礼品卡卡号";
        }

        private void InitEvent()
        {
            this.Load += GivePayGiftCardForm_Load;
            this.Shown += (sender, e) =>
            {
                txtSearch.ContentTextBox.Focus();
            };
            // Changing the card type runs the same handler as the search button, so each type
            // change queries that type's cards again.
            cmbCardType.ComboBox.SelectedIndexChanged += SearchButton_Click;
            txtSearch.SearchButton.Click += SearchButton_Click;
            dataGrid.CellClick += DataGrid_CellClick;
            selectDataGrid.CellPainting += SelectDataGrid_CellPainting;
            selectDataGrid.CellClick += SelectDataGrid_CellClick;
        }
        #endregion
        #region 重写
        protected override void SetTheme()
        {
            base.SetTheme();
            lblTipCount.BackColor = Theme.GetResToColor("theme_common_datagridview_head_bgcolor");
        }

        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs a search instead of the base form's key handling.
            if (e.KeyCode == Keys.Enter && txtSearch.ContentTextBox.Focused)
            {
                SearchButton_Click(null, null);
            }
            else
            {
                base.Window_KeyDown(sender, e);
            }
        }
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // This only catches a form where nothing was ever added. Keys whose lists were emptied
            // get past it and fail in the loop below.
            if (SelectData.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择礼品卡");
                return;
            }
            for (int i = 0; i < GiftCardDatas.Count; i++)
            {
                PayGiftCardCorrelationDto card = GiftCardDatas[i];
                // Example: a type with Qty 2 and BuyQty 3 needs exactly 6 cards, and both 5 and 7
                // are rejected.
                int qty = card.Qty * BuyQty;
                string key = DKey(card.Id, card.GiftCardMasterId);
                if (!SelectData.ContainsKey(key) || SelectData[key].Count != qty)
                {
                    int nQty = 0;
                    if (SelectData.ContainsKey(key))
                    {
                        nQty = SelectData[key].Count;
                    }
                    MessageBoxEx.ShowMessage($"【{card.GiftCardName}】选择数量错误", $"【{card.GiftCardName}】，应选数量{qty}，已选{nQty}，请重新选择");
                    // Switching the combo box fires SelectedIndexChanged, which loads the failing
                    // type's cards for the user.
                    cmbCardType.ComboBox.SelectedIndex = i;
                    return;
                }
            }
            DialogResultOKClose();
        }
        #endregion
        #region 事件
        private void GivePayGiftCardForm_Load(object sender, EventArgs e)
        {
            foreach (PayGiftCardCorrelationDto card in GiftCardDatas)
            {
                cmbCardType.ComboBox.Items.Add(card.GiftCardName);
                // The name row sits at index i and its count row at i + 1. The add and remove
                // handlers depend on this layout.
                int rIndex = selectDataGrid.Rows.Add();
                selectDataGrid.Rows[rIndex].Tag = card;
                selectDataGrid[0, rIndex].Value = "名称：" + card.GiftCardName;
                int pIndex = selectDataGrid.Rows.Add();
                selectDataGrid.Rows[pIndex].Tag = card.Id;
                int qty = card.Qty * BuyQty;
                selectDataGrid[0, pIndex].Value = "应选数量：" + qty + "，已选：" + 0;
            }
            // Setting the index fires SelectedIndexChanged, so the first type's cards are searched
            // as soon as the form loads.
            cmbCardType.ComboBox.SelectedIndex = 0;
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            PayGiftCardCorrelationDto nowCard = GiftCardDatas[cmbCardType.ComboBox.SelectedIndex];
            List<GiftCardBatchDetailWithGiftCardCorrelationDto> datas = new List<GiftCardBatchDetailWithGiftCardCorrelationDto>();
            GiftCardBatchDetailWithGiftCardCorrelationInput input = new GiftCardBatchDetailWithGiftCardCorrelationInput()
            {
                PayGiftCardSlnId = nowCard.PayGiftCardSlnId,
                GiftCardMasterId = nowCard.GiftCardMasterId,
                GiftCardNo = txtSearch.TextBoxText
            };
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                datas = IocService.NetworkRequestAsync<IGiftCardAPI, List<GiftCardBatchDetailWithGiftCardCorrelationDto>>(NetworkRequestEnum.GetGiftCardBatchDetailWithGiftCardCorrelation, input).Result;
            });
            // An empty result also clears the previous type's rows, so no cards of another type
            // stay visible.
            if (datas.Count <= 0)
            {
                dataGrid.Rows.Clear();
                MessageBoxEx.ShowCommonTip(this, "此方案无礼品卡数据");
                return;
            }
            SetGridDatas(datas);
        }
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 5 holds the add link. It is blank for cards that are already selected, so
            // those clicks are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != 5) return;
            if (dataGrid[e.ColumnIndex, e.RowIndex].Value?.ToString() != "添加") return;
            try
            {
                var data = dataGrid.CurrentRow.Tag as GiftCardBatchDetailWithGiftCardCorrelationDto;
                // CorrelationId was set by SetGridDatas to the type selected when the search ran,
                // so the card counts toward that type.
                string key = DKey(data.CorrelationId, data.GiftCardMasterId);
                if (!SelectData.ContainsKey(key))
                {
                    SelectData.Add(key, new List<GiftCardBatchDetailWithGiftCardCorrelationDto>());
                }
                PayGiftCardCorrelationDto gCard = GiftCardDatas.Find(s => s.Id == data.CorrelationId);

                int qty = gCard.Qty * BuyQty;
                // Adding is refused once the type is full. Example: with qty 6 and 6 already
                // chosen, nothing is added.
                if (qty <= SelectData[key].Count)
                {
                    MessageBoxEx.ShowCommonTip(this, $"【{gCard.GiftCardName}】应选{qty}，已选{SelectData[key].Count}，操作失败");
                    return;
                }
                SelectData[key].Add(data);
                dataGrid.CurrentCell.Value = "";
                for (int i = 0; i < selectDataGrid.RowCount; i++)
                {
                    object rowTag = selectDataGrid.Rows[i].Tag;
                    if (rowTag is PayGiftCardCorrelationDto gcard && gcard.Id == data.CorrelationId)
                    {
                        qty = GiftCardDatas.Find(c => c.Id == gcard.Id).Qty * BuyQty;
                        // The card is inserted below the count row after the earlier cards. With
                        // the name row at i, the first card goes to i + 2 and the second to i + 3.
                        selectDataGrid[0, i + 1].Value = "应选数量：" + qty + "，已选：" + SelectData[key].Count;
                        int index = i + 1 + SelectData[key].Count;
                        selectDataGrid.Rows.Insert(index);
                        selectDataGrid.Rows[index].Tag = data;
                        selectDataGrid[0, index].Value = data.CardNo;
                        selectDataGrid[1, index].Style.ForeColor = Color.FromArgb(252, 141, 59);
                        selectDataGrid[1, index].Style.SelectionForeColor = Color.FromArgb(252, 141, 59);
                        selectDataGrid[1, index].Value = "移除";
                        selectDataGrid.Rows[index].Cells[0].Selected = true;
                        return;
                    }
                }
            }
            finally
            {
                // The label is refreshed in finally, so the total is correct even when an add is
                // refused.
                int sumQty = SelectData.Sum(s => s.Value.Count);
                lblTipCount.TextContent = $"{sumQty}张";
            }
        }
        private void SelectDataGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            if (selectDataGrid.Columns[e.ColumnIndex].Index >= cardNo.Index)
            {
                // Name rows and count rows are drawn by hand. Column 0 fills up to the grid's
                // right edge so the text spans both columns. The column 1 cell is marked handled
                // without drawing, so these rows show no remove link.
                if (selectDataGrid.Rows[e.RowIndex].Tag is PayGiftCardCorrelationDto || selectDataGrid.Rows[e.RowIndex].Tag is long)
                {
                    Color backColor = e.CellStyle.BackColor;
                    // The current row gets the selection colour, because the manual fill would
                    // otherwise hide the highlight.
                    if (selectDataGrid.CurrentRow.Index == e.RowIndex)
                    {
                        backColor = e.CellStyle.SelectionBackColor;
                    }
                    if (selectDataGrid.Columns[e.ColumnIndex].Index == cardNo.Index)
                    {
                        Rectangle rect1 = new Rectangle(e.CellBounds.Location, new Size(selectDataGrid.Width - e.CellBounds.X,
                                       e.CellBounds.Height));

                        e.Graphics.FillRectangle(new SolidBrush(backColor), rect1);

                        // The text is moved down 5 pixels inside a 20-pixel-high box to centre it
                        // roughly in the 30-pixel row.
                        rect1.Location = new Point(rect1.X, rect1.Y + 5);
                        rect1.Size = new Size(this.Width, 20);


                        e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, new SolidBrush(e.CellStyle.ForeColor), rect1);
                    }
                    e.Handled = true;
                }
            }
        }

        private void SelectDataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only card rows have "移除" in column 1. Name rows and count rows have no remove value
            // in that column.
            if (e.RowIndex < 0 || e.ColumnIndex != 1) return;
            if (selectDataGrid[e.ColumnIndex, e.RowIndex].Value?.ToString() != "移除") return;
            var data = selectDataGrid.CurrentRow.Tag as GiftCardBatchDetailWithGiftCardCorrelationDto;
            string key = DKey(data.CorrelationId, data.GiftCardMasterId);
            // This removes the same object that was stored when the card was added, taken from the
            // row's Tag.
            SelectData[key].Remove(data);
            selectDataGrid.Rows.RemoveAt(e.RowIndex);
            // The add link comes back only if the card is still in the current search results.
            // Otherwise it reappears on the next search through SetGridDatas.
            for (int i = 0; i < dataGrid.Rows.Count; i++)
            {
                if ((dataGrid.Rows[i].Tag as GiftCardBatchDetailWithGiftCardCorrelationDto).Id == data.Id)
                {
                    dataGrid.Rows[i].Cells[5].Value = "添加";
                }
            }
            int sumQty = SelectData.Sum(s => s.Value.Count);
            lblTipCount.TextContent = $"{sumQty}张";
            for (int i = 0; i < selectDataGrid.RowCount; i++)
            {
                object rowTag = selectDataGrid.Rows[i].Tag;
                if (rowTag is PayGiftCardCorrelationDto gcard && gcard.Id == data.CorrelationId)
                {
                    int qty = GiftCardDatas.Find(c => c.Id == gcard.Id).Qty * BuyQty;
                    // The count row directly below the type's name row is rewritten with the new
                    // total.
                    selectDataGrid[0, i + 1].Value = "应选数量：" + qty + "，已选：" + SelectData[key].Count;
                }
            }
        }
        #endregion
        #region 方法

        /// <summary>
        /// Builds the SelectData key. Example: type Id 12 and master Id 7 give "12,7".
        /// </summary>
        private string DKey(long giftCardTypeId, long giftCardMasterId)
        {
            return $"{giftCardTypeId},{giftCardMasterId}";
        }


        private void SetGridDatas(List<GiftCardBatchDetailWithGiftCardCorrelationDto> datas)
        {
            dataGrid.Rows.Clear();
            for (int i = 0; i < datas.Count; i++)
            {
                GiftCardBatchDetailWithGiftCardCorrelationDto data = datas[i];
                // The search results carry no type, so each card is stamped with the selected
                // type's Id. Adding and removing use this Id to find the key and the type.
                data.CorrelationId = GiftCardDatas[cmbCardType.ComboBox.SelectedIndex].Id;
                int rowIndex = dataGrid.Rows.Add();
                dataGrid.Rows[rowIndex].Tag = data;
                dataGrid[0, rowIndex].Value = data.CardNo;
                dataGrid[1, rowIndex].Value = data.CardAmount.ToString("0.0#");
                dataGrid[2, rowIndex].Value = data.SellStatusName;
                dataGrid[3, rowIndex].Value = data.BeginDate?.ToString("yyyy-MM-dd") ?? "-";
                dataGrid[4, rowIndex].Value = data.EndDate?.ToString("yyyy-MM-dd") ?? "-";
                dataGrid[5, rowIndex].Style.ForeColor = Color.FromArgb(252, 141, 59);
                dataGrid[5, rowIndex].Style.SelectionForeColor = Color.FromArgb(252, 141, 59);
                bool canSelect = true;
                // A card already selected under any key gets no add link, so the same card cannot
                // be chosen twice, even after searching again.
                foreach (string key in SelectData.Keys)
                {
                    if (SelectData[key].Any(s => s.Id == data.Id))
                    {
                        canSelect = false;
                        break;
                    }
                }
                if (canSelect)
                {
                    dataGrid[5, rowIndex].Value = "添加";
                }
            }
            dataGrid.Focus();
        }
        #endregion
    }
}
