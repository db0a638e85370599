/*
 * Top bar panel that disables MouseEnterCursorChnange and, on theming, uses the top-bar background
 * and font color resources before deferring to CommonPanel.SetTheme.
 */
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.CommonEntitys;
using ZalneVio.Resources;


namespace ZalneVio.Controls
{
    public class CommonTopPanel : CommonPanel
    {
        #region #属性

        #endregion

        #region 构造方法

        public CommonTopPanel():
            base()
        {
            MouseEnterCursorChnange = false;

        }

        #endregion
        #region 方法

        protected override void SetTheme()
        {
            BackColor = Theme.GetResToColor("theme_common_topbar_bgcolor");
            ForeColor = Theme.GetResToColor("theme_common_topbar_font_color");

            base.SetTheme();
        }
        #endregion

        #region 事件


        #endregion
    }
}
