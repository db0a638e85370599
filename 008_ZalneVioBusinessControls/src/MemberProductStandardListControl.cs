/*
 * Product standard grid for frequent-purchase, quick-product and AI-result tiles. It uses a fixed
 * tile size and fills every grid cell, because paging is done by its container.
 */
using System.Drawing;

namespace ZalneVio.BusinessControls
{
    /// <summary>
    /// 会员常购、快捷商品、AI识别结果的商品规格列表
    /// 不带翻页按钮，由所在控件翻页
    /// </summary>
    public class MemberProductStandardListControl : BaseProductStandardListControl
    {
        /// <summary>
        /// 商品按钮默认大小
        /// </summary>
        protected override void SetChildControlSize()
        {
            ContentControlSize = new Size(155, 115);
        }

        /// <summary>
        /// 按默认大小排满，不留翻页按钮的格
        /// </summary>
        protected override Size GetChildControlAutoSize(out int colCount, out int rowCount)
        {
            Size controlSize = GetFitChildControlSize(out colCount, out rowCount);
            // Each page holds every cell of the grid. For example, 4 columns by 3 rows gives 12
            // tiles per page.
            PageCount = colCount * rowCount;
            return controlSize;
        }
    }
}
