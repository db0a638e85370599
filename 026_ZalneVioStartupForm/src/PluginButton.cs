/*
 * Turns a ShortcutsButton into a button bound to an IPlugin. The button has a checked state that a
 * click switches on. The checked state picks the foreground colour and whether the plugin's
 * selected or default icon is painted. OnChildPaint centres the icon and caption and adds the
 * shortcut key text in parentheses below them. RefreshControl makes the button 20 pixels taller or
 * shorter when the shortcut text appears or disappears. Nothing here unchecks other buttons; that
 * is left to whoever handles CheckedChanged.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.StartupForm
{
    /// <summary>
    /// 插件工具按钮
    /// </summary>
    public class PluginButton : ShortcutsButton
    {
        #region 变量定义
        /// <summary>
        /// 是否选中
        /// </summary>
        private bool _checked = false;
        #endregion

        #region 自定义属性
        /// <summary>
        /// 扩展按钮绑定菜单
        /// </summary>
        public IPlugin Plugin { get; set; }
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool Checked
        {
            get { return _checked; }
            set
            {
                // Acts only on a real change. It resets to the default colour and then switches to
                // the active colour if the new state is checked.
                if (_checked != value)
                {
                    this.ForeColor = Theme.GetResToColor("theme_mainform_leftbar_font_def_color");

                    _checked = value;
                    if (_checked)
                    {
                        this.ForeColor = Theme.GetResToColor("theme_mainform_leftbar_font_act_color");

                        // The event fires only on the change from unchecked to checked, and the
                        // EventArgs it passes is null. Unchecking raises nothing.
                        if (CheckedChanged != null)
                            CheckedChanged(this, null);
                    }
                }

                // Repaints even when the value did not change.
                this.Invalidate();
            }
        }
        #endregion

        #region 事件定义
        /// <summary>
        /// 选中改变事件
        /// </summary>
        public event EventHandler CheckedChanged;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public PluginButton()
        {
            InitControl();
            InitEvent();
        }
        #endregion

        #region 初始
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.MouseEnterBackColorChange = true;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // A click only ever sets Checked to true. Clicking a button that is already checked
            // changes nothing and raises no event.
            this.Click += (sender, e) => { Checked = true; };
        }
        #endregion

        #region 样式设置
        /// <summary>
        /// 加载主题样式
        /// </summary>
        protected override void SetTheme()
        {
            this.ForeColor = Theme.GetResToColor("theme_mainform_leftbar_font_def_color");
            // Uses the field rather than the property, so reapplying the theme never raises
            // CheckedChanged.
            if (_checked)
            {
                this.ForeColor = Theme.GetResToColor("theme_mainform_leftbar_font_act_color");
            }

            base.SetTheme();
        }
        #endregion

        #region 重绘事件
        /// <summary>
        /// 子绘画
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            // Unless both Plugin and Shortcuts are set, nothing is drawn here, including
            // base.OnChildPaint.
            if (!ReferenceEquals(Plugin, null) && !ReferenceEquals(Shortcuts, null))
            {
                if (Checked)
                {
                    Icon = Plugin.PluginInfo.SelectedIcon;
                }
                else
                {
                    Icon = Plugin.PluginInfo.DefaultIcon;
                }
                // The icon is centred horizontally, 3 pixels from the top, and the caption starts
                // 8 pixels below the icon's height.
                this.IconPoint = new Point((this.Width - base.Icon.Width) / 2, 3);

                Size size = e.Graphics.MeasureString(base.TextContent, this.Font).ToSize();
                this.GTextPoint = new Point((this.Width - size.Width) / 2, base.Icon.Height + 8);

                base.OnChildPaint(e);

                if (!string.IsNullOrWhiteSpace(ShortcutsString))
                {
                    string tipText = "(" + ShortcutsString + ")";

                    size = e.Graphics.MeasureString(tipText, this.Font).ToSize();
                    // The shortcut line goes just under the caption. If the text is wider than the
                    // button, the negative x is clamped to 1 so it starts at the left edge.
                    Point point = new Point((this.Width - size.Width) / 2, this.GTextPoint.Y + size.Height - 3);
                    if (point.X <= 0)
                        point.X = 1;

                    e.Graphics.DrawString(tipText, this.Font, new SolidBrush(this.ForeColor), point);
                }
            }
        }
        #endregion

        #region 自定义函数方法
        /// <summary>
        /// 刷新控件
        /// </summary>
        public override void RefreshControl()
        {
            // 刷新按钮文字...
            string shortcutsStr = GetShortcutsString();
            // The new shortcut string is compared with the stored ShortcutsString before it is
            // overwritten. The height changes only on a transition: empty to "F5" adds 20, "F5" to
            // empty removes 20, and "F5" to "F6" leaves it unchanged.
            if (string.IsNullOrWhiteSpace(shortcutsStr))
            {
                // 缩小按钮
                if (!string.IsNullOrWhiteSpace(ShortcutsString))
                {
                    this.Size = new Size(this.Width, this.Height - 20);
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(ShortcutsString))
                {
                    // 放大按钮
                    this.Size = new Size(this.Width, this.Height + 20);
                }
            }

            // Stored only after the size check, which needs the old value.
            ShortcutsString = shortcutsStr;
            if (!ReferenceEquals(Shortcuts, null))
            {
                // The caption is taken from the bound shortcut's ControlText only when a shortcut
                // is set. Otherwise the previous TextContent stays.
                TextContent = Shortcuts.ControlText;
            }
        }
        #endregion
    }

}
