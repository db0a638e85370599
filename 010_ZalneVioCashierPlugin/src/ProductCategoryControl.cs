/*
 * Shows the visible non-quick categories as a horizontal, paged row of 100x42 buttons, led by an
 * "all products" entry with a default Id. The selected button gets the highlighted theme colour as
 * its fill with white text, and P_Click returns the previous button to a white fill with RGB(81,
 * 100, 152) text and border. A member entry with Id -999 is kept at index 1, right after the "all"
 * entry. SetMemberCategory rebuilds the row only when that entry is added or removed, and after
 * adding it, it clicks the second child control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using System.Drawing;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.CashierPlugin
{
    public class ProductCategoryControl : BaseCategoryControl
    {
        public ProductCategoryControl()
        {
            InitControl();
        }
        private void InitControl()
        { 
        }

        public override void InitPropertys()
        {
            this.CurrentSelectControl = null;
            // A category is shown when it is not a quick category and IsShowCategory is either
            // unset or true.
            this._allDatas = CommonBasicData.ProductCategorys.FindAll(c => !c.IsQuickCategory && (!c.IsShowCategory.HasValue || c.IsShowCategory.Value));
            // The "all products" entry is always at index 0, so the list is never empty when the
            // check below runs.
            this._allDatas.Insert(0, new ProductCategoryEntity() { Name = "全部商品" });
            base.InitPropertys();
            if (this._allDatas.Count <= 0)
            {
                OnNoneContentControl();
            }
        }
        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            // These values are set before the base handler so that its layout uses a horizontal
            // row of 100x42 cells with padding (16, 11, 16, 16).
            this.ContentPagingType = ContentPagingTypeEnum.Horizontal;
            this.ContentControlSize = new Size(100, 42);
            this.ContentPagingPadding = new Padding(16, 11, 16, 16);
            base.BaseContentPagingControl_SizeChanged(sender, e);
        }

        protected override void P_Click(object sender, EventArgs e)
        {
            CommonPanel p = sender as CommonPanel;
            // A click on the panel that is already selected only raises the repeat-click event.
            if (base.CurrentSelectData != p.Tag)
            {
                // Restores the plain look of the previous selection before CurrentSelectControl is
                // moved to the clicked panel and the base click runs.
                CurrentSelectControl.MouseEnterBackColorChange = true;
                CurrentSelectControl.BackColor = Color.White;
                CurrentSelectControl.ForeColor = Color.FromArgb(81, 100, 152);
                CurrentSelectControl.BorderColor = Color.FromArgb(81, 100, 152);
                CurrentSelectControl = p;
                base.P_Click(sender, e);
            }
            else
            {
                OnRepeatContentControlClick(sender);
            }
        }

        protected override void SetContentControl(CommonPanel control, ProductCategoryEntity data)
        {
            control.Tag = data;
            control.ActiveBorderColor = Theme.GetResToColor("theme_highlighted_color");
            control.ActiveForeColor = Theme.GetResToColor("theme_highlighted_color");
            control.TextContent = data.Name;
            control.BackColor = Color.White;
            control.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
            control.ForeColor = Color.FromArgb(81, 100, 152);
            control.BorderColor = Color.FromArgb(81, 100, 152);
            // The first control configured after the selection is cleared becomes the selection
            // through base.OnContentControlClick. The highlighted fill is applied here only in the
            // other branch, to the control whose data is CurrentSelectData.
            if (this.CurrentSelectControl == null)
            {
                this.CurrentSelectControl = control;
                base.OnContentControlClick(control);
            }
            else
            {
                if (this.CurrentSelectData == data)
                {
                    // Turning off the hover colour change keeps the highlighted fill in place
                    // while the pointer is over the selected button.
                    control.MouseEnterBackColorChange = false;
                    control.ForeColor = Color.White;
                    control.BackColor = Theme.GetResToColor("theme_highlighted_color");
                    control.BorderColor = Theme.GetResToColor("theme_highlighted_color");
                }
            }
            control.Invalidate();
        }
        public override void SetMemberCategory(List<ProductStandardEntity> mStandards)
        {
            var memberCategory = this._allDatas.Find(c => c.Id == -999);
            if (CommonBasicData.MemberPerson != null && mStandards.Count > 0)
            {
                if (memberCategory == null)
                {
                    // The member entry goes at index 1 so that "all products" stays first.
                    this._allDatas.Insert(1, new ProductCategoryEntity() { Id = -999, Name = "会员常购" });
                    this.CurrentSelectControl = null;
                    base.InitPropertys();
                    // After the rebuild, the second child control is clicked through the base
                    // handler with null event args.
                    base.P_Click(this.Controls[1] as CommonPanel, null);
                }
            }
            else
            {
                if (memberCategory != null)
                {
                    // Removing the entry rebuilds the row with the selection cleared, and nothing
                    // is clicked afterwards.
                    this._allDatas.Remove(memberCategory);
                    this.CurrentSelectControl = null;
                    base.InitPropertys();
                }
            }
        }

        public override void RefreshCategory()
        {
            this.CurrentSelectControl = null;
            this._allDatas = CommonBasicData.ProductCategorys.FindAll(c => !c.IsQuickCategory && (!c.IsShowCategory.HasValue || c.IsShowCategory.Value));
            this._allDatas.Insert(0, new ProductCategoryEntity() { Name = "全部商品" });
            // A refresh adds the member entry whenever a member is set, without checking any
            // standards list.
            if (CommonBasicData.MemberPerson != null)
            {
                var memberCategory = this._allDatas.Find(c => c.Id == -999);
                if (memberCategory == null)
                    this._allDatas.Insert(1, new ProductCategoryEntity() { Id = -999, Name = "会员常购" });
            }
            base.InitPropertys();
        }
    }
}
