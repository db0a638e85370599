/*
 * Shows the quick categories from CommonBasicData.ProductCategorys as a vertical, paged column of
 * 96x40 buttons, and marks the selected one by widening it to the container's left edge.
 * InitPropertys, SetMemberCategory and RefreshCategory each rebuild _allDatas, clear
 * CurrentSelectControl and then call base.InitPropertys. Clearing the selection first lets
 * SetContentControl make the first control it sets up the selection. A member entry with Id -999
 * is kept at index 0 while a member is present, and P_Click moves the selected style from one
 * button to another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using System.Drawing;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.CommonEntitys;
namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// Category column for the quick categories, where selected and plain buttons differ in width,
    /// x position and rounded style rather than only in colour.
    /// </summary>
    public class NoneCategoryControl : BaseCategoryControl
    {
        /// <summary>是否以样式显示选中的种类</summary>
        public Boolean ShowStyle { get; set; } = true;

        public NoneCategoryControl()
        {
            InitControl();
        }
        private void InitControl()
        {
            // The container uses the Left1 rounded style, the same style a selected button gets
            // when ShowStyle is on.
            this.RoundPathStyle = RoundPathStyleEnum.Left1;
        }

        public override void InitPropertys()
        {
            // Clearing the selection means the first control configured during the rebuild becomes
            // the selection.
            this.CurrentSelectControl = null;
            // Only categories flagged IsQuickCategory are shown here, with no "all" entry in front
            // of them.
            this._allDatas = CommonBasicData.ProductCategorys.FindAll(c => c.IsQuickCategory);
            base.InitPropertys();
            // An empty quick-category list raises the no-content handling after the base has been
            // initialised.
            if (this._allDatas.Count <= 0)
            {
                OnNoneContentControl();
            }
        }

        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            // These layout values are set before the base handler runs so that its layout pass
            // uses the vertical column of 96x40 cells with padding (8, 16, 8, 8).
            this.ContentPagingType = ContentPagingTypeEnum.Vertical;
            this.ContentControlSize = new Size(96, 40);
            this.ContentPagingPadding = new Padding(8, 16, 8, 8);
            base.BaseContentPagingControl_SizeChanged(sender, e);
        }

        protected override void P_Click(object sender, EventArgs e)
        {
            CommonPanel p = sender as CommonPanel;
            // A click on a panel whose Tag is already CurrentSelectData does not restyle anything
            // and is reported as a repeat click.
            if (base.CurrentSelectData != p.Tag)
            {
                // Returns the previously selected button to the plain theme colours, the Left
                // style, width 96 and x = 8, then repaints it before the clicked panel becomes the
                // selection.
                CurrentSelectControl.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                CurrentSelectControl.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                CurrentSelectControl.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                CurrentSelectControl.MouseEnterBackColorChange = true;
                CurrentSelectControl.ActiveBorderColor = Theme.GetResToColor("theme_active_color");
                CurrentSelectControl.RoundPathStyle = RoundPathStyleEnum.Left;
                CurrentSelectControl.Width = this.ContentControlSize.Width;
                CurrentSelectControl.Location = new Point(this.ContentPagingPadding.Left, CurrentSelectControl.Location.Y);
                CurrentSelectControl.Invalidate();
                CurrentSelectControl = p;

                if (this.ShowStyle)
                {
                    CurrentSelectControl.RoundPathStyle = RoundPathStyleEnum.Left1;
                    // With the values set on resize, a selected button is 96 + 8 = 104 wide at x =
                    // 0, so it covers the left padding that plain buttons at x = 8 leave open.
                    CurrentSelectControl.Width = this.ContentControlSize.Width + this.ContentPagingPadding.Left;
                    CurrentSelectControl.Location = new Point(0, CurrentSelectControl.Location.Y);
                }
                // The base click handling runs only after CurrentSelectControl already points at
                // the clicked panel.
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
            control.TextContent = data.Name;
            control.Font = new Font("微软雅黑",11F,FontStyle.Bold);
            control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            control.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            control.MouseEnterBackColorChange = true;
            control.ActiveBorderColor = Theme.GetResToColor("theme_active_color");
            // While no control is selected, as after a rebuild, the first control configured
            // becomes the selection and is passed to base.OnContentControlClick.
            if (this.CurrentSelectControl == null)
            {
                this.CurrentSelectControl = control;
                base.OnContentControlClick(control);
            }
            control.RoundPathStyle = RoundPathStyleEnum.Left;
            // The selected look goes to whichever control holds the same object as
            // CurrentSelectData, and every other control is laid out as a plain 96-wide button at
            // the left padding.
            if (this.CurrentSelectData == data)
            { 
                this.CurrentSelectControl = control;

                if (this.ShowStyle)
                {
                    this.CurrentSelectControl.RoundPathStyle = RoundPathStyleEnum.Left1;
                    this.CurrentSelectControl.Width = this.ContentControlSize.Width + this.ContentPagingPadding.Left;
                    this.CurrentSelectControl.Location = new Point(0, this.CurrentSelectControl.Location.Y);
                }
            }
            else
            {
                control.Width = this.ContentControlSize.Width;
                control.Location = new Point(this.ContentPagingPadding.Left, control.Location.Y);
            }
            control.Invalidate();
        }
        public override void SetMemberCategory(List<ProductStandardEntity> mStandards)
        {
            // The member entry is found by its reserved Id -999, which is never added twice.
            var memberCategory = this._allDatas.Find(c => c.Id == -999);
            // The entry stays or is added at the top only while a member is set and mStandards has
            // items. An empty list removes it, just as having no member does.
            if (CommonBasicData.MemberPerson != null && mStandards.Count > 0)
            {
                if (memberCategory == null)
                {
                    this._allDatas.Insert(0, new ProductCategoryEntity() { Id = -999, Name = "会员常购" });
                }
            }
            else
            {
                if (memberCategory != null)
                {
                    this._allDatas.Remove(memberCategory);
                }
            }
            // The column is rebuilt on every call, even when the list did not change.
            this.CurrentSelectControl = null;
            base.InitPropertys();
        }
        public override void RefreshCategory()
        {
            this.CurrentSelectControl = null;
            this._allDatas = CommonBasicData.ProductCategorys.FindAll(c => c.IsQuickCategory);
            // Unlike SetMemberCategory, a refresh adds the member entry whenever a member is set,
            // without looking at any standards list.
            if (CommonBasicData.MemberPerson != null)
            {
                var memberCategory = this._allDatas.Find(c => c.Id == -999);
                if (memberCategory == null)
                    this._allDatas.Insert(0, new ProductCategoryEntity() { Id = -999, Name = "会员常购" });
            }
            base.InitPropertys();
        }
    }
}
