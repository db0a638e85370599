/*
 * Shows the quick product categories as a column of panel buttons on the main cashier page, on top
 * of BaseCategoryControl. InitPropertys loads the categories flagged IsQuickCategory, sorted by
 * Sort, and hands them to the base. SetContentControl styles each panel and makes the first one
 * selected when nothing is selected yet. P_Click keeps CurrentSelectControl pointing at the
 * selected panel and restores the old panel's colors before passing a new choice to the base; a
 * click on the category already selected goes to the repeat handler instead. SetControlStyle
 * reloads the button font and color and reapplies them to every panel.
 */
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Entitys;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 左侧快捷分类列表（收银机主页面使用）
    /// </summary>
    public class QuickCategoryControl_v2 : BaseCategoryControl
    {
        #region 变量属性
        /// <summary>
        /// 菜单按钮字体
        /// </summary>
        private Font _font;

        /// <summary>
        /// 字体颜色
        /// </summary>
        private Color _color = Color.Empty;
        #endregion

        #region 构造函数
        public QuickCategoryControl_v2()
        {
            this.InitControl();
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 初始化控件属性
        /// </summary>
        private void InitControl()
        {

        }

        /// <summary>
        /// 设置样式
        /// </summary>
        protected override void SetTheme()
        {
            // Runs after the base theme, so the font and colors it applies are the last ones
            // written.
            base.SetTheme();
            this.SetControlStyle();
        }
        #endregion

        #region 应用事件

        /// <summary>
        /// 控件的Click事件
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        protected override void P_Click(object sender, EventArgs e)
        {
            // Each panel carries its ProductCategoryEntity in Tag, set in SetContentControl, so
            // comparing Tag with CurrentSelectData tells whether a different category was clicked;
            // the comparison is by reference.
            CommonPanel t = sender as CommonPanel;
            if (base.CurrentSelectData != t.Tag)
            {
                // The previously selected panel goes back to the unselected button colors before
                // the switch, so only one panel looks selected.
                this.CurrentSelectControl.BackColor = base.Theme.GetResToColor("theme_common_button_bgcolor");
                this.CurrentSelectControl.ForeColor = this._color;
                this.CurrentSelectControl.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                this.CurrentSelectControl.Invalidate();
                // The clicked panel is recorded as the selection before the base handles the
                // click.
                this.CurrentSelectControl = sender as CommonPanel;
                base.P_Click(sender, e);
            }
            else
            {
                // Clicking the category that is already selected does not reselect it; it is
                // reported as a repeat click.
                this.OnRepeatContentControlClick(sender);
            }
        }

        #endregion

        #region 显示控制
        /// <summary>
        /// 设置单个数据的控件(注意重载方法做的还不够合理，考虑在所有继承类中都在此处按状态处理，而不依赖OnContentControlClick事件)
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="data">数据</param>
        protected override void SetContentControl(ZalneVio.Controls.CommonPanel control, ProductCategoryEntity data)
        {
            control.Tag = data;
            control.ActiveBorderColor = base.Theme.GetResToColor("theme_active_color");
            control.TextContent = data.Name;
            control.Font = this._font;
            control.BorderWidth = 0;           
            control.BackColor = base.Theme.GetResToColor("theme_common_button_bgcolor");
            control.ForeColor = this._color;
            control.BorderColor = base.Theme.GetResToColor("theme_common_button_border_color");
            // When no panel is selected, the panel being styled becomes the selection and raises
            // the content click. Because InitPropertys clears CurrentSelectControl first, the
            // first category styled ends up selected.
            if (this.CurrentSelectControl == null)
            {
                this.CurrentSelectControl = control;
                
                base.OnContentControlClick(control);
            }
            else if (base.CurrentSelectData == data)
            {
                // When the panels are rebuilt and this data is the current selection,
                // CurrentSelectControl is pointed at the new panel, so a later click resets the
                // right panel's colors.
                this.CurrentSelectControl = control;  
            }         
            control.Invalidate();
        }

        /// <summary>
        /// 设置控件的样式
        /// </summary>
        public override void SetControlStyle()
        {
            // Reads the ProductCategoryButton font and color into _font and _color by ref.
            // SetContentControl also uses these fields for panels created later.
            base.SetControlFontStyle("ProductCategoryButton", ref _color, ref _font);

            for (int i = 0; i < this.Controls.Count; i++)
            {
                CommonPanel p = this.Controls[i] as CommonPanel;
                if (p != null)
                {
                    p.Font = this._font;
                    p.ForeColor = this._color;
                    // Reference match with the selected category; that panel's fore color is
                    // replaced by the select font color.
                    if (p.Tag == base.CurrentSelectData)
                    {
                        p.ForeColor = base.Theme.GetResToColor("theme_common_button_select_font_color");
                    }
                    p.GTextPoint = new System.Drawing.Point(0, 0);
                    p.Invalidate();
                }
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void InitPropertys()
        {
            this.CurrentSelectControl = null;
            // Only quick categories are kept, in ascending Sort order. An empty list skips the
            // sort, and after the base setup it is reported as no content.
            this._allDatas = CommonBasicData.ProductCategorys.FindAll(c => c.IsQuickCategory);
            if (this._allDatas.Any())
            {
                this._allDatas = this._allDatas.OrderBy(s => s.Sort).ToList();
            }
            
            base.InitPropertys();
            if (this._allDatas.Count <= 0)
            {
                this.OnNoneContentControl();
            }
        }

        /// <summary>
        /// 设置会员等级菜单种类控件（APPClient独有）
        /// </summary>
        public override void SetMemberCategory(List<ProductStandardEntity> mStandards)
        {
            // Member-level category menus have no effect on this list.
            return;
        }

        /// <summary>
        /// 光标移除时刷新菜单分类
        /// </summary>
        public override void RefreshCategory()
        {
            this.CurrentSelectControl = null;
            // Loads the non-quick categories whose IsShowCategory is null or true. The selection
            // is cleared first, so the first of them becomes selected again. Unlike InitPropertys,
            // this neither sorts the list nor reports an empty one.
            _allDatas = CommonBasicData.ProductCategorys.FindAll(c => !c.IsQuickCategory && (c.IsShowCategory == null || c.IsShowCategory.Value));
            base.InitPropertys();
        }
#endregion
    }
}
