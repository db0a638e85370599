/*
 * Shows a touch-screen form for editing an existing member, checks the edits and sends them to the
 * server as a member update request. The caller sets MemberInfo before the form loads; the Load
 * handler fills the fields from it, masking the card and phone numbers, and only then starts
 * tracking edits to those two fields. Focus handlers route the on-screen keyboard to the focused
 * box, and both the OK button and the keyboard's Enter key run the same save routine. On a
 * successful save MemberInfo is replaced by the server's copy and ClearMemberInfo is raised before
 * the form closes with an OK result.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 修改会员信息界面
    /// </summary>
    public class UpdateMemberInfoForm : ContentForm, IClearMemberInfoOperation
    {
        /// <summary>
        /// 会员信息
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }

        /// <summary>
        /// 当前获取焦点輸入控件
        /// </summary>
        protected TextBoxEx _currentTextBox;

        /// <summary>
        /// 会员卡号是否改变
        /// </summary>
        private bool _cardNumberChanged = false;

        /// <summary>
        /// 手机号是否改变
        /// </summary>
        private bool _phoneChanged = false;

        /// <summary>
        /// 成功退出界面
        /// </summary>
        public event EventHandler ClearMemberInfo;

        public UpdateMemberInfoForm()
        {
            // The designer controls must exist before InitControl and InitEvent touch them, so
            // this call has to come first.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.txtCardNumber.TextBox.DefaultText = "请输入会员卡号(必填)";
            this.txtMemberName.TextBox.DefaultText = "请输入会员姓名(必填)";
            this.txtBirthday.TextBox.DefaultText = "请输入会员生日";
            // Only a fallback: the Load handler overwrites it with the member's birthday when
            // MemberInfo is set.
            this.txtBirthday.TextBox.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.txtPhone.TextBox.DefaultText = "请输入11位手机号码(必填)";
            // Item order matters: index 0, 1, 2 maps to Gender 1, 2, 3 through the "Gender - 1"
            // and "SelectedIndex + 1" conversions used elsewhere.
            this.cmbSex.ComboBox.Items.Add("未知");
            this.cmbSex.ComboBox.Items.Add("男");
            this.cmbSex.ComboBox.Items.Add("女");
            this.txtPhone.TextBox.MaxLength = 11;
            this.txtCardId.TextBox.DefaultText = "请输入身份证号码";
            this.txtAddress.TextBox.DefaultText = "请输入地址";
            this.txtRemark.TextBox.DefaultText = "请输入备注";
            this.txtCustom1.TextBox.DefaultText = "自定义字段一";
            this.txtCustom2.TextBox.DefaultText = "自定义字段二";
            this.txtCustom3.TextBox.DefaultText = "自定义字段三";
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += UpdateMemberInfoForm_Load;
            this.txtCardNumber.TextBox.GotFocus += Control_GotFocus;
            this.txtMemberName.TextBox.GotFocus += Control_GotFocus;
            this.txtBirthday.TextBox.GotFocus += Control_GotFocus;
            this.txtPhone.TextBox.GotFocus += Control_GotFocus;
            this.cmbSex.ComboBox.GotFocus += Control_GotFocus;
            this.txtCardId.TextBox.GotFocus += Control_GotFocus;
            this.txtAddress.TextBox.GotFocus += Control_GotFocus;
            this.txtRemark.TextBox.GotFocus += Control_GotFocus;
            this.txtCustom1.TextBox.GotFocus += Control_GotFocus;
            this.txtCustom2.TextBox.GotFocus += Control_GotFocus;
            this.txtCustom3.TextBox.GotFocus += Control_GotFocus;
            this.txtPhone.TextBox.KeyPress += TextBox_KeyPress;
            this.keyboard.BeforeInputClick += Keyboard_BeforeInputClick;
            // Enter on the on-screen keyboard saves the form just as the OK button does.
            this.keyboard.EnterClick += (sender, e) => { BtnOk_Click(sender, e); };
        }

        protected override void DialogResultOKClose()
        {
            // Subscribers hear about the successful save before the base class closes the form.
            ClearMemberInfo?.Invoke(this, null);
            base.DialogResultOKClose();
        }

        /// <summary>
        /// 保存
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // The birthday is parsed first because the no-change check below compares against the
            // parsed date.
            if (!DateTime.TryParse(txtBirthday.Content, out DateTime birthday))
            {
                this.txtBirthday.SetFocus("请输入正确的会员生日");
                return;
            }
            // When the card number was edited, the save always goes ahead. Otherwise every field
            // is compared with MemberInfo, and the user gets a prompt if nothing differs.
            if (!_cardNumberChanged)
            {
                if (MemberInfo.PersonName.Equals(this.txtMemberName.Content)
                    && MemberInfo.Birthday.Date == birthday
                    && !_phoneChanged
                    && (MemberInfo.Gender - 1) == this.cmbSex.ComboBox.SelectedIndex
                    && MemberInfo.IdNumber.Equals(this.txtCardId.Content)
                    && MemberInfo.Address.Equals(this.txtAddress.Content)
                    && MemberInfo.Remark.Equals(this.txtRemark.Content)
                    && this.txtCustom1.Content.Equals(MemberInfo.CustomProperty1)
                    && this.txtCustom2.Content.Equals(MemberInfo.CustomProperty2)
                    && this.txtCustom3.Content.Equals(MemberInfo.CustomProperty3))
                {
                    MessageBoxEx.ShowCommonTip(this, "请编辑要修改的内容");
                    return;
                }
            }
            if (string.IsNullOrWhiteSpace(this.txtCardNumber.Content))
            {
                this.txtCardNumber.SetFocus("请输入会员卡号");
                return;
            }
            // The character rule is checked only for a new card number, because the unedited box
            // holds the masked form of the stored number.
            if (_cardNumberChanged && !Regex.IsMatch(txtCardNumber.Content, @"^[0-9A-Za-z]+$"))
            {
                this.txtCardNumber.SetFocus("会员卡号必须是数字或字母组成");
                return;
            }
            if (string.IsNullOrWhiteSpace(this.txtMemberName.Content))
            {
                this.txtMemberName.SetFocus("请输入会员姓名");
                return;
            }
            // If the card type allows a blank phone, an edited phone may be left empty, but a
            // non-empty value must have at least 11 characters after trimming and contain digits
            // only. For example, "1380013800" (10 digits) is rejected. Otherwise an edited phone
            // must pass the same check, so an empty value fails on length 0.
            if (MemberInfo.MemberUser.MemberCardType.AllowBlankPhoneNumber)
            {
                if (_phoneChanged && !string.IsNullOrWhiteSpace(txtPhone.Content) && (txtPhone.Content.Trim().Length < 11 || !Regex.IsMatch(txtPhone.Content, @"^[0-9]+$")))
                {
                    this.txtPhone.SetFocus("请输入正确的手机号码");
                    return;
                }
            }
            else if (_phoneChanged)
            {
                if (txtPhone.Content.Trim().Length < 11 || !Regex.IsMatch(txtPhone.Content, @"^[0-9]+$"))
                {
                    this.txtPhone.SetFocus("请输入正确的手机号码");
                    return;
                }
            }
            // Unedited card and phone numbers are sent from MemberInfo, not from the boxes,
            // because the boxes show masked text. Gender adds one to the combo index, so "男" at
            // index 1 becomes 2.
            MemberOperationRequest updateDto = new MemberOperationRequest
            {
                MemberUserId = MemberInfo.Id,
                CardNumber = _cardNumberChanged ? txtCardNumber.Content : MemberInfo.MemberUser.CardNumber,
                PersonName = txtMemberName.Content,
                Birthday = birthday,
                PhoneNumber = _phoneChanged ? txtPhone.Content : MemberInfo.PersonPhone,
                Gender = cmbSex.ComboBox.SelectedIndex + 1,
                IdNumber = txtCardId.Content,
                Address = txtAddress.Content,
                Remark = txtRemark.Content,
                CustomProperty1 = txtCustom1.Content.Trim(),
                CustomProperty2 = txtCustom2.Content.Trim(),
                CustomProperty3 = txtCustom3.Content.Trim(),
            };
            // The request blocks on .Result inside the loading form's callback. The tuple passes
            // no follow-up function and carries the server's returned member as its second item.
            MemberPersonEntity memberInfo = LoadingWaitForm.ShowLoadingForm(() =>
            {
                return new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null,
                    IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>
                    (NetworkRequestEnum.MemberUpdateInfo, updateDto).Result);
            });
            // A null reply means the update did not go through: the form stays open and MemberInfo
            // is left as it was.
            if (memberInfo == null)
            {
                MessageBoxEx.ShowCommonTip(this, "操作失败");
                LogLibrary.DebugLoggerWrite("会员信息为空", $"会员信息为空，中断执行。({this})");
                return;
            }
            // The server's copy replaces the local one, so the log and any later reader see the
            // saved values.
            MemberInfo = memberInfo;
            LogLibrary.DebugLoggerWrite("会员信息修改成功", $"会员({MemberInfo.Id}){MemberInfo.PersonName}修改信息：" +
                    $"会员卡号 {MemberInfo.MemberUser.CardNumber}，会员姓名 {MemberInfo.PersonName}，" +
                    $"会员生日 {MemberInfo.Birthday:yyyy-MM-dd}， " +
                    $"会员电话 {MemberInfo.PersonPhone}，会员性别 {cmbSex.Content}" +
                    $"会员身份证 {MemberInfo.MemberUser.CardNumber}，会员地址 {MemberInfo.Address}，" +
                    $"会员备注 {MemberInfo.Remark}" +
                    $"自定义1 {MemberInfo.CustomProperty1}" +
                    $"自定义2 {MemberInfo.CustomProperty2}" +
                    $"自定义3 {MemberInfo.CustomProperty3}");
            this.DialogResultOKClose();
        }

        /// <summary>
        /// Load
        /// </summary>
        private void UpdateMemberInfoForm_Load(object sender, EventArgs e)
        {
            // Without a member the fields keep their placeholders, and no change tracking is
            // attached.
            if (MemberInfo == null)
            {
                return;
            }
            this.txtPhone.TextBox.DefaultText = "请输入11位手机号码(必填)";
            if (MemberInfo.MemberUser.MemberCardType.AllowBlankPhoneNumber)
            {
                this.txtPhone.TextBox.DefaultText = "请输入11位手机号码";
            }
            // The card-reader button is shown only when a card reader is configured.
            this.txtCardNumber.OperationButton.Visible = CommonBasicData.CardReaderConfig != null;
            // Card and phone numbers are shown through HideKeyInfoString, which is why the save
            // routine falls back to MemberInfo for any of them left unedited.
            this.txtCardNumber.Content = CommonProcess.HideKeyInfoString(MemberInfo.MemberUser.CardNumber, false);
            this.txtMemberName.Content = MemberInfo.PersonName;
            this.txtBirthday.Content = MemberInfo.Birthday.ToString("yyyy-MM-dd");
            this.txtPhone.Content = CommonProcess.HideKeyInfoString(MemberInfo.PersonPhone, true);
            this.cmbSex.ComboBox.SelectedIndex = MemberInfo.Gender - 1;
            this.txtCardId.Content = MemberInfo.IdNumber;
            this.txtAddress.Content = MemberInfo.Address;
            this.txtRemark.Content = MemberInfo.Remark;
            this.txtCustom1.Content = MemberInfo.CustomProperty1;
            this.txtCustom2.Content = MemberInfo.CustomProperty2;
            this.txtCustom3.Content = MemberInfo.CustomProperty3;
            // For card types that require a phone, a blank stored phone is flagged as changed up
            // front, so the save routine validates it and forces the user to enter a valid number.
            if (!MemberInfo.MemberUser.MemberCardType.AllowBlankPhoneNumber && string.IsNullOrWhiteSpace(txtPhone.Content))
            {
                _phoneChanged = true;
            }
            // These handlers are attached only after the boxes are filled, so loading the member's
            // data does not mark the card or phone as changed.
            this.txtCardNumber.TextBox.TextChanged += (sender1, e1) =>
            {
                _cardNumberChanged = true;
            };
            this.txtPhone.TextBox.TextChanged += (sender1, e1) =>
            {
                _phoneChanged = true;
            };
        }

        /// <summary>
        /// 获取焦点
        /// </summary>
        private void Control_GotFocus(object sender, EventArgs e)
        {
            // The keyboard is redirected to the hidden txtSubstitute when the sender is not a
            // TextBoxEx or is read-only, so keys typed there go nowhere visible.
            _currentTextBox = sender as TextBoxEx;
            if (_currentTextBox == null || _currentTextBox.ReadOnly)
            {
                this.keyboard.InputDataControl = this.txtSubstitute;
                return;
            }
            this.keyboard.InputDataControl = _currentTextBox;
        }

        /// <summary>
        /// Handles physical keystrokes in the phone box.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any non-digit key other than Backspace and Enter is swallowed.
            if ((e.KeyChar < '0' || e.KeyChar > '9'))//非数字, 限制只能输入数字,且不能输入负数
            {
                if (e.KeyChar != (int)Keys.Back && e.KeyChar != '\r')//退格键back并且松开时事件
                {
                    e.Handled = true;
                }
            }
            // If the box still shows its placeholder, or shows the untouched stored phone while
            // the server config hides member numbers, the first key clears it. The new number then
            // starts from empty instead of being added to masked text. Clearing raises
            // TextChanged, which sets _phoneChanged, so later keys no longer clear the box.
            if (txtPhone.TextBox.Text.Equals(txtPhone.TextBox.DefaultText) || !_phoneChanged && CommonBasicData.ServerConfig.HideMemberCardNumber)
            {
                this.txtPhone.TextBox.Text = string.Empty;
                return;
            }
        }

        /// <summary>
        /// Does the same as the clearing step in TextBox_KeyPress for presses on the on-screen
        /// keyboard, but only while the phone box has focus.
        /// </summary>
        private void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            if (_currentTextBox == txtPhone.TextBox && (txtPhone.TextBox.Text.Equals(txtPhone.TextBox.DefaultText) 
                || !_phoneChanged && CommonBasicData.ServerConfig.HideMemberCardNumber))
            {
                this.txtPhone.TextBox.Text = string.Empty;
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The custom fields and the keyboard sit in the
        /// right-hand column, and the member fields sit in the left-hand column.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateMemberInfoForm));
            this.txtRemark = new InputTitleErrorTextBox();
            this.txtAddress = new InputTitleErrorTextBox();
            this.txtCardId = new InputTitleErrorTextBox();
            this.txtPhone = new InputTitleErrorTextBox();
            this.txtMemberName = new InputTitleErrorTextBox();
            this.txtBirthday = new InputTitleDateTimeTextBox();
            this.cmbSex = new InputTitleComboBox();
            this.txtCardNumber = new InputTitleReadCardTextBox();
            this.keyboard = new LetterEnterKeyboardControl();
            this.txtSubstitute = new TextBoxEx();
            this.txtCustom3 = new InputTitleErrorTextBox();
            this.txtCustom2 = new InputTitleErrorTextBox();
            this.txtCustom1 = new InputTitleErrorTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "修改会员信息";
            this.cirTop.GTextPoint = new Point(345, 18);
            this.cirTop.Location = new Point(4, 4);
            this.cirTop.TextContent = "修改会员信息";
            // 
            // cirDown
            // 
            this.cirDown.Location = new Point(0, 592);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = Color.FromArgb(255, 255, 255);
            this.topSplitControl.Location = new Point(4, 79);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new Point(0, 584);
            this.downSplitControl.StartColor = Color.FromArgb(255, 255, 255);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtCustom3);
            this.cirContent.Controls.Add(this.txtCustom2);
            this.cirContent.Controls.Add(this.txtCustom1);
            this.cirContent.Controls.Add(this.txtSubstitute);
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.Add(this.txtRemark);
            this.cirContent.Controls.Add(this.txtAddress);
            this.cirContent.Controls.Add(this.txtCardId);
            this.cirContent.Controls.Add(this.txtPhone);
            this.cirContent.Controls.Add(this.txtMemberName);
            this.cirContent.Controls.Add(this.txtBirthday);
            this.cirContent.Controls.Add(this.cmbSex);
            this.cirContent.Controls.Add(this.txtCardNumber);
            this.cirContent.Location = new Point(4, 87);
            this.cirContent.Size = new Size(864, 501);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.FromArgb(252, 141, 59);
            this.btnOk.Location = new Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(124, 137, 159);
            this.btnCancel.Location = new Point(262, 15);
            // 
            // txtRemark
            // 
            this.txtRemark.ActiveBackColor = Color.Empty;
            this.txtRemark.ActiveBorderColor = Color.Empty;
            this.txtRemark.ActiveForeColor = Color.Empty;
            this.txtRemark.AllConetnt = "备  注";
            this.txtRemark.AutoGTextPoint = true;
            this.txtRemark.AutoLayout = true;
            this.txtRemark.AutoLayoutSpace = 20;
            this.txtRemark.BackColor = Color.FromArgb(255, 255, 255);
            this.txtRemark.BorderColor = Color.Gainsboro;
            this.txtRemark.BorderWidth = 1;
            this.txtRemark.Content = "";
            this.txtRemark.Font = new Font("微软雅黑", 12F);
            this.txtRemark.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtRemark.GTextPoint = new Point(42, 8);
            this.txtRemark.Icon = null;
            this.txtRemark.IconDrawType = IconDrawTypeEnum.None;
            this.txtRemark.IconPoint = new Point(0, 0);
            this.txtRemark.Location = new Point(33, 447);
            this.txtRemark.MouseEnterBackColorChange = false;
            this.txtRemark.MouseEnterCursorChnange = false;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Radius = 14;
            this.txtRemark.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtRemark.Size = new Size(360, 40);
            this.txtRemark.Spac = 10;
            this.txtRemark.TabIndex = 20;
            this.txtRemark.TextBoxPoint = new Point(105, 9);
            this.txtRemark.TextContent = "备  注";
            this.txtRemark.UseDefaultStyle = false;
            // 
            // txtAddress
            // 
            this.txtAddress.ActiveBackColor = Color.Empty;
            this.txtAddress.ActiveBorderColor = Color.Empty;
            this.txtAddress.ActiveForeColor = Color.Empty;
            this.txtAddress.AllConetnt = "地  址";
            this.txtAddress.AutoGTextPoint = true;
            this.txtAddress.AutoLayout = true;
            this.txtAddress.AutoLayoutSpace = 20;
            this.txtAddress.BackColor = Color.FromArgb(255, 255, 255);
            this.txtAddress.BorderColor = Color.Gainsboro;
            this.txtAddress.BorderWidth = 1;
            this.txtAddress.Content = "";
            this.txtAddress.Font = new Font("微软雅黑", 12F);
            this.txtAddress.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtAddress.GTextPoint = new Point(42, 8);
            this.txtAddress.Icon = null;
            this.txtAddress.IconDrawType = IconDrawTypeEnum.None;
            this.txtAddress.IconPoint = new Point(0, 0);
            this.txtAddress.Location = new Point(33, 384);
            this.txtAddress.MouseEnterBackColorChange = false;
            this.txtAddress.MouseEnterCursorChnange = false;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Radius = 14;
            this.txtAddress.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtAddress.Size = new Size(360, 40);
            this.txtAddress.Spac = 10;
            this.txtAddress.TabIndex = 19;
            this.txtAddress.TextBoxPoint = new Point(105, 9);
            this.txtAddress.TextContent = "地  址";
            this.txtAddress.UseDefaultStyle = false;
            // 
            // txtCardId
            // 
            this.txtCardId.ActiveBackColor = Color.Empty;
            this.txtCardId.ActiveBorderColor = Color.Empty;
            this.txtCardId.ActiveForeColor = Color.Empty;
            this.txtCardId.AllConetnt = "身 份 证";
            this.txtCardId.AutoGTextPoint = true;
            this.txtCardId.AutoLayout = true;
            this.txtCardId.AutoLayoutSpace = 20;
            this.txtCardId.BackColor = Color.FromArgb(255, 255, 255);
            this.txtCardId.BorderColor = Color.Gainsboro;
            this.txtCardId.BorderWidth = 1;
            this.txtCardId.Content = "";
            this.txtCardId.Font = new Font("微软雅黑", 12F);
            this.txtCardId.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtCardId.GTextPoint = new Point(26, 8);
            this.txtCardId.Icon = null;
            this.txtCardId.IconDrawType = IconDrawTypeEnum.None;
            this.txtCardId.IconPoint = new Point(0, 0);
            this.txtCardId.Location = new Point(33, 321);
            this.txtCardId.MouseEnterBackColorChange = false;
            this.txtCardId.MouseEnterCursorChnange = false;
            this.txtCardId.Name = "txtCardId";
            this.txtCardId.Radius = 14;
            this.txtCardId.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtCardId.Size = new Size(360, 40);
            this.txtCardId.Spac = 10;
            this.txtCardId.TabIndex = 18;
            this.txtCardId.TextBoxPoint = new Point(105, 9);
            this.txtCardId.TextContent = "身 份 证";
            this.txtCardId.UseDefaultStyle = false;
            // 
            // txtPhone
            // 
            this.txtPhone.ActiveBackColor = Color.Empty;
            this.txtPhone.ActiveBorderColor = Color.Empty;
            this.txtPhone.ActiveForeColor = Color.Empty;
            this.txtPhone.AllConetnt = "手 机 号";
            this.txtPhone.AutoGTextPoint = true;
            this.txtPhone.AutoLayout = true;
            this.txtPhone.AutoLayoutSpace = 20;
            this.txtPhone.BackColor = Color.FromArgb(255, 255, 255);
            this.txtPhone.BorderColor = Color.Gainsboro;
            this.txtPhone.BorderWidth = 1;
            this.txtPhone.Content = "";
            this.txtPhone.Font = new Font("微软雅黑", 12F);
            this.txtPhone.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtPhone.GTextPoint = new Point(26, 8);
            this.txtPhone.Icon = null;
            this.txtPhone.IconDrawType = IconDrawTypeEnum.None;
            this.txtPhone.IconPoint = new Point(0, 0);
            this.txtPhone.Location = new Point(33, 195);
            this.txtPhone.MouseEnterBackColorChange = false;
            this.txtPhone.MouseEnterCursorChnange = false;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Radius = 14;
            this.txtPhone.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtPhone.Size = new Size(360, 40);
            this.txtPhone.Spac = 10;
            this.txtPhone.TabIndex = 16;
            this.txtPhone.TextBoxPoint = new Point(105, 9);
            this.txtPhone.TextContent = "手 机 号";
            this.txtPhone.UseDefaultStyle = false;
            // 
            // txtMemberName
            // 
            this.txtMemberName.ActiveBackColor = Color.Empty;
            this.txtMemberName.ActiveBorderColor = Color.Empty;
            this.txtMemberName.ActiveForeColor = Color.Empty;
            this.txtMemberName.AllConetnt = "会员姓名";
            this.txtMemberName.AutoGTextPoint = true;
            this.txtMemberName.AutoLayout = true;
            this.txtMemberName.AutoLayoutSpace = 20;
            this.txtMemberName.BackColor = Color.FromArgb(255, 255, 255);
            this.txtMemberName.BorderColor = Color.Gainsboro;
            this.txtMemberName.BorderWidth = 1;
            this.txtMemberName.Content = "";
            this.txtMemberName.Font = new Font("微软雅黑", 12F);
            this.txtMemberName.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtMemberName.GTextPoint = new Point(19, 8);
            this.txtMemberName.Icon = null;
            this.txtMemberName.IconDrawType = IconDrawTypeEnum.None;
            this.txtMemberName.IconPoint = new Point(0, 0);
            this.txtMemberName.Location = new Point(33, 69);
            this.txtMemberName.MouseEnterBackColorChange = false;
            this.txtMemberName.MouseEnterCursorChnange = false;
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Radius = 14;
            this.txtMemberName.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtMemberName.Size = new Size(360, 40);
            this.txtMemberName.Spac = 10;
            this.txtMemberName.TabIndex = 14;
            this.txtMemberName.TextBoxPoint = new Point(105, 9);
            this.txtMemberName.TextContent = "会员姓名";
            this.txtMemberName.UseDefaultStyle = false;
            // 
            // txtBirthday
            // 
            this.txtBirthday.ActiveBackColor = Color.Empty;
            this.txtBirthday.ActiveBorderColor = Color.Empty;
            this.txtBirthday.ActiveForeColor = Color.Empty;
            this.txtBirthday.AllConetnt = "生  日";
            this.txtBirthday.AutoGTextPoint = true;
            this.txtBirthday.AutoLayout = true;
            this.txtBirthday.AutoLayoutSpace = 20;
            this.txtBirthday.BackColor = Color.FromArgb(255, 255, 255);
            this.txtBirthday.BorderColor = Color.Gainsboro;
            this.txtBirthday.BorderWidth = 1;
            this.txtBirthday.Content = "2021-06-22 00:00:00";
            this.txtBirthday.Font = new Font("微软雅黑", 12F);
            this.txtBirthday.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtBirthday.GTextPoint = new Point(42, 8);
            this.txtBirthday.Icon = null;
            this.txtBirthday.IconDrawType = IconDrawTypeEnum.None;
            this.txtBirthday.IconPoint = new Point(0, 0);
            this.txtBirthday.Location = new Point(33, 132);
            this.txtBirthday.MouseEnterBackColorChange = false;
            this.txtBirthday.MouseEnterCursorChnange = false;
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.Radius = 14;
            this.txtBirthday.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtBirthday.Size = new Size(360, 40);
            this.txtBirthday.Spac = 10;
            this.txtBirthday.TabIndex = 15;
            this.txtBirthday.TextContent = "生  日";
            this.txtBirthday.UseDefaultStyle = false;
            // 
            // cmbSex
            // 
            this.cmbSex.ActiveBackColor = Color.Empty;
            this.cmbSex.ActiveBorderColor = Color.Empty;
            this.cmbSex.ActiveForeColor = Color.Empty;
            this.cmbSex.AllConetnt = "性  别";
            this.cmbSex.AutoGTextPoint = true;
            this.cmbSex.AutoLayout = true;
            this.cmbSex.AutoLayoutSpace = 20;
            this.cmbSex.BackColor = Color.FromArgb(255, 255, 255);
            this.cmbSex.BorderColor = Color.Gainsboro;
            this.cmbSex.BorderWidth = 1;
            this.cmbSex.Font = new Font("微软雅黑", 12F);
            this.cmbSex.ForeColor = Color.FromArgb(77, 77, 77);
            this.cmbSex.GTextPoint = new Point(42, 8);
            this.cmbSex.Icon = null;
            this.cmbSex.IconDrawType = IconDrawTypeEnum.None;
            this.cmbSex.IconPoint = new Point(0, 0);
            this.cmbSex.Location = new Point(33, 258);
            this.cmbSex.MouseEnterBackColorChange = false;
            this.cmbSex.MouseEnterCursorChnange = false;
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.Radius = 14;
            this.cmbSex.RoundPathStyle = RoundPathStyleEnum.All;
            this.cmbSex.Size = new Size(360, 40);
            this.cmbSex.Spac = 10;
            this.cmbSex.TabIndex = 17;
            this.cmbSex.TextContent = "性  别";
            this.cmbSex.UseDefaultStyle = false;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.ActiveBackColor = Color.Empty;
            this.txtCardNumber.ActiveBorderColor = Color.Empty;
            this.txtCardNumber.ActiveForeColor = Color.Empty;
            this.txtCardNumber.AllConetnt = "会员卡号";
            this.txtCardNumber.AutoGTextPoint = true;
            this.txtCardNumber.AutoLayout = true;
            this.txtCardNumber.AutoLayoutSpace = 20;
            this.txtCardNumber.BackColor = Color.FromArgb(255, 255, 255);
            this.txtCardNumber.BorderColor = Color.Gainsboro;
            this.txtCardNumber.BorderWidth = 1;
            this.txtCardNumber.Content = "";
            this.txtCardNumber.Font = new Font("微软雅黑", 12F);
            this.txtCardNumber.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtCardNumber.GTextPoint = new Point(19, 8);
            this.txtCardNumber.Icon = null;
            this.txtCardNumber.IconDrawType = IconDrawTypeEnum.None;
            this.txtCardNumber.IconPoint = new Point(0, 0);
            this.txtCardNumber.Location = new Point(33, 6);
            this.txtCardNumber.MouseEnterBackColorChange = false;
            this.txtCardNumber.MouseEnterCursorChnange = false;
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Radius = 14;
            this.txtCardNumber.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtCardNumber.Size = new Size(360, 40);
            this.txtCardNumber.Spac = 10;
            this.txtCardNumber.TabIndex = 13;
            this.txtCardNumber.TextBoxPoint = new Point(105, 9);
            this.txtCardNumber.TextContent = "会员卡号";
            this.txtCardNumber.UseDefaultStyle = false;
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new Point(483, 199);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = RoundPathStyleEnum.All;
            this.keyboard.Size = new Size(350, 296);
            this.keyboard.TabIndex = 21;
            // 
            // txtSubstitute
            // 
            this.txtSubstitute.DefaultText = null;
            this.txtSubstitute.FocusedClearDefaultText = false;
            this.txtSubstitute.ForeColor = Color.FromArgb(153, 153, 153);
            this.txtSubstitute.InputTextColor = Color.FromArgb(51, 51, 51);
            this.txtSubstitute.IsPasswordTextBox = false;
            this.txtSubstitute.Location = new Point(0, 0);
            this.txtSubstitute.MaxLength = 64;
            this.txtSubstitute.Name = "txtSubstitute";
            this.txtSubstitute.Size = new Size(0, 21);
            this.txtSubstitute.TabIndex = 22;
            this.txtSubstitute.TabStop = false;
            this.txtSubstitute.TextBoxText = "";
            // 
            // txtCustom3
            // 
            this.txtCustom3.ActiveBackColor = Color.Empty;
            this.txtCustom3.ActiveBorderColor = Color.Empty;
            this.txtCustom3.ActiveForeColor = Color.Empty;
            this.txtCustom3.AllConetnt = "自定义三";
            this.txtCustom3.AutoGTextPoint = true;
            this.txtCustom3.AutoLayout = true;
            this.txtCustom3.AutoLayoutSpace = 20;
            this.txtCustom3.BackColor = Color.FromArgb(255, 255, 255);
            this.txtCustom3.BorderColor = Color.Gainsboro;
            this.txtCustom3.BorderWidth = 1;
            this.txtCustom3.Content = "";
            this.txtCustom3.Font = new Font("微软雅黑", 12F);
            this.txtCustom3.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtCustom3.GTextPoint = new Point(19, 8);
            this.txtCustom3.Icon = null;
            this.txtCustom3.IconDrawType = IconDrawTypeEnum.None;
            this.txtCustom3.IconPoint = new Point(0, 0);
            this.txtCustom3.Location = new Point(483, 132);
            this.txtCustom3.MouseEnterBackColorChange = false;
            this.txtCustom3.MouseEnterCursorChnange = false;
            this.txtCustom3.Name = "txtCustom3";
            this.txtCustom3.Radius = 14;
            this.txtCustom3.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtCustom3.Size = new Size(360, 40);
            this.txtCustom3.Spac = 10;
            this.txtCustom3.TabIndex = 25;
            this.txtCustom3.TextBoxPoint = new Point(105, 9);
            this.txtCustom3.TextContent = "自定义三";
            this.txtCustom3.UseDefaultStyle = false;
            // 
            // txtCustom2
            // 
            this.txtCustom2.ActiveBackColor = Color.Empty;
            this.txtCustom2.ActiveBorderColor = Color.Empty;
            this.txtCustom2.ActiveForeColor = Color.Empty;
            this.txtCustom2.AllConetnt = "自定义二";
            this.txtCustom2.AutoGTextPoint = true;
            this.txtCustom2.AutoLayout = true;
            this.txtCustom2.AutoLayoutSpace = 20;
            this.txtCustom2.BackColor = Color.FromArgb(255, 255, 255);
            this.txtCustom2.BorderColor = Color.Gainsboro;
            this.txtCustom2.BorderWidth = 1;
            this.txtCustom2.Content = "";
            this.txtCustom2.Font = new Font("微软雅黑", 12F);
            this.txtCustom2.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtCustom2.GTextPoint = new Point(19, 8);
            this.txtCustom2.Icon = null;
            this.txtCustom2.IconDrawType = IconDrawTypeEnum.None;
            this.txtCustom2.IconPoint = new Point(0, 0);
            this.txtCustom2.Location = new Point(483, 69);
            this.txtCustom2.MouseEnterBackColorChange = false;
            this.txtCustom2.MouseEnterCursorChnange = false;
            this.txtCustom2.Name = "txtCustom2";
            this.txtCustom2.Radius = 14;
            this.txtCustom2.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtCustom2.Size = new Size(360, 40);
            this.txtCustom2.Spac = 10;
            this.txtCustom2.TabIndex = 24;
            this.txtCustom2.TextBoxPoint = new Point(105, 9);
            this.txtCustom2.TextContent = "自定义二";
            this.txtCustom2.UseDefaultStyle = false;
            // 
            // txtCustom1
            // 
            this.txtCustom1.ActiveBackColor = Color.Empty;
            this.txtCustom1.ActiveBorderColor = Color.Empty;
            this.txtCustom1.ActiveForeColor = Color.Empty;
            this.txtCustom1.AllConetnt = "自定义一";
            this.txtCustom1.AutoGTextPoint = true;
            this.txtCustom1.AutoLayout = true;
            this.txtCustom1.AutoLayoutSpace = 20;
            this.txtCustom1.BackColor = Color.FromArgb(255, 255, 255);
            this.txtCustom1.BorderColor = Color.Gainsboro;
            this.txtCustom1.BorderWidth = 1;
            this.txtCustom1.Content = "";
            this.txtCustom1.Font = new Font("微软雅黑", 12F);
            this.txtCustom1.ForeColor = Color.FromArgb(77, 77, 77);
            this.txtCustom1.GTextPoint = new Point(19, 8);
            this.txtCustom1.Icon = null;
            this.txtCustom1.IconDrawType = IconDrawTypeEnum.None;
            this.txtCustom1.IconPoint = new Point(0, 0);
            this.txtCustom1.Location = new Point(483, 6);
            this.txtCustom1.MouseEnterBackColorChange = false;
            this.txtCustom1.MouseEnterCursorChnange = false;
            this.txtCustom1.Name = "txtCustom1";
            this.txtCustom1.Radius = 14;
            this.txtCustom1.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtCustom1.Size = new Size(360, 40);
            this.txtCustom1.Spac = 10;
            this.txtCustom1.TabIndex = 23;
            this.txtCustom1.TextBoxPoint = new Point(105, 9);
            this.txtCustom1.TextContent = "自定义一";
            this.txtCustom1.UseDefaultStyle = false;
            // 
            // UpdateMemberInfoForm
            // 
            this.ClientSize = new Size(864, 667);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Location = new Point(0, 0);
            this.Name = "UpdateMemberInfoForm";
            this.Text = "UpdateMemberInfoForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null in the shown code, so Dispose releases nothing through it.
        /// </summary>
        private IContainer components = null;
        private InputTitleErrorTextBox txtRemark;
        private InputTitleErrorTextBox txtAddress;
        private InputTitleErrorTextBox txtCardId;
        private InputTitleErrorTextBox txtPhone;
        private InputTitleErrorTextBox txtMemberName;
        private InputTitleDateTimeTextBox txtBirthday;
        private InputTitleComboBox cmbSex;
        private InputTitleReadCardTextBox txtCardNumber;
        private LetterEnterKeyboardControl keyboard;
        /// <summary>
        /// Has zero width and no tab stop. It soaks up keyboard input when focus is on a control
        /// that should not receive typed text.
        /// </summary>
        protected TextBoxEx txtSubstitute;
        private InputTitleErrorTextBox txtCustom3;
        private InputTitleErrorTextBox txtCustom2;
        private InputTitleErrorTextBox txtCustom1;
    }
}
