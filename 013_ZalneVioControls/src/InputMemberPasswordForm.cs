/*
 * A dialog that checks a member's identity before a charge. On load it fills read-only boxes with
 * the masked card number, the name and the masked phone. It then picks one of two modes from
 * ValidateMode: a value of 3 uses a sent code, and any other value uses a consumption password.
 * The on-screen keyboard types into txtCheckValue, and its Enter key runs the same check as OK. In
 * code mode the get-code button stores the returned code in _code and OK compares against it
 * locally; otherwise OK asks the member API to validate the password. MemberPerson must be set
 * before Load, because Load, OK and get-code all read it.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 窗体:会员密码输入
    /// 校验会员身份,需输入消费密码或验证码
    /// </summary>
    public partial class InputMemberPasswordForm : ContentForm
    {
        /// <summary>
        /// 验证码
        /// </summary>
        string _code = string.Empty;

        /// <summary>
        /// 会员用户实体
        /// </summary>
        public MemberPersonEntity MemberPerson { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public InputMemberPasswordForm()
        {
            // Must run first, because InitControl and InitEvent use the controls it creates.
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        #region 初始化

        private void InitControl()
        {
            txtMemberCardNumber.TextBox.TabStop = false;//关闭会员诶不在tab
            txtMemberName.TextBox.TabStop = false;//关闭会员姓名不在tab
            txtMemberPhone.TextBox.TabStop = false;//关闭会员不在tab
            // The keyboard writes only into the check-value box, which is the one field the user
            // edits.
            inputKeyboard.InputDataControl = txtCheckValue.TextBox;//校验数据
            btnGetCode.ProcessingTextContent = false;//不允许处理文本

            // These three boxes only display values, which Load fills from MemberPerson.
            txtMemberCardNumber.TextBox.ReadOnly = true;
            txtMemberName.TextBox.ReadOnly = true;
            txtMemberPhone.TextBox.ReadOnly = true;
            txtMemberName.TextBox.BackColor = txtMemberName.BackColor;

        }

        private void InitEvent()
        {
            Load += InputMemberPasswordForm_Load;
            Shown += InputMemberPasswordForm_Shown;
            btnGetCode.Click += BtnGetCode_Click;
            inputKeyboard.EnterClick += InputKeyboard_Enter;
        }

        /// <summary>
        /// 主题相关设置
        /// </summary>
        protected override void SetTheme()
        {
            // Replaces the designer's grey with the theme's highlight colour.
            btnGetCode.BackColor = Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }

        #endregion

        #region 按钮逻辑

        /// <summary>
        /// 确认按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Blank or whitespace input is rejected here with a prompt, before any loading form or
            // network call.
            if (string.IsNullOrWhiteSpace(txtCheckValue.Content))
            {
                txtCheckValue.SetFocus("请输入校验数据");
                return;
            }

            // The check runs inside ShowLoadingForm. The lambda reports success in the Tuple's
            // bool item and leaves the function item null.
            bool result = LoadingWaitForm.ShowLoadingForm(() =>
            {
                // When ValidateMode is 3, the input is compared with _code exactly, untrimmed and
                // case-sensitive. If no code was fetched, _code is empty, so any non-blank input
                // fails here.
                if (MemberPerson.MemberUser.MemberCardType.ValidateMode == 3)
                {
                    if(!txtCheckValue.Content.Equals(_code))
                        return new Tuple<Func<bool>, bool>(null, false);
                    else
                        return new Tuple<Func<bool>, bool>(null, true);
                }
                else
                {
                    // Other modes send the member id and the trimmed password, and the request's
                    // bool answer becomes the result; .Result waits for the request to finish.
                    ValidCardPasswordRequest validCardPassword = new ValidCardPasswordRequest
                    {
                        MemberUserId = MemberPerson.MemberUser.Id,
                        CardPassword = txtCheckValue.Content.Trim(),
                    };
                    return new Tuple<Func<bool>, bool>(null,
                        IocService.NetworkRequestAsync<IMemberAPI, bool>(NetworkRequestEnum.ValidCardPassword, validCardPassword).Result);
                }
            });
            // A failure in either mode keeps the dialog open and re-prompts on the same box.
            if (result == false)
            {
                txtCheckValue.SetFocus("校验数据输入错误，请重新输入");
                return;
            }

            DialogResultOKClose();
        }

        #endregion

        #region 窗体逻辑

        /// <summary>
        /// Card number and phone are masked with HideKeyInfoString, passing false for the card and
        /// true for the phone.
        /// </summary>
        private void InputMemberPasswordForm_Load(object sender, EventArgs e)
        {
            //会员卡号
            txtMemberCardNumber.Content = CommonProcess.HideKeyInfoString(MemberPerson.MemberUser.CardNumber, false);
            //会员姓名
            txtMemberName.Content = MemberPerson.PersonName;
            //会员手机号
            txtMemberPhone.Content = CommonProcess.HideKeyInfoString(MemberPerson.PersonPhone, true);

            // Code mode shows plain text and reveals the get-code button, which the designer
            // hides. Password mode masks the typed characters.
            if (MemberPerson.MemberUser.MemberCardType.ValidateMode == 3)
            {
                txtCheckValue.TextContent = "验证码";
                txtCheckValue.TextBox.IsPasswordTextBox = false;
                btnGetCode.Visible = true;
            }
            else
            {
                txtCheckValue.TextContent = "消费密码";
                txtCheckValue.TextBox.IsPasswordTextBox = true;
            }
        }

        /// <summary>
        /// Focus is set on Shown, since a WinForms control cannot take focus before it is visible.
        /// </summary>
        private void InputMemberPasswordForm_Shown(object sender, EventArgs e)
        {
            //输入框焦点
            txtCheckValue.TextBox.Focus();
        }

        private void BtnGetCode_Click(object sender, EventArgs e)
        {
            // While a countdown is running the button stays disabled, so repeat clicks are ignored
            // until it ends.
            if (!btnGetCode.Enabled)
                return;

            //1.获取校验码
            _code = LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Requests a code with the member id and phone. A null or empty reply leaves the
                // button untouched and no countdown starts.
                return new Tuple<Func<string>, string>(null,
                    IocService.NetworkRequestAsync<IMemberAPI, string>(NetworkRequestEnum.GetCaptcha, MemberPerson.MemberUser.Id, MemberPerson.PersonPhone).Result);
            });
            //1.1如果获取成功 则启动页面进度走动
            if (!string.IsNullOrEmpty(_code))
            {
                btnGetCode.Enabled = false;
                // The countdown runs on a worker thread, so the UI stays responsive during 120
                // ticks about one second apart.
                Task.Run(() =>
                {
                    // With i from 0 to 119, the label reads [120] down to [1].
                    int i = 0;
                    while (i < 120)
                    {
                        try
                        {
                            //可能修改进度条的时候窗体已经关闭了
                            btnGetCode.Invoke(new Action(() =>
                            {
                                btnGetCode.GTextPoint = Point.Empty;
                                btnGetCode.TextContent = $"获 取 验 证 码[{120 - i}]";
                            }));
                        }
                        catch
                        {
                            if (DialogResult != DialogResult.None)
                                break;
                        }

                        Thread.Sleep(1000);
                        ++i;
                    }
                    //如果窗体已有结果，无需进一步操作
                    if (DialogResult != DialogResult.None)
                        return;

                    // After the countdown, the plain label is restored and the button re-enabled
                    // so a new code can be requested. This is skipped if the dialog already has a
                    // result.
                    btnGetCode.Invoke(new Action(() =>
                    {
                        btnGetCode.GTextPoint = Point.Empty;
                        btnGetCode.TextContent = "获 取 验 证 码";
                        btnGetCode.Enabled = true;
                    }));
                });
            }
        }

        /// <summary>
        /// 输入区域回车事件
        /// </summary>
        private void InputKeyboard_Enter(object sender, EventArgs e)
        {
            // Pressing Enter on the keyboard runs the full OK check; BtnOk_Click does not read its
            // arguments.
            BtnOk_Click(null, null);
        }
        #endregion
    }
}
