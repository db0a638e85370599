/*
 * Title bar panel that turns off MouseEnterCursorChnange and, when themed, takes its background
 * from the grid-header color resource and its text from the common title color before
 * CommonPanel's own theming runs.
 */
using ZalneVio.Controls;
using ZalneVio.Resources;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 商品列表标题栏
    /// </summary>
    public class CommonConfigTitlePanel : CommonPanel
    {
        #region #属性
        #endregion

        #region 构造方法

        public CommonConfigTitlePanel() :
            base()
        {
            MouseEnterCursorChnange = false;
         
        }
        #endregion

        #region #方法

        protected override void SetTheme()
        {
            BackColor = Theme.GetResToColor("theme_common_datagridview_head_bgcolor");
            ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            base.SetTheme();
        }
        #endregion
    }
}
