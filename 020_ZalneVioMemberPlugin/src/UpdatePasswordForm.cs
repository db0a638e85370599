/*
 * A dialog for changing a member's card password. Three masked boxes (old, new and confirm) share
 * one on-screen letter keyboard, which types into whichever box last gained focus. The keyboard's
 * Enter key and the OK button run the same handler. That handler checks the inputs in order and
 * then sends a request with MemberInfo.Id and both passwords while a loading form is shown. On
 * success it stores the returned member, logs the change, shows a message and closes the form with
 * an OK result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;
using ZalneVio.PrintLibrary;
using ZalneVio.CommonEntitys;
using ZalneVio.InterfaceCore;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonData;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 密码修改窗体
    /// </summary>
    public class UpdatePasswordForm : BaseOperationForm
    {
        private System.ComponentModel.IContainer components = null;
        private LetterEnterKeyboardControl keyboard;
        private InputTitleErrorTextBox txtRepPwd;
        private InputTitleErrorTextBox txtNewPwd;
        private InputTitleErrorTextBox txtOldPwd;

        /// <summary>
        /// 初始化类<see cref="UpdatePasswordForm" />的新实例。
        /// </summary>
        public UpdatePasswordForm()
        {
            InitializeComponent();
            // InitControl and InitEvent use the controls that InitializeComponent creates, so they
            // must run after it.
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件属性
        /// </summary>
        private void InitControl()
        {
            //密码文本框
            txtNewPwd.TextBox.IsPasswordTextBox = true;
            txtOldPwd.TextBox.IsPasswordTextBox = true;
            txtRepPwd.TextBox.IsPasswordTextBox = true;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            //文本框事件
            txtNewPwd.TextBox.GotFocus += new EventHandler(TextBox_GotFocus);
            // All three boxes share one focus handler, so keyboard input always goes to the box
            // that was focused last.
            txtOldPwd.TextBox.GotFocus += new EventHandler(TextBox_GotFocus);
            txtRepPwd.TextBox.GotFocus += new EventHandler(TextBox_GotFocus);

            //键盘的事件
            keyboard.EnterClick += delegate(object sender, EventArgs e) { BtnOk_Click(sender, e); };
        }

        /// <summary>
        /// 确认修改密码
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // The checks stop at the first failure and focus the box at fault with a message. An
            // empty confirm box is not checked on its own; with new password "abc" and an empty
            // confirm box, the Equals test below rejects it.
            if (string.IsNullOrEmpty(txtOldPwd.Content))
            {
                txtOldPwd.SetFocus("请输入原密码");
                return;
            }
            if (string.IsNullOrEmpty(txtNewPwd.Content))
            {
                txtNewPwd.SetFocus("请输入新密码");
                return;
            }
            // String.Equals(string) compares ordinally and is case-sensitive, so "Abc" and "abc"
            // count as different.
            if (!txtNewPwd.Content.Equals(txtRepPwd.Content))
            {
                txtRepPwd.SetFocus("确认密码不一致");
                return;
            }

            MemberOperationRequest updateDto = new MemberOperationRequest()
            {
                MemberUserId = MemberInfo.Id,
                OldCardPassword = txtOldPwd.Content,
                CardPassword = txtNewPwd.Content
            };
            // The lambda blocks on .Result of the async request. It returns a tuple whose first
            // item is null and whose second item is the response.
            var result = LoadingWaitForm.ShowLoadingForm<MemberPersonEntity>(() =>
            {
                var mResult = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.MemberUpdatePassword,
                            updateDto).Result;
                return new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null, mResult);
            }, null);
            // If CheckMemberNull fails, the method returns and the form stays open with its inputs
            // intact, so the user can try again.
            if (!CheckMemberNull(result))
            {
                return;
            }
            // The returned entity replaces MemberInfo, so the log line uses the server's copy of
            // the member.
            MemberInfo = result;
            LogLibrary.DebugLoggerWrite("会员修改密码成功", string.Format("会员({0}){1}修改密码成功", MemberInfo.Id, MemberInfo.PersonName));
            MessageBoxEx.ShowMessage("会员卡密码修改成功！", "");
            DialogResultOKClose();
        }

        /// <summary>
        /// 文本框获取焦点事件
        /// </summary>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // The 'as' cast gives null for a sender that is not a TextBoxEx, and that null is then
            // set as the keyboard's target.
            _currentTextBox = sender as TextBoxEx;
            keyboard.InputDataControl = _currentTextBox;
            return;
        }

        /// <summary>
        /// 释放使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdatePasswordForm));
            this.keyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.txtRepPwd = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtNewPwd = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtOldPwd = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(345, 18);
            this.cirTop.TextContent = "修改会员密码";
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtRepPwd);
            this.cirContent.Controls.Add(this.txtNewPwd);
            this.cirContent.Controls.Add(this.txtOldPwd);
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.SetChildIndex(this._currentTextBox, 0);
            this.cirContent.Controls.SetChildIndex(this.keyboard, 0);
            this.cirContent.Controls.SetChildIndex(this.txtOldPwd, 0);
            this.cirContent.Controls.SetChildIndex(this.txtNewPwd, 0);
            this.cirContent.Controls.SetChildIndex(this.txtRepPwd, 0);
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(483, 199);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.底部;
            this.keyboard.Size = new System.Drawing.Size(350, 296);
            this.keyboard.TabIndex = 19;
            // 
            // txtRepPwd
            // 
            this.txtRepPwd.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtRepPwd.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtRepPwd.AutoLayout = true;
            this.txtRepPwd.AutoLayoutSpace = 20;
            this.txtRepPwd.BackColor = System.Drawing.Color.White;
            this.txtRepPwd.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtRepPwd.BorderWidth = 1;
            this.txtRepPwd.Content = "";
            this.txtRepPwd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRepPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtRepPwd.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtRepPwd.Icon = null;
            this.txtRepPwd.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.不绘制;
            this.txtRepPwd.IconPoint = new System.Drawing.Point(0, 0);
            this.txtRepPwd.Location = new System.Drawing.Point(490, 125);
            this.txtRepPwd.MouseEnterBackColorChange = false;
            this.txtRepPwd.MouseEnterCursorChnange = false;
            this.txtRepPwd.Name = "txtRepPwd";
            this.txtRepPwd.Radius = 14;
            this.txtRepPwd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.底部;
            this.txtRepPwd.Size = new System.Drawing.Size(336, 35);
            this.txtRepPwd.TabIndex = 22;
            this.txtRepPwd.TextContent = "确认密码";
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtNewPwd.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtNewPwd.AutoLayout = true;
            this.txtNewPwd.AutoLayoutSpace = 20;
            this.txtNewPwd.BackColor = System.Drawing.Color.White;
            this.txtNewPwd.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtNewPwd.BorderWidth = 1;
            this.txtNewPwd.Content = "";
            this.txtNewPwd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNewPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtNewPwd.GTextPoint = new System.Drawing.Point(36, 6);
            this.txtNewPwd.Icon = null;
            this.txtNewPwd.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.不绘制;
            this.txtNewPwd.IconPoint = new System.Drawing.Point(0, 0);
            this.txtNewPwd.Location = new System.Drawing.Point(490, 65);
            this.txtNewPwd.MouseEnterBackColorChange = false;
            this.txtNewPwd.MouseEnterCursorChnange = false;
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.Radius = 14;
            this.txtNewPwd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.底部;
            this.txtNewPwd.Size = new System.Drawing.Size(336, 35);
            this.txtNewPwd.TabIndex = 21;
            this.txtNewPwd.TextContent = "新密码";
            // 
            // txtOldPwd
            // 
            this.txtOldPwd.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtOldPwd.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtOldPwd.AutoLayout = true;
            this.txtOldPwd.AutoLayoutSpace = 20;
            this.txtOldPwd.BackColor = System.Drawing.Color.White;
            this.txtOldPwd.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtOldPwd.BorderWidth = 1;
            this.txtOldPwd.Content = "";
            this.txtOldPwd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOldPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtOldPwd.GTextPoint = new System.Drawing.Point(36, 6);
            this.txtOldPwd.Icon = null;
            this.txtOldPwd.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.不绘制;
            this.txtOldPwd.IconPoint = new System.Drawing.Point(0, 0);
            this.txtOldPwd.Location = new System.Drawing.Point(490, 5);
            this.txtOldPwd.MouseEnterBackColorChange = false;
            this.txtOldPwd.MouseEnterCursorChnange = false;
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.Radius = 14;
            this.txtOldPwd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.底部;
            this.txtOldPwd.Size = new System.Drawing.Size(336, 35);
            this.txtOldPwd.TabIndex = 20;
            this.txtOldPwd.TextContent = "原密码";
            // 
            // UpdatePasswordForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UpdatePasswordForm";
            this.Text = "UpdatePasswordForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
