/*
 * Title bar panel with MouseEnterCursorChnange off; its SetTheme reads the title background and
 * font colors from Theme resources, then calls the CommonPanel theming.
 */
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.Resources;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 商品列表标题栏
    /// </summary>
    public class CommonTitlePanel : CommonPanel
    {
        #region #属性
        #endregion

        #region 构造方法

        public CommonTitlePanel() :
            base()
        {
            MouseEnterCursorChnange = false;
         
        }
        #endregion

        #region #方法

        protected override void SetTheme()
        {
            BackColor = Theme.GetResToColor("theme_common_title_bgcolor");
            ForeColor = Theme.GetResToColor("theme_common_title_font_color");
            // The base theming runs after both colors are assigned.
            base.SetTheme();
        }
        #endregion
    }
}
