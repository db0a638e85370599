/*
 * Lets a cashier pay part of a bill with one gift card, found either by exact card number or from
 * the current member's list of usable cards. The search path and the member path each set
 * _giftCardData and then run SetGiftCardInfo, which checks member ownership, lowers MaxPayMoney to
 * the card's limit for this bill and pre-fills the amount. BtnOk_Click then runs a fixed order: it
 * checks the amount, validates the card against the bill (this assigns PayDetail), consumes the
 * card on the server, and finally shares the amount across order lines. BillMaster and MaxPayMoney
 * must be set before the form is shown, because these steps read them.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 礼品卡消费窗体
    /// </summary>
    public partial class GiftCardForm : ContentForm
    {
        #region Instance

        /// <summary>
        /// Set to false on the first key press in the amount box and never set back, so only that
        /// one key press clears the pre-filled amount.
        /// </summary>
        private bool _firstInput = true;
        /// <summary>
        /// The selected card; null means no card is chosen yet. Enter-key handling and BtnOk_Click
        /// both branch on it.
        /// </summary>
        private GiftCardBatchDetailResponse _giftCardData;

        #endregion Instance

        #region Property

        /// <summary>
        /// 账单主体信息
        /// </summary>
        public BillMasterEntity BillMaster { get; set; }

        /// <summary>
        /// 付款详情
        /// </summary>
        public BillPayDetailEntity PayDetail { get; set; }

        /// <summary>
        /// 最大付款金额
        /// </summary>
        public decimal MaxPayMoney { get; set; }

        #endregion Property

        #region Init

        /// <summary>
        /// InitializeComponent must run first because InitControl and InitEvent use the controls it
        /// creates.
        /// </summary>
        public GiftCardForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            txtSearch.ContentTextBox.DefaultText = "请输入礼品卡卡号";
        }

        private void InitEvent()
        {
            Load += GiftCardForm_Load;
            txtSearch.SearchButton.Click += SearchButton_Click;
            txtPayMoney.TextBox.KeyPress += ContentTextBox_KeyPress;
            dataGrid.CellClick += DataGrid_CellClick;
            btnMemberGiftCard.Click += BtnMemberGiftCard_Click;
        }

        #endregion Init

        #region 快捷键回车

        protected override void Window_KeyDown(object sender,
        KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // With no card chosen, Enter picks the highlighted row when the member grid is
                    // showing and runs a search otherwise; once a card is chosen, Enter confirms
                    // payment.
                    if (_giftCardData == null)
                    {
                        if (dataGrid.Visible)//查询框展示
                        {
                            // Acts like a click on column 5, the only column DataGrid_CellClick
                            // responds to, for the current row.
                            DataGrid_CellClick(null, new DataGridViewCellEventArgs(5, dataGrid.CurrentRow.Index));
                        }
                        else
                        {
                            SearchButton_Click(null, null);//查询礼品卡
                        }
                    }
                    else
                    {
                        BtnOk_Click(null, null);//确认支付
                    }
                    break;

                case Keys.F2:
                    BtnMemberGiftCard_Click(btnMemberGiftCard, null);//弹出会员礼品卡
                    break;

                default:
                    base.Window_KeyDown(sender, e);
                    break;
            }
        }

        #endregion 快捷键回车

        #region Events

        protected override void BtnOk_Click(object sender,
        EventArgs e)
        {
            if (_giftCardData == null)
            {
                string msg = "请查询礼品卡信息";
                if (dataGrid.Visible)//查询框展示
                {
                    msg = "请选择礼品卡信息";
                }
                MessageBoxEx.ShowCommonTip(this, msg);
                return;
            }
            // A failed parse leaves payAmount at 0, so the check below also rejects empty or
            // malformed text.
            decimal.TryParse(txtPayMoney.Content, out decimal payAmount);
            if (payAmount <= 0M)
            {
                MessageBoxEx.ShowCommonTip(this, "请输入大于0的金额");
                return;
            }
            if (payAmount > MaxPayMoney)
            {
                MessageBoxEx.ShowMessage("超过最大付款金额，无法支付",
                    $"最大可支付金额：{MaxPayMoney:0.00}，请修改后重试");
                return;
            }
            //礼品卡卡券验证
            if (!CheckEffectiveness(payAmount, out List<BillOrderDetailEntity> giftCardStandards))
            {
                return;
            }

            if (!ConsumeGiftCard(_giftCardData, payAmount))
            {
                return;
            }
            // Runs only after the server has accepted the charge: the paid amount is split over
            // the qualifying order lines and the result is stored under this payment's GUID.
            BusinessDataCalculate.DiscountMoneyShare(giftCardStandards, payAmount);
            BusinessDataCalculate.GiftCardShare.Add(PayDetail.GUID, giftCardStandards);
            DialogResultOKClose();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void GiftCardForm_Load(object sender, EventArgs e)
        {
            // The member gift card button (F2) is shown only when a member is loaded.
            btnMemberGiftCard.Visible = CommonBasicData.MemberPerson != null;
            // Re-centres the bottom buttons because the member button's visibility may have
            // changed.
            cirDown.ControlHorizontalConterAutoLayoutDESC();
        }

        /// <summary>
        /// 查询礼品卡
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // While the member grid is showing, the search box is hidden and searching does
            // nothing, including when Enter leads here.
            if (!txtSearch.Visible)
            {
                return;
            }
            if (string.IsNullOrEmpty(txtSearch.TextBoxText))
            {
                MessageBoxEx.ShowCommonTip(this, "请输入查询内容");
                return;
            }
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                GiftCardBatchDetailGetAllInput input = new GiftCardBatchDetailGetAllInput()
                {
                    CardNo = txtSearch.TextBoxText,
                    PreciseQueryCardNo = true,
                    QueryAttachments = true,
                    JustUsable = true
                };
                // The exact card-number query should give at most one match; a null or empty
                // result leaves _giftCardData null.
                List<GiftCardBatchDetailResponse> giftCardDatas = IocService.NetworkRequestAsync<IGiftCardAPI, List<GiftCardBatchDetailResponse>>(NetworkRequestEnum.GetGiftCardBatchDetails, input).Result;
                _giftCardData = giftCardDatas?.FirstOrDefault();
            });
            // This check runs after ShowLoadingForm returns, using whatever the request lambda
            // assigned.
            if (_giftCardData == null)
            {
                MessageBoxEx.ShowCommonTip(this, "没有找到可用礼品卡");
                return;
            }
            SetGiftCardInfo();
        }

        /// <summary>
        /// 处理付款金额输入
        /// </summary>
        private void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The first key press wipes the amount pre-filled by SetGiftCardInfo, so typing
            // replaces it instead of adding to it.
            if (_firstInput)
            {
                txtPayMoney.Content = string.Empty;
                _firstInput = false;
            }
            // The key is blocked when ValidateNumber rejects the current content combined with the
            // typed character.
            e.Handled = !txtPayMoney.Content.ValidateNumber(e.KeyChar.ToString(), true, 2, true, false, 999999999M);
            // Enter and Backspace are never blocked, whatever the validation result.
            if (e.KeyChar == '\r' || e.KeyChar == '\b')
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// 查询结果选择
        /// </summary>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header clicks (row -1) and every column except 5, the pick link.
            if (e.RowIndex <= -1 || e.ColumnIndex != 5)
            {
                return;
            }
            // Each row's Tag holds the card object it was built from in BtnMemberGiftCard_Click.
            _giftCardData = dataGrid.CurrentRow.Tag as GiftCardBatchDetailResponse;
            SetGiftCardInfo();
        }

        /// <summary>
        /// 查询会员礼品卡
        /// </summary>
        private void BtnMemberGiftCard_Click(object sender, EventArgs e)
        {
            if (!btnMemberGiftCard.Visible)
            {
                return;
            }
            List<GiftCardBatchDetailResponse> giftCardDatas = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                GiftCardBatchDetailGetAllInput input = new GiftCardBatchDetailGetAllInput()
                {
                    MemberUserId = CommonBasicData.MemberPerson.MemberUser.Id,
                    PreciseQueryCardNo = true,
                    QueryAttachments = true,
                    JustUsable = true
                };
                giftCardDatas = IocService.NetworkRequestAsync<IGiftCardAPI, List<GiftCardBatchDetailResponse>>(NetworkRequestEnum.GetGiftCardBatchDetails, input).Result;
            });
            // Both a null result and an empty list mean the member has no usable card.
            if (giftCardDatas == null || giftCardDatas.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "会员没有可用礼品卡");
                return;
            }
            dataGrid.Rows.Clear();
            for (int i = 0; i < giftCardDatas.Count; i++)
            {
                GiftCardBatchDetailResponse giftCard = giftCardDatas[i];
                int addIndex = dataGrid.Rows.Add();
                // Rows were cleared just above, so i equals addIndex here.
                dataGrid.Rows[i].Tag = giftCard;
                dataGrid[0, addIndex].Value = i + 1;
                dataGrid[1, addIndex].Value = giftCard.CardNo;
                dataGrid[2, addIndex].Value = giftCard.CardName;
                dataGrid[3, addIndex].Value = giftCard.SurplusAmount.ToString("0.0#");
                dataGrid[4, addIndex].Value = giftCard.EndDate.ToString("yyyy-MM-dd");
                dataGrid[5, addIndex].Value = "选 取";
            }
            // Clears any earlier choice so that Enter and OK require a pick from the new list.
            _giftCardData = null;
            dataGrid.Visible = true;
            txtSearch.Visible = false;
            // Centres the panel vertically inside cirContent: (379 - 282) / 2 = 48 with the
            // designer sizes.
            cirGiftCardData.Location = new Point(19, (cirContent.Height - cirGiftCardData.Height) / 2);
        }

        #endregion Events

        #region Funciton

        /// <summary>
        /// 填充礼品卡信息
        /// </summary>
        private void SetGiftCardInfo()
        {
            //已关联会员的礼品卡只能由该会员使用
            if (_giftCardData?.MemberUserId > 0 && _giftCardData.MemberUserId != CommonBasicData.MemberPerson?.MemberUser?.Id)
            {
                _giftCardData = null;
                MessageBoxEx.ShowWarning("该礼品卡已被会员关联", "请录入持有该礼品卡的会员再使用");
                return;
            }
            // The most this card may pay on this bill; zero or less means the bill does not
            // qualify for the card.
            decimal maxPayMoney = BusinessDataCalculate.GetGiftCardPayMoeny(BillMaster, _giftCardData, out _);
            if (maxPayMoney <= 0)
            {
                _giftCardData = null;
                MessageBoxEx.ShowMessage("账单不满足礼品卡使用条件，可消费金额为0", "");
                return;
            }
            // MaxPayMoney is only ever lowered. For example, 100 with a card limit of 60 becomes
            // 60, and picking another card later cannot raise it again.
            if (maxPayMoney < MaxPayMoney)
            {
                MaxPayMoney = maxPayMoney;
            }
            // The label named lblCardName has the card-number title in the designer, so it gets
            // CardNo; lblCardCode has the card-name title and gets CardName.
            lblCardName.TextContent = _giftCardData.CardNo;
            lblCardCode.TextContent = _giftCardData.CardName;
            lblAmount.TextContent = _giftCardData.SurplusAmount.ToString("0.0#");
            lblDate.TextContent = _giftCardData.EndDate.ToString("yyyy-MM-dd");
            dataGrid.Visible = false;
            txtSearch.Visible = true;
            txtSearch.TextBoxText = _giftCardData.CardNo;
            // Puts the panel back at the position it has while the search box is showing, undoing
            // the centring done for the grid.
            cirGiftCardData.Location = new Point(19, 84);
            decimal setMoney = MaxPayMoney;//设置付款金额
            // The pre-filled amount is the smaller of the cap and the card balance: a cap of 60
            // with a balance of 45 gives 45.00.
            if (setMoney > _giftCardData.SurplusAmount)
            {
                setMoney = _giftCardData.SurplusAmount;
            }
            txtPayMoney.Content = setMoney.ToString("0.00");
            txtPayMoney.TextBox.Focus();
            // Moves the caret to the end so that the user's first key press (which clears the box)
            // is ready to go.
            txtPayMoney.TextBox.SelectionStart = txtPayMoney.TextBox.TextLength;
        }

        /// <summary>
        /// 验证卡券有效性
        /// </summary>
        /// <returns>true:卡券有效, false:卡券无效</returns>
        private bool CheckEffectiveness(decimal payAmount, out List<BillOrderDetailEntity> giftCardStandards)
        {
            string errMsg = string.Empty;
            PayDetail = BusinessDataCalculate.HandleGiftCard(BillMaster, _giftCardData, payAmount, out giftCardStandards, ref errMsg);
            // A non-empty errMsg is the only failure signal here; PayDetail has already been
            // reassigned either way.
            if (!string.IsNullOrEmpty(errMsg))
            {
                MessageBoxEx.ShowMessage("礼品卡验券失败", errMsg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 礼品卡消费
        /// </summary>
        /// <param name="giftCard">礼品卡信息</param>
        /// <param name="payAmount">付款金额</param>
        /// <returns>true:消费成功, false:消费失败</returns>
        private bool ConsumeGiftCard(GiftCardBatchDetailResponse giftCard, decimal payAmount)
        {
            GiftCardPayInput input = new GiftCardPayInput()
            {
                GiftCardBatchDetailCardNo = giftCard.CardNo,
                BusinessManId = CommonBasicData.UserInfo.Id,
                Amount = payAmount
            };
            // If the card is not bound to a member, or no member is loaded, the PUK entered in the
            // dialog authorises payment; otherwise the member's id is sent. SetGiftCardInfo has
            // already checked that a bound card belongs to that member.
            if (giftCard.MemberUserId <= 0 || CommonBasicData.MemberPerson == null)
            {
                PUKValidateForm pukValidateForm = new PUKValidateForm();
                // Cancelling the PUK dialog stops payment before any network call.
                if (pukValidateForm.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                input.GiftCardBatchPUK = pukValidateForm.PUKCode;
            }
            else
            {
                input.MemberUserId = CommonBasicData.MemberPerson.MemberUser.Id;
            }
            GiftCardPayResponse result = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                result = IocService.NetworkRequestAsync<IGiftCardAPI, GiftCardPayResponse>(NetworkRequestEnum.GiftCardPay, input).Result;
                if (result == null)
                {
                    return;
                }
                // The server's trade id and the card's new balance are written into the pay log of
                // the PayDetail built by CheckEffectiveness.
                PayDetail.GiftCardPayLog.GiftCardPayTradeId = result.GiftCardPayTradeId;
                PayDetail.GiftCardPayLog.SurplusAmount = result.SurplusAmount;
            });
            // A null response counts as failure, and in that case PayDetail's log is left
            // untouched.
            return result != null;
        }

        #endregion Funciton
    }
}
