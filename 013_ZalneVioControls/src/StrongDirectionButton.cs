/*
 * Large paging button that swaps between the leave and enter variants of its icon as the mouse
 * leaves and enters, repainting after each swap. Only the Up and Down directions have icons here;
 * for any other DirectionType these handlers leave Icon untouched. SetTheme sets the background
 * and restores the leave icon.
 */
using System;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 前台大页面按钮（例如上一页、下一页图标按钮）  （带设置按钮鼠标悬停时状态）
    /// </summary>
    public class StrongDirectionButton : CommonPanel
    {

        #region 属性
        /// <summary>
        /// 按钮类型（指示：上一页 或 下一页）
        /// </summary>
        public CommonEntitys.SmallDirectionTypeEnum DirectionType { get; set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public StrongDirectionButton()
        {
            this.InitControl();
            this.InitEvent();
        }
        #endregion

        #region OnLoad控件
        /// <summary>
        /// InitComponent
        /// </summary>
        private void InitControl()
        {
        }

        #endregion

        #region link上一页、下一页事件
        /// <summary>
        /// InitEvent
        /// </summary>
        private void InitEvent()
        {
            this.MouseEnter += this.StrongDirectionButton_MouseEnter;
            this.MouseLeave += this.StrongDirectionButton_MouseLeave;
        }
        #endregion

        #region override SetTheme
        /// <summary>
        /// SetTheme
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_common_strongdirectionbutton_bgcolor");
            // Applying the theme always restores the leave-state icon, even if the mouse is over
            // the button at that moment.
            switch (this.DirectionType)
            {
                case CommonEntitys.SmallDirectionTypeEnum.Up:
                    this.Icon = Theme.GetResToImage("icon_solid_page_up_leave");
                    break;
                case CommonEntitys.SmallDirectionTypeEnum.Down:
                    this.Icon = Theme.GetResToImage("icon_solid_page_down_leave");
                    break;
            }
            base.SetTheme();
        }
        #endregion

        #region 事件 鼠标悬停、离开时改变图片
        /// <summary>
        /// StrongDirectionButton_MouseEnter
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void StrongDirectionButton_MouseEnter(object sender, EventArgs e)
        {
            // Each enter loads the image from the theme again instead of keeping it from an
            // earlier call.
            switch (this.DirectionType)
            {
                case CommonEntitys.SmallDirectionTypeEnum.Up:
                    this.Icon = Theme.GetResToImage("icon_solid_page_up_enter");
                    break;
                case CommonEntitys.SmallDirectionTypeEnum.Down:
                    this.Icon = Theme.GetResToImage("icon_solid_page_down_enter");
                    break;
            }
            // Repaints at once so the new icon shows while the mouse is still over the button.
            this.Invalidate();
        }

        /// <summary>
        /// StrongDirectionButton_MouseLeave
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void StrongDirectionButton_MouseLeave(object sender, EventArgs e)
        {
            // Mirrors the enter handler with the leave images, returning the icon to the state
            // SetTheme sets.
            switch (this.DirectionType)
            {
                case CommonEntitys.SmallDirectionTypeEnum.Up:
                    this.Icon = Theme.GetResToImage("icon_solid_page_up_leave");
                    break;
                case CommonEntitys.SmallDirectionTypeEnum.Down:
                    this.Icon = Theme.GetResToImage("icon_solid_page_down_leave");
                    break;
            }
            this.Invalidate();
        }
        #endregion
    }

}
