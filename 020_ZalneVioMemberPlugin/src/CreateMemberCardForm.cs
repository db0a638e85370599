/*
 * Collects a new member's details on a touch-friendly form, checks them, and sends a create-member
 * request over the network; on success it records one member addition against the current shift
 * and closes with OK. The caller must set MemberCardTypes and MemberCardLevels before the form
 * loads, because Load fills the type combo from the first and each type selection filters the
 * second into the level combo. An on-screen keyboard types into whichever text box last got focus,
 * tracked in _currentTextBox, and input for read-only or non-TextBoxEx controls goes to the
 * zero-width txtSubstitute instead. Labels and the sales associate are picked in child dialogs and
 * held in fields until OK builds the request.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZalneVio.CardReaderDevice;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;

namespace ZalneVio.MemberPlugin
{
    public partial class CreateMemberCardForm : ContentForm
    {
        /// <summary>
        /// Kept in step with cmbType's items: Load adds one item per entry in list order, so combo
        /// index N maps to MemberCardTypes[N].
        /// </summary>
        public List<MemberCardTypeEntity> MemberCardTypes { get; set; }

        /// <summary>
        /// Levels for every card type; ComboBox_SelectedIndexChanged filters them by
        /// MemberCardTypeId.
        /// </summary>
        public List<MemberCardTypeLevelEntity> MemberCardLevels { get; set; }

        /// <summary>
        /// Set only by BtnOk_Click from the network response and null when the request fails; a
        /// caller reads it after the form closes with OK.
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }
        /// <summary>
        /// 输入的会员卡号
        /// </summary>
        public string InputMemberCardString { get; set; }

        /// <summary>
        /// Levels of the selected type, in the same order as cmbLevel's items, so cmbLevel's
        /// SelectedIndex indexes straight into it.
        /// </summary>
        private List<MemberCardTypeLevelEntity> _curMemberCardLevels;
        /// <summary>
        /// Replaced only when the label dialog returns OK and sent as-is in the request; it starts
        /// as an empty list, so an unused label field sends no labels rather than null.
        /// </summary>
        private List<MemberLabelEntity> _selectMemberLabels = new List<MemberLabelEntity>();
        /// <summary>
        /// Null whenever the focused sender is not a TextBoxEx, because of the as cast in
        /// Control_GotFocus.
        /// </summary>
        private TextBoxEx _currentTextBox;

        /// <summary>
        /// 导购员
        /// </summary>
        private UserInfoEntity _assistantUser;

        public CreateMemberCardForm()
        {
            // InitializeComponent must run first, since InitControl and InitEvent use the controls
            // it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            txtCardNumber.TextBox.DefaultText = "请输入会员卡号";
            txtMemberName.TextBox.DefaultText = "请输入会员姓名(必填)";
            txtBirthday.TextBox.DefaultText = "请输入会员生日";
            // Today's date in yyyy-MM-dd is the default, and BtnOk_Click later reads this text
            // back with DateTime.TryParse.
            txtBirthday.TextBox.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtPhone.TextBox.DefaultText = "请输入11位手机号码(必填)";
            // Caps input at the same 11 digits that BtnOk_Click requires.
            txtPhone.TextBox.MaxLength = 11;
            cmbSex.ComboBox.Items.Add("未知");
            cmbSex.ComboBox.Items.Add("男");
            cmbSex.ComboBox.Items.Add("女");
            // Index 1 preselects 男; BtnOk_Click sends SelectedIndex + 1 as Gender, so 未知, 男 and 女
            // become 1, 2 and 3.
            cmbSex.ComboBox.SelectedIndex = 1;
            txtPwd.TextBox.DefaultText = "请输入会员卡密码";
            txtPwd.TextBox.IsPasswordTextBox = true;
            lblMemberLabel.TextBox.DefaultText = "请选择会员标签";
            lblMemberLabel.TextBox.BackColor = Color.White;
            // Read-only because labels are chosen only through the dialog; Control_GotFocus then
            // sends keyboard input to txtSubstitute, so this box is never typed into.
            lblMemberLabel.TextBox.ReadOnly = true;
            txtCardId.TextBox.DefaultText = "请输入身份证号码";
            lblSalesAssociate.TextBox.DefaultText = "请选择导购员";
            lblSalesAssociate.TextBox.BackColor = Color.White;
            lblSalesAssociate.TextBox.ReadOnly = true;
            txtAddress.TextBox.DefaultText = "请输入地址";
            txtRemark.TextBox.DefaultText = "请输入备注";
            txtCustom1.TextBox.DefaultText = "自定义字段一";
            txtCustom2.TextBox.DefaultText = "自定义字段二";
            txtCustom3.TextBox.DefaultText = "自定义字段三";
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            Load += CreateMemberCardForm_Load;
            // Subscribed here, before Load sets the type index to 0, so the level combo and
            // validity text are filled when the form first appears.
            cmbType.ComboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
            txtCardNumber.TextBox.GotFocus += Control_GotFocus;
            txtMemberName.TextBox.GotFocus += Control_GotFocus;
            txtBirthday.TextBox.GotFocus += Control_GotFocus;
            txtPhone.TextBox.GotFocus += Control_GotFocus;
            // Clears the phone hint on a mouse click as well as on focus and keyboard input, so
            // typed digits do not join the hint text.
            txtPhone.TextBox.MouseClick += TextBox_MouseClick;
            cmbSex.ComboBox.GotFocus += Control_GotFocus;
            cmbType.ComboBox.GotFocus += Control_GotFocus;
            cmbLevel.ComboBox.GotFocus += Control_GotFocus;
            txtPwd.TextBox.GotFocus += Control_GotFocus;
            lblMemberLabel.TextBox.GotFocus += Control_GotFocus;
            lblSalesAssociate.TextBox.GotFocus += Control_GotFocus;
            txtCardId.TextBox.GotFocus += Control_GotFocus;
            txtAddress.TextBox.GotFocus += Control_GotFocus;
            txtRemark.TextBox.GotFocus += Control_GotFocus;
            txtCustom1.TextBox.GotFocus += Control_GotFocus;
            txtCustom2.TextBox.GotFocus += Control_GotFocus;
            txtCustom3.TextBox.GotFocus += Control_GotFocus;
            keyboard.BeforeInputClick += Keyboard_BeforeInputClick;
            // The on-screen Enter key submits the form exactly like the OK button.
            keyboard.EnterClick += (sender, e) => { BtnOk_Click(sender, e); };
            //读卡
            txtCardNumber.OperationButton.Click += TxtCardNumber_ReadCardButtonClick;
            //会员标签
            lblMemberLabel.OperationButton.Click += LblMemberLabel_MoreButtonClick;
            //导购员
            lblSalesAssociate.OperationButton.Click += LblSalesAssociate_Click;
        }

        /// <summary>
        /// 窗口键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 starts a card read and skips the base handling; the read handler itself does
            // nothing while the read button is hidden.
            if (e.KeyCode == Keys.F2)
            {
                TxtCardNumber_ReadCardButtonClick(sender, e);
                return;
            }

            base.Window_KeyDown(sender, e);
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Checks run in order: name, card number format, phone, birthday, level. Each failure
            // shows a tip and stops before any request; all but the level check also focus the
            // field.
            if (string.IsNullOrWhiteSpace(txtMemberName.Content))
            {
                MessageBoxEx.ShowCommonTip(this, "请输入会员姓名");
                txtMemberName.TextBox.Focus();
                return;
            }

            //会员卡号必须是数字或字母组成
            if (!string.IsNullOrWhiteSpace(txtCardNumber.Content)&& !Regex.IsMatch(txtCardNumber.Content, @"^[0-9A-Za-z]+$"))
            {
                MessageBoxEx.ShowCommonTip(this, "会员卡号必须是数字或字母组成");
                txtCardNumber.TextBox.Focus();
                return;
            }

            // The phone rule depends on the selected type: where blanks are allowed, an empty
            // phone passes but a non-empty one must still be valid.
            if (MemberCardTypes[cmbType.ComboBox.SelectedIndex].AllowBlankPhoneNumber)
            {
                // Length is measured after Trim and the digits-only regex runs on the raw text;
                // "1380013800" (10 digits) fails, "13800138000" passes.
                if (!string.IsNullOrWhiteSpace(txtPhone.Content) && (txtPhone.Content.Trim().Length < 11 || !Regex.IsMatch(txtPhone.Content, @"^[0-9]+$")))
                {
                    MessageBoxEx.ShowCommonTip(this, "请输入正确的手机号码");
                    txtPhone.TextBox.Focus();
                    return;
                }
            }
            else
            {
                // Here an empty phone also fails, since its trimmed length 0 is below 11.
                if (txtPhone.Content.Trim().Length < 11 || !Regex.IsMatch(txtPhone.Content, @"^[0-9]+$"))
                {
                    MessageBoxEx.ShowCommonTip(this, "请输入正确的手机号码");
                    txtPhone.TextBox.Focus();
                    return;
                }
            }

            var cMemberDto = new CreateMemberRequest();
            // May be empty; the format check above runs only on non-blank input.
            cMemberDto.CardNumber = txtCardNumber.Content.Trim();
            cMemberDto.PersonName = txtMemberName.Content.Trim();
            // DateTime.TryParse parses with the current culture. The box starts with today's date
            // as yyyy-MM-dd.
            DateTime birthday;
            // A birthday that cannot be parsed stops the submission before the request is sent.
            if (!DateTime.TryParse(txtBirthday.Content, out birthday))
            {
                MessageBoxEx.ShowCommonTip(this, "请输入正确的会员生日");
                txtBirthday.TextBox.Focus();
                return;
            }
            cMemberDto.Birthday = birthday;
            cMemberDto.PersonPhone = txtPhone.Content.Trim();
            cMemberDto.Gender = cmbSex.ComboBox.SelectedIndex + 1;
            cMemberDto.MemberCardTypeId = MemberCardTypes[cmbType.ComboBox.SelectedIndex].Id;
            // The index is -1 when the selected type has no levels, because the type handler
            // returns right after clearing the level combo.
            if (cmbLevel.ComboBox.SelectedIndex < 0)
            {
                MessageBoxEx.ShowCommonTip(this, "当前会员卡类别无等级信息，请添加等级信息后重试");
                return;
            }
            cMemberDto.MemberCardTypeLevelId = _curMemberCardLevels[cmbLevel.ComboBox.SelectedIndex].Id;
            cMemberDto.CardPasswordInput = txtPwd.Content.Trim();
            // A blank password becomes 123456, the default named in label5's hint.
            if (string.IsNullOrEmpty(cMemberDto.CardPasswordInput))
            {
                cMemberDto.CardPasswordInput = "123456";
            }

            cMemberDto.MemberLabels = _selectMemberLabels;
            cMemberDto.IdNumber = txtCardId.Content.Trim();
            cMemberDto.Address = txtAddress.Content.Trim();
            cMemberDto.Remark = txtRemark.Content.Trim();
            cMemberDto.CustomProperty1 = txtCustom1.Content.Trim();
            cMemberDto.CustomProperty2 = txtCustom2.Content.Trim();
            cMemberDto.CustomProperty3 = txtCustom3.Content.Trim();
            // 0 is sent when no sales associate is chosen or the choice was cleared.
            cMemberDto.SalesAssociateId = _assistantUser?.Id ?? 0;
            // The request runs inside the loading form, with .Result blocking that action until
            // the network call ends; MemberInfo is written there and checked once ShowLoadingForm
            // returns.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                MemberInfo = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.CreateMember, cMemberDto).Result;
                // A null response skips the shift record; the check after ShowLoadingForm shows
                // the failure tip.
                if (MemberInfo == null)
                {
                    return;
                }
                //本班次添加会员
                ChangeShiftBillEntity changeShiftBillEntity = new ChangeShiftBillEntity()
                {
                    ShiftKey = CommonBasicData.ShiftData.ShiftKey,
                    MemberAddCount = 1
                };
                // Records one new member against the current ShiftKey, and only after the server
                // has returned the member.
                IocService.DBOperaion<IUserInfoBLL>(DatabaseOperationEnum.InsertChangeShiftBill, changeShiftBillEntity);
                LogLibrary.DebugLoggerWrite("会员办卡成功", string.Format("会员({0}){1}，办卡成功。", MemberInfo.Id, MemberInfo.PersonName));
            }, null);
            if (MemberInfo == null)
            {
                MessageBoxEx.ShowCommonTip(this, "添加会员失败");
                return;
            }

            // Closing with OK lets the caller read MemberInfo.
            DialogResultOKClose();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateMemberCardForm_Load(object sender, EventArgs e)
        {
            //会员卡号
            txtCardNumber.Content = InputMemberCardString;
            //读卡器按钮显示控制
            txtCardNumber.OperationButton.Visible = CommonBasicData.ReadMemberCardVisble;

            // Item order here sets the combo index used for MemberCardTypes everywhere else.
            foreach (var item in MemberCardTypes)
            {
                cmbType.ComboBox.Items.Add(item.Name);
            }

            // Setting index 0 fires ComboBox_SelectedIndexChanged, which fills the level combo and
            // the validity text for the first type.
            cmbType.ComboBox.SelectedIndex = 0;
            // The validity text is display-only and comes from the chosen card type.
            txtEffectiveDateString.TextBox.ReadOnly = true;
            txtEffectiveDateString.TextBox.TabStop = false;
        }

        /// <summary>
        /// 控件获取焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_GotFocus(object sender, EventArgs e)
        {
            _currentTextBox = sender as TextBoxEx;
            // When the phone box still holds its hint as text, it is cleared so input starts
            // empty.
            if (_currentTextBox == this.txtPhone.TextBox && txtPhone.TextBox.Text.Equals(this.txtPhone.TextBox.DefaultText))
            {
                ((TextBoxEx)sender).Text = string.Empty;
            }

            // Read-only and non-TextBoxEx focus sends keystrokes to txtSubstitute, so the
            // on-screen keyboard can't change fields that accept no typing.
            if (_currentTextBox == null || _currentTextBox.ReadOnly)
            {
                keyboard.InputDataControl = txtSubstitute;
            }
            else
            {
                keyboard.InputDataControl = _currentTextBox;
            }
        }

        /// <summary>
        /// 鼠标点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Checks txtPhone directly rather than the sender; this handler is attached only to
            // the phone box.
            if (txtPhone.TextBox.Text.Equals(this.txtPhone.TextBox.DefaultText))
            {
                ((TextBoxEx)sender).Text = string.Empty;
            }
        }

        /// <summary>
        /// 会员卡类型选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared before rebuilding so levels from the previous type can't be indexed if this
            // type has none.
            _curMemberCardLevels = null;
            cmbLevel.ComboBox.Items.Clear();

            MemberCardTypeEntity memberType = MemberCardTypes[cmbType.ComboBox.SelectedIndex];
            // For a type with Id 5, only levels whose MemberCardTypeId is 5 remain, in
            // MemberCardLevels order.
            _curMemberCardLevels = MemberCardLevels.Where(l => l.MemberCardTypeId == memberType.Id).ToList();
            // On no levels the combo stays empty at index -1, and the phone hint, label2 and
            // validity text keep the previous type's values; BtnOk_Click then blocks submission.
            if (_curMemberCardLevels.Count() <= 0)
            {
                MessageBoxEx.ShowWarning("当前会员卡类别无等级信息，请添加等级信息后重试");
                return;
            }

            // The hint changes only while the phone box is blank, so typed input is left alone.
            if (string.IsNullOrWhiteSpace(txtPhone.TextBox.TextBoxText))
            {
                txtPhone.TextBox.DefaultText = "请输入11位手机号码(必填)";
                if (memberType.AllowBlankPhoneNumber)
                {
                    txtPhone.TextBox.DefaultText = "请输入11位手机号码";
                }
            }

            // label2 is updated to match the phone rule BtnOk_Click applies for this type.
            label2.Text = "1、姓名和手机号为必填项；";
            if (memberType.AllowBlankPhoneNumber)
            {
                label2.Text = "1、姓名为必填项；";
            }

            foreach (var item in _curMemberCardLevels)
            {
                cmbLevel.ComboBox.Items.Add(item.LevelName);
            }

            txtEffectiveDateString.TextBox.Text = memberType.EffectiveDateString;
            // Selects the first level of the new type by default.
            cmbLevel.ComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 点击键盘前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            if (_currentTextBox == this.txtPhone.TextBox && txtPhone.TextBox.Text.Equals(this.txtPhone.TextBox.DefaultText))
            {
                txtPhone.TextBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// 读取会员卡号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtCardNumber_ReadCardButtonClick(object sender, EventArgs e)
        {
            // When the reader button is hidden, both its click and F2 do nothing.
            if (!txtCardNumber.OperationButton.Visible)
            {
                return;
            }
            try
            {
                var cardNumber = string.Empty;
                // Any exception from the reader is shown to the user and the card number field
                // keeps its old value.
                cardNumber = CardReaderManager.GetCardData();
                txtCardNumber.Content = cardNumber;
            }
            catch (Exception exception)
            {
                MessageBoxEx.ShowException("读取数据时出现异常", exception);
            }
        }

        /// <summary>
        /// 会员标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblMemberLabel_MoreButtonClick(object sender, EventArgs e)
        {
            var ff = new SelectMemberLabelsForm();
            // The current label text is passed in so the dialog can start from the existing
            // choice.
            ff.MemberLabels = lblMemberLabel.AllConetnt;
            if (ff.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this._selectMemberLabels = ff.SelectMemberLabels;
            // Each label shows as "[Code]Name"; with a separator of ",", labels A1/VIP and B2/New
            // give "[A1]VIP,[B2]New".
            string strMemberLabels = string.Join(Theme.GetResToSetting("app_special_separator"), ff.SelectMemberLabels.Select(l => "[" + l.Code + "]" + l.Name));
            lblMemberLabel.AllConetnt = strMemberLabels;
            // The tooltip shows the same labels, one per line.
            lblMemberLabel.SetToolTipContent(strMemberLabels.Replace(Theme.GetResToSetting("app_special_separator"), Environment.NewLine));
        }

        /// <summary>
        /// 导购员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblSalesAssociate_Click(object sender, EventArgs e)
        {
            var form = new AssistantForm();
            // Opens the picker in salesman mode with the current choice preselected.
            form.SetFormAttribute((int)AssistantSelectTypeEnum.Salesman);
            form.SelectUser = _assistantUser;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this._assistantUser = form.SelectUser;
            // Id -999 from the dialog means the choice was cleared, so the request later sends 0.
            if (form.SelectUser.Id == -999)
            {
                _assistantUser = null;
            }
            // A null associate leaves the display empty.
            lblSalesAssociate.AllConetnt = _assistantUser?.Name;
        }
    }
}
