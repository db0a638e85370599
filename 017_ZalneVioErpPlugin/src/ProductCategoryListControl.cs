/*
 * Shows ErpCategoryEntity items as CommonPanel tiles labelled with CategoryName. Paging and
 * selection come from the base control. This class supplies data through SetDatas, labels each
 * tile, and intercepts clicks on the tile that is already selected.
 */
using System;
using System.Collections.Generic;
using ZalneVio.Controls;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// ERP 开单界面的商品分类列表
    /// 始终选中一项（第一次填充时选中第一项并触发 ContentControlClick）；再次点击已选中的分类时触发 RepeatContentControlClick
    /// </summary>
    public class ProductCategoryListControl : SelectFirstAllDataPagingControl<ErpCategoryEntity>
    {
        /// <summary>
        /// 重复点击当前选中分类事件
        /// </summary>
        public event EventHandler RepeatContentControlClick;

        /// <summary>
        /// 设置分类数据并回到第一页，选中第一项
        /// </summary>
        /// <param name="datas">分类集合</param>
        public void SetDatas(List<ErpCategoryEntity> datas)
        {
            // A null argument becomes an empty list, so paging never reads a null collection.
            _allDatas = datas ?? new List<ErpCategoryEntity>();
            // The old selection is dropped so a tile from the previous data is not treated as
            // selected after the reset.
            CurrentSelectControl = null;
            InitPropertys();
        }

        protected override void SetContentControl(CommonPanel control, ErpCategoryEntity data)
        {
            control.TextContent = data.CategoryName;
            // The label is set before the base call, so the base sees a tile that already shows
            // its text.
            base.SetContentControl(control, data);
        }

        protected override void P_Click(object sender, EventArgs e)
        {
            if (sender == CurrentSelectControl)
            {
                RepeatContentControlClick?.Invoke(sender, e);
                return;
            }
            // Any other tile goes through the normal base selection path.
            base.P_Click(sender, e);
        }
    }
}
