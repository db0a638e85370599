/*
 * Shows the shortcut buttons on the cashier main screen as a vertically paged grid. InitPropertys
 * picks the shortcuts to show, sorts them and passes them to the paging base. After the base lays
 * out its cells on a resize, each plain panel cell is swapped for an OtherShortcutsButton in the
 * same place. SetContentControl relies on that swap, because it casts every cell to
 * OtherShortcutsButton. SetControlStyle passes styling on to each button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Controls;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 快捷菜单
    /// </summary>
    public class DynamicButtonsControl_v2 : AllDataPagingControl<KeyboardShortcutEntity>
    {
        #region 属性
        /// <summary>
        /// 显示动态菜单
        /// </summary>
        public bool ShowDynamicButtonsControl
        {
            get;
            set;
        }
        #endregion

        #region 构造函数
        public DynamicButtonsControl_v2()
        {
            InitControl();
            InitEvent();
        }
        #endregion

        #region 初始化
        void InitControl()
        {
            ContentPagingType = ContentPagingTypeEnum.V;
            ContentPagingPadding = new Padding(0, 2, 5, 2);
            // Screens wider than 1024 px get a 10 px right padding instead of 5.
            if (MainScreenSize.Width > 1024)
            {
                ContentPagingPadding = new Padding(0, 2, 10, 2);
            }
            // Every cell is a fixed 120 x 56.
            ContentControlSize = new Size(120, 56);
        }

        void InitEvent()
        {

        }
        #endregion

        #region 内容方法
        protected override void SetContentControl(CommonPanel control, KeyboardShortcutEntity data)
        {
            ((control as OtherShortcutsButton)).Tag = data;
            ((control as OtherShortcutsButton)).ShortcutsKeyId = data.MethodLocation;
            ((control as OtherShortcutsButton)).Shortcuts = data;
            ((control as OtherShortcutsButton)).Name = data.ControlText;
            (control as OtherShortcutsButton).TextContent = data.ControlText;
            (control as OtherShortcutsButton).RefreshControl();
        }

        /// <summary>
        /// 布局子控件：单元格为快捷键按钮，在基类排好的位置上替换基类的普通面板
        /// </summary>
        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            // The base lays out and positions the cells first; the loop then replaces them in
            // place.
            base.BaseContentPagingControl_SizeChanged(sender, e);
            for (int i = 0; i < Controls.Count; i++)
            {
                CommonPanel cell = Controls[i] as CommonPanel;
                // Non-panels, the page button and cells that were already replaced are skipped, so
                // repeated resizes only replace new plain cells.
                if (cell == null || cell == PageButton || cell is OtherShortcutsButton)
                {
                    continue;
                }
                // The button takes over the cell's size and location and is wired to the same
                // P_Click handler.
                OtherShortcutsButton button = new OtherShortcutsButton { Size = cell.Size, Location = cell.Location };
                button.Click += P_Click;
                // Removing at i, adding, then moving the button back to index i keeps the child
                // order, so the loop carries on correctly with i + 1.
                Controls.RemoveAt(i);
                Controls.Add(button);
                Controls.SetChildIndex(button, i);
                // The old cell is disposed only after it is out of the Controls collection.
                cell.Dispose();
            }
        }

        public override void SetControlStyle()
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                OtherShortcutsButton panel = Controls[i] as OtherShortcutsButton;
                if (panel != null)
                {
                    panel.SetControlStyle();
                }
            }
        }

        /// <summary>
        /// 初始化子控件
        /// </summary>
        public void InitChildControls()
        {
            // Runs the replacement pass with null arguments, so the buttons exist even if no
            // resize has happened yet.
            BaseContentPagingControl_SizeChanged(null, null);
        }

        /// <summary>
        /// 加载值
        /// </summary>
        public override void InitPropertys()
        {
            _allDatas = CommonKeyboards.KeyboardShortcuts.FindAll(k => k.MainShow);
            if (_allDatas.Count <= 0)
            {
                // The MainMoreShow shortcuts are used only when no shortcut is marked MainShow.
                _allDatas = CommonKeyboards.KeyboardShortcuts.FindAll(k => k.MainMoreShow);
            }
            // The calls are chained OrderBy rather than ThenBy, and each sort is stable, so the
            // last one sets the main key. The result is ordered by RowIndex, then MainShowConfig,
            // then ControlText. For example, two shortcuts with RowIndex 1 and the same
            // MainShowConfig end up in text order.
            _allDatas = _allDatas.OrderBy(s => s.ControlText).OrderBy(s => s.MainShowConfig).OrderBy(s => s.RowIndex).ToList();
            base.InitPropertys();
        }
        #endregion

        #region 控件事件

        #endregion

    }
}
