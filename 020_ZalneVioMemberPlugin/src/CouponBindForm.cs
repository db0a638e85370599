/*
 * Binds a typed coupon number to the member in MemberInfo and then fetches that member again, so
 * the caller gets the updated record. Both requests run in one loading-form action, in a fixed
 * order. An empty input or a null fetched member keeps the form open.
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
    /// 优惠券绑定会员
    /// </summary>
    public partial class CouponBindForm : BaseOperationForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CouponBindForm()
        {
            // InitControl must follow InitializeComponent, because txtCouponNo is created there.
            InitializeComponent();
            InitControl();
        }

        private void InitControl()
        {
            this._currentTextBox = this.txtCouponNo.TextBox;
            // Focus is set on Shown, once the form is visible.
            this.Shown += (sender, e) => this.txtCouponNo.TextBox.Focus();
        }

        /// <summary>
        /// 确定：把输入的优惠券绑定到当前会员，再取回会员的最新信息
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Input made only of spaces trims to empty and is rejected below.
            var couponNo = this.txtCouponNo.Content?.Trim();
            if (string.IsNullOrEmpty(couponNo))
            {
                this.txtCouponNo.SetFocus("请输入优惠券号");
                return;
            }
            MemberPersonEntity newMember = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Waiting on the bind first means the following fetch by card number sees the
                // coupon already bound.
                IocService.NetworkRequestAsync<ICouponAPI>(NetworkRequestEnum.CouponBindMember, MemberInfo.MemberUser.Id, couponNo).Wait();
                newMember = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, MemberInfo.MemberUser.CardNumber).Result;
            });
            // When CheckMemberNull returns false, the form stays open and MemberInfo is left
            // unchanged.
            if (!CheckMemberNull(newMember))
            {
                return;
            }
            // The log uses the old MemberInfo, before it is replaced on the next line.
            LogLibrary.DebugLoggerWrite("优惠券绑定会员成功", $"会员({MemberInfo.Id}){MemberInfo.PersonName}绑定优惠券：{couponNo}");
            this.MemberInfo = newMember;
            this.DialogResultOKClose();
        }
    }
}
