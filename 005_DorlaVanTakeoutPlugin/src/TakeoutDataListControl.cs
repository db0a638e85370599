/*
 * Shows TakeoutDataEntity items as one column of full-width tiles, with as many per page as the
 * control's height allows. Each resize rebuilds the tiles. CreateContentControl checks the height
 * and disposes the old tiles, then fixes the base tile size. It next derives the row count, the
 * stretched tile height and PageCount, and creates PageCount TakeoutDataControl tiles stacked from
 * top to bottom. SetContentControl later fills one tile with one item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.CommonEntitys;

using ZalneVio.Entitys.ClientEntity;

namespace DorlaVan.TakeoutPlugin
{
    public class TakeoutDataListControl : BaseContentPagingControl<TakeoutDataEntity>
    {
        public TakeoutDataListControl()
        {
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            // Column paging with a bottom padding of 8 stacks the tiles vertically, with an
            // 8-pixel gap between them.
            this.ContentPagingType = ContentPagingTypeEnum.Column;
            this.ContentPagingPadding = new Padding(0, 0, 0, 8);
        }

        private void InitEvent()
        {
        }

        protected override void SetTheme()
        {
            // Recolors every child tile with the content background before the base theme is
            // applied.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                (this.Controls[i] as CommonPanel).BackColor = this.Theme.GetResToColor("theme_common_content_bgcolor");
            }
            base.SetTheme();
        }

        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            // Rebuilds all tiles on every size change, so the row count and tile height follow the
            // new height.
            CreateContentControl();
        }

        protected override void SetContentControl(CommonPanel control, TakeoutDataEntity data)
        {
            // The cast holds for tiles made by CreateChildControls, because each of them is a
            // TakeoutDataControl.
            control.Tag = data;
            (control as TakeoutDataControl).SetData(data);
        }

        #region 分页控件创建 重写方法

        /// <summary>
        /// 检测是否可以创建子控件
        /// </summary>
        private bool CheckCreateChildControl()
        {
            // A control shorter than one 160-pixel tile gets no tiles, and this call is not
            // counted.
            if (this.Height < 160) return false;

            //重新调整子控件时，清空当前子控件
            _sizeChangedCount++;
            // The first successful build has nothing to remove. Each later build disposes and
            // removes every existing tile, iterating backwards so that indices stay valid while
            // controls leave the collection.
            if (_sizeChangedCount > 1)
            {
                for (int i = this.Controls.Count - 1; i >= 0; i--)
                {
                    this.Controls[i].Dispose();
                }
                this.Controls.Clear();
            }
            return true;
        }

        /// <summary>
        /// 设置子控件容器的大小，使子控件的有符合界面要求间隙
        /// </summary>
        private void SetChildControlSize()
        {
            this.ContentControlSize = new Size(this.Width
                , 160);
        }

        /// <summary>
        /// 获取子控件的自动调整大小
        /// </summary>
        private Size GetChildControlAutoSize(out int colCount, out int rowCount)
        {
            //假设一行一列的情况下 获取子控件需要创建的大小
            colCount = 1;
            rowCount = 1;
            Size controlSize = this.ContentControlSize;

            // Example with padding (0,0,0,8) and Height 500: rows = 500 / (160 + 8) = 2 and height
            // = (500 + 8) / 2 - 8 = 246. Two 246-pixel tiles at y 0 and y 254 then fill the
            // control exactly. Height 160 gives one row of height 160.
            rowCount = Math.Max(1, (this.Height - this.ContentPagingPadding.Top * 2) / (controlSize.Height + this.ContentPagingPadding.Bottom));
            var width = controlSize.Width;
            var height = (this.Height - this.ContentPagingPadding.Top * 2 +
                this.ContentPagingPadding.Bottom) / rowCount - this.ContentPagingPadding.Bottom;
            controlSize = new Size(width, height);
            // Without AutoContentControlSize, the tiles keep the fixed 160-pixel height and the
            // extra space stays empty.
            if (!this.AutoContentControlSize) controlSize = this.ContentControlSize;
            // With one column, PageCount equals the row count, which sets how many tiles
            // CreateChildControls makes.
            this.PageCount = colCount * rowCount;

            return controlSize;
        }

        /// <summary>
        /// 创建子控件
        /// </summary>
        /// <param name="controlSize">一次控件大小</param>
        /// <param name="colCount">一行控件数量</param>
        /// <param name="rowCount">一列控件数量</param>
        private void CreateChildControls(Size controlSize, int colCount, int rowCount)
        {
            for (int i = 0; i < this.PageCount; i++)
            {
                TakeoutDataControl p = new TakeoutDataControl
                {
                    Size = controlSize,
                    BackColor = this.Theme.GetResToColor("theme_common_content_bgcolor"),
                    MouseEnterCursorChnange = false
                };
                p.Click += P_Click;

                //水平中间计算
                var locationPointX = (this.Width - p.Width) / 2;

                //垂直中间计算
                var locationPointY = (this.Height - p.Height) / 2;

                // With colCount 1, colIndex is always 0 and rowIndex equals i.
                int colIndex = i % colCount;
                int rowIndex = Convert.ToInt32(Math.Floor(i * 1 / (double)colCount));

                if (this.ContentPagingType == ContentPagingTypeEnum.Row)
                {
                    locationPointX = colIndex * (p.Width + this.ContentPagingPadding.Right) + this.ContentPagingPadding.Left;
                }
                else if (this.ContentPagingType == ContentPagingTypeEnum.Column)
                {
                    // Column mode places only Y. X stays centered, which is 0 when the tile is as
                    // wide as the control.
                    locationPointY = rowIndex * (p.Height + this.ContentPagingPadding.Bottom) + this.ContentPagingPadding.Top;
                }
                else if (this.ContentPagingType == ContentPagingTypeEnum.Table)
                {
                    locationPointX = colIndex * (p.Width + this.ContentPagingPadding.Right) + this.ContentPagingPadding.Left;
                    locationPointY = rowIndex * (p.Height + this.ContentPagingPadding.Bottom) + this.ContentPagingPadding.Top;
                }

                p.Location = new Point(locationPointX, locationPointY);
                p.MouseEnterBackColorChange = true;
                this.Controls.Add(p);
            }
        }

        /// <summary>
        /// 创建子控件
        /// </summary>
        public void CreateContentControl()
        {
            //判断是否可以创建控件 可以则调整大小并创建
            if (!CheckCreateChildControl()) return;

            //设置子容器的大小
            SetChildControlSize();

            //获取自动调整大小并创建控件
            Size controlSize;
            int colCount;
            int rowCount;
            // Order matters: GetChildControlAutoSize reads the ContentControlSize set just before
            // it, and CreateChildControls loops over the PageCount that it sets.
            controlSize = GetChildControlAutoSize(out colCount, out rowCount);
            CreateChildControls(controlSize, colCount, rowCount);
        }
        #endregion 
    }
}
