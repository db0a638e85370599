/*
 * Same keyboard as EnterKeyboardControl, except that the bottom row offers 0, a minus sign and a
 * decimal point.
 */
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 可输入负号和小数点的回车键盘
    /// </summary>
    public class MinusEnterKeyboardControl : EnterKeyboardControl
    {
        /// <summary>
        /// 构造
        /// </summary>
        public MinusEnterKeyboardControl()
        {
            this.InitEvent();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        protected override void InitControl()
        {
            // The array is replaced before the base InitControl runs, so the containers it builds
            // get a minus key where the blank key was.
            _downValues = new string[] { "0", "-", "."};
            base.InitControl();
        }
    }
}
