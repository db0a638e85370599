/*
 * Handles cashier sign-in on a bound point-of-sale machine. Typed credentials are checked against
 * the preloaded Users list by hashing the user's salt plus the password. The login is then gated
 * on unfinished bills and on other users' open shifts. When the network is reachable, the server
 * authenticates the user and confirms the device binding. The submit button, the on-screen
 * keyboard's Enter and the Return key all route into LoginPOS, the only path to success, which
 * saves the remember-me choice, loads shift data, stores the user in CommonBasicData.UserInfo and
 * closes with an OK result.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace ZalneVio.StartupForm
{
    public partial class LoginForm : BaseForm
    {
        private string _main_copyright;
        /// <summary>
        /// Logo image drawn above the login panel on every repaint; read once so repaints reuse the
        /// same image.
        /// </summary>
        private Image _load_form_logo;

        /// <summary>
        /// Local user records that LoginPOS searches by exact, case-sensitive user name; each
        /// record carries the salt and stored hash used to verify the password. It must be assigned
        /// before any login attempt, since LoginPOS searches it directly.
        /// </summary>
        public List<UserInfoEntity> Users { get; set; }

        /// <summary>
        /// InitializeComponent must run first so that the controls exist before InitControl and
        /// InitEvent read or subscribe to them.
        /// </summary>
        public LoginForm()
        {
            InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }

        private void InitControl()
        {
            _load_form_logo = Theme.GetResToImage("load_form_logo");
            _main_copyright = Theme.GetResToString("main_copyright");
        }

        private void InitEvent()
        {
            this.Load += LoginForm_Load;
            // Shown runs after Load, so when a remembered account exists it overrides Load's focus
            // on the account box: it fills the saved account and moves focus to the password box.
            this.Shown += (sender, e) =>
            {
                if (CommonBasicData.AppConfig != null && CommonBasicData.AppConfig.RememberUser)
                {
                    this.chkRememberUser.IsChecked = true;
                    this.txtLoginAccount.Content = CommonBasicData.AppConfig.UserAccount;
                    this.txtLoginPwd.SetFocus("");
                    this.txtLoginPwd.ContentTextBox.Focus();
                }
                ExtensionLibrary.SimulationMouseLeftClick(MousePosition);
                // Turning the input method editor off makes keystrokes go straight into the
                // account and password boxes.
                this.txtLoginAccount.ImeMode = ImeMode.Off;
                this.txtLoginPwd.ImeMode = ImeMode.Off;
            };
            this.Paint += LoginForm_Paint;
            this.btnClose.Click += (sender, e) =>
            {
                Application.Exit();
            };
            // Whichever inner text box gained focus last becomes the on-screen keyboard's target,
            // so its keys type into that box.
            this.txtLoginAccount.ContentTextBox.GotFocus += this.ContentTextBox_GotFocus;
            this.txtLoginPwd.ContentTextBox.GotFocus += this.ContentTextBox_GotFocus;
            // The keyboard's Enter and the submit button share one handler, so both run the same
            // LoginPOS checks.
            this.inputKeyboard.EnterClick += this.BtnLogin_Click;
            this.btnSubmit.Click += this.BtnLogin_Click;
            // Focusing either agreement link forwards a synthetic Tab key press to Window_KeyDown.
            this.linkUserProtocol.GotFocus += this.LinkUserProtocol_GotFocus;
            // Clicking a link opens whatever SetTheme stored in that link's Tag.
            this.linkUserProtocol.Click += this.LinkProtocol_Click;
            this.linkConceal.GotFocus += this.LinkUserProtocol_GotFocus;
            this.linkConceal.Click += this.LinkProtocol_Click;
        }

        /// <summary>
        /// Applies theme colours, images and strings to this form's own controls first, then lets
        /// the base form apply its theme. The field icons are scaled proportionally to fit within
        /// 22 by 22 pixels.
        /// </summary>
        protected override void SetTheme()
        {
            this.BackgroundImage = Theme.GetResToImage("main_window_background");
            this.btnClose.BackColor = Theme.GetResToColor("mainframework_close_bgcolor");
            this.panelLogin.BackColor = Theme.GetResToColor("theme_bindlogin_content_bgcolor");
            this.lblLogin.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.txtLoginAccount.Icon = Theme.GetResToImage("icon_poscode").ProportionallyResizeImage(new Size(22, 22));
            this.txtLoginPwd.Icon = Theme.GetResToImage("icon_pwd").ProportionallyResizeImage(new Size(22, 22));
            this.btnSubmit.BackColor = Theme.GetResToColor("theme_highlighted_color");
            this.linkUserProtocol.Text = Theme.GetResToString("main_loginform_agreement_user");
            // Each Tag holds the target that LinkProtocol_Click passes to explorer, so these
            // resource strings decide what each link opens.
            this.linkConceal.Tag = Theme.GetResToString("privacy_agreement");
            this.linkUserProtocol.Tag = Theme.GetResToString("user_agreement");
            this.linkConceal.LinkColor = Theme.GetResToColor("theme_highlighted_color");
            this.linkUserProtocol.LinkColor = Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }

        /// <summary>
        /// Return runs the same path as the submit button. Escape ends the whole application, not
        /// just this form. All other keys are ignored by this override.
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.BtnLogin_Click(sender, e);
                    break;

                case Keys.Escape:
                    Application.Exit();
                    break;
            }
        }

        #region 界面相关事件

        /// <summary>
        /// Without bind info it returns at once, so the labels keep their designer text and the
        /// panel keeps its designer position. Otherwise it centres the panel and shifts it 80
        /// pixels down. Example: a 1024x768 form with a 763x397 panel gives x = 261/2 = 130 and y =
        /// 371/2 + 80 = 265.
        /// </summary>
        private void LoginForm_Load(object sender, EventArgs e)
        {
            if (CommonBasicData.PosBindInfo == null) return;
            this.lblStoreName.TextContent = CommonBasicData.PosBindInfo.StoreName;
            this.lblPosCode.TextContent = CommonBasicData.PosBindInfo.PosCode;
            var x = (Width - this.panelLogin.Width) / 2;
            var y = (Height - this.panelLogin.Height) / 2 + 80;
            this.panelLogin.Location = new Point(x, y);

            this.txtLoginAccount.SetFocus("");
            // Password masking is switched on at load time rather than in the designer.
            this.txtLoginPwd.ContentTextBox.IsPasswordTextBox = true;
        }

        private void LoginForm_Paint(object sender, PaintEventArgs e)
        {
            var graphics = this.SetGraphicsQuality(e.Graphics);
            var VerTR = "V" + CommonBasicData.AppVersion;
            var VerFont = new Font("微软雅黑", 9);
            var FontBrush = new SolidBrush(Color.White);
            var titleSize = graphics.MeasureString(VerTR, VerFont).ToSize();
            var VerTP = this.Height - this.Height * 7 / 100;
            graphics.DrawString(VerTR, VerFont, FontBrush, new Point((this.Width - titleSize.Width) / 2, VerTP));
            var copyRightStr = this._main_copyright;
            var copyRightSize = graphics.MeasureString(copyRightStr, VerFont).ToSize();
            graphics.DrawString(copyRightStr, VerFont, FontBrush, new Point((this.Width - copyRightSize.Width) / 2, VerTP + copyRightSize.Height + 3));
            var logo = this._load_form_logo;
            var logoy = this.panelLogin.Location.Y - 130;
            if (logoy < 0) logoy = 0;
            var logopoint = new Point((this.Width - logo.Width) / 2, logoy);
            graphics.DrawImage(logo, logopoint);
            if (CommonBasicData.ShowIndustryTypeTag)
            {
                // The 85x35 badge sits 15 pixels right of the logo. Its top is logo height minus
                // 37 pixels, so its bottom lands 2 pixels above the logo's bottom edge.
                var detailSize = new Size(85, 35);
                var detailPoint = new Point(logopoint.X + logo.Width + 15, logopoint.Y + logo.Height - 37);
                graphics.FillPath(new SolidBrush(Color.White), new Rectangle(detailPoint, detailSize).RoundPath(new Padding(), 14));
                var detailContent = "零  售";
                // Any industry type other than Catering keeps the retail label.
                if (CommonBasicData.PosBindInfo.IndustryType == IndustryTypeEnum.Catering) detailContent = "餐  饮";
                var detailFont = new Font("微软雅黑", 14.5f, FontStyle.Bold | FontStyle.Italic);
                var detailContentsize = graphics.MeasureString(detailContent, detailFont).ToSize();
                var detailContentPoint = new Point(detailPoint.X + (detailSize.Width - detailContentsize.Width) / 2, detailPoint.Y + (detailSize.Height - detailContentsize.Height) / 2);
                graphics.DrawString(detailContent, detailFont, new SolidBrush(Theme.GetResToColor("theme_highlighted_color")), detailContentPoint);
            }
        }

        /// <summary>
        /// The sender is cast with "as", so a sender that is not a TextBoxEx sets the keyboard's
        /// target to null.
        /// </summary>
        private void ContentTextBox_GotFocus(object sender, EventArgs e)
        {
            this.inputKeyboard.InputDataControl = sender as TextBoxEx;
        }

        private void LinkUserProtocol_GotFocus(object sender, EventArgs e)
        {
            this.Window_KeyDown(sender, new KeyEventArgs(Keys.Tab));
        }

        /// <summary>
        /// Failures to start explorer are only written to the error log; the user sees no message.
        /// </summary>
        private void LinkProtocol_Click(object sender, EventArgs e)
        {
            var path = (sender as Control).Tag.ToString();
            try
            {
                System.Diagnostics.Process.Start("explorer", path);
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("打开" + path + "失败", ex);
            }
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            this.LoginPOS();
        }

        #endregion 界面相关事件

        /// <summary>
        /// Checks run in this order: account filled, password filled, agreement ticked, user found,
        /// hash match, then bill, shift, network and bind rules. Each early failure shows its
        /// message on the relevant box or in a dialog and returns without changing any global
        /// state.
        /// </summary>
        public void LoginPOS()
        {
            if (string.IsNullOrWhiteSpace(txtLoginAccount.Content))
            {
                this.txtLoginAccount.SetFocus("登录账户不能为空，请输入");
                return;
            }
            if (string.IsNullOrWhiteSpace(txtLoginPwd.Content))
            {
                this.txtLoginPwd.SetFocus("登录密码不能为空，请输入");
                return;
            }

            if (!chkProtocol.IsChecked)
            {
                MessageBoxEx.ShowWarning("请阅读软件使用协议后重新登录", "请阅读用户协议和隐私协议，并同意相关协议后重新登录");
                return;
            }
            // Find returns the first record whose name matches exactly, so with duplicate names
            // only the first one is ever tried.
            var loginUser = Users.Find(u => u.UserName.Equals(txtLoginAccount.Content));
            if (loginUser != null)
            {
                // The hash is SHA-1 over the UTF-8 bytes of salt followed by the typed password.
                // BitConverter gives upper-case hex with dashes, such as "0A-1B", which becomes
                // "0A1B". The result is then compared case-sensitively with PosClientPassword.
                var pwdStr = loginUser.PosClientSalt + txtLoginPwd.Content;
                var cryPto = new SHA1CryptoServiceProvider();
                var resultBytes = Encoding.UTF8.GetBytes(pwdStr);
                var result = cryPto.ComputeHash(resultBytes);
                cryPto.Dispose();
                if (!BitConverter.ToString(result).Replace("-", "").Equals(loginUser.PosClientPassword))
                {
                    this.txtLoginPwd.SetFocus("输入密码错误，请重新输入");
                    return;
                }
                // The typed password is kept on the user record, which is then written back. The
                // later Authenticate request reads InputPassword from it.
                loginUser.InputPassword = txtLoginPwd.Content;
                IocService.DBOperaion<IUserInfoBLL>(DatabaseOperationEnum.Update, loginUser);

                // When unfinished bills exist and the paid-bill query returns any row, login is
                // blocked in practice mode or when the first unfinished bill belongs to another
                // user. When that query returns nothing, unfinished data is cleared and login
                // continues.
                var unFinshedBill = IocService.DBOperaion<IBillBLL, List<BillUnfinishedEntity>>(DatabaseOperationEnum.SelectAllUnfinishedBill);
                if (unFinshedBill.Count > 0)
                {
                    var toDayPaidBill = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBills, CommonBasicData.PosBindInfo.Id, new[] { BillStateEnum.Paymented }, false, "CreationTime", true, 0, 1, "1");
                    if (toDayPaidBill.Count > 0)
                    {
                        if (chkPractice.IsChecked)
                        {
                            MessageBoxEx.ShowMessage($"用户 {unFinshedBill[0].UserName} 有未完成结算单", $"请登录 {unFinshedBill[0].UserName} 账户结算账单后，在使用练习模式登录");
                            return;
                        }
                        else if (unFinshedBill[0].UserId != loginUser.Id)
                        {
                            MessageBoxEx.ShowMessage($"用户 {unFinshedBill[0].UserName} 有未完成结算单", $"请登录 {unFinshedBill[0].UserName} 账户结算账单后，在使用其它用户登录此收银机");
                            return;
                        }
                    }
                    else
                    {
                        IocService.DBOperaion<IBillBLL>(DatabaseOperationEnum.ClearUnfinishedData);
                    }
                }
                // Only the first open shift belonging to another user is reported. ForceShift
                // blocks the login outright; otherwise the cashier may confirm and continue. If
                // that user cannot be loaded, the check is skipped.
                var shiftList = IocService.DBOperaion<IUserInfoBLL, List<ClientShiftEntity>>(DatabaseOperationEnum.GeNotShiftDatas);
                if (shiftList != null && shiftList.Any(s => s.UserId != loginUser.Id))
                {
                    var shiftUser = IocService.DBOperaion<IUserInfoBLL, UserInfoEntity>(DatabaseOperationEnum.GetUserById, shiftList.Find(u => u.UserId != loginUser.Id).UserId);
                    if (shiftUser != null)
                    {
                        if (CommonBasicData.ServerConfig.ForceShift)
                        {
                            MessageBoxEx.ShowWarning($"有用户 {shiftUser.Name} 未交班，禁止登录", $"请 {shiftUser.Name} 交班后重试");
                            return;
                        }
                        else
                        {
                            if (!MessageBoxEx.ShowQuestion($"有用户 {shiftUser.Name} 还未交班，是否继续登录？", "")) return;
                        }
                    }
                }
                // The network steps run under the loading form, and loginUser is replaced by the
                // user it yields. The bind-mismatch branch builds a tip whose Result is null, and
                // the null check below catches a null user.
                loginUser = LoadingWaitForm.ShowLoadingForm(() =>
                {
#pragma warning disable CS0618 // 类型或成员已过时
                    // The comma-separated permission string replaces the permission list; an empty
                    // string leaves the current list untouched.
                    if (!string.IsNullOrEmpty(loginUser.Permission)) UserPermission.UserPermissionList = loginUser.Permission.Split(',').ToList();
#pragma warning restore CS0618 // 类型或成员已过时
                    // Each request is awaited synchronously through Result. NetworkState stays
                    // global and is read again after this step to enforce the distribution-centre
                    // rule.
                    CommonBasicData.NetworkState = IocService.NetworkRequestAsync<ISystemAPI, bool>(NetworkRequestEnum.CheckNetworkState).Result;
                    if (CommonBasicData.NetworkState)
                    {
                        try
                        {
                            CommonBasicData.Token = IocService.NetworkRequestAsync<ISystemAPI, AuthenticateResponse>(NetworkRequestEnum.Authenticate, new AuthenticateRequest
                            {
                                TenantId = CommonBasicData.PosBindInfo.TenantId,
                                ClientPosBindId = CommonBasicData.PosBindInfo.Id,
                                UserName = loginUser.UserName,
                                Password = loginUser.InputPassword
                            }).Result;
                            var guid = string.Empty;
                            if (File.Exists(GlobalField.ZalneVioGuidPath))
                            {
                                guid = File.ReadAllText(GlobalField.ZalneVioGuidPath);
                            }
                            var posInfo = IocService.NetworkRequestAsync<ISystemAPI, PosDetailInfoResponse>(NetworkRequestEnum.GetPosDetailInfo).Result;
                            // The server's bind record must exist, carry the same id as the local
                            // bind and hold a MachineMac equal to the text read from the guid
                            // file; any mismatch ends the login with a rebind message.
                            if (posInfo == null || posInfo.ManagePosBind == null || posInfo.ManagePosBind.Id != CommonBasicData.PosBindInfo.Id || !posInfo.ManagePosBind.MachineMac.Equals(guid))
                            {
                                var tipContent = new TipContentEntity<UserInfoEntity>();
                                tipContent.MessageBoxType = MessageTypeEnum.OK;
                                tipContent.MessageTitle = "绑定信息不匹配，请重新绑定设备";
                                tipContent.Result = null;
                                return LoadingMessageBoxEx(tipContent);
                            }
                            // The confirmed bind is flagged for base-data loading, saved locally
                            // and then replaces the global bind info.
                            posInfo.ManagePosBind.IsGetBaseData = true;
                            IocService.DBOperaion<IStorePosBLL>(DatabaseOperationEnum.Update, posInfo.ManagePosBind);
                            CommonBasicData.PosBindInfo = posInfo.ManagePosBind;
                        }
                        catch (Exception e)
                        {
                            // When the innermost exception is a socket error it is logged and the
                            // login continues with whatever state was already set; any other
                            // exception is rethrown.
                            if (e.GetInnerException() is SocketException)
                            {
                                LogLibrary.ErrorLoggerWrite("连接远端服务器出现网络异常", e);
                            }
                            else throw e;
                        }
                    }
                    return new Tuple<Func<UserInfoEntity>, UserInfoEntity>(null, loginUser);
                });
            }
            else
            {
                this.txtLoginAccount.SetFocus("没有找到用户，请确认是否有登录机构权限");
                return;
            }
            // This runs after the network step, so it reflects the live check: distribution
            // centres may not log in offline.
            if (!CommonBasicData.NetworkState && CommonBasicData.PosBindInfo.AgencyAttribute == (int)AgencyAttributeEnum.DistributionCenter)
            {
                MessageBoxEx.ShowWarning("配送中心禁止离线登录");
                return;
            }
            // A null user means a step failed without finishing the login; whichever box is
            // flagged with an error gets its message shown again.
            if (loginUser == null)
            {
                if (this.txtLoginAccount.IsTipError)
                {
                    this.txtLoginAccount.SetFocus(this.txtLoginAccount.ErrorContent);
                }
                else if (this.txtLoginPwd.IsTipError)
                {
                    this.txtLoginPwd.SetFocus(this.txtLoginPwd.ErrorContent);
                }
                return;
            }
            CommonBasicData.IsPracticeMode = chkPractice.IsChecked;
            // The remember-me choice is written to the config file on every successful pass, and
            // unticking it erases the saved account.
            if (chkRememberUser.IsChecked == true)
            {
                CommonBasicData.AppConfig.RememberUser = true;
                CommonBasicData.AppConfig.UserAccount = loginUser.UserName;
            }
            else
            {
                CommonBasicData.AppConfig.RememberUser = false;
                CommonBasicData.AppConfig.UserAccount = string.Empty;
            }
            ExtensionLibrary.SaveConfig(CommonBasicData.AppConfig, GlobalField.AppConfigFilePath);
            // Shift data is reset first, so practice mode and distribution centres keep an empty
            // shift record. An error while loading shift data shows an exception dialog and aborts
            // the login.
            CommonBasicData.ShiftData = new ClientShiftEntity();
            #region 判断用户交班情况
            if (!CommonBasicData.IsPracticeMode)
            {
                try
                {
                    if (CommonBasicData.PosBindInfo.AgencyAttribute != (int)AgencyAttributeEnum.DistributionCenter)
                    {
                        CommonBasicData.ShiftData = IocService.DBOperaion<IUserInfoBLL, ClientShiftEntity>(DatabaseOperationEnum.GetShiftData, CommonBasicData.PosBindInfo, loginUser);
                    }
                }
                catch (Exception ee)
                {
                    MessageBoxEx.ShowException("获取交班数据时不唯一，请联系系统管理员处理", ee);
                    return;
                }
            }
            else
            {
                LogLibrary.WarnLoggerWrite("用户使用练习模式登录系统", "练习模式下只能收银结账，不可操作其它功能，不留存任何数据。");
            }
            #endregion 判断用户交班情况

            // The user becomes the global session user only after every check passes, just before
            // the form closes with its OK result.
            CommonBasicData.UserInfo = loginUser;
            DialogResultOKClose();
        }
    }
}
