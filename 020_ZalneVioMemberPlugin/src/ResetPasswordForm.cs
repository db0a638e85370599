/*
 * Resets the current member's password to the default from a confirmation form. On OK a
 * MemberResetPassword request with the member's Id runs through the loading form; a result that
 * passes CheckMemberNull replaces MemberInfo, is logged, is announced to the user and closes the
 * form with an OK result.
 */
using System;
using System.Windows.Forms;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using ZalneVio.PrintLibrary;
using ZalneVio.InterfaceCore;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 重置会员密码
    /// </summary>
    public partial class ResetPasswordForm : BaseOperationForm
    {
        #region --构造、绑定事件、主题更改、初始化控件--

        /// <summary>
        /// 构造
        /// </summary>
        public ResetPasswordForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {

        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void InitEvent()
        {
            
        }

        /// <summary>
        /// 主题更改
        /// </summary>
        protected override void SetTheme()
        {
            // lblTip comes from this form's designer file, so its colour is themed here before the
            // base form applies its own theming.
            lblTip.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            
            base.SetTheme();
        }

        #endregion

        #region --确定事件--
        /// <summary>
        /// 确定事件
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            //获取待重置密码的会员信息
            var carNumberDto = new MemberOperationRequest
            {
                MemberUserId = MemberInfo.Id,
            };

            //会员重置密码
            var person = LoadingWaitForm.ShowLoadingForm<MemberPersonEntity>(() => new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null, IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.MemberResetPassword, new object[] { carNumberDto }).Result), null);

            //对会员信息判空
            if (!CheckMemberNull(person))
            {
                // When the check fails, the form stays open, MemberInfo keeps its old value and no
                // OK result is set.
                return;
            }

            // The log entry below and any reader of MemberInfo after the form closes see the
            // entity returned by the reset request.
            MemberInfo = person;

            LogLibrary.DebugLoggerWrite("会员重置密码成功", $"会员({MemberInfo.Id}){MemberInfo.PersonName}重置密码成功");

            // DialogResultOKClose runs only after the message is shown, so the caller receives OK
            // only for a reset that returned a member.
            MessageBoxEx.ShowMessage("会员密码重置成功！", "会员密码重置成功，已恢复成默认密码");
            DialogResultOKClose();
        }
        #endregion
    }
}
