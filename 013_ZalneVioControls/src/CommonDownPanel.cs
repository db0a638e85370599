/*
 * Panel that turns off the mouse-enter cursor change and, whenever the theme is applied, takes its
 * background from the down-panel colour key before the base logic runs.
 */
namespace ZalneVio.Controls
{
    /// <summary>
    /// 前台页面基础组件
    /// </summary>
    public class CommonDownPanel : CommonPanel
    {
        #region 构造函数
        public CommonDownPanel()
        {
            this.MouseEnterCursorChnange = false;
        }
        #endregion

        #region override SetTheme
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_common_down_bgcolor");
            base.SetTheme();
        }
        #endregion

    }

}
