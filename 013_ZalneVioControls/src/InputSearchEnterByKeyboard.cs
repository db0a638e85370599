/*
 * Extends the search text box with a switchable input-mode icon at the left, driven by the
 * serial-number flag in the server configuration. When the flag is on, the icon image follows
 * InputControlType, and a left click inside the icon's bounds raises SwitchInputTypeClick. The
 * cursor turns to a hand over the icon whether or not the flag is set. Clicking the keyboard icon
 * does not open the keyboard dialog; it only raises InputKeyboardClick.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 扫码模式
    /// </summary>
    public class InputSearchEnterByKeyboard : InputSearchTextBox
    {


        public string InputControlType { get; set; }

        [Description("单号输入模式图标按钮点击"), Category("接地气的集合")]
        public event EventHandler SwitchInputTypeClick;

        [Description("单号输入模式图标按钮点击"), Category("接地气的集合")]
        public event EventHandler InputKeyboardClick;

        public InputSearchEnterByKeyboard()
        {
            // The base constructor already placed the icon with offset 9. This resets the offset
            // and IconPoint, and the base OnChildPaint keeps re-centring the icon vertically from
            // IconPointXOffset.
            if (CommonBasicData.ServerConfig.IsEnableSerialNumber)
            {
                IconPointXOffset = 2;
            }
            else
            {
                IconPointXOffset = 6;
            }
            IconPoint = new Point(IconPointXOffset, 9);
            this.MouseMove += InputSearchEnterByKeyboard_MouseMove;
            this.MouseClick += InputSearchEnterByKeyboard_MouseClick;
        }

        protected override void SetTheme()
        {
            base.SetTheme();
            // Runs after base.SetTheme so these images replace the search icon it loads; with the
            // flag off that icon stays.
            if (CommonBasicData.ServerConfig.IsEnableSerialNumber)
            {
                if (InputControlType == "SerialNumber")
                {
                    Icon = Theme.GetResToImage("icon_switch_serialnumber");
                }
                else
                {
                    Icon = Theme.GetResToImage("icon_switch_scan");
                }
            }
        }
        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);
        }
        protected override void KeyboardIcon_Click(object sender, EventArgs e)
        {
            // Replaces the base dialog handling entirely, including its read-only check; the
            // sender passed on is this control.
            InputKeyboardClick?.Invoke(this, e);
        }
        private void InputSearchEnterByKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            Point iconStartPoint = new Point(this.IconPoint.X, this.IconPoint.Y);
            Point iconEndPoint = new Point(this.IconPoint.X + Icon.Width, this.IconPoint.Y + Icon.Height);
            // Inclusive hit test against the icon rectangle. With IconPoint (2, 9) and a 22 by 22
            // icon, x from 2 to 24 and y from 9 to 31 count as hits.
            if (e.X >= iconStartPoint.X && e.X <= iconEndPoint.X && e.Y >= iconStartPoint.Y && e.Y <= iconEndPoint.Y)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void InputSearchEnterByKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && CommonBasicData.ServerConfig.IsEnableSerialNumber)
            {
                Point iconStartPoint = new Point(this.IconPoint.X, this.IconPoint.Y);
                Point iconEndPoint = new Point(this.IconPoint.X + Icon.Width, this.IconPoint.Y + Icon.Height);
                if (e.X >= iconStartPoint.X && e.X <= iconEndPoint.X && e.Y >= iconStartPoint.Y && e.Y <= iconEndPoint.Y)
                {
                    // Raised with null event args, so handlers must not read them.
                    SwitchInputTypeClick?.Invoke(this, null);
                }
            }
        }
    }
}
