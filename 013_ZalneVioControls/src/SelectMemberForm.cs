/*
 * Lets an operator look up a member by typing a card number, phone or name, or by reading a card,
 * then shows the member's details and closes with an OK result carrying the chosen member in
 * MemberPerson. The Enter key, the search button, the on-screen keyboard's Enter and the OK button
 * all route into Window_KeyDown with Enter, which calls GetMemberInfo. GetMemberInfo works in two
 * stages, chosen by whether panelDetailInfo is visible. While it is hidden, it searches, fills
 * every label and may reveal the panel. Once the panel is shown, it only rechecks the member's
 * validity and closes the form.
 */
using ZalneVio.CardReaderDevice;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.BasicEntity;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Services;

namespace ZalneVio.Controls
{
    public partial class SelectMemberForm : ContentForm
    {
        #region 属性

        /// <summary>
        /// 会员信息
        /// </summary>
        public MemberPersonEntity MemberPerson { get; set; } = null;

        #endregion

        public SelectMemberForm()
        {
            // InitializeComponent must run first because InitControl and InitEvent use the
            // controls it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #region 私有方法

        private void InitControl()
        {
            this.txtSearch.ContentTextBox.DefaultText = "请输入卡号 / 手机号 / 会员名称";
            // Keys pressed on the on-screen keyboard are written into the search box's inner text
            // box.
            this.keyboard.InputDataControl = this.txtSearch.ContentTextBox;
        }

        private void InitEvent()
        {
            this.Load += SelectMemberForm_Load;
            this.btnCardReader.Click += BtnCardReader_Click;
            this.txtSearch.SearchButton.Click += (sender, e) =>
            {
                // Both the search button and the keyboard's Enter simulate an Enter key, so every
                // way of submitting goes through the same code in Window_KeyDown.
                this.Window_KeyDown(null, new KeyEventArgs(Keys.Enter));
            };
            this.keyboard.EnterClick += (sender, e) =>
            {
                this.Window_KeyDown(null, new KeyEventArgs(Keys.Enter));
            };
        }

        protected override void SetTheme()
        {
            this.label1.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.label2.ForeColor = this.label1.ForeColor;
            this.label4.ForeColor = this.label1.ForeColor;
            this.lblDecollator1.BackColor = Theme.GetResToColor("theme_highlighted_color");
            this.lblDecollator2.BackColor = Theme.GetResToColor("theme_highlighted_color");
            this.lblDecollator3.BackColor = Theme.GetResToColor("theme_highlighted_color");
            this.lblType.ForeColor = Theme.GetResToColor("theme_highlighted_color");
            this.lblLevel.ForeColor = Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }

        /// <summary>
        /// Before the details panel is shown, each key is passed to SetReadCardContent together
        /// with the search box. Once the panel is visible, keys are not passed on this way.
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            //获取读卡数据
            if (!this.panelDetailInfo.Visible)
                SetReadCardContent(this.txtSearch.ContentTextBox, e.KeyCode);
            switch (e.KeyCode)
            {
                case Keys.Return:
                    GetMemberInfo(this.btnOk);
                    // When _idCardRead is set, the search text is reset to its default and
                    // _oldReadCardDateTime is cleared instead of passing Enter to the base
                    // handler.
                    if (this._idCardRead)
                    {
                        this.txtSearch.ContentTextBox.Text = this.txtSearch.ContentTextBox.DefaultText;
                        this._oldReadCardDateTime = DateTime.MinValue;
                    }
                    else
                        base.Window_KeyDown(sender, e);
                    break;
                case Keys.F2:
                    this.BtnCardReader_Click(null, null);
                    break;
                default:
                    base.Window_KeyDown(sender, e);
                    break;
            }
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // OK goes through the Enter path, so GetMemberInfo receives btnOk as sender, and only
            // that sender lets the detail stage close the form.
            this.Window_KeyDown(null, new KeyEventArgs(Keys.Return));
        }

