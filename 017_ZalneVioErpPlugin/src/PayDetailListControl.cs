/*
 * Lists payment details as full-width rows of PayDetailControl, one row per detail. SetDatas
 * replaces the whole data set, with null becoming an empty list, and then redraws. Each size
 * change rebuilds exactly as many row controls as fit and drops the page button. Each row's
 * PayDetailRemove is forwarded through this list's event with the row as sender, so a handler can
 * tell which detail to remove.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// ERP 付款界面的支付明细列表
    /// 每条支付明细一行 PayDetailControl，自上而下排列；点击行内的关闭图标时以该行为 sender 触发 PayDetailRemove
    /// </summary>
    public class PayDetailListControl : AllDataPagingControl<BillPayDetailEntity>
    {
        /// <summary>
        /// 支付明细删除事件
        /// </summary>
        public event EventHandler PayDetailRemove;

        /// <summary>
        /// 设置支付明细并重绘
        /// </summary>
        /// <param name="datas">支付明细集合</param>
        public void SetDatas(List<BillPayDetailEntity> datas)
        {
            // A null argument becomes an empty list, so _allDatas is never null when the rows read
            // its Count.
            _allDatas = datas ?? new List<BillPayDetailEntity>();
            InitPropertys();
            Invalidate(true);
        }

        /// <summary>
        /// One PayDetailControl per row, ContentControlSize.Height high and the full width; as
        /// many rows as fit, and no page button.
        /// </summary>
        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            int rowHeight = ContentControlSize.Height;
            // Returns without rebuilding when the row height is unset or the control is shorter
            // than one row. This also guards the division below against a zero row height.
            if (rowHeight <= 0 || Height < rowHeight)
            {
                return;
            }
            // The old rows are discarded before new ones are built, so handlers subscribed to old
            // rows are not kept.
            Controls.Clear();
            PageButton = null;
            // Integer division counts only whole rows. For example, a height of 200 with padding
            // 10 at top and bottom and rows 45 high gives 180 / 45 = 4 rows.
            PageCount = (Height - ContentPagingPadding.Top - ContentPagingPadding.Bottom) / rowHeight;
            for (int i = 0; i < PageCount; i++)
            {
                PayDetailControl p = new PayDetailControl();
                p.Size = new Size(Width - ContentPagingPadding.Left - ContentPagingPadding.Right, rowHeight);
                p.Location = new Point(ContentPagingPadding.Left, ContentPagingPadding.Top + rowHeight * i);
                p.Visible = false;
                // The handler re-raises the event with the row as sender, so subscribers receive
                // the PayDetailControl rather than this list.
                p.PayDetailRemove += (s, args) => PayDetailRemove?.Invoke(s, args);
                Controls.Add(p);
            }
            DataCountTotal = _allDatas.Count;
        }

        protected override void SetContentControl(CommonPanel control, BillPayDetailEntity data)
        {
            // The cast relies on the size handler adding only PayDetailControl rows.
            PayDetailControl payDetailControl = control as PayDetailControl;
            payDetailControl.PayDetail = data;
            payDetailControl.Invalidate();
        }
    }
}
