/*
 * Makes a flat, borderless button whose checked, pressed and hover backgrounds are transparent, so
 * clicks and hovering leave its look unchanged, and never draws a focus rectangle.
 */
using ZalneVio.Resources;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    public class BaseButton : Button
    {
        public BaseButton() : base()
        {
            FlatStyle = FlatStyle.Flat;
            //设置按钮边框厚度
            FlatAppearance.BorderSize = 0;
            //选中时的背景色
            FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            //鼠标按下时的背景色
            FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            //鼠标移入时的背景色
            FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Returning false keeps the dotted focus rectangle from being drawn, even when the button
        /// has keyboard focus.
        /// </summary>
        protected override bool ShowFocusCues
        {
            get
            {
                return false;
            }
        }
    }
}
