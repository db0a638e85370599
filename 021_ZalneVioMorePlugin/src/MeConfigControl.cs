/*
 * Shows the program's file version and a button that starts a manual update check through
 * CommonMethodExecution while a loading form is displayed.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;

namespace ZalneVio.MorePlugin
{
    public partial class MeConfigControl : BaseSystemConfigControl
    {
        #region 构造函数
        public MeConfigControl()
        {
            // InitializeComponent must come before InitEvent, which attaches to btnCheckVersion.
            this.InitializeComponent();

            this.InitControl();

            this.InitEvent();
        }
        #endregion

        #region 私有方法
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
            this.Load += this.MeConfigControl_Load;
            this.btnCheckVersion.Click += this.BtnCheckVersion_Click;
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            this.lblVersion.ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color");
            this.btnCheckVersion.BackColor = this.Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }
        #endregion

        #region 内部事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void MeConfigControl_Load(object sender, EventArgs e)
        {
            // The version shown is the file version of the program (CalmebexCashClient.exe), not
            // this plugin's.
            string path = Path.Combine(GlobalField.AppPath, @"CalmebexCashClient.exe");
            this.lblVersion.Text = "当前版本：" + FileVersionInfo.GetVersionInfo(path).FileVersion;
            // The label sizes itself to its text, so once the version is known the button is moved
            // to 10 pixels past the label's right edge: with the label at X 23 and 120 wide, the
            // button lands at X 153.
            this.btnCheckVersion.Location = new Point(this.lblVersion.Location.X + this.lblVersion.Width + 10, this.btnCheckVersion.Location.Y);
        }

        /// <summary>
        /// 检查更新
        /// </summary>
        private void BtnCheckVersion_Click(object sender, EventArgs e)
        {
 	        // The check runs inside ShowLoadingForm, which shows a wait form while
 	        // CommonMethodExecution is called with the flags true and false.
 	        LoadingWaitForm.ShowLoadingForm(() =>
            {
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.检查更新_手动, new object[]{ true, false });
            });
        }


        #endregion
    }
}
