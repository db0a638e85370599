/*
 * Works out the amount to pay, which is the remaining balance less a rounding-off amount when the
 * server config turns that on, and stores it in _payMoney. The Load handler and
 * GetSettleAccountsBill each run this same calculation. On Shown the form logs the bill summary
 * and closes itself with OK at once, so it takes no input. GetSettleAccountsBill then spreads
 * discounts over the bill details, stamps member data on the bill and may open the cash box.
 */
using System;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 包含微信，支付宝，POS，美团和饿了么
    /// </summary>
    public partial class NetworkPayForm : BaseSettleAccountsForm
    {
        /// <summary>
        /// 实际应付款
        /// </summary>
        private decimal _payMoney;

        /// <summary>
        /// 实际付款金额
        /// </summary>
        public decimal PayMoney => _payMoney;

        public BillVeltaTroLogEntity VeltaTroLog { get; set; }

        public NetworkPayForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #region 界面控件

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
        }

        #endregion

        #region 重写方法

        public override BillMasterEntity GetSettleAccountsBill()
        {
            var nowpayMoey = GetSurplusMoney();
            decimal giftMoney = 0;
            // The rounding-off amount is subtracted only when both config values are 1. Otherwise
            // giftMoney stays 0 and _payMoney equals the remaining balance. For example, if
            // GetGotRidOfMoney returned 0.30 for 25.30, _payMoney would be 25.00.
            if (CommonBasicData.ServerConfig.GotRidOfType == 1 &&
                CommonBasicData.ServerConfig.GotRidOfRange == 1)
            {
                giftMoney = GetGotRidOfMoney(nowpayMoey);
            }
            _payMoney = nowpayMoey - giftMoney;

            LogLibrary.InfoLoggerWrite($"{this} 结算窗体加载，{DialogResult}",
                "打开界面账单初始值，" + GetPayInfoContent());
            //正常-已删除或促销的明细不分摊优惠金额
            try
            {
                // The third argument is true only when BillDiscountProcessMode is 2. If sharing
                // throws, the assignment is skipped, so the bill is returned unshared after the
                // message and the JSON log.
                _nowBill = BusinessDataCalculate.HandleBillDiscountSharePrice(_nowBill, false,
                    _nowBill.BillDiscountProcessMode == 2);
            }
            catch (Exception exception)
            {
                MessageBoxEx.ShowException("优惠金额分摊异常，账单存在错误数据", exception);
                LogLibrary.DebugLoggerWrite("账单分摊时出现错误", _nowBill.TryToJson(false));
            }
            // Member fields are copied only for a member user, and are left untouched otherwise.
            if (CommonBasicData.MemberPerson != null && CommonBasicData.MemberPerson.IsMemberUser)
            {
                _nowBill.MemberUserId = CommonBasicData.MemberPerson.MemberUser.Id;
                _nowBill.MemberUserCardNumber = CommonBasicData.MemberPerson.MemberUser.CardNumber;
                _nowBill.MemberPersonName = CommonBasicData.MemberPerson.PersonName;
            }
            // The cash box opens at most once, for the first pay detail whose payment way has
            // IsOpenMoneyBox set. Details with no matching payment way are skipped.
            foreach (var payDetail in _nowBill.ClientBillPayDetailList)
            {
                var paymentWayEnity =
                    CommonBasicData.PaymentWays.Find(p => p.Id == payDetail.PaymentWayId);
                if (paymentWayEnity != null && paymentWayEnity.IsOpenMoneyBox)
                {
                    PrintManager.OpenCashBox();
                    break;
                }
            }

            return _nowBill;
        }

        public override string GetPayInfoContent()
        {
            var nowBill = _nowBill;
            var total = nowBill.OriginalTotal;
            // This depends on _payMoney having been set first. Until then it is 0, so the discount
            // equals the whole original total.
            var discount = nowBill.OriginalTotal - _payMoney;
            var ext = _payMoney;
            return $"流水金额：{total:0.00}，优惠金额：{discount:0.00}，付款金额：{ext:0.00}";
        }

        #endregion

        #region 窗体事件

        private void NetworkPayForm_Load(object sender, EventArgs e)
        {
            var nowpayMoey = GetSurplusMoney();
            decimal giftMoney = 0;
            if (CommonBasicData.ServerConfig.GotRidOfType == 1 &&
                CommonBasicData.ServerConfig.GotRidOfRange == 1)
            {
                giftMoney = GetGotRidOfMoney(nowpayMoey);
            }
            _payMoney = nowpayMoey - giftMoney;
        }

        /// <summary>
        /// 窗体显示触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NetworkPayForm_Shown(object sender, EventArgs e)
        {
            LogLibrary.InfoLoggerWrite($"{this} 结算窗体加载，{DialogResult}",
                "打开界面账单初始值，" + GetPayInfoContent());
            DialogResultOKClose();
        }
        /// <summary>
        /// The empty body means this form does nothing of its own when it closes.
        /// </summary>
        protected override void BaseSettleAccountsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        #endregion
    }
}
