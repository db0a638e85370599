/*
 * Lets a user change a member's effective date range. On load it shows the current range and fills
 * the start and end boxes. On OK it sends the chosen range for MemberInfo.Id to the member API
 * behind a loading form, stores the returned member in MemberInfo, logs, shows a message and
 * closes with an OK result. MemberInfo and its MemberUser are read on load, so they must be set
 * before the form is shown.
 */
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using System;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    public partial class UpdateEffectiveDateForm : BaseOperationForm
    {
        public UpdateEffectiveDateForm()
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
            this.Load += UpdateEffectiveDateForm_Load;
        }

        protected override void SetTheme()
        {
            this.commonPanel1.BackColor = base.Theme.GetResToColor("theme_common_operation_control_bgcolor");
            base.SetTheme();
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            var updateDto = new MemberOperationRequest()
            {
                MemberUserId = MemberInfo.Id,
                StartEffectiveDate = this.startEndDate.StartDateTime,
                EndEffectiveDate = this.startEndDate.EndDateTime,
            };

            // The request is blocked on with .Result inside the delegate given to ShowLoadingForm,
            // which passes a tuple whose first item is null.
            var updateResultDto =
                    LoadingWaitForm.ShowLoadingForm(() =>
                                      new Tuple<Func<Entitys.ClientEntity.MemberPersonEntity>, Entitys.ClientEntity.MemberPersonEntity>(null,
                                      Services.IocService.NetworkRequestAsync<IMemberAPI, Entitys.ClientEntity.MemberPersonEntity>(NetworkRequestEnum.ModifyPersonEffectiveDate, updateDto).Result));

            // If this check fails the method returns early, leaving MemberInfo unchanged and the
            // form open.
            if (!CheckMemberNull(updateResultDto))
                return;

            MemberInfo = updateResultDto;

            CommonLibrary.LogLibrary.DebugLoggerWrite($"变更会员有效期成功", $"会员({MemberInfo.Id}){MemberInfo.PersonName}修改会员有效期成功");

            MessageBoxEx.ShowMessage("会员有效期修改成功！");

            DialogResultOKClose();
        }

        private void UpdateEffectiveDateForm_Load(object sender, EventArgs e)
        {
            this.lblEffectiveDateString.TextContent = MemberInfo.MemberUser.EffectiveDateString;
            // A missing date falls back to today, so a member with no end date gets today's date
            // in the end box.
            this.startEndDate.StartTextBox.Text = MemberInfo.MemberUser?.StartEffectiveDate?.ToString("yyyy-MM-dd") ?? DateTime.Now.Date.ToString("yyyy-MM-dd");
            this.startEndDate.EndTextBox.Text = MemberInfo.MemberUser?.EndEffectiveDate?.ToString("yyyy-MM-dd") ?? DateTime.Now.Date.ToString("yyyy-MM-dd");
            // Calendar X is computed from the screen width: for a width of 1920, (1920 - 750) / 2
            // + 50 = 635.
            this.startEndDate.CalendarFormLocationX = (base.MainScreenSize.Width - 750) / 2 + 50;
        }
    }
}
