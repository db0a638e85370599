using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using ZalneVio.CommonData;

namespace ZalneVio.CashierPlugin
{
    public partial class RefundGiftCardForm : ContentForm
    {
        List<PaymentWayEntity> _paymentWays;
        GiftCardGetBatchDetailWhenReturnOutput _giftCardDetail;

        public RefundGiftCardForm()
        {
            InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }

        private void InitControl()
        {
            txtSearch.ContentTextBox.DefaultText = "请输入礼品卡卡号";
            txtTotal.TextBox.ReadOnly = true;

            btnOk.ProcessingTextContent = false;
        }

        private void InitEvent()
        {
            Load += RefundGiftCardForm_Load;
            txtSearch.SearchButton.Click += SearchButton_Click;
            txtDiscount.TextBox.KeyPress += TextBox_KeyPress;
            txtDiscount.TextBox.TextChanged += TextBox_TextChanged;
        }

        protected override void Window_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && txtSearch.ContentTextBox.Focused)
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
            if (_giftCardDetail == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请搜索要退卡的礼品卡");
                return;
            }
            if (!_giftCardDetail.IsAllowRetunCard)
            {
                MessageBoxEx.ShowMessage("礼品卡不允许退卡", _giftCardDetail.NotAllowRetunCardMessage);
                return;
            }
            PUKValidateForm form = new PUKValidateForm();
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            string pukCode = form.PUKCode;

            int discount;
            int.TryParse(txtDiscount.Content, out discount);
            decimal total;
            decimal.TryParse(txtTotal.Content, out total);
            var paymentWay = _paymentWays[cmbPaymentWay.ComboBox.SelectedIndex];
            bool? result = false;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                GiftCardRefunCardInput entity = new GiftCardRefunCardInput()
                {
                    CardNo = _giftCardDetail.CardNo,
                    PUK = pukCode,
                    ReturnCardDiscount = discount,
                    ReturnCardPayAmount = total,
                    ReturnCardPaymentWay = paymentWay.Id,
                    BusinessManId = CommonData.CommonBasicData.UserInfo.Id,
                    ClientShiftKey = CommonData.CommonBasicData.ShiftData.ShiftKey,
                };
                result = IocService.NetworkRequestAsync<IGiftCardAPI, bool?>(NetworkRequestEnum.RefunGiftCard, entity).Result;
            });
            if (result != true)
            {
                return;
            }
            var changeShift = new ChangeShiftBillEntity()
            {
                ShiftKey = CommonData.CommonBasicData.ShiftData.ShiftKey,
                MemberPayGiftCardRefundTotal = total,
            };
            changeShift.ShiftPaymentWays = new List<ChangeShiftPaymentwayEntity>()
            {
                new ChangeShiftPaymentwayEntity()
                {
                    ShiftKey = changeShift.ShiftKey,
                    PaymentWayName = paymentWay.Name,
                    Amount = -total,
                    PaymentWayType = ChangeShiftPaymentWayTypeEnum.GiftCardRefuned,
                }
            };
            IocService.DBOperaion<IUserInfoBLL>(DatabaseOperationEnum.InsertChangeShiftBill, changeShift);
            base.BtnOk_Click(sender, e);
        }

        private void RefundGiftCardForm_Load(object sender, EventArgs e)
        {
            txtDiscount.Content = CommonBasicData.ServerConfig.GiftCardReturnCardDiscount.ToString();

            _paymentWays = new List<PaymentWayEntity>();
            if (CommonData.CommonBasicData.PaymentWays != null)
            {
                foreach (var item in CommonData.CommonBasicData.PaymentWays)
                {
                    if (item.IsCashier)
                    {
                        if ((CommonData.CommonBasicData.ServerConfig.IsEnableSmartCard && item.IsSmartCardPay) == false)//未开启一卡通的返回航
                        {
                            if (item.PaymentWayType == 2
                                && item.Code != "YS005"
                                && item != CommonData.CommonBasicData.MemberPaymentWay
                                && item != CommonData.CommonBasicData.VeltaTroPaymentWay
                                && item != CommonData.CommonBasicData.PointPaymentWay
                                && item != CommonData.CommonBasicData.MemberCreditPaymentWay)
                            {
                                _paymentWays.Add(item);
                            }
                        }
                    }
                }
            }
            if (_paymentWays.Count <= 0)
            {
                MessageBoxEx.ShowWarning("无可用付款方式，操作失败");
                this.DialogResultCancelClose();
                return;
            }
            foreach (var item in _paymentWays)
            {
                cmbPaymentWay.ComboBox.Items.Add(item.Name);
            }
            int index = _paymentWays.IndexOf(CommonData.CommonBasicData.CashPaymentWay);
            if (index < 0)
            {
                index = 0;
            }
            cmbPaymentWay.ComboBox.SelectedIndex = index;
            txtSearch.ContentTextBox.Focus();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtSearch.TextBoxText))
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请输入礼品卡卡号");
                return;
            }
            _giftCardDetail = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                _giftCardDetail = IocService.NetworkRequestAsync<IGiftCardAPI, GiftCardGetBatchDetailWhenReturnOutput>(NetworkRequestEnum.GetGiftCardBatchDetailWhenReturn, txtSearch.TextBoxText).Result;
            });
            if (_giftCardDetail == null)
            {
                return;
            }
            lblCardCode.TextContent = _giftCardDetail.CardNo;
            lblCardName.TextContent = _giftCardDetail.CardName;
            lblAmount.TextContent = _giftCardDetail.SurplusAmount.ToString("0.##");
            string date = _giftCardDetail.EndDate.ToString("yyyy-MM-dd");
            if (_giftCardDetail.EndDate < CommonBasicData.AppDateTime.AddYears(-100))
            {
                date = "-";
            }
            lblDate.TextContent = date;
            lblState.TextContent = _giftCardDetail.StatusName;

            int discount;
            int.TryParse(txtDiscount.Content, out discount);
            txtTotal.Content = (_giftCardDetail.SurplusAmount * discount / 100).ToString("0.##");
        }

        private void TextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)8 && e.KeyChar != (char)13)
            {
                InputKeyPressCheck(sender, e, Keyboard_BeforeInputClick);
            }
        }

        private void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            e.Handled = !txtDiscount.Content.Trim().ValidateNumber(e.KeyString, false, 0, false, true);
            string content = txtDiscount.Content + e.KeyString;
            if (e.RemoveCount > 0)
            {
                content = txtDiscount.Content.Insert(e.RemoveStartIndex, e.KeyString);
            }
            if (e.Handled == false)
            {
                if (content.StartsWith("-00") || content.StartsWith("00"))
                {
                    e.Handled = true;
                }
            }
            int discount;
            int.TryParse(content, out discount);
            if (discount > 100 || discount < 0)
            {
                e.Handled = true;
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (_giftCardDetail != null)
            {
                int discount;
                int.TryParse(txtDiscount.Content, out discount);
                decimal total = (_giftCardDetail.SurplusAmount * discount / 100);
                var temp = total.ToString();
                int secondOfNumberInt;
                if (temp.IndexOf('.') != -1
                    && temp.IndexOf('.') + 3 <= temp.Length
                    && int.TryParse(temp.Substring(temp.IndexOf('.') + 3), out secondOfNumberInt) && secondOfNumberInt > 0)
                {
                    total += 0.01M;
                    total = decimal.Parse(total.ToString().Substring(0, temp.IndexOf(".") + 3));
                }
                txtTotal.Content = total.ToString("0.##");
            }
        }
    }
}
