/*
 * Lets the user adjust a member's points by a signed whole number, entered through the text box or
 * the on-screen keypad, and then submits it. Both input paths share one validation rule,
 * Keyboard_BeforeInputClick. The keypad's Enter runs the same submit path as OK. On success,
 * MemberInfo is replaced with the member returned by the server and the form closes with an OK
 * result.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    public partial class IntegralForm : BaseOperationForm
    {
        public IntegralForm()
        {
            this.InitializeComponent();

            this.InitControl();
            this.InitEvent();
        }

        #region 初始化
        private void InitControl()
        {
            // The keypad and the validation rule both work on this inner TextBox, so the two must
            // stay bound to the same control.
            this._currentTextBox = this.txtPoint.TextBox;
            this.notDotKeyboard.InputDataControl = this._currentTextBox;
        }

        private void InitEvent()
        {
            this.txtPoint.TextBox.KeyPress += TextBox_KeyPress;

            this.notDotKeyboard.BeforeInputClick += Keyboard_BeforeInputClick;
            // Enter on the keypad submits exactly as the OK button does.
            this.notDotKeyboard.EnterClick += (sender, e) => this.BtnOk_Click(sender, e);
        }
        #endregion

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            decimal point;
            // A failed parse leaves point at 0. Text such as "abc" and text "0" both fall into the
            // tip below, while "-5" passes with point -5.
            decimal.TryParse(this.txtPoint.Content, out point);

            if (string.IsNullOrWhiteSpace(this.txtPoint.Content) || point == 0)
            {
                MessageBoxEx.ShowCommonTip(this, "请输入调整积分");
                return;
            }

            // Logs the balance before the change, formatted with no decimals.
            LogLibrary.DebugLoggerWrite("会员积分调整前积分", string.Format("会员({0}){1}调整积分前：积分 {2:0}", MemberInfo.Id, MemberInfo.PersonName, MemberInfo.MemberUser.Point));

            MemberPersonEntity newUser = LoadingWaitForm.ShowLoadingForm(new LoadingWaitForm.LoadingWaitResult<MemberPersonEntity>(() =>
            {
                MemberOperationRequest pointDto = new MemberOperationRequest()
                {
                    MemberUserId = MemberInfo.Id,
                    Point = point,
                };

                // Result blocks until the request finishes. The first tuple item is null and only
                // the returned member is used.
                return new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null, IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.MemberIntegralAdjust, new object[] { pointDto }).Result);
            }), null);

            if (!this.CheckMemberNull(newUser))
            {
                return;
            }

            this.MemberInfo = newUser;

            // Logs the requested change, not the new balance.
            LogLibrary.DebugLoggerWrite("会员积分调整成功", string.Format("会员({0}){1}调整：积分 {2:0.00}", MemberInfo.Id, MemberInfo.PersonName, point));

            this.DialogResultOKClose();
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and Enter skip validation, so deleting and submitting are never blocked.
            if (e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Return)
            {
                // Physical key presses go through the same rule the keypad's BeforeInputClick
                // uses.
                this.InputKeyPressCheck(sender, e, this.Keyboard_BeforeInputClick);
            }
        }

        private void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            if (this.notDotKeyboard.InputDataControl == this.txtSubstitute)
            {
                e.Handled = true;
            }

            // Rejects the key when ValidateNumber fails for the trimmed current text plus this
            // key.
            e.Handled = !this._currentTextBox.Text.Trim().ValidateNumber(e.KeyString, false, 0, true, false);

            // Builds the text as it would look after the key, so the leading-zero rule can be
            // checked.
            var tempInputed = this._currentTextBox.Text + e.KeyString;

            if (e.RemoveCount > 0)
            {
                // When characters are to be replaced, the key is inserted at RemoveStartIndex
                // instead of appended.
                tempInputed = this._currentTextBox.Text.Insert(e.RemoveStartIndex, e.KeyString);
            }

            if (!e.Handled)
            {
                // Blocks leading double zeros. For example, "0" plus "0" gives "00" and "-0" plus
                // "0" gives "-00", and both are rejected, while "10" plus "0" is accepted.
                if (tempInputed.StartsWith("-00") || tempInputed.StartsWith("00"))
                {
                    e.Handled = true;
                }
            }
        }
    }
}
