/*
 * Base for buttons tied to a keyboard shortcut. It finds a shortcut entity in the global shortcut
 * list by ShortcutsKeyId and turns it into display text. When the caption plus shortcut would run
 * past the button's right edge, MouseHover shows the combined text as a tooltip, and MouseLeave
 * hides it.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 快捷按钮  带快捷键标记
    /// </summary>
    public class ShortcutsButton : CommonPanel
    {
        #region 属性

        /// <summary>
        /// 快捷键ID
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public string ShortcutsKeyId { get; set; }

        /// <summary>
        /// 快捷键
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public KeyboardShortcutEntity Shortcuts { get; set; }

        /// <summary>
        /// 快捷键文本
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public string ShortcutsString { get; set; }


        #endregion

        #region 构造函数

        /// <summary>
        /// 声明构造函数
        /// </summary>
        public ShortcutsButton()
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
        }
        #endregion

        #region 绑定事件

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.MouseHover += this.ShortcutsButton_MouseHover;
            this.MouseLeave += this.ShortcutsButton_MouseLeave;
        }

        /// <summary>
        /// 如果文本超出按钮，气泡提示
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void ShortcutsButton_MouseHover(object sender, EventArgs e)
        {
            // No tooltip appears while no shortcut entity is resolved, even if the plain caption
            // overflows.
            if (Shortcuts != null)
            {
                string grText = TextContent;
                string grStr = GetShortcutsString();
                if (!string.IsNullOrWhiteSpace(grStr))
                {
                    grText = grText + "(" + grStr + ")";
                }
                Size size = this.CreateGraphics().MeasureString(grText, this.Font).ToSize();

                //计算当前文本需要占宽度是否超过按钮可用宽度
                if ((this.GTextPoint.X + size.Width) > this.Width)
                {

                    this._toolTip.Show(grText, this, new Point(this.Width, this.Height - 20));
                }
            }


        }

        private void ShortcutsButton_MouseLeave(object sender, EventArgs e)
        {
            this._toolTip.Hide(this);
        }

        #endregion

        #region GetShortcutsString
        /// <summary>
        /// 获取快捷键文本
        /// </summary>
        /// <returns>快捷键文本</returns>
        public string GetShortcutsString()
        {
            // The lookup runs only while Shortcuts is null. Once found, the entity is kept, so a
            // later change to ShortcutsKeyId has no effect until Shortcuts is cleared. When no
            // entry's MethodLocation matches, Find returns null and the lookup is tried again on
            // the next call.
            if (Shortcuts == null)
            {
                Shortcuts = CommonKeyboards.KeyboardShortcuts.Find(k => k.MethodLocation.Equals(this.ShortcutsKeyId));
            }
            // A shortcut without a NewKey yields an empty string; otherwise formatting is handed
            // to the overload that takes the entity.
            if (Shortcuts != null && !string.IsNullOrWhiteSpace(Shortcuts.NewKey))
            {
                return GetShortcutsString(Shortcuts);
            }
            else
            {
                return string.Empty;
            }

        }
        #endregion
    }

}
