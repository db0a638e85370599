/*
 * Shows a member's remaining stored balance, gift balance and points in read-only fields, lets the
 * cashier pick a payment way, and on confirm asks the server to cancel the card. On load the form
 * filters the shared payment ways into _paymentWays and fills the combo box in the same order. On
 * confirm it takes the selected way, sends the request, replaces MemberInfo with the returned
 * member, writes a negative shift-bill entry locally, logs the result and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Services;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 会员退卡
    /// </summary>
    public partial class CancelMemberCardForm : BaseOperationForm
    {


        /// <summary>
        /// Index i here matches combo item i, so the lookup in BtnOk_Click depends on both being
        /// filled in the same order.
        /// </summary>
        private List<PaymentWayEntity> _paymentWays;

        public CancelMemberCardForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
        }


        private void InitEvent()
        {
            Load += CancelMemberCardForm_Load;
            // Shown fires after the form is visible, so the focus call here actually takes effect,
            // unlike in Load.
            Shown += (sender, e) =>
            {
                this.txtStoredMoney.TextBox.Focus();
            };
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // These read back the balances written by the Load handler; TryParse leaves 0 for text
            // it cannot parse.
            decimal.TryParse(txtStoredMoney.Content, out decimal storedMoney);
            decimal.TryParse(txtGiveMoney.Content, out decimal giveMoney);
            decimal.TryParse(txtPoint.Content, out decimal point);

            var paymentway = _paymentWays[this.cmbPaymentWay.ComboBox.SelectedIndex];
            var carNumberDto = new MemberOperationRequest()
            {
                MemberUserId = MemberInfo.Id,
                PaymentWayId = paymentway.Id,
                ClientShiftKey = CommonBasicData.ShiftData.ShiftKey,
            };
            // The request runs inside the loading form, and .Result blocks that delegate until the
            // member comes back; the tuple's first item is null.
            var member = LoadingWaitForm.ShowLoadingForm<MemberPersonEntity>(new LoadingWaitForm.LoadingWaitResult<MemberPersonEntity>(() =>
            {
                var networkResult = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.CancelMemberCard, carNumberDto).Result;
                return new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null, networkResult);
            }));

            // When the check fails, nothing is recorded locally and the form stays open.
            if (!CheckMemberNull(member))
            {
                return;
            }

            //修改会员信息
            MemberInfo = member;
            //增加date信息
            var changeShiftBillEntity = new ChangeShiftBillEntity
            {
                ShiftKey = CommonBasicData.ShiftData.ShiftKey,
                MemberStorageCount = 1,
                MemberStorageTotal = -storedMoney,
                MemberGiftTotal = -giveMoney
            };
            // Only stored money is booked against the payment way; gift money goes only to
            // MemberGiftTotal. For stored 100.00 and gift 20.00: MemberStorageTotal -100,
            // MemberGiftTotal -20, payment Amount -100.
            changeShiftBillEntity.ShiftPaymentWays = new List<ChangeShiftPaymentwayEntity>()
            {
                new ChangeShiftPaymentwayEntity
                {
                    ShiftKey = changeShiftBillEntity.ShiftKey,
                    PaymentWayName = paymentway.Name,
                    Amount = -storedMoney,
                    PaymentWayType = ChangeShiftPaymentWayTypeEnum.MemberPayment
                }
            };

            // The local shift bill is written only after the server call has returned a member.
            IocService.DBOperaion<IUserInfoBLL>(DatabaseOperationEnum.InsertChangeShiftBill, changeShiftBillEntity);

            // MemberInfo is already the server's returned member, so coupon and counter-card
            // counts are the values after cancellation.
            LogLibrary.DebugLoggerWrite("会员退卡成功", $"会员({MemberInfo.Id}){MemberInfo.PersonName}会员卡成功：现金 {storedMoney:0.00}，赠送 {giveMoney:0.00}，积分 {point:0.00}，优惠券 {MemberInfo.CouponNumber:0.00}张，计次卡 {MemberInfo.CounterCardNumber:0.00}张");

            MessageBoxEx.ShowMessage("会员退卡成功！", "退卡成功，所有金额积分都已归零");
            DialogResultOKClose();
        }

        /// <summary>
        /// From事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelMemberCardForm_Load(object sender, EventArgs e)
        {
            // Read-only fields keep the refunded amounts equal to the member's current balances.
            this.txtStoredMoney.TextBox.ReadOnly = true;
            this.txtStoredMoney.Content = MemberInfo.MemberUser.LeftMoney.ToString("0.00");

            this.txtGiveMoney.TextBox.ReadOnly = true;
            this.txtGiveMoney.Content = MemberInfo.MemberUser.LeftGivenMoney.ToString("0.00");

            this.txtPoint.TextBox.ReadOnly = true;
            // "0.##" drops trailing zeros, so 12.50 points shows as 12.5.
            this.txtPoint.Content = MemberInfo.MemberUser.LeftPoint.ToString("0.##");

            _paymentWays = new List<PaymentWayEntity>();
            if (CommonBasicData.PaymentWays != null)
            {
                foreach (var way in CommonBasicData.PaymentWays)
                {
                    // A way is kept only if it passes every check below; any failed check skips
                    // it.
                    if (!way.IsCashier) continue;
                    if (CommonBasicData.ServerConfig.IsEnableSmartCard && way.IsSmartCardPay) continue;//火眼智能卡模式下，如果大后台之前有设置该付款方式是可以作为智能卡的来源，则前台收银找零之类的地方不应该再出现该付款方式
                    if (way.PaymentWayType != (int)PaymentWayTypeEnum.Payment) continue;//会员集中储值点
                    if (way.Code == "YS005") continue;//免单，这本身其实是员工卡功能
                    if (way == CommonBasicData.MemberPaymentWay) continue;//会员专用付款方式（不能帮账）
                    if (way == CommonBasicData.VeltaTroPaymentWay) continue;//根组织付款方式（不能集中储值到这个上面）
                    if (way == CommonBasicData.PointPaymentWay) continue;//积分付款方式（不能帮账）
                    if (way == CommonBasicData.MemberCreditPaymentWay) continue;//会员赊账付款方式（不能帮账）
                    _paymentWays.Add(way);
                }
            }

            // With no usable way the form closes as cancelled before the combo box is filled.
            if (_paymentWays.Count <= 0)
            {
                MessageBoxEx.ShowWarning("无可用付款方式，操作失败");
                DialogResultCancelClose();
                return;
            }

            foreach (var way in _paymentWays)
            {
                this.cmbPaymentWay.ComboBox.Items.Add(way.Name);
            }
            // Preselecting the first item gives BtnOk_Click a valid index into _paymentWays.
            this.cmbPaymentWay.ComboBox.SelectedIndex = 0;
        }
    }
}
