/*
 * Shows a modal authorization dialog that collects an account and password, looks the account up
 * in the full user list, and checks a salted SHA-1 hash of the password. On success it stores the
 * matched user in AuthorityUser and closes with OK. The OK button and the on-screen keyboard's
 * Enter key both start this check, and the keyboard types into whichever box last had focus. The
 * static Verification methods open a new dialog, test the chosen user's comma-separated Permission
 * list and any discount limit, and return null when the dialog ends any other way.
 */
using System;
using System.Linq;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Entitys.ClientEntity;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Services;
using System.Security.Cryptography;
using System.Text;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 授权控件
    /// </summary>
    public partial class AuthorityForm : ContentForm
    {
        #region 属性

        /// <summary>
        /// 授权用户
        /// </summary>
        public UserInfoEntity AuthorityUser { get; set; }
        #endregion 属性

        #region 构造函数

        /// <summary>
        /// 用户授权
        /// </summary>
        public AuthorityForm()
        {
            // InitializeComponent has to run first, because InitEvent subscribes to the
            // ContentTextBox of controls that InitializeComponent creates.
            this.InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }
        #endregion 构造函数

        #region 基本方法
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {

        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += AuthorityForm_Load;

            //文本框获取焦点时显示键盘
            this.txtLoginAccount.ContentTextBox.GotFocus += ContentTextBox_GotFocus;
            // Both boxes share one handler, so the keyboard's target follows whichever box
            // received focus most recently.
            this.txtLoginPwd.ContentTextBox.GotFocus += ContentTextBox_GotFocus;

            //按键事件
            this.txtLoginAccount.ContentTextBox.KeyDown += Window_KeyDown;
            this.txtLoginPwd.ContentTextBox.KeyDown += Window_KeyDown;

            //虚拟按键事件
            this.inputKeyboard.EnterClick += BtnLogin_Click;
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            //收入输入title图标
            this.txtLoginAccount.Icon = Theme.GetResToImage("icon_textbox_title");
            this.txtLoginPwd.Icon = Theme.GetResToImage("icon_textbox_title");
            base.SetTheme();
        }

        /// <summary>
        /// 确定按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // The OK button and the keyboard's EnterClick both end up in LoginAuthorityAccount, so
            // both paths run the same checks.
            LoginAuthorityAccount();
        }

        /// <summary>
        /// 加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AuthorityForm_Load(object sender, EventArgs e)
        {
            // The store and POS labels are filled from CommonBasicData.PosBindInfo at Load,
            // replacing the designer's placeholder text.
            this.lblStoreName.TextContent = CommonBasicData.PosBindInfo.StoreName;
            this.lblPosCode.TextContent = CommonBasicData.PosBindInfo.PosCode;
            this.txtLoginPwd.ContentTextBox.IsPasswordTextBox = true;
        }

        /// <summary>
        /// 文本框获取焦点时显示键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentTextBox_GotFocus(object sender, EventArgs e)
        {
            // The `as` cast yields null for a sender that is not a TextBoxEx, which leaves the
            // keyboard with no input target.
            this.inputKeyboard.InputDataControl = sender as TextBoxEx;
        }

        /// <summary>
        /// 登录按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnLogin_Click(object sender, EventArgs e)
        {
            LoginAuthorityAccount();
        }

        /// <summary>
        /// 登录授权用户
        /// </summary>
        private void LoginAuthorityAccount()
        {

            //输入值判断
            if (string.IsNullOrWhiteSpace(this.txtLoginAccount.Content))
            {
                // Each failed check puts focus and a message on the offending field and returns
                // without closing, so AuthorityUser keeps its previous value.
                this.txtLoginAccount.SetFocus("登录账户不能为空，请输入");
                return;
            }

            if (string.IsNullOrWhiteSpace(this.txtLoginPwd.Content))
            {
                this.txtLoginPwd.SetFocus("登录密码不能为空，请输入");
                return;
            }

            //查找用户
            var user = IocService.DBOperaion<IUserInfoBLL, System.Collections.Generic.List<UserInfoEntity>>(DatabaseOperationEnum.SelectList).Find(u => u.UserName.Equals(this.txtLoginAccount.Content));
            // List.Find returns null when no UserName matches, and string.Equals is
            // case-sensitive, so "Admin" does not match "admin". The whole user list is fetched on
            // every attempt.
            if (user is null)
            {
                this.txtLoginAccount.SetFocus("没有找到用户，请确认是否有登录机构权限");
                return;
            }

            //密码判断
            string encodeString = user.PosClientSalt + this.txtLoginPwd.Content;
            // The hash input is PosClientSalt immediately followed by the typed password, encoded
            // as UTF-8.
            var sha1 = new SHA1CryptoServiceProvider();
            byte[] sha1BytesIn = Encoding.UTF8.GetBytes(encodeString);
            byte[] sha1BytesOut = sha1.ComputeHash(sha1BytesIn);
            sha1.Dispose();
            // BitConverter.ToString gives uppercase hex pairs joined by dashes, such as "0A-1B",
            // and removing the dashes gives "0A1B". Because Equals is case-sensitive,
            // PosClientPassword must be stored as uppercase hex with no separators.
            bool isSuccess = BitConverter.ToString(sha1BytesOut).Replace("-", "").Equals(user.PosClientPassword);
            if (!isSuccess)
            {
                this.txtLoginPwd.SetFocus("输入密码错误，请重新输入");
                return;
            }

            // AuthorityUser must be set before closing, because the static helpers read it only
            // after ShowDialog returns OK.
            this.AuthorityUser = user;

            this.DialogResultOKClose();

        }


        #endregion 基本方法

        #region 静态授权方法
        /// <summary>
        /// 用户授权
        /// </summary>
        /// <param name="authorityString">授权操作字符串</param>
        /// <returns>true = 授权成功； false = 授权失败；null = 未操作确定 </returns>
        public static bool? VerificationAuthority(string authorityString)
        {
            var from = new AuthorityForm();
            var formDialog = from.ShowDialog();
            if (formDialog == DialogResult.OK)
            {
                // Permission is split on commas and matched exactly, with no trimming and
                // case-sensitive. For example, "a,b" grants "b" but "a, b" does not, and a null
                // Permission throws here.
                return from.AuthorityUser.Permission.Split(',').Any(p => p.Equals(authorityString));
            }
            else
            {
                // null means the dialog closed without OK, which callers can tell apart from a
                // false refusal.
                return null;
            }
        }

        /// <summary>
        /// 校验单据折扣(低于授权可通过)
        /// </summary>
        /// <param name="authorityString">授权操作字符串</param>
        /// <param name="discountRate">折扣率</param>
        /// <returns>(true = 授权成功； false = 授权失败；null = 未操作确定) </returns>
        public static bool? VerificationAuthorityBillDiscountRate(string authorityString, decimal discountRate)
        {
            var from = new AuthorityForm();
            var formDialog = from.ShowDialog();
            if (formDialog == DialogResult.OK)
            {
                var retDiscount = from.AuthorityUser.Permission.Split(',').Any(p => p.Equals(authorityString));

                // Holding the permission with a BillMinDiscountPercent of zero or less means there
                // is no lower bound on the rate.
                if (retDiscount && from.AuthorityUser.BillMinDiscountPercent <= 0)//无限制折扣权限
                    return true;

                // With a minimum of 80, a rate of 75 returns false, while 80 or 85 returns true.
                // Without the permission the result is always false.
                if (!retDiscount || discountRate < from.AuthorityUser.BillMinDiscountPercent)//有权限且折扣设置小于等于授权
                    return false;

                return true;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 校验单据折扣额(低于授权可通过)
        /// </summary>
        /// <param name="authorityString">授权操作字符串</param>
        /// <param name="discountTotal">折扣额</param>
        /// <returns>true = 授权成功； false = 授权失败；null = 未操作确定</returns>
        public static bool? VerificationAuthorityBillDiscountTotal(string authorityString, decimal discountTotal)
        {
            var from = new AuthorityForm();
            var formDialog = from.ShowDialog();
            if (formDialog == DialogResult.OK)
            {
                var retDiscount = from.AuthorityUser.Permission.Split(',').Any(p => p.Equals(authorityString));

                // Holding the permission with a BillMaxDiscountTotal of zero or less means there
                // is no upper bound on the amount.
                if (retDiscount && from.AuthorityUser.BillMaxDiscountTotal <= 0)//无限制折扣权限
                    return true;

                // With a maximum of 50, a total of 60 returns false and a total of 50 returns
                // true. Without the permission the result is always false.
                if (!retDiscount || discountTotal > from.AuthorityUser.BillMaxDiscountTotal)//有权限且折扣额度不超设置的授权额
                    return false;

                return true;
            }
            else
            {
                return null;
            }
        }

        #endregion
    }
}
