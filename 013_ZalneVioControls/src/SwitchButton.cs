/*
 * Toggle control that flips IsSwitch on every click and then raises SwitchChanged. Each paint
 * picks one of two network icons by state, shrinks it for short controls and right-aligns it. When
 * AutoGTextPoint is on, it also places the caption just left of the icon, and then the base
 * painting draws them.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Resources;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 开关按钮
    /// </summary>
    public class SwitchButton : CommonPanel
    {
        #region 属性
        private bool _isSwitch;//开关状态
        /// <summary>
        /// 开关状态
        /// </summary>
        public bool IsSwitch
        {
            get
            {
                return this._isSwitch;
            }

            set
            {
                // Assigning the current value does nothing, so repaints happen only on a real
                // change.
                if (this._isSwitch != value)
                {
                    this._isSwitch = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 开关状态按键状态改变事件
        /// </summary>
        public event EventHandler SwitchChanged;

        #endregion

        #region 构造函数

        /// <summary>
        /// SwitchButton
        /// </summary>
        public SwitchButton()
        {
            this.InitControl();
            this.InitEvent();
        }
        #endregion

        #region override OnLoad

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The default height is 46, the same value below which painting shrinks the icon.
            this.Size = new Size(82, 46);
        }

        #endregion

        #region 绑定事件

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Click += this.SwitchButton_Click;
        }

        #endregion

        #region override SetTheme

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            this.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            this.Icon = Theme.GetResToImage("icon_network_off");
            base.SetTheme();
        }
        #endregion

        #region ovveride OnChildPaint

        /// <summary>
        /// OnChildPaint(绘制控件子元素)
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            // The icon is reloaded on every paint, so the image follows IsSwitch without separate
            // bookkeeping and overrides the icon SetTheme set.
            this.Icon = Theme.GetResToImage("icon_network_off");
            if (this.IsSwitch)
            {
                this.Icon = Theme.GetResToImage("icon_network_no");
            }
            if (this.Height < 46)
            {
                // For heights under 46 the icon is resized proportionally into an 80 by Height
                // box.
                this.Icon = this.Icon.ProportionallyResizeImage(new Size(80, this.Height));
            }
            // The icon sits 2 pixels from the right edge and is centred vertically.
            this.IconPoint = new Point(this.Width - this.Icon.Width - 2, (this.Height - this.Icon.Height) / 2);
            if (AutoGTextPoint)
            {
                Size grFontSize = e.Graphics.MeasureString(this.TextContent, this.Font).ToSize();
                // The caption ends 10 pixels left of the icon; e.g. an icon at X 40 and a 25-wide
                // text give X = 5.
                this.GTextPoint = new Point(IconPoint.X - grFontSize.Width - 10, (this.Height - grFontSize.Height) / 2);
            }
            base.OnChildPaint(e);
        }

        #endregion

        #region 切换状态

        /// <summary>
        /// 按下按钮切换开关状态
        /// </summary>
        /// <param name="sender">传入的对象</param>
        /// <param name="e">事件参数</param>
        private void SwitchButton_Click(object sender, EventArgs e)
        {
            this.IsSwitch = !this.IsSwitch;
            // The event is raised after the state change, with the click's sender, so handlers
            // read the new IsSwitch.
            this.SwitchChanged?.Invoke(sender, e);
        }

        #endregion
    }

}
