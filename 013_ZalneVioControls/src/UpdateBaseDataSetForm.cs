/*
 * A dialog that refreshes base data from the server, with two check buttons that each clear the
 * other when clicked, one for a full update and one for an incremental update. Pressing OK
 * disables cirDown and runs UpdateBaseData on a worker thread. On success it raises
 * UpdateBaseDataCompleted, logs the update and hands over to the base OK handling; on failure it
 * re-enables cirDown. After Load, the server's progress event drives the progress bar, scaled to
 * at most 90. The file also holds SettleAccountBarControl, a self-painted panel with a coloured
 * tab for an icon on its left edge.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Entitys;

namespace ZalneVio.Controls
{
    /// <summary>
    /// Description of UpdateBaseDataSetForm.
    /// </summary>
    public partial class UpdateBaseDataSetForm : ContentForm
    {
        public UpdateBaseDataSetForm()
        {
            InitializeComponent();

            InitControl();

            InitEvent();
        }

        #region 私有方法

        private void InitControl()
        {
            // The text drawn on the progress bar uses the theme's title colour.
            progressBarControl.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
        }

        private void InitEvent()
        {
            this.Load += UpdateBaseDataSetForm_Load;
            // The form's click handlers run after each box's own toggle, so the clicked box
            // already shows its new state.
            chkAll.Click += ChkAll_Click;
            chkIncremental.Click += ChkIncremental_Click;
        }

        protected override void SetTheme()
        {
            progressBarControl.ProgressBackColor = Theme.GetResToColor("loading_form_progress_bgcolor");
            progressBarControl.ProgressColor = Theme.GetResToColor("loading_form_progress_color");

            base.SetTheme();
        }

        /// <summary>
        /// The update is awaited on a worker thread, so this handler continues only after UpdateBaseData
        /// has finished. cirDown stays disabled for the whole run and is re-enabled only on
        /// failure. On success, UpdateBaseDataCompleted fires before base.BtnOk_Click handles the
        /// OK.
        /// </summary>
        protected override async void BtnOk_Click(object sender, EventArgs e)
        {
            // Disabling the container turns off its child controls while the update runs.
            cirDown.Enabled = false;
            // Task.Run keeps the blocking network wait inside UpdateBaseData off the UI thread.
            // The UI thread therefore stays free to run the progress updates posted with
            // BeginInvoke.
            if (!await Task.Run(() =>
            {
                return UpdateBaseData();
            }))
            {
                // A failed update or a server reset leaves the form open with cirDown usable
                // again.
                cirDown.Enabled = true;
                return;
            }

            // The await resumes on the UI thread, so subscribers are called there, before the base
            // OK handling.
            this.UpdateBaseDataCompleted?.Invoke(sender, e);
            LogLibrary.DebugLoggerWrite("完成基础数据更新，用户 " + CommonBasicData.UserInfo.Name + " 完成基础数据更新");
            base.BtnOk_Click(sender, e);
        }

        private void UpdateBaseDataSetForm_Load(object sender, EventArgs e)
        {
            // Removing the handler before adding it means a repeated Load still leaves exactly one
            // subscription for this form.
            ServerDataReceive.ServerBaseDataUpdateProgressChanged -= ServerDataReceive_ServerBaseDataUpdateProgressChanged;
            ServerDataReceive.ServerBaseDataUpdateProgressChanged += ServerDataReceive_ServerBaseDataUpdateProgressChanged;
        }

        private void ServerDataReceive_ServerBaseDataUpdateProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The progress event may arrive on any thread, so it is re-posted to the UI thread and
            // this call returns.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => ServerDataReceive_ServerBaseDataUpdateProgressChanged(sender, e)));
                return;
            }
            // Scales the server's percent into 0 to 90 with integer division. Example: 50 gives
            // 45, 33 gives 29 and 100 gives 90. The bar's maximum is 100.
            int progress = (90 * e.ProgressPercentage) / 100;
            // The label is UserState followed directly by the scaled value and %, for example
            // "X45%".
            progressBarControl.SetProgress(progress, string.Format("{0}{1}%", e.UserState, progress));
        }

        private void ChkAll_Click(object sender, EventArgs e)
        {
            // Clears the other box whatever state this one ended in. After a click both boxes may
            // be unchecked, but they are never both checked.
            if (chkIncremental.IsChecked)
            {
                chkIncremental.IsChecked = false;
            }
        }

        private void ChkIncremental_Click(object sender, EventArgs e)
        {
            if (chkAll.IsChecked)
            {
                chkAll.IsChecked = false;
            }
        }

        /// <summary>
        /// Raised from BtnOk_Click only after UpdateBaseData returns true.
        /// </summary>
        public event EventHandler UpdateBaseDataCompleted;

        /// <summary>
        /// 更新基础数据
        /// </summary>
        /// <returns></returns>
        private bool UpdateBaseData()
        {
            var posInfo = CommonBasicData.PosBindInfo;
            // The request carries the bound terminal's identity, copied from
            // CommonBasicData.PosBindInfo.
            var para = new BindInfoRequest()
            {
                TenantId = posInfo.TenantId,
                StoreId = posInfo.StoreId,
                MachineMac = posInfo.MachineMac,
                MachineName = posInfo.MachineName,
                ClientPosBindId = posInfo.Id
            };

            // When there is no bind time, DateTime.MinValue is sent, formatted as 0001-01-01
            // 00:00:00.
            string bindTime = DateTime.MinValue.ToString("yyyy-MM-dd HH:mm:ss");
            if (posInfo.BindTime != null)
            {
                bindTime = posInfo.BindTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // .Result blocks this worker thread until the server answers.
            var tmpResult = IocService.NetworkRequestAsync<ISystemAPI, bool>(NetworkRequestEnum.ServerResetTime, new object[] { para, bindTime }).Result;
            if (tmpResult)
            {
                // The message box and the exit must run on the UI thread, so they go through
                // Invoke. Returning false stops the update before any data is fetched.
                Invoke(new Action(() =>
                {
                    MessageBoxEx.ShowWarning("服务器数据已重建，系统即将重启", "更新数据时检测到服务器已经重建，系统将无法继续运行");
                    Application.Exit();
                }));
                return false;
            }

            // chkAll is read through Invoke because this method runs off the UI thread; its state
            // is passed as the argument to BaseDataHandle.
            var baseData = ServerDataReceive.BaseDataHandle((bool)Invoke(new Func<bool>(() => chkAll.IsChecked)));
            if (baseData == null)
            {
                // A null result ends the update without touching any cache, and the caller
                // re-enables cirDown.
                return false;
            }

            //更新配置缓存
            BaseDataHandle.ServerConfigDataHandle(BaseDataHandle.GetBaseData<List<PosSettingEntity>>(baseData));

            //更新项目基础数据
            BaseDataHandle.ProjectDataHandle(baseData);

            //更新支付方式基础数据
            BaseDataHandle.PaymentWayDataHandle(baseData);

            //更新商品基础数据
            BaseDataHandle.ProductDataHandle(baseData);

            // The four handlers above run in order on this worker thread, first the settings, then
            // projects, payment methods and products.
            return true;
        }
        #endregion
    }
    /// <summary>
    /// 收银系统扩展类
    /// </summary>
    public class SettleAccountBarControl : CommonPanel
    {
        /// <summary>
        /// 获取或设置图标背景色
        /// </summary>
        public Color IconBackColor { get; set; }

        /// <summary>
        /// 收银系统扩展类
        /// </summary>
        public SettleAccountBarControl()
        {
            // The cursor does not change when the mouse enters this panel.
            this.MouseEnterCursorChnange = false;
        }


        /// <summary>
        /// 自绘绘图
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            // Local copies let the hover tints be applied without changing the control's own
            // colour properties.
            var borderColor = this.BorderColor;
            var backColor = this.BackColor;
            var foreColor = this.ForeColor;

            if (this.MouseEnterBackColorChange && _mouseEnter)
            {
                // A real border colour fades to alpha 150 unless ActiveBorderColor is set, which
                // then replaces it. An Empty or Transparent border becomes black at alpha 80, so
                // the hover still shows.
                if (borderColor != Color.Empty && borderColor != Color.Transparent)
                {
                    borderColor = Color.FromArgb(150, BorderColor);
                    if (ActiveBorderColor != Color.Empty)
                    {
                        borderColor = ActiveBorderColor;
                    }
                }
                else
                {
                    borderColor = Color.FromArgb(80, Color.Black);
                }

                // The background follows the same rule as the border, with ActiveBackColor as the
                // override.
                if (backColor != Color.Empty && backColor != Color.Transparent)
                {
                    backColor = Color.FromArgb(150, this.BackColor);
                    if (ActiveBackColor != Color.Empty)
                    {
                        backColor = ActiveBackColor;
                    }
                }
                else
                {
                    backColor = Color.FromArgb(80, Color.Black);
                }

                // The text colour is never faded; it is only replaced by ActiveForeColor when that
                // is set.
                if (foreColor != Color.Empty && foreColor != Color.Transparent)
                {
                    if (ActiveForeColor != Color.Empty)
                    {
                        foreColor = ActiveForeColor;
                    }
                }
            }

            Brush bd = new SolidBrush(borderColor);
            var bdpath = this.RoundPath(new Rectangle(Point.Empty, this.Size), Padding, Radius, RoundPathStyle);
            e.Graphics.FillPath(bd, bdpath);

            // Inset by BorderWidth on every side, so that after the two fills only a ring of
            // border colour is left.
            int borderWidth = BorderWidth;
            Point pt = new Point(borderWidth, borderWidth);
            Size sz = new Size(this.Width - (borderWidth * 2), this.Height - (borderWidth * 2));
            bdpath = this.RoundPath(new Rectangle(pt, sz), Padding, Radius, RoundPathStyle);

            //背景色
            e.Graphics.FillPath(new SolidBrush(backColor), bdpath);

            //图标背景
            pt = new Point(0, 0);
            sz = new Size(30, 20);
            // A 30×20 patch at the top-left, rounded only at its top-left corner, so it follows
            // the panel's own corner.
            bdpath = this.RoundPath(new Rectangle(pt, sz), Padding.Empty, Radius, RoundPathStyleEnum.TopLeft);
            e.Graphics.FillPath(new SolidBrush(IconBackColor), bdpath);

            //图标背景
            pt = new Point(-30, 10);
            sz = new Size(60, 20);
            // A 60×20 pill starting at x −30, so only its right half, x 0 to 30 and y 10 to 30, is
            // drawn. Its radius is 2R − R/3; for example Radius 14 gives 28 − 4 = 24.
            bdpath = this.RoundPath(new Rectangle(pt, sz), Padding.Empty, (Radius * 2) - (Radius / 3), RoundPathStyleEnum.TopRight | RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.BottomRight | RoundPathStyleEnum.BottomLeft);
            e.Graphics.FillPath(new SolidBrush(IconBackColor), bdpath);

            //图像
            if (Icon != null)
            {
                // Centres the icon in the 30-px strip and vertically in the panel: a 16×16 icon in
                // a 40-px-high panel goes to (7,12).
                IconPoint = new Point((30 - Icon.Width) / 2, (this.Height - Icon.Height) / 2);
                e.Graphics.DrawImage(Icon, IconPoint);
            }

            Size txtsz = e.Graphics.MeasureString(TextContent, Font).ToSize();

            //文字位置
            if (AutoGTextPoint)
            {
                // Recentres the text when no position is set or when the text would overflow.
                // Example: an 80-px text at X 50 in a 120-px panel gives 130 > 120, so X becomes
                // 20.
                if (GTextPoint == Point.Empty || GTextPoint.X + txtsz.Width > this.Width)
                {
                    GTextPoint = new Point((this.Width - txtsz.Width) / 2, (this.Height - txtsz.Height) / 2);
                }
            }

            //不留1px的话会变成垂直文字
            if (GTextPoint.X <= 0)
            {
                GTextPoint = new Point(1, GTextPoint.Y);
            }

            //绘制字
            e.Graphics.DrawString(TextContent, Font, new SolidBrush(foreColor), new Rectangle(GTextPoint, this.Size));
        }
    }
}
