/*
 * Switches the current member's card between enabled and disabled. On Load the tip label shows
 * which action will happen, chosen from MemberInfo.IsActive; on OK the matching request runs
 * through the loading form, and a result that passes CheckMemberNull replaces MemberInfo, is
 * logged, is shown to the user and closes the form with an OK result.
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
    /// 启停会员卡
    /// </summary>
    public partial class OnOffCardForm : BaseOperationForm
    {
        #region --构造、绑定事件、主题更改、初始化控件--

        /// <summary>
        /// 构造
        /// </summary>
        public OnOffCardForm()
        {
            InitializeComponent();
            // MemberInfo is not read here, so the caller can still assign it after construction.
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
            // MemberInfo is read at Load rather than in the constructor, so it must be assigned
            // before the form is shown.
            Load += OnOffCardForm_Load;
        }

        /// <summary>
        /// 主题更改
        /// </summary>
        protected override void SetTheme()
        {
            // lblTip is added by this form's designer file, so its colour is themed here alongside
            // the base form's own theming.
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

            // The wording is fixed from the state before the request; MemberInfo is replaced
            // later, so the log and message name the action that was asked for.
            string strOperaton = "启用";
            if (MemberInfo.IsActive)
            {
                strOperaton = "停用";
            }
            //获取待启用的会员信息
            var carNumberDto = new MemberOperationRequest
            {
                MemberUserId = MemberInfo.Id,
            };

            // An active card sends OffMemberCard, an inactive one sends OnMemberCard; .Result
            // blocks inside the lambda until the request finishes.
            MemberPersonEntity person = LoadingWaitForm.ShowLoadingForm<MemberPersonEntity>(() => new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null, MemberInfo.IsActive ? IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.OffMemberCard, new object[] { carNumberDto }).Result : IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.OnMemberCard, new object[] { carNumberDto }).Result), null);

            //对会员信息判空
            if (!CheckMemberNull(person))
            {
                // Leaves the form open with MemberInfo unchanged and no OK result.
                return;
            }

            // Later lines read the returned entity, not the pre-request one.
            MemberInfo = person;

            LogLibrary.DebugLoggerWrite("会员启停操作成功", $"会员({MemberInfo.Id}){MemberInfo.PersonName}{strOperaton}会员卡成功");

            MessageBoxEx.ShowMessage(strOperaton + "会员卡成功！", "");
            DialogResultOKClose();
        }
        #endregion

        private void OnOffCardForm_Load(object sender, EventArgs e)
        {
            lblTip.Text = "启用当前会员卡";
            // For example, IsActive true shows the disable prompt, which matches the OffMemberCard
            // request sent on OK.
            if (MemberInfo.IsActive)
            {
                lblTip.Text = "停用当前会员卡";
            }
        }
    }
}
