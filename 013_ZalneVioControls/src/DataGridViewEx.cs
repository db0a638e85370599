/*
 * Themed grid: SetTheme keeps the theme in _theme and maps named color resources onto the
 * background, header, normal rows, alternating rows and selection.
 */
using ZalneVio.CommonEntitys;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Resources;
using ZalneVio.CommonLibrary;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 数据列表
    /// </summary>
    public class DataGridViewEx : BaseDataGridView
    {
        #region #方法

        /// <summary>
        /// 样式处理
        /// </summary>
        public override void SetTheme(ITheme theme)
        {

            _theme = theme;

            //背景颜色
            this.BackgroundColor = _theme.GetResToColor("theme_common_datagridview_bgcolor");

            //表头背景和颜色
            this.ColumnHeadersDefaultCellStyle.BackColor = _theme.GetResToColor("theme_common_datagridview_head_bgcolor");
            // These header colors show because BaseDataGridView turns header visual styles off.
            this.ColumnHeadersDefaultCellStyle.ForeColor = _theme.GetResToColor("theme_common_datagridview_head_font_color");

            //内容样式
            this.RowsDefaultCellStyle.ForeColor = _theme.GetResToColor("theme_common_datagridview_content_font_color");
            // RowsDefaultCellStyle outranks the DefaultCellStyle colors set in BaseDataGridView,
            // and AlternatingRowsDefaultCellStyle below outranks it on every second row.
            this.RowsDefaultCellStyle.BackColor = _theme.GetResToColor("theme_common_datagridview_content_dou_bgcolor");
            //间隔行样式
            this.AlternatingRowsDefaultCellStyle.ForeColor = _theme.GetResToColor("theme_common_datagridview_content_font_color");
            this.AlternatingRowsDefaultCellStyle.BackColor = _theme.GetResToColor("theme_common_datagridview_content_sig_bgcolor");

            this.RowsDefaultCellStyle.SelectionForeColor = _theme.GetResToColor("theme_common_datagridview_content_font_color");
            // Selection colors are set only on RowsDefaultCellStyle; the alternating style sets
            // none of its own.
            this.RowsDefaultCellStyle.SelectionBackColor = _theme.GetResToColor("theme_common_datagridview_content_select_bgcolor");
        }
        #endregion
    }
}
