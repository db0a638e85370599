/*
 * Binds a gift card, identified by its card number and check code, to the member in MemberInfo. It
 * then fetches that member again so the caller receives the updated record. Both inputs are
 * trimmed and required: the card number is checked first, and an empty value focuses its box with
 * a prompt. The bind is awaited before the fetch inside one loading-form action.
 */
using System;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 礼品卡绑定会员
    /// </summary>
    public partial class GiftCardBindForm : BaseOperationForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GiftCardBindForm()
        {
            // InitControl must follow InitializeComponent, because both text boxes are created
            // there.
            InitializeComponent();
            InitControl();
        }

        private void InitControl()
        {
            this._currentTextBox = this.txtCardNo.TextBox;
            // Focus starts on the card number box, which is the first value checked on OK.
            this.Shown += (sender, e) => this.txtCardNo.TextBox.Focus();
        }

        /// <summary>
        /// 确定：以卡号和校验码把礼品卡绑定到当前会员，再取回会员的最新信息
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            var cardNo = this.txtCardNo.Content?.Trim();
            var cardPUK = this.txtCardPUK.Content?.Trim();
            // Validation order sets which box gets focus when both inputs are empty: the card
            // number box.
            if (string.IsNullOrEmpty(cardNo))
            {
                this.txtCardNo.SetFocus("请输入礼品卡号");
                return;
            }
            if (string.IsNullOrEmpty(cardPUK))
            {
                this.txtCardPUK.SetFocus("请输入校验码");
                return;
            }
            MemberPersonEntity newMember = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Waiting on the bind first means the fetch by card number sees the card already
                // bound.
                IocService.NetworkRequestAsync<IGiftCardAPI>(NetworkRequestEnum.GiftCardBindMember, MemberInfo.MemberUser.Id, cardNo, cardPUK).Wait();
                newMember = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, MemberInfo.MemberUser.CardNumber).Result;
            });
            // When CheckMemberNull returns false, the form stays open and MemberInfo is left
            // unchanged.
            if (!CheckMemberNull(newMember))
            {
                return;
            }
            // The log uses the old MemberInfo, before it is replaced on the next line.
            LogLibrary.DebugLoggerWrite("礼品卡绑定会员成功", $"会员({MemberInfo.Id}){MemberInfo.PersonName}绑定礼品卡：{cardNo}");
            this.MemberInfo = newMember;
            this.DialogResultOKClose();
        }
    }
}
