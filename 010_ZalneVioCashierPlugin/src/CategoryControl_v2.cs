/*
 * Lists the product categories that are neither quick categories nor hidden as panels, keeps one
 * of them selected and restyles the panels from the theme. InitPropertys and RefreshCategory clear
 * the selection, filter CommonBasicData.ProductCategorys into _allDatas and pass it to the base
 * class. SetContentControl styles one panel per category; the first panel filled while nothing is
 * selected becomes the selection and raises a content click. P_Click resets the old selection's
 * colors before the base handles the new one, and treats a click on the current category as a
 * repeat click. SetControlStyle reloads the font and color and repaints every panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 菜品分类
    /// </summary>
    public class CategoryControl_v2 : BaseCategoryControl
    {
        #region 属性
        /// <summary>
        /// Filled by SetControlStyle from the "ProductCategoryButton" style; until then
        /// SetContentControl gives panels a null font and an empty color.
        /// </summary>
        Font _font = null;
        Color _color = Color.Empty;
        #endregion

        #region 构造函数
        public CategoryControl_v2()
        {
            InitControl();
        }
        #endregion

        #region 初始化
        void InitControl()
        {
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// The style is reloaded after the base theme is applied, so fonts and colors come from the
        /// new theme.
        /// </summary>
        protected override void SetTheme()
        {
            base.SetTheme();
            SetControlStyle();
        }
        #endregion

        #region 控件事件
        protected override void P_Click(object sender, EventArgs e)
        {
            ZalneVio.Controls.CommonPanel tt = sender as ZalneVio.Controls.CommonPanel;
            // The tag holds the category entity, so this is a reference check: the same entity
            // means the selected category was clicked again.
            if (CurrentSelectData != tt.Tag)
            {
                // The old selection's colors go back to the normal button colors before switching.
                // This step needs CurrentSelectControl to already be set, which SetContentControl
                // does for the first panel.
                CurrentSelectControl.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                CurrentSelectControl.ForeColor = _color;
                CurrentSelectControl.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                CurrentSelectControl.Invalidate();
                // The stored control is switched before base.P_Click runs, so the new panel is
                // current when the base handles the click.
                CurrentSelectControl = sender as CommonPanel;
                base.P_Click(sender, e);
            }
            else
            {
                // A second click on the selected category raises the repeat notification and keeps
                // the selection as it is.
                OnRepeatContentControlClick(sender);
            }
        }
        #endregion

        #region 内容方法
        protected override void SetContentControl(CommonPanel control, ProductCategoryEntity data)
        {
            control.Tag = data;
            control.ActiveBorderColor = Theme.GetResToColor("theme_active_color");
            control.TextContent = data.Name;
            control.Font = _font;
            control.BorderWidth = 0;
            control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            control.ForeColor = _color;
            control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            // After InitPropertys or RefreshCategory clears the selection, the first panel filled
            // becomes selected and raises a click, which selects the first category.
            if (CurrentSelectControl == null)
            {
                CurrentSelectControl = control;
                OnContentControlClick(control);
            }
            else if (CurrentSelectData == data)
            {
                // When panels are refilled, the panel that now holds the selected category becomes
                // the tracked control.
                CurrentSelectControl = control;
            }
            control.Invalidate();
        }

        public override void SetControlStyle()
        {
            // Both fields are filled by reference from the named style.
            SetControlFontStyle("ProductCategoryButton", ref _color, ref _font);
            for (int i = 0; i < Controls.Count; i++)
            {
                CommonPanel panel = Controls[i] as CommonPanel;
                if (panel != null)
                {
                    panel.Font = _font;
                    panel.ForeColor = _color;
                    // Only the panel holding the selected category gets the theme's select font
                    // color in place of _color.
                    if (panel.Tag == CurrentSelectData)
                    {
                        panel.ForeColor = Theme.GetResToColor("theme_common_button_select_font_color");
                    }
                    panel.GTextPoint = Point.Empty;
                    panel.Invalidate();
                }
            }
        }

        public override void InitPropertys()
        {
            CurrentSelectControl = null;
            // A category is kept when it is not a quick category and IsShowCategory is null or
            // true. For example, null counts as shown and false hides it.
            _allDatas = CommonBasicData.ProductCategorys.FindAll(c => !c.IsQuickCategory && (!c.IsShowCategory.HasValue || c.IsShowCategory.Value));
            base.InitPropertys();
            // The no-content notification fires only after base initialisation, and only when no
            // category passes the filter.
            if (_allDatas.Count <= 0)
            {
                OnNoneContentControl();
            }
        }

        /// <summary>
        /// Intentionally empty: member-specific standards do not change this category list.
        /// </summary>
        public override void SetMemberCategory(List<ProductStandardEntity> mStandards)
        {
        }

        public override void RefreshCategory()
        {
            // The same filter as InitPropertys, but it calls base.InitPropertys directly, so a
            // refresh that leaves the list empty raises no no-content notification.
            CurrentSelectControl = null;
            _allDatas = CommonBasicData.ProductCategorys.FindAll(c => !c.IsQuickCategory && (!c.IsShowCategory.HasValue || c.IsShowCategory.Value));
            base.InitPropertys();
        }
        #endregion
    }
}
