/*
 * Grid variant for a totals row: SetTheme keeps the theme, sets the totals background and places
 * the selection colors on RowTemplate.
 */
using ZalneVio.Resources;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 商品数据列表_合计样式
    /// </summary>
   public class DataGridViewTotalEx : BaseDataGridView
    {

        

        /// <summary>
        /// 界面主题设置
        /// </summary>
        /// <param name="theme">主题</param>
        public override void SetTheme(ITheme theme)
        {
            _theme = theme;

            //背景颜色
            this.BackgroundColor = _theme.GetResToColor("theme_common_datagridview_total_bgcolor");

            // RowTemplate styles apply to rows created after this call, so rows already in the
            // grid keep their earlier selection colors.
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = _theme.GetResToColor("theme_common_datagridview_total_content_bgcolor");
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = _theme.GetResToColor("theme_common_datagridview_total_content_font_color");
        }
    }
}
