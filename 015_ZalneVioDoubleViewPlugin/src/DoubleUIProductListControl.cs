/*
 * Shows an order's lines as a scrolling list made of a fixed set of DoubleUIProductControl rows
 * that fill its height. Each size change rebuilds the rows, with a row height that depends on the
 * screen type and shaded alternate rows on the advertisement screen. SetContentControl gives each
 * row its order line. SetDatas replaces the whole data list, resets paging state and repaints, and
 * SetControlStyle passes style reloading down to every row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Resources;

namespace ZalneVio.DoubleViewPlugin
{
    public class DoubleUIProductListControl : AllDataPagingControl<BillOrderDetailEntity>
    {
        public DoubleUIProductListControl()
        {
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            this.ContentPagingType = ContentPagingTypeEnum.ScrollBar;
        }
        private void InitEvent()
        {

        }

        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            // The first size change finds no rows to drop, so clearing starts from the second, and
            // each later resize throws away the old rows before building new ones.
            this._sizeChangedCount++;
            if (this._sizeChangedCount > 1)//重新加载用的控件
                this.Controls.Clear();
            int width = this.Width;
            // Rows are 33 pixels high by default and 60 on the commodity screen.
            int height = 33;
            if (CommonBasicData.AppConfig.ScreenType == (int)ScreenTypeEnum.Commodity)
                height = 60;
            Size size = new Size(width, height);
            // The row height is stretched so whole rows fill the height exactly. With Height 500
            // and 33-pixel rows, yCount is 15, rows become 33 high and PageCount is 15. A list
            // shorter than one row gives yCount 0, keeps the row height and builds no rows.
            int yCount = this.Height / size.Height;
            if (yCount > 0)
                size.Height = this.Height / yCount;
            // PageCount is the number of rows built, which is how many order lines one page shows.
            this.PageCount = this.Height / size.Height;
            for (int i = 0; i < this.PageCount; i++)
            {
                DoubleUIProductControl control = new DoubleUIProductControl();
                control.RoundPathStyle = RoundPathStyleEnum.None;
                control.Size = size;
                control.Location = new Point(0, i * size.Height);
                control.BackColor = Color.White;
                // On the advertisement screen the second, fourth and later even rows get a pale
                // blue background.
                if ((CommonBasicData.AppConfig.ScreenType == (int)ScreenTypeEnum.Advertisement) && (i + 1) % 2 == 0)
                    control.BackColor = Color.FromArgb(240, 245, 252);
                control.Visible = false;
                this.Controls.Add(control);//先初始化一页数据，方便查看生成控件大小
            }
        }

        protected override void SetContentControl(CommonPanel control, BillOrderDetailEntity data)
        {
            (control as DoubleUIProductControl).ProductDetail = data;
        }

        public override void SetControlStyle()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                // Children that are not product rows are skipped.
                DoubleUIProductControl control = this.Controls[i] as DoubleUIProductControl;
                if (control != null)
                    control.SetControlStyle();
            }
        }
        public void SetDatas(List<BillOrderDetailEntity> products)
        {
            // The caller's list is kept by reference, and InitPropertys then resets paging from
            // it.
            this._allDatas = products;
            this.InitPropertys();
            this.Invalidate();
        }
    }
}
