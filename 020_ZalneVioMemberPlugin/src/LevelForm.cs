/*
 * Lets the user pick a new card type and a level within that type for a member, then sends both
 * ids to the server. Before the form loads, the caller must set MemberCardTypes and
 * MemberCardLevels, because Load fills the type box from the first and each type change filters
 * the second. Combo box indexes are used directly as list indexes, so each box's item order must
 * match its list. On success, MemberInfo is replaced and the form closes with an OK result.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    public partial class LevelForm : BaseOperationForm
    {
        /// <summary>
        /// Item order matches the cmbType items, and BtnOk_Click indexes into this list by
        /// SelectedIndex.
        /// </summary>
        public List<MemberCardTypeEntity> MemberCardTypes { get; set; }

        /// <summary>
        /// Holds the levels of all types; they are filtered by MemberCardTypeId.
        /// </summary>
        public List<MemberCardTypeLevelEntity> MemberCardLevels { get; set; }

        /// <summary>
        /// Holds the levels of the selected type, in the same order as the cmbLevel items.
        /// </summary>
        private List<MemberCardTypeLevelEntity> _curMemberCardLevels;

        public LevelForm()
        {
            this.InitializeComponent();

            this.InitControl();
            this.InitEvent();
        }

        #region 初始化
        private void InitControl()
        {
        }

        private void InitEvent()
        {
            this.Load += LevelForm_Load;
            // Each type change rebuilds the level list and the level box.
            this.cmbType.ComboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
        }
        #endregion

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (this.cmbType.Content == null)
            {
                MessageBoxEx.ShowCommonTip(this, "会员类被为空");
                return;
            }

            if (this.cmbLevel.Content == null)
            {
                MessageBoxEx.ShowCommonTip(this, "会员等级为空");
                return;
            }

            MemberOperationRequest levelDto = new MemberOperationRequest()
            {
                MemberUserId = MemberInfo.Id,
                MemberCardTypeId = this.MemberCardTypes[this.cmbType.ComboBox.SelectedIndex].Id,
                MemberCardTypeLevelId = this._curMemberCardLevels[this.cmbLevel.ComboBox.SelectedIndex].Id,
            };

            MemberPersonEntity newUser = LoadingWaitForm.ShowLoadingForm(new LoadingWaitForm.LoadingWaitResult<MemberPersonEntity>(() =>
            {
                // Result blocks until the request completes, and only the second tuple item is
                // used.
                return new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null, IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.MemberLevelAdjust, new object[] { levelDto }).Result);
            }), null);

            if (!this.CheckMemberNull(newUser))
            {
                return;
            }

            this.MemberInfo = newUser;

            // Type and level names come from the member returned by the server.
            LogLibrary.DebugLoggerWrite("会员级别调整成功", string.Format("会员({0}){1}级别调整：类型 {2}，级别 {3}", MemberInfo.Id, MemberInfo.PersonName, MemberInfo.MemberUser.MemberCardType.Name, MemberInfo.MemberUser.MemberCardTypeLevel.LevelName));

            this.DialogResultOKClose();
        }

        private void LevelForm_Load(object sender, EventArgs e)
        {
            foreach (MemberCardTypeEntity type in this.MemberCardTypes)
            {
                this.cmbType.ComboBox.Items.Add(type.Name);
            }

            // Requires at least one type, since index 0 is otherwise out of range. Selecting it
            // raises SelectedIndexChanged, which fills the level box.
            this.cmbType.ComboBox.SelectedIndex = 0;
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._curMemberCardLevels = null;
            this.cmbLevel.ComboBox.Items.Clear();
            MemberCardTypeEntity memberType = this.MemberCardTypes[this.cmbType.ComboBox.SelectedIndex];
            // For example, types A (Id 1) and B (Id 2) with levels Gold and Silver under Id 1:
            // choosing A gives the list [Gold, Silver], so cmbLevel index 1 maps to Silver.
            this._curMemberCardLevels = this.MemberCardLevels.Where(l => l.MemberCardTypeId == memberType.Id).ToList();

            if (this._curMemberCardLevels.Count() <= 0)
            {
                // With no levels for the type, the warning shows and the level box is left with no
                // items.
                MessageBoxEx.ShowWarning("当前会员卡类别无等级信息，请添加等级信息后重试");

                return;
            }

            foreach (MemberCardTypeLevelEntity level in this._curMemberCardLevels)
            {
                this.cmbLevel.ComboBox.Items.Add(level.LevelName);
            }

            // Starts on the first level of the type, so a level is preselected.
            this.cmbLevel.ComboBox.SelectedIndex = 0;
        }
    }
}
