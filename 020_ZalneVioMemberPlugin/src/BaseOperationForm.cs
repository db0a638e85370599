/*
 * A base member dialog that, on load, fills a panel of read-only labels from the member set in
 * MemberInfo. Card number and phone are masked through CommonProcess.HideKeyInfoString, and
 * stored-value amounts use two decimals, so a LeftMoney of 12.5 plus a LeftGivenMoney of 3 shows a
 * total of "15.50". MemberInfo must be assigned before Load fires, because the labels are never
 * refreshed afterwards. An OK close raises ClearMemberInfo first, then the base close runs.
 * Derived forms use _currentTextBox and CheckMemberNull.
 */
using System;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 会员操作窗体底层
    /// </summary>
    public partial class BaseOperationForm : ContentForm, IClearMemberInfoOperation
    {
        /// <summary>
        /// 当前文本框
        /// </summary>
        protected TextBoxEx _currentTextBox;

        /// <summary>
        /// 会员信息
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseOperationForm()
        {
            // InitializeComponent must run first, because InitControl reads txtSubstitute, which
            // is created there.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion

        #region 控件初始化

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void InitControl()
        {
            // txtSubstitute is zero pixels wide and is not a tab stop, so _currentTextBox points
            // at an invisible box until a derived form assigns another one.
            _currentTextBox = txtSubstitute;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // The labels are filled in Load rather than in the constructor, so a caller can set
            // MemberInfo after constructing the form.
            Load += BaseOperationForm_Load;
        }

        #endregion //

        #region 窗体方法 酌情重写

        /// 确定按钮后关闭窗体
        protected override void DialogResultOKClose()
        {
            // Subscribers are told before the base close runs; with no subscribers, the close goes
            // ahead without an event.
            if (ClearMemberInfo != null)
            {
                ClearMemberInfo(this, null);
            }

            base.DialogResultOKClose();
        }

        /// 窗体加载
        private void BaseOperationForm_Load(object sender, EventArgs e)
        {
            // With no member, every label keeps its "-" placeholder text.
            if (null == MemberInfo)
            {
                return;
            }

            // 会员卡号
            lblMemberCardId.TextContent = CommonProcess.HideKeyInfoString(MemberInfo.MemberUser.CardNumber, false);
            // 会员姓名
            lblUserName.TextContent = MemberInfo.PersonName;

            // 性别
            string memberSex = "未知";
            // Gender 2 shows 男 and 3 shows 女; any other value leaves 未知.
            switch (MemberInfo.Gender)
            {
                case 2:
                    memberSex = "男";
                    break;
                case 3:
                    memberSex = "女";
                    break;
            }

            // 生日
            lblBirthday.TextContent = MemberInfo.Birthday.ToString("yyyy-MM-dd");

            // 手机号码
            lblPhone.TextContent = CommonProcess.HideKeyInfoString(MemberInfo.PersonPhone, true);

            // 性别
            lblSex.TextContent = memberSex;

            // If reading the type name throws, the level line is skipped as well, and only a log
            // entry records it; the remaining labels are still filled.
            try
            {
                // 会员类型
                lblType.TextContent = MemberInfo.MemberUser.MemberCardType.Name;
                // 会员等级
                lblLevel.TextContent = MemberInfo.MemberUser.MemberCardTypeLevel.LevelName;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("设置会员类别/等级信息时发生异常。", ex);
            }
            
            //现金储值
            lblMoney.TextContent = MemberInfo.MemberUser.LeftMoney.ToString("0.00");
            //赠送储值
            lblGiveMoney.TextContent = MemberInfo.MemberUser.LeftGivenMoney.ToString("0.00");
            //储值总额
            lblTotalMoney.TextContent = (MemberInfo.MemberUser.LeftMoney + MemberInfo.MemberUser.LeftGivenMoney).ToString("0.00");
            //积分
            lblPoint.TextContent = MemberInfo.MemberUser.LeftPoint.ToString("0.##");
            //优惠券数量
            lblCouponNumber.TextContent = MemberInfo.CouponNumber.ToString("0.##");
            //计次卡数量
            lblWouldNumber.TextContent = MemberInfo.CounterCardNumber.ToString("0.##");
            //礼品卡数量
            lblGiftCardNumber.TextContent = MemberInfo.GiftCardNumber.ToString("0.##");

            // 身份证号
            lblCardId.TextContent = MemberInfo.IdNumber;
            // 详细地址
            lblAddress.TextContent = MemberInfo.Address;
            //备注
            lblRemark.TextContent = MemberInfo.Remark;
        }

        #endregion //

        #region 私有方法

        /// <summary>
        /// 检测会员信息是否为空
        /// </summary>
        /// <param name="member">会员信息</param>
        /// <returns>会员信息不为空</returns>
        protected bool CheckMemberNull(MemberPersonEntity member)
        {
            // Shows a generic failure tip and logs the form's ToString text, returning false so
            // the caller can abort its operation.
            if (null == member)
            {
                MessageBoxEx.ShowCommonTip(this, "操作失败");
                LogLibrary.DebugLoggerWrite(string.Format("会员信息为空，中断执行。({0})", this));
                return false;
            }

            return true;
        }

        #endregion //

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the managed-dispose path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// DialogResultOKClose raises this event with null EventArgs, so handlers must not read e.
        /// </summary>
        public event EventHandler ClearMemberInfo;
    }
}
