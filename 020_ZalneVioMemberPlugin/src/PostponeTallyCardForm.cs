/*
 * Extends the end date of one member's tally card. Callers set MemberInfo and TallyCardData before
 * showing the dialog. On load, the card name fills a read-only box and the date box defaults to
 * the card's current end date. On OK, a date not later than that end date is rejected. Otherwise
 * the delay request runs behind a loading form and RefreshTallyCardDatas is raised, then the
 * action is logged and the dialog closes with OK.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 计次卡延期窗体
    /// </summary>
    public partial class PostponeTallyCardForm : ContentForm
    {
        #region ====字段、属性、事件====

        /// <summary>
        /// 会员信息
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }


        /// <summary>
        /// 计次卡记录数据
        /// </summary>
        public TallyCardsResponse TallyCardData { get; set; }

        /// <summary>
        /// 刷新计次卡数据事件
        /// </summary>
        public event EventHandler RefreshTallyCardDatas;
        
        #endregion

        #region ====构造函数====
        /// <summary>
        /// InitializeComponent must come first because InitControl and InitEvent use controls it
        /// creates.
        /// </summary>
        public PostponeTallyCardForm()
        {
            InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }
        #endregion

        #region ====初始化界面、事件====

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitControl()
        {
            //初始化计次卡名称输入框
            this.lblName.TextBox.ReadOnly = true;
            // The name box is display-only, so it is also taken out of the tab order.
            this.lblName.TextBox.TabStop = false;
            this.lblName.TextBox.BackColor = Color.White;
            this.lblName.TextBox.Font = new Font("微软雅黑", 13F, FontStyle.Bold);
            // The text colour comes from the current theme by resource key.
            this.lblName.TextBox.InputTextColor = base.Theme.GetResToColor("theme_text_highlighted_color");
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            //窗体加载操作
            this.Load += PostponeTallyCardForm_Load;
        }
        #endregion

        #region ====保存计次卡延期信息====

        /// <summary>
        /// 确定按键
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            DateTime nowDateTime = DateTime.Parse(this.txtDay.Content);
            //检验延期日期是否晚于原结束日期
            if (DateTime.TryParse(this.TallyCardData.EndDate, out DateTime endDate) &&
                endDate.Date >= nowDateTime.Date)
            {
                // Only the date parts are compared. With end date 2021-06-22, choosing 2021-06-22
                // is rejected and 2021-06-23 passes. If EndDate does not parse, this check is
                // skipped.
                MessageBoxEx.ShowCommonTip(this, "无效的延期日期");
                return;
            }

            //执行计次卡延期
            if (LoadingWaitForm.ShowLoadingForm<MemberPersonEntity>(() =>
            {
                // Waits on .Result so the request finishes inside the loading form. The new date
                // is sent as yyyy-MM-dd.
                MemberPersonEntity data = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(
                    NetworkRequestEnum.MemberCounterCardDelayTime, this.TallyCardData.Id, this.MemberInfo.MemberUser.Id, nowDateTime.Date.ToString("yyyy-MM-dd")).Result;

                //计次卡延期成功
                this.RefreshTallyCardDatas?.Invoke(sender, e);

                // Returns a null function with the response data.
                return new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null, data);
            }, null) == null)
            {
                // A null result from the loading form leaves the dialog open, with no log and no
                // close.
                return;
            }

            LogLibrary.DebugLoggerWrite("用户执行次卡延期业务",
                $"会员({this.MemberInfo.Id}){this.MemberInfo.PersonName}计次卡延期成功：次卡Id {this.TallyCardData.Id}，次卡名称 {this.TallyCardData.Name}，延期至 {nowDateTime.Date:yyyy-MM-dd}");

            //执行确定后的窗体关闭、返回操作
            this.DialogResultOKClose();
        }

        /// <summary>
        /// 计次卡延期窗体加载
        /// </summary>
        private void PostponeTallyCardForm_Load(object sender, EventArgs e)
        {
            // Load reads TallyCardData, so it must be set before the form is shown.
            this.lblName.Content = this.TallyCardData.Name;
            //以计次卡结束日期作为默认延期日期
            if (DateTime.TryParse(this.TallyCardData.EndDate, out DateTime endTime))
            {
                // Only the date is shown; the time of day is dropped.
                this.txtDay.Content = endTime.ToString("yyyy-MM-dd");
            }
        }
        #endregion

        #region ====释放资源====

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when disposing managed resources and it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
