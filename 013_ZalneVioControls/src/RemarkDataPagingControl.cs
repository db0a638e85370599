/*
 * Pages quick-remark buttons in a grid and lets the user toggle several of them on and off.
 * SetDatas replaces the data and rebuilds the pages. Each page button is styled by
 * SetContentControl, and P_Click toggles the remark in SelectRemarks and restyles just that
 * button. Selection is matched by Id, so a remark stays highlighted when its button is rebuilt on
 * another page.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 快捷备注分页控件
    /// </summary>
    public class RemarkDataPagingControl : AllDataPagingControl<QuickRemarkEntity>
    {
        /// <summary>
        /// The selection lives outside the paged buttons and is matched by Id, so it survives
        /// paging and rebuilding. Callers may preassign it to preselect remarks.
        /// </summary>
        public List<QuickRemarkEntity> SelectRemarks { get; set; } = new List<QuickRemarkEntity>();

        public RemarkDataPagingControl()
        {
            this.ContentPagingType = ContentPagingTypeEnum.HorizontalVertical;
            this.ContentControlSize = new Size(115, 40);
            this.ContentPagingPadding = new Padding(0, 0, 10, 10);
        }

        protected override void SetContentControl(CommonPanel control, QuickRemarkEntity data)
        {
            #region 设置显示样式
            // The remark is stored in Tag because P_Click reads it back from there to find which
            // remark was clicked.
            control.Tag = data;
            control.GTextPoint = Point.Empty;
            control.TextContent = data.RemarkContent;
            control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            control.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            control.BorderWidth = 1;
            // A remark already in SelectRemarks gets the selected colours and a 2px border instead
            // of the normal 1px style.
            QuickRemarkEntity selectRemark = SelectRemarks.Find(r => r.Id == data.Id);
            if (selectRemark != null)
            {
                control.BackColor = Theme.GetResToColor("theme_common_button_select_bgcolor");
                control.ForeColor = Theme.GetResToColor("theme_common_button_select_font_color");
                control.BorderColor = Theme.GetResToColor("theme_common_button_select_border_color");
                control.BorderWidth = 2;
            }
            control.ActiveBorderColor = Theme.GetResToColor("theme_active_color"); //鼠标覆盖时边框颜色也跟随主题颜色
            #endregion

            // The base call runs after styling, so it sees the final colours and text.
            base.SetContentControl(control, data);
        }

        protected override void P_Click(object sender, EventArgs e)
        {
            // The sender is assumed to be a CommonPanel whose Tag holds a QuickRemarkEntity, as
            // set in SetContentControl.
            CommonPanel ctr = sender as CommonPanel;
            QuickRemarkEntity data = ctr.Tag as QuickRemarkEntity;
            QuickRemarkEntity selectRemark = SelectRemarks.Find(r => r.Id == data.Id);
            // Toggles the selection: an unselected remark is added and highlighted, and a selected
            // one is removed and given the normal style back.
            if (selectRemark == null)
            {
                SelectRemarks.Add(data);

                ctr.BackColor = Theme.GetResToColor("theme_common_button_select_bgcolor");
                ctr.ForeColor = Theme.GetResToColor("theme_common_button_select_font_color");
                ctr.BorderColor = Theme.GetResToColor("theme_common_button_select_border_color");
                ctr.BorderWidth = 2;
            }
            else
            {
                //移除商品上已经选中的快捷备注
                SelectRemarks.Remove(selectRemark);
                ctr.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                ctr.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                ctr.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                ctr.BorderWidth = 1;
            }
            // The colour changes alone do not trigger a repaint here, so the button is invalidated
            // to show its new state.
            ctr.Invalidate();
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="datas"></param>
        public void SetDatas(List<QuickRemarkEntity> datas)
        {
            // Replaces the data list and rebuilds through InitPropertys. SelectRemarks is not
            // cleared, so earlier selections stay highlighted if their Ids appear again.
            this._allDatas = datas;
            this.InitPropertys();
        }
    }
}
