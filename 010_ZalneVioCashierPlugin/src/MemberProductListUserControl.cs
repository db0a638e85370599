/*
 * Shows a member's frequently bought products as a paged list under a title bar with an exit
 * button, and passes the list's events on to the host. MemberStandards holds the full product
 * list. Each time the control becomes visible it returns to page one and hands the list control a
 * slice of MemberStandards. StandardPageUp and StandardPageDown move CurrentPage and slice the
 * list again. Exiting hides the control, empties the list and raises ExitButtonClick, while a size
 * change re-initialises the list control and leaves it empty until the next reload.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 会员常购商品 控件
    /// </summary>
    public partial class MemberProductListUserControl : CommonPanel
    {
        #region 事件

        /// <summary>
        /// 搜索模式 - 常购商品 - 点击
        /// </summary>
        public event EventHandler SearchModelStandardClick;

        /// <summary>
        /// 退出按钮事件
        /// </summary>
        public event EventHandler ExitButtonClick;

        /// <summary>
        /// 控件显示时触发事件
        /// </summary>
        public event EventHandler AfterBringToFront;

        #endregion

        /// <summary>
        /// 会员常购商品数据
        /// </summary>
        public List<ProductBriefInfoEntity> MemberStandards { get; set; } = new List<ProductBriefInfoEntity>();

        /// <summary>
        /// InitializeComponent has to run first because InitEvent subscribes to btnExit and
        /// panelStandard, and those are only created there.
        /// </summary>
        public MemberProductListUserControl()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            MouseEnterCursorChnange = false;
        }

        /// <summary>
        /// 初始化event事件
        /// </summary>
        private void InitEvent()
        {
            // A resize re-initialises the list control and clears its page, so the shown products
            // disappear until SetHomePageStandardDatas runs again, for example on the next show.
            SizeChanged += MemberProductListUserControl_SizeChanged;
            VisibleChanged += MemberProductListUserControl_VisibleChanged;

            btnExit.Click += BtnExit_Click;

            panelStandard.ContentControlClick += PanelStandard_ContentControlClick;
        }

        protected override void SetTheme()
        {
            BackColor = Theme.GetResToColor("theme_casherpage_none_panel_content_bgcolor");

            panelStandard.BackColor = Theme.GetResToColor("theme_casherpage_none_standardlist_bgcolor");
            panelTopBar.BackColor = Theme.GetResToColor("theme_casherpage_none_searchmodeltitle_bgcolor");
            panelTopBar.ForeColor = Theme.GetResToColor("theme_common_title_text_color");

            btnExit.BackColor = Theme.GetResToColor("theme_casherpage_none_common_button_bgcolor");
            btnExit.ForeColor = Theme.GetResToColor("theme_casherpage_none_common_button_font_color");
            btnExit.BorderColor = Theme.GetResToColor("theme_casherpage_none_common_button_border_color");

            base.SetTheme();
        }

        /// <summary>
        /// 控件大小变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MemberProductListUserControl_SizeChanged(object sender, EventArgs e)
        {
            InitStandardControl();
        }

        /// <summary>
        /// 控件显示状态修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MemberProductListUserControl_VisibleChanged(object sender, EventArgs e)
        {
            // Only showing reacts here, and hiding (including the hide done by the exit button)
            // does nothing. Page one is loaded before AfterBringToFront is raised, so its handlers
            // see the fresh data.
            if (Visible)
            {
                BringToFront();
                SetHomePageStandardDatas();
                AfterBringToFront?.Invoke(sender, e);
            }
        }

        /// <summary>
        /// 搜索模式 - 退出按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            // Setting Visible to false raises VisibleChanged, which skips the reload because the
            // control is no longer visible.
            Visible = false;
            
            this.panelStandard.SetPageDatas(new List<ProductBriefInfoEntity>());

            ExitButtonClick?.Invoke(sender, e);
        }

        /// <summary>
        /// 会员常购商品加购事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelStandard_ContentControlClick(object sender, EventArgs e)
        {
            LogLibrary.DebugLoggerWrite($"{this}_PanelStandard_ContentControlClick，会员常购商品，手动添加到购物车");

            SearchModelStandardClick?.Invoke(sender, e);
        }

        /// <summary>
        /// 根据当前页，获取会员常购商品数据
        /// </summary>
        private void GetPageStandardDatas()
        {
            // PageCount is used as items per page, and the last page is cut to what remains. With
            // PageCount 8, DataCountTotal 19 and CurrentPage 3, iStart is 16 and pagecount drops
            // to 3, so GetRange(16, 3) is shown. This relies on CurrentPage having been kept in
            // range by StandardPageUp and StandardPageDown.
            int iStart = (panelStandard.CurrentPage - 1) * panelStandard.PageCount;
            int pagecount = panelStandard.PageCount;
            if (pagecount > panelStandard.DataCountTotal - iStart)
            {
                pagecount = panelStandard.DataCountTotal - iStart;
            }

            panelStandard.SetPageDatas(MemberStandards.GetRange(iStart, pagecount));
        }

        /// <summary>
        /// 设置 会员常购商品 控件数据
        /// </summary>
        public void SetHomePageStandardDatas()
        {
            // Always restarts at page one and takes DataCountTotal from the current
            // MemberStandards, so a list that has been replaced is picked up on every call.
            panelStandard.CurrentPage = 1;
            panelStandard.DataCountTotal = MemberStandards.Count;

            // An empty list clears the displayed page instead of slicing.
            if (panelStandard.DataCountTotal <= 0)
            {
                panelStandard.SetPageDatas(new List<ProductBriefInfoEntity>());
                return;
            }

            // With CurrentPage 1, iStart is 0. Fewer items than PageCount, say 5 of 8, shrink the
            // slice to all 5.
            int iStart = (panelStandard.CurrentPage - 1) * panelStandard.PageCount;
            int pagecount = panelStandard.PageCount;
            if (pagecount > panelStandard.DataCountTotal - iStart)
            {
                pagecount = panelStandard.DataCountTotal - iStart;
            }

            panelStandard.SetPageDatas(MemberStandards.GetRange(iStart, pagecount));
        }

        /// <summary>
        /// 初始化 会员常购商品 控件
        /// </summary>
        public void InitStandardControl()
        {
            panelStandard.InitPropertys();
            panelStandard.SetPageDatas(new List<ProductBriefInfoEntity>());
        }
       
        /// <summary>
        /// 会员常购商品上一页
        /// </summary>
        public void StandardPageUp()
        {
            // Page one is the floor: instead of going below 1 it shows a tip on the parent.
            if (panelStandard.CurrentPage - 1 > 0)
            {
                panelStandard.CurrentPage--;
                GetPageStandardDatas();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(Parent, "已经第一页");
            }
        }

        /// <summary>
        /// 会员常购商品下一页
        /// </summary>
        public void StandardPageDown()
        {
            // Moves only while the next page does not pass PageTotal as the list control reports
            // it; otherwise a last-page tip is shown on the parent.
            if (panelStandard.CurrentPage + 1 <= panelStandard.PageTotal)
            {
                panelStandard.CurrentPage++;
                GetPageStandardDatas();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(Parent, "已经最后一页");
            }
        }
    }
}