        private void SelectMemberForm_Load(object sender, EventArgs e)
        {
            // When the server config requires card-only payment, typing into the box is blocked.
            // Text can still arrive through TextBoxText, as in BtnCardReader_Click.
            this.txtSearch.ContentTextBox.ReadOnly = CommonBasicData.ServerConfig.IsPosMemberOnlyPayByCard;
            this.txtSearch.SearchButton.Width = 100;
            this.txtSearch.SetTextBoxSearchButtonSpace(5);

            if (CommonBasicData.ReadMemberCardVisble)
            {
                // The box shrinks from 429 to 344 pixels wide, so starting at x=19 it ends at 363,
                // just left of the 75-pixel reader button at x=373.
                this.txtSearch.Width -= 85;
                this.btnCardReader.Visible = true;
            }
        }

        private void BtnCardReader_Click(object sender, EventArgs e)
        {
            // Reading a card is ignored once a member's details are on screen.
            if (this.panelDetailInfo.Visible)
                return;
            try
            {
                this.txtSearch.TextBoxText = CardReaderManager.GetCardData();
            }
            catch (Exception ex)
            {
                // A reader failure is reported and the search is skipped. An empty or whitespace
                // read also stops the search.
                MessageBoxEx.ShowException("读取数据时出现异常，请查看日志", ex);
                return;
            }

            if (string.IsNullOrWhiteSpace(this.txtSearch.TextBoxText)) return;

            GetMemberInfo(null);
        }

