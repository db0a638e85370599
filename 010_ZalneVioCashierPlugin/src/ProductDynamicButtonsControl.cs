/*
 * Lists the keyboard shortcuts marked MainShow as a vertical, paged stack of 64x40 buttons,
 * ordered by RowIndex. Each button keeps its shortcut entity in Tag and shows its ControlText.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using System.Drawing;
using ZalneVio.Resources;

namespace ZalneVio.CashierPlugin
{
    public class ProductDynamicButtonsControl : AllDataPagingControl<KeyboardShortcutEntity>
    {
        /// <summary>获取或设置是否显示动态按钮容器</summary>
        public Boolean ShowDynamicButtonsControl { get; set; }

        /// <summary>
        /// 初始化 <see cref="ProductDynamicButtonsControl"/> 实例
        /// </summary>
        public ProductDynamicButtonsControl()
        {
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件的所有属性
        /// </summary>
        private void InitControl()
        {
            // Vertical paging with a 10-pixel bottom padding and 64x40 cells.
            this.ContentPagingType = ContentPagingTypeEnum.Vertical;
            this.ContentPagingPadding = new Padding(0,0,0,10);
            base.ContentControlSize = new Size(64, 40);
        }

        /// <summary>
        /// 初始化控件的所有事件
        /// </summary>
        private void InitEvent()
        { 

        }

        protected override void SetContentControl(CommonPanel control, KeyboardShortcutEntity data)
        {
            control.Tag = data;
            try
            {
                // Any exception thrown while setting the control Name is swallowed, so TextContent
                // is still set.
                control.Name = data.ControlText;
            }
            catch
            { 
            }
            control.TextContent = data.ControlText;
        }

        public override void InitPropertys()
        {
            // OrderBy is a stable sort, so shortcuts with the same RowIndex keep the order in
            // which FindAll returned them.
            this._allDatas = CommonKeyboards.KeyboardShortcuts.FindAll(k => k.MainShow).OrderBy(s=>s.RowIndex).ToList();
            base.InitPropertys();
        }
    }
}
