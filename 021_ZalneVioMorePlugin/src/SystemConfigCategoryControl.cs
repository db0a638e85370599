/*
 * Shows the system-setting categories as a vertical list of 114x40 panels and marks the chosen one
 * by giving it left-rounded corners and a wider body. SetContentControl styles each panel as the
 * base paging control builds it, makes the first panel the selection when nothing is selected yet,
 * and applies the selected look again when a rebuilt panel holds the selected data. P_Click gives
 * the previous panel its default look back, switches CurrentSelectControl to the clicked panel and
 * styles it before the base handling runs. Both methods rely on CurrentSelectControl and
 * CurrentSelectData from the base class.
 */
using System;
using ZalneVio.Controls;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 系统设置分类控件
    /// </summary>
    public class SystemConfigCategoryControl : SelectFirstAllDataPagingControl<SystemConfigCategory>
    {
        /// <summary>
        ///  是否展示样式
        /// </summary>
        public bool ShowStyle { get; set; } = true;
        public SystemConfigCategoryControl():base()
        {
            InitControl();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitControl()
        {
            // Sets upper rounded corners on the control as a whole; each category panel gets its
            // own corner style in SetContentControl and P_Click.
            RoundPathStyle = CommonEntitys.RoundPathStyleEnum.Upper;
        }

        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            // Sets the vertical layout, panel size and padding before each base resize, so the
            // base lays panels out with these values.
            ContentPagingType = ContentPagingTypeEnum.VerticalPaging;
            ContentControlSize = new System.Drawing.Size(114,40);
            ContentPagingPadding = new System.Windows.Forms.Padding(8,16,8,8);
            base.BaseContentPagingControl_SizeChanged(sender, e);
        }

        protected override void P_Click(object sender, EventArgs e)
        {
            CommonPanel panle = sender as CommonPanel;
            // A click on the panel whose data is already selected does nothing, so it is neither
            // restyled nor passed to the base.
            if (CurrentSelectData != panle.Tag)
            {
                // Gives the previously selected panel the same default colours, corners, width and
                // left position that SetContentControl gives unselected panels.
                CurrentSelectControl.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                CurrentSelectControl.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                CurrentSelectControl.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                CurrentSelectControl.MouseEnterBackColorChange = true;
                CurrentSelectControl.ActiveBorderColor = Theme.GetResToColor("theme_active_color");
                CurrentSelectControl.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.LefLowerAndRightUpper;
                CurrentSelectControl.Width = ContentControlSize.Width;
                CurrentSelectControl.Location = new System.Drawing.Point(ContentPagingPadding.Left,CurrentSelectControl.Location.Y);
                CurrentSelectControl.Invalidate();
                CurrentSelectControl = panle;
                if (ShowStyle)
                {
                    CurrentSelectControl.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.Left;
                    // The selected panel keeps x = 8 but is 114 + 8 = 122 wide, so it ends at x =
                    // 130 instead of 122.
                    CurrentSelectControl.Width = ContentControlSize.Width+ContentPagingPadding.Left;
                    CurrentSelectControl.Location = new System.Drawing.Point(ContentPagingPadding.Left, CurrentSelectControl.Location.Y);
                }
                // Runs after CurrentSelectControl already points to the clicked panel.
                base.P_Click(sender, e);
            }
        }

        protected override void SetContentControl(CommonPanel control, SystemConfigCategory data)
        {
            control.Tag = data;
            control.TextContent = data.CategoryName;
            control.Font =new System.Drawing.Font("微软雅黑", 11.0F,System.Drawing.FontStyle.Bold);
            control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            control.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            control.MouseEnterBackColorChange = true;
            control.ActiveBorderColor = Theme.GetResToColor("theme_active_color");
            // The first panel built while nothing is selected becomes the selection and gets the
            // click handling.
            if(CurrentSelectControl==null)
            {
                CurrentSelectControl = control;
                OnContentControlClick(control);
            }
            control.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.LefLowerAndRightUpper;
            // When paging rebuilds the panel for the selected data, it becomes
            // CurrentSelectControl again with the selected look; other panels get the default
            // width at the left padding.
            if(CurrentSelectData==data)
            {
                CurrentSelectControl = control;
                if (ShowStyle)
                {
                    CurrentSelectControl.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.Left;
                    CurrentSelectControl.Width = ContentControlSize.Width + ContentPagingPadding.Left;
                    CurrentSelectControl.Location = new System.Drawing.Point(ContentPagingPadding.Left, CurrentSelectControl.Location.Y);
                }
            }
            else
            {
                control.Width = ContentControlSize.Width;
                control.Location = new System.Drawing.Point(ContentPagingPadding.Left, control.Location.Y);
            }
            control.Invalidate();
        }
    }
}
