/*
 * Keeps the shopping cart as a vertically scrolling list of rows. The rows show the current page
 * of _allDatas and the selected row is marked with a 2 px border. AddOrderProduct,
 * DeleteOrderProduct and ClearOrderProduct change _allDatas, and the first two also renumber
 * ShowRowIndex. All three then refill the page. _sortType is read from a location config at
 * construction and decides where items go. When set, new items are appended, selection goes to the
 * last entry and the last page is shown. When not set, new items are inserted at the front and
 * selection starts at the first row. RefreshControlLayout switches to variable row heights when an
 * entry on the page carries serial numbers, a sub-unit quantity or tax.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 购物车商品列表
    /// </summary>
    public class ShoppingCartProductListControl : SelectFirstAllDataPagingControl<BaseShowShoppingCartProductEntity>
    {
        /// <summary>
        /// 默认子控件尺寸
        /// </summary>
        protected Size ChildControlDefaultSize { get; set; }

        /// <summary>
        /// 排序方式(默认后台) true后台 false前台
        /// </summary>
        bool _sortType;

        /// <summary>
        /// 显示价格
        /// </summary>
        public bool ShowPrice { get; set; } = true;

        /// <summary>
        /// 当前所选中的控件
        /// </summary>
        public override CommonPanel CurrentSelectControl
        {
            get => _currentSelectControl;
            // Keeps CurrentSelectData in step with the control: it is read from the control's Tag,
            // and null clears both; a non-null control also gets the normal cart colours and a
            // repaint.
            set
            {
                _currentSelectControl = value;
                CurrentSelectData = null;
                if (value != null)
                {
                    CurrentSelectData = value.Tag as BaseShowShoppingCartProductEntity;
                    value.BackColor = Theme.GetResToColor("theme_shoppingcart_content_bgcolor");
                    value.BorderColor = Theme.GetResToColor("theme_shoppingcart_content_border_color");
                    value.Invalidate();
                }
            }
        }

        /// <summary>
        /// 购物车发生变化事件
        /// </summary>
        public event EventHandler ShoppingCartChanged;
        /// <summary>
        /// 商品内控件发生点击事件
        /// </summary>
        public event EventHandler ProductControlClick;
        
        public ShoppingCartProductListControl()
        {
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitControl()
        {
            ContentPagingType = ContentPagingTypeEnum.ScrollY;
            // Read once at construction, so a later config change does not affect an existing
            // list.
            _sortType = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ShoppingCartSortType").IsSelected;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        void InitEvent()
        {
        }

        protected override void SetTheme()
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                CommonPanel panel = Controls[i] as CommonPanel;
                //设置面板的色调
                panel.ActiveBorderColor = Theme.GetResToColor("theme_shoppingcart_content_active_border_color");
                panel.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                panel.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                panel.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                panel.ActiveBackColor = Theme.GetResToColor("theme_active_color");
            }

            base.SetTheme();
        }

        /// <summary>
        /// Empty override, so resizing does not rebuild the rows; CreateContentControl must be
        /// called again.
        /// </summary>
        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// After the base fill, the old highlight is cleared and a row is chosen. That is row 0, or
        /// with _sortType the row whose Tag is the last entity in _allDatas. If that entity is not
        /// on this page, index stays 0.
        /// </summary>
        public override void SetPageDatas()
        {
            base.SetPageDatas();
            if (CurrentSelectControl != null)
            {
                CurrentSelectControl.BorderWidth = 0;//清除上一次选中项
                CurrentSelectControl = null;
            }
            if (_allDatas.Count > 0)
            {
                int index = 0;
                if (_sortType)
                {
                    for (int i = 0; i < Controls.Count; i++)
                    {
                        Control control = Controls[i];
                        // Reference comparison between the row's Tag and the entity object.
                        if (control.Tag == _allDatas[_allDatas.Count - 1])
                        {
                            index = Controls.IndexOf(control);
                            break;
                        }
                    }
                }
                Product2ShoppingCartControl control1 = Controls[index] as Product2ShoppingCartControl;
                control1.BorderWidth = 2;
                CurrentSelectControl = control1;
                // Relayout runs after selection so heights match the entries now shown.
                RefreshControlLayout();
            }
            Invalidate();
        }

        /// <summary>
        /// Entries of either whole-entity type get their totals derived here, e.g. BuyingPrice 10,
        /// FinalPrice 8, Qty 3 give 30, 24 and a discount of 6, each passed through Total().
        /// </summary>
        protected override void SetContentControl(CommonPanel control, BaseShowShoppingCartProductEntity data)
        {
            control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            control.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            //鼠标移入时颜色变化,鼠标离开恢复
            control.MouseEnterBackColorChange = true;
            //设置边框变化颜色
            control.ActiveBorderColor = Theme.GetResToColor("theme_active_color");

            //设置标记
            (control as Product2ShoppingCartControl).Tag = data;
            //设置显示信息
            (control as Product2ShoppingCartControl).ProductDetail = data;

            ShoppingCartProduct4VELNOLIAWholeEntity velnolia = data as ShoppingCartProduct4VELNOLIAWholeEntity;
            if (velnolia != null)
            {
                velnolia.OriginalTotal = (velnolia.BuyingPrice * velnolia.Qty).Total();
                velnolia.FinalTotal = (velnolia.FinalPrice * velnolia.Qty).Total();
                velnolia.DiscountTotal = (velnolia.OriginalTotal - velnolia.FinalTotal).Total();
                return;
            }
            // The VELNOLIA type is tested first, so an entity matching both types takes only that
            // branch; both branches use the same formulas.
            ShoppingCartProduct4VELLEZOWholeEntity vellezo = data as ShoppingCartProduct4VELLEZOWholeEntity;
            if (vellezo != null)
            {
                vellezo.OriginalTotal = (vellezo.BuyingPrice * vellezo.Qty).Total();
                vellezo.FinalTotal = (vellezo.FinalPrice * vellezo.Qty).Total();
                vellezo.DiscountTotal = (vellezo.OriginalTotal - vellezo.FinalTotal).Total();
                return;
            }
        }


        /// <summary>
        /// A row holding different data takes over the selection: the old row gets default colours
        /// and border 0, the new one border 2. A click on the already selected row only raises
        /// ProductControlClick. Keyboard navigation calls this with null event args.
        /// </summary>
        protected override void P_Click(object sender, EventArgs e)
        {
            Product2ShoppingCartControl p = sender as Product2ShoppingCartControl;
            if (CurrentSelectData != p.Tag)
            {
                //把当前选择的控件设置为指定的颜色
                CurrentSelectControl.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                CurrentSelectControl.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                CurrentSelectControl.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                CurrentSelectControl.MouseEnterBackColorChange = true;
                CurrentSelectControl.ActiveBorderColor = Theme.GetResToColor("theme_active_color");
                CurrentSelectControl.BorderWidth = 0;
                //设置选择的控件
                p.BorderWidth = 2;
                CurrentSelectControl = p;
                Invalidate();
            }
            //触发商品内控件点击事件
            ProductControlClick?.Invoke(sender, e);
        }
        
        /// <summary>
        /// Row count is taken from _allDatas before the rows are built and page one is filled.
        /// </summary>
        public override void InitPropertys()
        {
            CurrentPage = 1;//初始页为第一页
            DataCountTotal = _allDatas.Count;      
            CreateContentControl();
            SetPageDatas();
        }
        /// <summary>
        /// 创建购物车商品项：一页的商品项自上而下排满控件高度（翻页由外部按钮完成，列表内不放翻页按钮）。
        /// 行高取界面配置 ShoppingCartProductDefRowHeight，未配置时为 64（两行文字），即 ChildControlDefaultSize。
        /// </summary>
        public void CreateContentControl()
        {
            // 64 is used when the config is absent or not positive; e.g. height 400 and row 64
            // give 6 rows per page, with 16 px left unused.
            int rowHeight = 64;
            LocationSizeConfig rowHeightConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ShoppingCartProductDefRowHeight");
            if (rowHeightConfig != null && rowHeightConfig.Height > 0)
            {
                rowHeight = rowHeightConfig.Height;
            }
            // With no width or less height than one row, the existing rows are kept untouched.
            if (Width <= 0 || Height < rowHeight)
            {
                return;
            }
            // Rebuilt on every call, so a resized cart gets rows of the new width.
            Controls.Clear();
            ChildControlDefaultSize = new Size(Width, rowHeight);
            PageCount = Height / rowHeight;
            for (int i = 0; i < PageCount; i++)
            {
                Product2ShoppingCartControl p = new Product2ShoppingCartControl();
                p.Size = ChildControlDefaultSize;
                p.Location = new Point(0, rowHeight * i);
                p.BorderWidth = 0;
                p.ShowPrice = ShowPrice;
                // Rows start hidden; LostControl and NextControl treat a hidden row as the end of
                // the list and stop there.
                p.Visible = false;
                p.Click += P_Click;
                Controls.Add(p);
            }
        }

        /// <summary>
        /// 设置购物车商品的容器高度
        /// </summary>
        protected virtual void SetCompositionProductControlHeight()
        {
            // Each row starts at the default height and gains 20 px per serial number, 20 for a
            // nonzero sub-unit quantity when the server enables sub units, and 20 for nonzero tax.
            // For example, two serials plus tax give 64+40+20 = 124.
            for (int i = 0; i < Controls.Count; i++)
            {
                // The whole pass stops at the first card whose detail is not an VELNOLIANoPrice entity,
                // so cards after it keep their old height and position.
                Product2ShoppingCartControl control = Controls[i] as Product2ShoppingCartControl;
                ShoppingCartProduct4VELNOLIANoPriceEntity p = control.ProductDetail as ShoppingCartProduct4VELNOLIANoPriceEntity;
                if (p == null)
                    return;
                //控件额外增加的高度
                int plusHeight = 0;
                //控件高度
                int h = this.ChildControlDefaultSize.Height;
                if (p.ProductDetail != null && p.ProductDetail.IsEnableSerialNumber)
                {
                    int snCount = 0;//序列号数量
                    if (p.ProductDetail.IsEnableSerialNumber && !string.IsNullOrWhiteSpace(p.ProductDetail.SequenceNumber))
                    {
                        // Serial numbers are split on 'я'; each non-empty part adds 20 to the
                        // height, which is set at the end to h + plusHeight.
                        string[] sNos = p.ProductDetail.SequenceNumber.Split(new[] { 'я' }, StringSplitOptions.RemoveEmptyEntries);
                        snCount += sNos.Length;
                    }
                    // The sub-unit check appears in both branches, so serial-number entries still
                    // get the extra line.
                    if (CommonBasicData.ServerConfig.EnableSubUnit && p.SubUnitQty.HasValue && p.SubUnitQty.Value != 0)
                    {
                        plusHeight += 20;
                    }
                    plusHeight += snCount * 20;
                }
                else
                {
                    if (CommonBasicData.ServerConfig.EnableSubUnit && p.SubUnitQty.HasValue && p.SubUnitQty.Value != 0)
                    {
                        plusHeight += 20;
                    }
                }

                ShoppingCartProduct4VELNOLIAWholeEntity velnolia = p as ShoppingCartProduct4VELNOLIAWholeEntity;
                if (velnolia != null && velnolia.Tax != 0)
                {
                    plusHeight += 20;
                }
                control.Height = h + plusHeight;
                control.Location = new Point(0, 0);

                // Rows are stacked: the first at the top, each later one directly under the
                // previous row's bottom edge.
                if (i != 0)
                {
                    Control preControl = Controls[i - 1];
                    control.Location = new Point(0, preControl.Location.Y + preControl.Height);
                }
            }
        }
        /// <summary>
        /// With _sortType the newest entry sits at the end, so the last page is shown, or page 1
        /// when PageTotal is 0.
        /// </summary>
        protected virtual void RefreshShoppingCartDatas()
        {
            CurrentPage = 1;
            DataCountTotal = _allDatas.Count;
            if (_sortType)
            {
                CurrentPage = PageTotal == 0 ? 1 : PageTotal;
            }
            SetPageDatas();
        }
        /// <summary>
        /// 向上按键
        /// <para>如果在容器首部则往上翻页</para>
        /// <para>如果不在则切换上一个选择项</para>
        /// </summary>
        public void LostControl()
        {
            // With no selection IndexOf gives -1, so the page-back branch runs; after going back,
            // the last row of the new page is selected.
            int index = Controls.IndexOf(CurrentSelectControl);
            if (index > 0)
            {
                Control control = Controls[index - 1];
                if (!control.Visible) return;
                P_Click(control, null);
            }
            else
            {
                if (this.CurrentPage - 1 > 0)
                {
                    LostPage();
                    Control control = Controls[Controls.Count - 1];
                    if (!control.Visible) return;
                    P_Click(control, null);
                }
            }
        }
        /// <summary>
        /// 向下按键
        /// <para>如果在容器尾部则往下翻页</para>
        /// <para>如果不在则切换下一个选择项</para>
        /// </summary>
        public void NextControl()
        {
            // With no selection IndexOf gives -1, which selects the first row; from the last row
            // it moves to the next page.
            int index = Controls.IndexOf(CurrentSelectControl);
            if (index < Controls.Count - 1)
            {
                Control control = Controls[index + 1];
                if (!control.Visible) return;
                P_Click(control, null);
            }
            else
            {
                NextPage();
            }
        }

        public void LostPage()
        {
            // The base page handlers are called directly with null sender and args.
            PageButton_PageUp(null, null);
        }
        public void NextPage()
        {
            PageButton_PageDown(null, null);
        }
        public void OnShoppingCartChanged()
        {
            Invalidate();
            // The event is raised with null event args.
            ShoppingCartChanged?.Invoke(this, null);
        }
        /// <summary>
        /// 刷新控件位置
        /// </summary>
        public void RefreshControlLayout()
        {
            // The scroll is reset to the top first, so the Y positions set below are measured from
            // the list origin.
            if (VerticalScroll.Visible)
            {
                VerticalScroll.Value = 0;
            }
            bool isWhole = false;
            // Scans the entries on the current page and stops at the first one that is not a
            // NoPrice entity. isWhole is set when any entry before that needs extra height: serial
            // numbers enabled, a nonzero sub-unit quantity or nonzero tax.
            for (int i = 0; i < Datas.Count; i++)
            {
                ShoppingCartProduct4VELNOLIANoPriceEntity p = Datas[i] as ShoppingCartProduct4VELNOLIANoPriceEntity;
                if (p == null)
                    break;
                if (!p.ProductDetail.IsEnableSerialNumber)
                {
                    if ((!CommonBasicData.ServerConfig.EnableSubUnit || !(p.SubUnitQty.HasValue && p.SubUnitQty.Value != 0)) && !(p is ShoppingCartProduct4VELNOLIAWholeEntity entity && entity.Tax != 0))
                    {
                        continue;
                    }
                }
                isWhole = true;
                break;
            }

            if (isWhole)
            {
                SetCompositionProductControlHeight();

                int wid = 0;
                if (VScroll)
                {
                    // 17 px is left for the vertical scrollbar, so rows do not sit under it.
                    wid = 17;
                }
                for (int i = 0; i < Controls.Count; i++)
                {
                    Controls[i].Width = ChildControlDefaultSize.Width - wid;
                }
                return;
            }

            // Uniform layout: row i is placed at i times the default height.
            for (int i = 0; i < Controls.Count; i++)
            {
                Control control = Controls[i];
                control.Size = ChildControlDefaultSize;
                control.Location = new Point(0, control.Height * i);
            }
        }

        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="nowProduct">需要添加的商品信息</param>
        public void AddOrderProduct(BaseShowShoppingCartProductEntity nowProduct)
        {

            // The new item is compared only with the newest entry: the first one when prepending,
            // the last one when appending. If it is equal and has no serial numbers, its quantity
            // is merged, e.g. scanning A twice gives one row with Qty 2. Scanning A, B, A gives
            // three rows.
            if (_allDatas.Count > 0)
            {
                bool isAdd = false;
                bool isEnableSn = false;
                ShoppingCartProduct4VELNOLIANoPriceEntity velnolia1 = nowProduct as ShoppingCartProduct4VELNOLIANoPriceEntity;
                if (velnolia1 != null)
                {
                    isEnableSn = velnolia1.ProductDetail.IsEnableSerialNumber && !string.IsNullOrEmpty(velnolia1.ProductDetail.SequenceNumber);
                }

                int indexNo = 0;
                if (_sortType)
                {
                    indexNo = _allDatas.Count - 1;
                }
                BaseShowShoppingCartProductEntity p = _allDatas[indexNo];
                if (!isEnableSn && nowProduct.Equals(p))
                {
                    p.Qty += nowProduct.Qty;
                }
                else
                {
                    isAdd = true;
                }
                if (isAdd)
                {
                    if (_sortType)
                    {
                        _allDatas.Add(nowProduct);
                    }
                    else
                    {
                        _allDatas.Insert(0, nowProduct);
                    }
                }
            }
            else 
            {
                _allDatas.Add(nowProduct);
            }

            // When prepending, the newest entry gets the highest number, e.g. with 3 entries index
            // 0 shows 3; when appending, numbers are i+1.
            for (int i = 0; i < _allDatas.Count; i++)
            {
                BaseShowShoppingCartProductEntity p = _allDatas[i];
                int rowIndex = _allDatas.Count - i;//项/序号 Erp显示成项
                if (_sortType)
                {
                    rowIndex = i + 1;
                }
                p.ShowRowIndex = rowIndex;
            }

            // The base rebuild runs before RefreshShoppingCartDatas, so the jump to the last page
            // uses the new data count.
            base.InitPropertys();

            RefreshShoppingCartDatas();
            OnShoppingCartChanged();
        }
        /// <summary>
        /// 获取商品索引
        /// </summary>
        int IndexOfProduct(BaseShowShoppingCartProductEntity newProduct)
        {
            // Linear search by Equals; returns -1 when no entry matches.
            for (int index = 0; index < _allDatas.Count; index++)
            {
                BaseShowShoppingCartProductEntity p = _allDatas[index];
                if (p.Equals(newProduct))
                {
                    return index;
                }
            }
            return -1;
        }

        public bool DeleteOrderProduct(BaseShowShoppingCartProductEntity oProduct)
        {
            // Whether the entry was last in the list is worked out by GUID before removal, since
            // the index is gone afterwards.
            bool isLast = _allDatas.FindIndex(d => d.GUID == oProduct.GUID) == _allDatas.Count - 1;

            // List.Remove drops the first entry that Equals oProduct; when none matches, it
            // returns false and nothing else changes.
            bool b = _allDatas.Remove(oProduct); //删除购物车集合元素
            if (!b)
            {
                return false;
            }
            DataCountTotal = _allDatas.Count;//刷新数据条数

            CommonPanel panel = CurrentSelectControl;
            bool isDeletePageIndex = false;
            int index = Controls.IndexOf(panel);
            // The page steps back when the selected row was the top row, the entry was last in the
            // list and this is not page 1. For example, with 6 rows per page, deleting the 7th and
            // only entry on page 2 returns to page 1.
            if (Controls[0] == panel && isLast && CurrentPage - 1 > 0)
            {
                isDeletePageIndex = true;
                CurrentPage -= 1;
            }

            base.SetPageDatas();

            if (CurrentSelectControl != null)
            {
                CurrentSelectControl.BorderWidth = 0;//清除上一次选中项
                CurrentSelectControl = null;
            }

            // An empty cart leaves no row selected.
            if (_allDatas.Count <= 0)
            {
                return b;
            }

            //处理选中下一项
            if (isDeletePageIndex)
            {
                panel = Controls[Controls.Count - 1] as Product2ShoppingCartControl;
            }
            else if (!panel.Visible)
            {
                panel = Controls[index - 1] as Product2ShoppingCartControl;
            }

            panel.BorderWidth = 2;//设定选中项
            CurrentSelectControl = panel;


            //更新序号
            for (int i = 0; i < _allDatas.Count; i++)
            {
                BaseShowShoppingCartProductEntity p = _allDatas[i];
                int rowIndex = _allDatas.Count - i;//项/序号 Erp显示成项
                if (_sortType)
                {
                    rowIndex = i + 1;
                }
                p.ShowRowIndex = rowIndex;
            }
            return b;
        }

        /// <summary>
        /// 清空购物车
        /// </summary>
        public void ClearOrderProduct()
        {

            // Clearing resets to page 1 before the refill, so the page index never points past the
            // empty data.
            _allDatas.Clear();
            CurrentPage = 1;
            DataCountTotal = _allDatas.Count;
            SetPageDatas();
            ShoppingCartChanged?.Invoke(this, null);
        }
    }
}
