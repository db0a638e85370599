/*
 * Lets staff adjust a member's stored balance and gift balance by signed amounts. On load it fills
 * the payment-way combo box from the shared cashier payment ways, and the combo's indexes line up
 * with the private list. While typing, the on-screen keyboard and the physical keys go through the
 * same check, which limits input to numbers. On confirm the amounts are validated against the
 * member's balances, and payment ways with code "00002" are first settled through NetworkPay. The
 * adjustment is then sent to the member API, a shift bill is written to the local database and the
 * form closes with OK.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 会员调账窗口
    /// </summary>
    public partial class AccountUpdateForm : BaseOperationForm
    {
        #region 字段

        /// <summary>
        /// Payment ways shown in cmbPaymentWay, in the same order, so a combo index can be used
        /// directly as an index into this list.
        /// </summary>
        private List<PaymentWayEntity> _paymentWays;

        #endregion

        #region 构造函数

        /// <summary>
        /// 会员调账窗口构造函数
        /// </summary>
        public AccountUpdateForm()
        {
            // InitializeComponent must run before InitEvent, because the handlers attach to
            // controls created there.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化方法

        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitControl()
        {

        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        void InitEvent()
        {
            this.Load += AccountUpdateForm_Load;
            this.cmbPaymentWay.ComboBox.GotFocus += Control_GotFocus;
            this.txtStoredMoney.TextBox.GotFocus += Control_GotFocus;
            this.txtGiveMoney.TextBox.GotFocus += Control_GotFocus;
            this.txtStoredMoney.TextBox.KeyPress += TextBox_KeyPress;
            this.txtGiveMoney.TextBox.KeyPress += TextBox_KeyPress;
            this.keyboard.EnterClick += (sender, e) => { this.BtnOk_Click(sender, e); };
            this.keyboard.BeforeInputClick += Keyboard_BeforeInputClick;
        }

        #endregion

        #region 界面事件

        /// <summary>
        /// 确定操作
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // When TryParse fails it leaves the value at zero, so an empty or unreadable field
            // counts as no change.
            decimal sMoney, gMoney;
            decimal.TryParse(txtStoredMoney.Content, out sMoney);
            decimal.TryParse(txtGiveMoney.Content, out gMoney);
            if (sMoney == 0 && gMoney == 0)
            {
                MessageBoxEx.ShowCommonTip(this, "请输入要调账金额");
                return;
            }
            // Negative amounts may not take the balance below zero. For example, with LeftMoney
            // 50, an input of -80 gives -30 and is rejected, while -50 is accepted.
            if (MemberInfo.MemberUser.LeftMoney + sMoney < 0)
            {
                MessageBoxEx.ShowCommonTip(this, string.Format("储值金额最大调账{0:0#}", MemberInfo.MemberUser.LeftMoney));
                return;
            }
            if (MemberInfo.MemberUser.LeftGivenMoney + gMoney < 0)
            {
                MessageBoxEx.ShowCommonTip(this, string.Format("赠送余额最大调账{0:0#}", MemberInfo.MemberUser.LeftGivenMoney));
                return;
            }
            // Only positive amounts are capped here; negative ones are limited by the balance
            // checks above.
            if (sMoney > 10000000 || gMoney > 10000000)
            {
                MessageBoxEx.ShowCommonTip(this, "储值或赠送金额不能大于10000000");
                return;
            }

            string thirdBillNumber = string.Empty;
            // Relies on the combo and _paymentWays sharing indexes, as set up in
            // AccountUpdateForm_Load.
            PaymentWayEntity paymentway = _paymentWays[this.cmbPaymentWay.ComboBox.SelectedIndex];

            //在线支付处理
            if (paymentway.Code == "00002")
            {
                // Only the stored amount is passed to NetworkPay. The adjustment stops if no bill
                // number comes back, whether the result is null or its number is blank.
                BillVeltaTroLogEntity log = NetworkPay(paymentway, sMoney, false, "TZ");
                if (log != null)
                {
                    thirdBillNumber = log.BillNumber;
                }
                if (string.IsNullOrWhiteSpace(thirdBillNumber))
                {
                    return;
                }
            }

            // The API call runs while the loading form is shown. Result blocks until the response
            // arrives, and the tuple carries no retry function, only the returned member.
            MemberPersonEntity member = LoadingWaitForm.ShowLoadingForm<MemberPersonEntity>(() =>
            {
                MemberOperationRequest request = new MemberOperationRequest()
                {
                    MemberUserId = MemberInfo.Id,
                    Money = sMoney,
                    GivenMoney = gMoney,
                    PaymentWayId = paymentway.Id,
                    ClientShiftKey = CommonBasicData.ShiftData.ShiftKey
                };
                MemberPersonEntity rMe = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.MemberAdjust, new object[] { request }).Result;
                return new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null, rMe);
            }, null);
            // The base check decides whether the returned member is usable; when it fails, nothing
            // is recorded and the form stays open.
            if (!base.CheckMemberNull(member)) return;

            // Replacing MemberInfo before logging makes the log show the member as the server
            // returned it.
            MemberInfo = member;

            // Each adjustment counts as one storage operation in the shift totals. The payment-way
            // row below records the stored amount only, not the gift amount.
            ChangeShiftBillEntity entity = new ChangeShiftBillEntity()
            {
                ShiftKey = CommonBasicData.ShiftData.ShiftKey,
                MemberStorageCount = 1,
                MemberStorageTotal = sMoney,
                MemberGiftTotal = gMoney
            };
            entity.ShiftPaymentWays = new List<ChangeShiftPaymentwayEntity>
            {
                new ChangeShiftPaymentwayEntity
                {
                     ShiftKey = entity.ShiftKey,
                     PaymentWayName = paymentway.Name,
                     Amount = sMoney,
                     PaymentWayType = ChangeShiftPaymentWayTypeEnum.MemberStorage
                }
            };
            IocService.DBOperaion<IUserInfoBLL>(DatabaseOperationEnum.InsertChangeShiftBill, new object[] { entity });

            LogLibrary.DebugLoggerWrite("会员调账成功", string.Format("会员({0}){1}调整：现金 {2:0.00}，赠送 {3:0.00}，支付方式：{4}({5}) {6:0.00}",
               MemberInfo.Id, MemberInfo.PersonName, sMoney, gMoney, paymentway.Name, thirdBillNumber, sMoney));
            this.DialogResultOKClose();
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        void AccountUpdateForm_Load(object sender, EventArgs e)
        {
            // The list is rebuilt on every load, and only cashier ways that pass the filters below
            // are kept.
            _paymentWays = new List<PaymentWayEntity>();
            if (CommonBasicData.PaymentWays != null)
            {
                foreach (PaymentWayEntity entity in CommonBasicData.PaymentWays)
                {
                    if (entity.IsCashier)
                    {
                        if (CommonBasicData.ServerConfig.IsEnableSmartCard && entity.IsSmartCardPay)
                        {
                            continue;//智慧卡不支持充值
                        }
                        // Only cashier ways of type 2 are offered. The code YS005 and the shared
                        // member, Calmebex, point and member-credit ways are excluded.
                        if (entity.PaymentWayType == (int)PaymentWayTypeEnum.Payment && entity.Code != "YS005"
                            && entity != CommonBasicData.MemberPaymentWay && entity != CommonBasicData.VeltaTroPaymentWay
                            && entity != CommonBasicData.PointPaymentWay && entity != CommonBasicData.MemberCreditPaymentWay)
                        {
                            _paymentWays.Add(entity);
                        }
                    }
                }
            }
            // With no usable payment way the form closes as cancelled, before the combo box is
            // touched.
            if (_paymentWays.Count <= 0)
            {
                MessageBoxEx.ShowWarning("无可用付款方式，操作失败", string.Empty);
                this.DialogResultCancelClose();
                return;
            }
            foreach (PaymentWayEntity entity in _paymentWays)
            {
                this.cmbPaymentWay.ComboBox.Items.Add(entity.Name);
            }
            // Index 0 exists here because the list was checked to be non-empty above.
            this.cmbPaymentWay.ComboBox.SelectedIndex = 0;
            this.txtStoredMoney.TextBox.Focus();
        }

        /// <summary>
        /// 内容获取焦点事件
        /// </summary>
        void Control_GotFocus(object sender, EventArgs e)
        {
            // The sender is the inner control of a composite input, so the cast succeeds only for
            // TextBoxEx instances.
            this._currentTextBox = sender as TextBoxEx;
            if (this._currentTextBox == null || this._currentTextBox.ReadOnly)
            {
                // A missing or read-only target sends keyboard input to the cleared txtSubstitute,
                // and Keyboard_BeforeInputClick then marks those keys handled.
                this.txtSubstitute.Text = string.Empty;
                this.keyboard.InputDataControl = this.txtSubstitute;
            }
            else
            {
                this.keyboard.InputDataControl = this._currentTextBox;
            }
        }

        /// <summary>
        /// 内容输入事件
        /// </summary>
        void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and Enter skip the check so they always reach the box. Other keys go
            // through the same handler the on-screen keyboard uses.
            if (e.KeyChar != (int)Keys.Back && e.KeyChar != (int)Keys.Enter)
            {
                this.InputKeyPressCheck(sender, e, Keyboard_BeforeInputClick);
            }
        }

        /// <summary>
        /// 内容输入事件
        /// </summary>
        void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            // Keys aimed at the substitute box are always rejected.
            if (this.keyboard.InputDataControl == this.txtSubstitute)
            {
                e.Handled = true;
            }
            if (this._currentTextBox == this.txtStoredMoney.TextBox || this._currentTextBox == this.txtGiveMoney.TextBox)
            {
                // ValidateNumber judges the key against the trimmed current text, and its result
                // is negated so that true means the key is blocked.
                e.Handled = !ExtensionLibrary.ValidateNumber(this._currentTextBox.Text.Trim(), e.KeyString, true, 2, true);
                string newTxt = this._currentTextBox.Text + e.KeyString;
                if (e.RemoveCount > 0)
                {
                    // When the key replaces selected text, the candidate is built by inserting the
                    // key at the removal start.
                    newTxt = this._currentTextBox.Text.Insert(e.RemoveStartIndex, e.KeyString);
                }
                if (!e.Handled)
                {
                    // Blocks leading zeros. For example, text "0" plus key "0" gives "00" and "-0"
                    // plus "0" gives "-00", both rejected, while "0" plus "5" gives "05" and
                    // passes this check.
                    if (newTxt.StartsWith("-00") || newTxt.StartsWith("00"))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        #endregion
    }
}
