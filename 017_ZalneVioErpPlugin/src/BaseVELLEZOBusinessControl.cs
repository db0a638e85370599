/*
 * Exiting a business screen runs the base exit and then, if any handler is attached to
 * ControlGoBackEvent, raises it with GoBackModelName as the sender and null event arguments; the
 * base result is returned unchanged.
 */
using ZalneVio.Controls;
using ZalneVio.ErpPlugin;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    public partial class BaseVELLEZOBusinessControl : ZalneVio.Controls.BaseBusinessUserControl
    {
        public BaseVELLEZOBusinessControl()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// Defaults to empty, so handlers receive an empty string when no name is set.
        /// </summary>
        public string GoBackModelName { get; set; } = string.Empty;

        private void InitControl()
        {
        }

        private void InitEvent()
        {
        }

        public event EventHandler ControlGoBackEvent;
        /// <summary>
        /// 退出
        /// </summary>
        /// <returns></returns>
        public override bool ExitBusiness()
        {
            bool massage = base.ExitBusiness();
            // With no subscribers, the exit still proceeds silently.
            if (ControlGoBackEvent != null)
            {
                // 执行返回
                ControlGoBackEvent(GoBackModelName, null);
            }

            return massage;
        }
    }
}
