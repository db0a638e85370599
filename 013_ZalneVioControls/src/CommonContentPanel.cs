/*
 * Content-area panel that turns off the mouse-enter cursor change and, whenever the theme is
 * applied, takes its background from the content colour key before the base theme logic runs.
 */
namespace ZalneVio.Controls
{
    /// <summary>
    /// 前台页面基础组件
    /// </summary>
    public class CommonContentPanel : CommonPanel
    {
        #region 构造函数
        public CommonContentPanel()
        {
            this.MouseEnterCursorChnange = false;
        }
        #endregion

        #region override SetTheme
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            base.SetTheme();
        }
        #endregion
    }

}
