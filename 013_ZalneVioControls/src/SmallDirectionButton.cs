/*
 * Borderless small paging button whose colours and arrow icon come from the small-page theme keys,
 * with the icon chosen by DirectionType each time the theme is applied.
 */
using ZalneVio.CommonLibrary;
using System.Drawing;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 前台快捷页面按钮（例如上一页、下一页图标按钮）
    /// </summary>
    public class SmallDirectionButton : CommonPanel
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
        public SmallDirectionButton()
        {
            this.BackColor = Theme.GetResToColor("theme_samll_page_bgcolor");
            // At construction the border uses the background colour key; SetTheme switches it to
            // the border colour key.
            this.BorderColor = Theme.GetResToColor("theme_samll_page_bgcolor");
            this.BorderWidth = 0;
        }
        #endregion

        #region override SetTheme
        /// <summary>
        /// SetTheme
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_samll_page_bgcolor");
            this.BorderColor = Theme.GetResToColor("theme_samll_page_border_color");
            // IconPoint is cleared before the icon is swapped, so no stored position carries over
            // to the new image.
            this.IconPoint = Point.Empty;
            // The icon follows DirectionType only as of this call, so setting DirectionType later
            // changes nothing until the theme is applied again; values outside the four cases keep
            // the current icon.
            switch (this.DirectionType)
            {
                case CommonEntitys.SmallDirectionTypeEnum.Up:
                    this.Icon = Theme.GetResToImage("icon_samll_page_up");
                    break;
                case CommonEntitys.SmallDirectionTypeEnum.Down:
                    this.Icon = Theme.GetResToImage("icon_samll_page_down");
                    break;
                case CommonEntitys.SmallDirectionTypeEnum.Left:
                    this.Icon = Theme.GetResToImage("icon_samll_page_left");
                    break;
                case CommonEntitys.SmallDirectionTypeEnum.Right:
                    this.Icon = Theme.GetResToImage("icon_samll_page_right");
                    break;
                default:
                    break;
            }
            base.SetTheme();
        }
        #endregion
    }

}
