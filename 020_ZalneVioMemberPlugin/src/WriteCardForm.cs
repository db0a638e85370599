/*
 * Writes a short text, normally the member's card number, onto a card through CardReaderManager.
 * One input box takes the text, and the on-screen keyboard is bound to it for the whole life of
 * the form. The keyboard's Enter key runs the same handler as OK. On load, the box is filled from
 * MemberInfo.MemberUser.CardNumber when both are set. The handler rejects blank or overlong input,
 * writes the card, logs when a member is known and closes with OK. Any exception is shown in a
 * message box, and the form stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.PrintLibrary;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.CommonEntitys;
using ZalneVio.CardReaderDevice;

namespace ZalneVio.MemberPlugin
{
    public class WriteCardForm : BaseOperationForm
    {
        private System.ComponentModel.IContainer components = null;
        private LetterEnterKeyboardControl keyboard;
        private InputTitleErrorTextBox txtCardNumber;

        /// <summary>
        /// 初始化类<see cref="WriteCardForm" />的新实例。
        /// </summary>
        public WriteCardForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The form has only one input, so the keyboard is bound here once and not on focus.
            keyboard.InputDataControl = this.txtCardNumber.TextBox;
        }

        private void InitEvent()
        {
            //加载事件
            this.Load += new EventHandler(WriteCardForm_Load);
            //键盘的事件
            keyboard.EnterClick += delegate(object sender, EventArgs e) { BtnOk_Click(sender, e); };
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // IsNullOrWhiteSpace also rejects input made only of spaces.
                if (string.IsNullOrWhiteSpace(txtCardNumber.Content))
                {
                    MessageBoxEx.ShowCommonTip(this, "请填写会员卡号");
                    return;
                }
                // Length counts UTF-16 characters, so 16 characters pass and 17 are refused.
                if (txtCardNumber.Content.Length > 16)
                {
                    MessageBoxEx.ShowMessage("写入内容不能大于16位", "可以填写会员手机号、会员卡号");
                    return;
                }
                // A false return from SetCardData shows a message and leaves the form open for
                // another try.
                if (!CardReaderManager.SetCardData(txtCardNumber.Content))
                {
                    //写卡失败，请检查卡片是否正常插入
                    MessageBoxEx.ShowMessage("写卡失败，请检查卡片是否正常插入", "");
                    return;
                }
                // Writing does not depend on MemberInfo, so only the log line needs the null
                // check.
                if (MemberInfo != null)
                {
                    LogLibrary.DebugLoggerWrite("会员写卡成功", string.Format("会员({0}){1}写卡成功", MemberInfo.Id, MemberInfo.PersonName));
                }
                DialogResultOKClose();
            }
            catch (Exception ex)
            {
                // The catch covers the checks and the card write, so a failing reader call shows
                // an error and does not close the form.
                MessageBoxEx.ShowException("写卡时出现异常", ex);
            }
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void WriteCardForm_Load(object sender, EventArgs e)
        {
            // Both null checks keep a missing member or MemberUser from throwing. In that case the
            // box keeps the empty content set by the designer.
            if (MemberInfo != null && MemberInfo.MemberUser != null)
            {
                this.txtCardNumber.Content = MemberInfo.MemberUser.CardNumber;
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WriteCardForm));
            this.keyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.txtCardNumber = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(392, 18);
            this.cirTop.TextContent = "写  卡";
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtCardNumber);
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.SetChildIndex(this._currentTextBox, 0);
            this.cirContent.Controls.SetChildIndex(this.keyboard, 0);
            this.cirContent.Controls.SetChildIndex(this.txtCardNumber, 0);
            // 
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
            this.keyboard.TabIndex = 20;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtCardNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtCardNumber.AutoLayout = true;
            this.txtCardNumber.AutoLayoutSpace = 20;
            this.txtCardNumber.BackColor = System.Drawing.Color.White;
            this.txtCardNumber.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtCardNumber.BorderWidth = 1;
            this.txtCardNumber.Content = "";
            this.txtCardNumber.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCardNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtCardNumber.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtCardNumber.Icon = null;
            this.txtCardNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.不绘制;
            this.txtCardNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.txtCardNumber.Location = new System.Drawing.Point(490, 5);
            this.txtCardNumber.MouseEnterBackColorChange = false;
            this.txtCardNumber.MouseEnterCursorChnange = false;
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Radius = 14;
            this.txtCardNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.底部;
            this.txtCardNumber.Size = new System.Drawing.Size(336, 35);
            this.txtCardNumber.TabIndex = 21;
            this.txtCardNumber.TextContent = "会员卡号";
            // 
            // WriteCardForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WriteCardForm";
            this.Text = "WriteCardForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
