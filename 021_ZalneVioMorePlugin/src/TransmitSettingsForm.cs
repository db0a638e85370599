/*
 * Shows three toggle options (filter abnormal data, auto-generate PLU code, auto-generate balance
 * code) and reports each change to the owner. Each toggle's change handler hides the form, then
 * raises a matching public event with the toggle's sender and arguments passed on unchanged. The
 * layout sets the OK button invisible, so the owner learns of choices only through these events.
 */
using System;
using System.Windows.Forms;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.IOSerialDevice;
namespace ZalneVio.MorePlugin
{
    /// 传称设置窗口
    public partial class TransmitSettingsForm : ContentForm
    {
        #region 构造、初始化函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TransmitSettingsForm()
        {
            // Must run before InitEvent, since it creates the three toggles that InitEvent
            // subscribes to.
            InitializeComponent();

            //初始化控件
            InitControl();
            //初始化事件
            InitEvent();
        }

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
            // Each toggle gets its own handler, so the owner can tell which option changed by the
            // event it subscribed to.
            this.chkFilteredData.IsCheckedChanged += new System.EventHandler(this.ChkFilteredData_IsCheckedChanged);
            this.chkAutoPlu.IsCheckedChanged += new System.EventHandler(this.ChkAutoPlu_IsCheckedChanged);
            this.chkAutoBalanceCode.IsCheckedChanged += new System.EventHandler(this.ChkAutoBalanceCode_IsCheckedChanged);
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 过滤异常数据选项改变事件
        /// </summary>
        public event EventHandler FilteredDataCheckedChanged;

        /// <summary>
        /// 自动生成PLU码选项改变事件
        /// </summary>
        public event EventHandler PluCheckedChanged;

        /// <summary>
        /// 自动生成称内码选项改变事件
        /// </summary>
        public event EventHandler BalanceCodeCheckedChanged;

        /// <summary>
        /// 过滤异常数据选项改变
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void ChkFilteredData_IsCheckedChanged(object sender, EventArgs e)
        {
            // The form hides on every change, even when nobody subscribes to the event.
            this.Hide();
            // With no subscribers the change is dropped; the form stays hidden.
            if (this.FilteredDataCheckedChanged != null)
            {
                this.FilteredDataCheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// 自动生成PLU码选项改变
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void ChkAutoPlu_IsCheckedChanged(object sender, EventArgs e)
        {
            // The same hide-then-notify order as the filter option.
            this.Hide();
            if (this.PluCheckedChanged != null)
            {
                this.PluCheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// 自动生成称内码选项改变
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void ChkAutoBalanceCode_IsCheckedChanged(object sender, EventArgs e)
        {
            // The same hide-then-notify order as the other two options.
            this.Hide();
            if (this.BalanceCodeCheckedChanged != null)
            {
                this.BalanceCodeCheckedChanged(sender, e);
            }
        }

        #endregion
    }
}
