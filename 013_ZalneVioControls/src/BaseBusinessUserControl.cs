/*
 * Sets up a base screen for business functions, with a themed title panel, gradient split bars, a
 * filling content panel and a bottom panel holding a return button. The constructor builds the
 * layout, then wires Load, SizeChanged and the button's Click. SetTheme colors the split bars from
 * theme resource keys, and the button leads to the virtual ExitBusiness, which disposes the
 * control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ZalneVio.CommonEntitys;
namespace ZalneVio.Controls
{
    public partial class BaseBusinessUserControl : BaseUserControl
    {
        /// <summary>
        /// 业务对象初始化过来时的参数
        /// </summary>
        public int CreateType { get; set; }

        /// <summary>
        /// 构造
        /// </summary>
        public BaseBusinessUserControl()
        {
            // Must run before InitEvent, since InitEvent subscribes to btnCancel, which exists
            // only after this call.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #region 初始化

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
        }
        #endregion

        #region 事件

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += new EventHandler(BaseBusinessUserControl_Load);
            this.SizeChanged += new EventHandler(BaseBusinessUserControl_SizeChanged);
            // Subclasses that override ExitBusiness change what the return button does.
            this.btnCancel.Click += (sender, e) => { ExitBusiness(); };
        }
        #endregion

        #region 获取主题设置

        /// <summary>
        /// 获取主题
        /// </summary>

        protected override void SetTheme()
        {
            this.topSplitControl.StartColor = this.Theme.GetResToColor("theme_erppage_top_lefttopsplit_start_color");
            this.topSplitControl.EndColor = this.Theme.GetResToColor("theme_erppage_top_lefttopsplit_end_color");

            this.downSplitControl.StartColor = Theme.GetResToColor("theme_common_downsplit_start_color");
            this.downSplitControl.EndColor = Theme.GetResToColor("theme_common_downsplit_end_color");
            base.SetTheme();
        }
        #endregion

        #region 布局事件

        void BaseBusinessUserControl_Load(object sender, EventArgs e)
        {
            // Replaces the designer's title text position of (409, 18) with Point.Empty.
            cirTop.GTextPoint = Point.Empty;
            cirDown.ControlHorizontalConterAutoLayoutDESC();
        }

        void BaseBusinessUserControl_SizeChanged(object sender, EventArgs e)
        {
            // Runs again on every resize so the bottom panel's children are re-laid out for the
            // new width.
            cirDown.ControlHorizontalConterAutoLayoutDESC();
        }
        #endregion

        #region 退出业务功能
        /// <summary>
        /// 退出业务
        /// </summary>
        public virtual bool ExitBusiness()
        {
            // base.Dispose() reaches the Dispose(bool) override below with disposing set to true.
            base.Dispose();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer code never assigns components, so here it stays null unless other code
            // sets it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
