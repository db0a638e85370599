/*
 * A fixed-size rounded panel that holds one product category. SetData gives it the theme's
 * selected or unselected border, background and text colours according to the category's show
 * flag.
 */
using System.Drawing;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 设备分类选择
    /// </summary>
    public class SetCategoryControl : CommonPanel
    {
        /// <summary>
        /// 分类
        /// </summary>
        public ProductCategoryEntity Category { get; set; }

        public SetCategoryControl()
        {
            Size = new Size(145, 45);
            Radius = 8;
        }

        public void SetData(ProductCategoryEntity category)
        {
            Category = category;
            // A null IsShowCategory is treated like false, so it gets the unselected colours.
            if (category.IsShowCategory.HasValue && category.IsShowCategory.Value == true)
            {
                BorderWidth = 1;
                BorderColor = Theme.GetResToColor("theme_common_button_select_border_color");
                BackColor = Theme.GetResToColor("theme_common_button_select_bgcolor");
                ForeColor = Theme.GetResToColor("theme_common_button_select_font_color");
            }
            else
            {
                BorderWidth = 1;
                BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            }

            // Repaints so the new colours show at once.
            Invalidate();
        }
    }
}