        private void GetMemberInfo(object sender)
        {
            // An empty search box is rejected only in the search stage. In the detail stage, the
            // text is not needed.
            if (!this.panelDetailInfo.Visible && string.IsNullOrWhiteSpace(this.txtSearch.TextBoxText))
            {
                MessageBoxEx.ShowCommonTip(this, "搜索框无内容，搜索信息无效");
                return;
            }

            if (!this.panelDetailInfo.Visible)
            {
                // If the search yields null or an object that is not a MemberPersonEntity, the
                // method returns silently and the form stays in the search stage.
                MemberPersonEntity memberPersonEntity = CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.SearchMemberForm, this.txtSearch.TextBoxText, false, true, true, true) as MemberPersonEntity;

                if (memberPersonEntity == null) return;
                this.MemberPerson = memberPersonEntity;
                if (!this.MemberPerson.IsActive)
                {
                    // An inactive member is cleared from MemberPerson, so the property is not left
                    // holding a member that was refused.
                    this.MemberPerson = null;
                    MessageBoxEx.ShowMessage("当前会员已经停用，请启用后重试");
                    return;
                }

                this.lblName.TextContent = this.MemberPerson.PersonName;
                //判断是否激活
                if (memberPersonEntity.IsActive)
                {
                    //根据会员卡的状态去设置对应的图片
                    string cardState = "";
                    // Maps the card's validity state to a theme image key. A pending card and an
                    // expired card get their own icons, and any other state gets the in-use icon.
                    switch (memberPersonEntity.MemberUser.ComeIntoForceState)
                    {
                        case (int)MemberComeIntoForceStateEnum.PendingUse:
                            cardState = "member_state_invalid";
                            break;
                        case (int)MemberComeIntoForceStateEnum.PastDue:
                            cardState = "member_state_staledated";
                            break;
                        default:
                            cardState = "member_state_startusing";
                            break;
                    }
                    this.stateIcon.Icon = Theme.GetResToImage(cardState);
                }
                else
                {
                    this.stateIcon.Icon = Theme.GetResToImage("member_state_disable");
                }

                this.lblBirthday.TextContent = memberPersonEntity.Birthday.ToString("yyyy-MM-dd");
                // The card number and the phone are both masked by HideKeyInfoString, with a
                // different flag passed for each.
                this.lblMemberCard.TextContent = CommonProcess.HideKeyInfoString(this.MemberPerson.MemberUser.CardNumber, false);
                this.lblPhone.TextContent = CommonProcess.HideKeyInfoString(this.MemberPerson.PersonPhone, true);


                //根据性别的枚举返回文字信息
                string sex = "未知";
                switch (this.MemberPerson.Gender)
                {
                    case (int)GenderTypeEnum.Man:
                        sex = "男";
                        break;
                    case (int)GenderTypeEnum.Woman:
                        sex = "女";
                        break;
                    default:
                        break;
                }
                this.lblSex.TextContent = sex;


                this.lblType.TextContent = this.MemberPerson.MemberUser.MemberCardType.Name;
                this.lblLevel.TextContent = this.MemberPerson.MemberUser.MemberCardTypeLevel.LevelName;
                // Each label is rendered as "[code]name" and joined with the theme separator. For
                // example, codes A1 and B2 give "[A1]Gold" and "[B2]VIP" joined by that separator.
                // An empty label list gives an empty string.
                this.lblMemberLabels.TextContent = string.Join(Theme.GetResToSetting("app_special_separator"), this.MemberPerson.MemberLabels.Select(l => $"[{l.Code}]{l.Name}"));
                this.lblEffectiveDateString.TextContent = memberPersonEntity.MemberUser.EffectiveDateString;

                // "0.00" always shows two decimals, so 12.5 becomes "12.50". The counts below use
                // "0.##", so 3 becomes "3" and 2.5 becomes "2.5".
                this.lblMoney.TextContent = this.MemberPerson.MemberUser.LeftMoney.ToString("0.00");
                this.lblGiveMoney.TextContent = this.MemberPerson.MemberUser.LeftGivenMoney.ToString("0.00");
                this.lblIntegral.TextContent = this.MemberPerson.MemberUser.LeftPoint.ToString("0.00");
                this.lblCouponNumber.TextContent = this.MemberPerson.CouponNumber.ToString("0.##");
                this.lblWouldNumber.TextContent = this.MemberPerson.CounterCardNumber.ToString("0.##");
                this.lblGiftCardNumber.TextContent = this.MemberPerson.GiftCardNumber.ToString("0.##");
                this.lblLeftCredit.TextContent = this.MemberPerson.MemberUser.LeftCredit.ToString("0.00");
                // The credit line is shown only in the enterprise version.
                this.lblLeftCredit.Visible = CommonBasicData.IsEnterpriseVer;

                // The consumption block is shown or hidden per member, based on the member's own
                // flag.
                this.panMemberConsumeInfo.Visible = this.MemberPerson.IsShowMemberConsumptionRecordWhenCash;
                this.lblConsumeCount.TextContent = this.MemberPerson.MemberUser.PayTimes.ToString();
                this.lblConsumeMoney.TextContent = this.MemberPerson.MemberUser.PayTotal.ToString("0.00");
                this.lblIntegralTotal.TextContent = this.MemberPerson.MemberUser.Point.ToString("0.##");
                this.lblStoredCount.TextContent = this.MemberPerson.MemberUser.DepositTimes.ToString();
                this.lblStoredMoney.TextContent = this.MemberPerson.MemberUser.Money.ToString("0.00");


                LocationSelectConfig locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberQuerySkipDetail");
                // When the "MemberQuerySkipDetail" setting is selected, the panel stays hidden and
                // the form closes straight away below. Otherwise the panel is shown and a second
                // confirmation is needed.
                this.panelDetailInfo.Visible = !locationSelectConfig.IsSelected;

                //检查会员是否是有效状态
                if (memberPersonEntity.MemberUser.ComeIntoForceState != (int)MemberComeIntoForceStateEnum.Available)
                {
                    // A member that is not available gets a warning naming it pending or expired,
                    // and the method returns. The labels stay filled and MemberPerson stays set,
                    // but the form does not close.
                    MessageBoxEx.ShowWarning($"会员{(this.MemberPerson?.MemberUser?.ComeIntoForceState == (int)MemberComeIntoForceStateEnum.PendingUse ? "未生效" : "已过期")}，禁止使用");
                    return;
                }

                //是否需要跳过详情界面
                if (locationSelectConfig.IsSelected)
                {
                    this.DialogResultOKClose();
                }
            }
            else
            {
                //检查会员是否是有效状态
                if (this.MemberPerson?.MemberUser?.ComeIntoForceState != (int)MemberComeIntoForceStateEnum.Available)
                {
                    // The same validity check guards the confirmation, so a member that is pending
                    // or expired can never be returned from the detail stage.
                    MessageBoxEx.ShowWarning($"会员{(this.MemberPerson?.MemberUser?.ComeIntoForceState == (int)MemberComeIntoForceStateEnum.PendingUse ? "未生效" : "已过期")}，禁止使用");
                    return;
                }
                if (sender == this.btnOk)
                    this.DialogResultOKClose();
            }
        }
        #endregion
    }
}
