/*
 * Pages quick quantity-change options as a vertical list of 115x40 buttons. SetDatas replaces the
 * data and rebuilds the pages. SetContentControl gives each button the option's name and the
 * common button colours before base styling runs.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 快捷修改数量分页控件
    /// </summary>
    public class UpdateQtyDataPagingControl : AllDataPagingControl<QuickUpdateQtyInfoEntity>
    {
        public UpdateQtyDataPagingControl()
        {
            // Vertical paging, unlike the remark control's horizontal-and-vertical grid.
            this.ContentPagingType = ContentPagingTypeEnum.Vertical;
            this.ContentControlSize = new Size(115, 40);
            this.ContentPagingPadding = new Padding(0, 0, 10, 10);
        }

        protected override void SetContentControl(CommonPanel control, QuickUpdateQtyInfoEntity data)
        {
            #region 设置显示样式
            // The option is stored in Tag so click handling can get back the
            // QuickUpdateQtyInfoEntity behind the button.
            control.Tag = data;
            control.GTextPoint = Point.Empty;
            control.TextContent = data.Name;
            control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            control.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            control.BorderWidth = 1;
            control.ActiveBorderColor = Theme.GetResToColor("theme_active_color"); //鼠标覆盖时边框颜色也跟随主题颜色
            #endregion

            // The base call runs after the theme colours are set, so it works with the final
            // styling.
            base.SetContentControl(control, data);
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="datas"></param>
        public void SetDatas(List<QuickUpdateQtyInfoEntity> datas)
        {
            // Replaces the whole list and rebuilds the pages through InitPropertys.
            this._allDatas = datas;
            this.InitPropertys();
        }
    }
}
