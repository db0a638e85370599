/*
 * A numeric enter keyboard whose bottom row holds 0, 00 and an empty slot in place of the decimal
 * point. The values are replaced before the base InitControl builds the buttons.
 */
using ZalneVio.CommonEntitys;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 没有小数点的回车数据输入键盘
    /// </summary>
    public class NotDotEnterKeyboardControl : EnterKeyboardControl
    {
        #region Ctor

        public NotDotEnterKeyboardControl()
        {
            InitEvent();
        }

        #endregion

        #region Init Control

        private void InitEvent()
        {

        }

        protected override void InitControl()
        {
            this._downValues = new string[] { "0", "00", string.Empty };

            base.InitControl();
        }

        #endregion
    }
}
