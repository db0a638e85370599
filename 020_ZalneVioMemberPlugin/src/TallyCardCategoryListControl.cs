/*
 * Shows paged, selectable category tiles for BuyTallyCategoryResponse items on top of
 * SelectFirstPagingControl. SetContentControl fills each tile from its data and theme colours,
 * sets its rounded-corner style from its position in Controls, selects the first tile when nothing
 * is selected yet, and places the page button to the right of the latest tile. P_Click stores the
 * clicked tile as the selection and repaints before the base handler runs. On resize, the
 * direction page button is widened to fill the space right of the last content tile.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 购买、充值储值卡类别
    /// </summary>
    public class TallyCardCategoryListControl : SelectFirstPagingControl<BuyTallyCategoryResponse>
    {
        /// <summary>
        /// 购买、充值储值卡类别
        /// </summary>
        public TallyCardCategoryListControl()
        {
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitControl()
        {

        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        void InitEvent()
        {

        }

        /// <summary>
        /// 设置翻页按钮上下翻页切换按钮显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            base.BaseContentPagingControl_SizeChanged(sender, e);
            // The second-to-last child is taken as the rightmost content tile, with the page
            // button last.
            Control contentControl = this.Controls[this.Controls.Count - 2];

            DirectionPageButton dpButton = this.PageButton as DirectionPageButton;
            // Fills the remaining width, e.g. Width 500, tile X 300, tile width 120, right padding
            // 10 gives 500 - 430 = 70.
            dpButton.Width = this.Width - (contentControl.Location.X + contentControl.Width + ContentPagingPadding.Right);
            // Rounding the up button on top and the down button on bottom makes the pair read as
            // one stacked button.
            dpButton.PageUpButton.RoundPathStyle = RoundPathStyleEnum.Top;
            dpButton.PageDownButton.RoundPathStyle = RoundPathStyleEnum.Buttom;
            dpButton.RoundPathStyle = RoundPathStyleEnum.Buttom;
        }

        /// <summary>
        /// 内容点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void P_Click(object sender, EventArgs e)
        {
            CommonPanel p = sender as CommonPanel;

            // Tag is compared with the current data, so selection changes and a repaint happen
            // only when a different item is clicked.
            if (this.CurrentSelectData != p.Tag)
            {
                this.CurrentSelectControl = p;
                this.Invalidate();
            }

            base.P_Click(sender, e);
        }

        /// <summary>
        /// 设置内容显示控件
        /// </summary>
        /// <param name="control">内容显示控件</param>
        /// <param name="data">显示内容的数据源</param>
        protected override void SetContentControl(CommonPanel control, BuyTallyCategoryResponse data)
        {
            control.GTextPoint = Point.Empty;
            // Storing the data item in Tag lets P_Click compare it with CurrentSelectData.
            control.Tag = data;
            control.TextContent = data.Name;
            control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            control.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            control.ActiveBackColor = Theme.GetResToColor("theme_active_color");
            control.ActiveBorderColor = Theme.GetResToColor("theme_common_button_border_color");

            int index = this.Controls.IndexOf(control);

            // The first child is rounded as Middle. A later tile is rounded on the bottom and
            // turns the tile before it, unless that is index 0, to Top. For index 2, tile 1
            // becomes Top.
            if (index == 0)
            {
                control.RoundPathStyle = RoundPathStyleEnum.Middle;
            }
            else
            {
                int pindex = index - 1;

                if (pindex != 0)
                {
                    (this.Controls[pindex] as CommonPanel).RoundPathStyle = RoundPathStyleEnum.Top;
                }

                control.RoundPathStyle = RoundPathStyleEnum.Buttom;

                //在内容显示控件处在最后一个时，则设置上一个翻页控件的显示方式
                if (this.PageTotal > 1 && index == (this.Controls.Count - 2))
                {
                    control.RoundPathStyle = RoundPathStyleEnum.Top;
                }
            }

            //设置选中值为空，则设置第一个控件为选中状态
            if (this.CurrentSelectControl == null)
            {
                this.CurrentSelectControl = control;
                this.OnContentControlClick(control);
            }

            // Runs for every tile, so the button ends up right of the last tile laid out.
            this.PageButton.Location = new Point(control.Location.X + control.Width + ContentPagingPadding.Right, 0);
        }
    }
}
