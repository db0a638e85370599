/*
 * Pages through a list held wholly in memory, showing one page at a time through the cells of the
 * base class. The caller fills _allDatas, then calls InitPropertys to return to page one and count
 * the items. After that, the page-up and page-down buttons move CurrentPage and pass the matching
 * slice to the base SetPageDatas.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalneVio.CommonEntitys;

namespace ZalneVio.Controls
{
    public class AllDataPagingControl<T> : BaseContentPagingControl<T> where T : class, new()
    {
        /// <summary>
        /// <c>Datas</c>
        /// </summary>
        public List<T> Datas => _allDatas;

        protected List<T> _allDatas
        {
            get;
            set;
        } = new List<T>();

        public AllDataPagingControl()
        {
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
        }

        private void InitEvent()
        {
        }

        protected override void PageButton_PageUp(object sender, EventArgs e)
        {
            // Steps back only while an earlier page exists, and shows a tip on page 1. Because
            // this override does not call the base, the PageUp event is not raised.
            if (CurrentPage - 1 > 0)
            {
                CurrentPage--;
                SetPageDatas();
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this.Parent, "已经第一页");
            }
        }

        protected override void PageButton_PageDown(object sender, EventArgs e)
        {
            // Steps forward only up to PageTotal, and shows a tip on the last page. The PageDown
            // event is not raised here either.
            if (CurrentPage + 1 <= PageTotal)
            {
                CurrentPage++;
                SetPageDatas();
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this.Parent, "已经最后一页");
            }
        }

        public virtual void SetPageDatas()
        {
            // Takes the slice for the current page, cutting take back on the last page. Example:
            // 23 items with PageCount 5 on page 5 give skip 20, and take shrinks from 5 to 3.
            // DataCountTotal has to match _allDatas.Count, or GetRange throws. A PageCount of 0
            // yields an empty slice.
            var skip = (CurrentPage - 1) * PageCount;
            var take = PageCount;
            if (take > DataCountTotal - skip)
            {
                take = DataCountTotal - skip;
            }

            SetPageDatas(_allDatas.GetRange(skip, take));
        }

        public virtual void InitPropertys()
        {
            // The base layout has to set PageCount before this runs, because assigning
            // DataCountTotal recomputes PageTotal from PageCount.
            CurrentPage = 1;
            DataCountTotal = _allDatas.Count;
            SetPageDatas();
        }
    }
}
