using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.WeighLibrary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.BusinessControls
{
    /// <summary>
    /// 商品规格列表基类
    /// 子控件为 ProductStandardControl_v2，由 InitPropertys 按控件大小创建；可按秤的重量显示计重商品的小计
    /// </summary>
    public class BaseProductStandardListControl : BaseContentPagingControl<ProductBriefInfoEntity>
    {
        /// <summary>
        /// 是否显示价格
        /// </summary>
        private bool _showPrice = true;

        /// <summary>
        /// 是否显示价格
        /// </summary>
        public bool ShowPrice
        {
            get { return _showPrice; }
            set
            {
                _showPrice = value;
                for (int i = 0; i < Controls.Count; i++)
                {
                    if (Controls[i] is ProductStandardControl control)
                    {
                        control.ShowPrice = value;
                    }
                }
            }
        }

        /// <summary>
        /// 是否显示小计
        /// </summary>
        private bool _showSubtotal = false;

        /// <summary>
        /// 订阅了重量的称重设备
        /// </summary>
        private WeighDrive _weightDrive;

        /// <summary>
        /// 秤的最新重量
        /// </summary>
        private decimal _weight = 0M;

        /// <summary>
        /// 是否按秤的重量显示计重商品的小计
        /// </summary>
        public bool ShowSubtotal
        {
            get { return _showSubtotal; }
            set
            {
                _showSubtotal = value;
                // The handler is moved to the drive that is open now, so a reopened scale keeps
                // feeding the subtotal and a switched-off one stops.
                if (_weightDrive != null)
                {
                    _weightDrive.WeightResult -= WeightDrive_WeightResult;
                    _weightDrive = null;
                }
                if (value && WeighDrive.WeightDrice != null)
                {
                    _weightDrive = WeighDrive.WeightDrice;
                    _weightDrive.WeightResult += WeightDrive_WeightResult;
                }
                RefreshSubtotal();
            }
        }

        public BaseProductStandardListControl()
        {
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitControl()
        {
            ContentPagingType = ContentPagingTypeEnum.HorizontalVertical;
            ContentPagingPadding = new Padding(16);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        void InitEvent()
        {
        }

        /// <summary>
        /// The grid is built by InitPropertys, which the owners call when their size changes.
        /// </summary>
        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
        }

        protected override void SetContentControl(CommonPanel control, ProductBriefInfoEntity data)
        {
            (control as ProductStandardControl).Product = data;
        }

        /// <summary>
        /// 设置当前页数据
        /// </summary>
        public override void SetPageDatas(List<ProductBriefInfoEntity> datas)
        {
            base.SetPageDatas(datas);
            RefreshSubtotal();
        }

        /// <summary>
        /// 设置控件样式
        /// </summary>
        public override void SetControlStyle()
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                (Controls[i] as CommonPanel)?.SetControlStyle();
            }
        }

        /// <summary>
        /// 初始化属性
        /// </summary>
        public virtual void InitPropertys()
        {
            CurrentPage = 1;
            CreateContentControl();
        }

        /// <summary>
        /// 创建子控件
        /// </summary>
        public void CreateContentControl()
        {
            if (!CheckCreateChildControl())
            {
                return;
            }

            SetChildControlSize();

            Size controlSize = GetChildControlAutoSize(out int colCount, out int rowCount);

            CreateChildControls(controlSize, colCount, rowCount);
        }

        /// <summary>
        /// Returns false only when the control is too small in both directions. The first
        /// successful call keeps what is in Controls; every later call clears it first.
        /// </summary>
        protected virtual bool CheckCreateChildControl()
        {
            int w = ContentControlSize.Width * 2 + ContentPagingPadding.Left * 2 + ContentPagingPadding.Right;
            int h = ContentControlSize.Height * 2 + ContentPagingPadding.Top * 2 + ContentPagingPadding.Bottom;
            if (Width < w && Height < h)
            {
                return false;
            }
            _sizeChangedCount++;
            if (_sizeChangedCount > 1)
            {
                Controls.Clear();
            }
            return true;
        }

        /// <summary>
        /// 设置子控件默认大小
        /// </summary>
        protected virtual void SetChildControlSize()
        {
        }

        /// <summary>
        /// 获取子控件自动大小。配置了多于一格的商品行列数时按行列数平分，否则按默认大小排满；
        /// 留一格给翻页按钮
        /// </summary>
        /// <param name="colCount">列数</param>
        /// <param name="rowCount">行数</param>
        /// <returns>大小</returns>
        protected virtual Size GetChildControlAutoSize(out int colCount, out int rowCount)
        {
            Size controlSize;
            if (CommonBasicData.AppConfig.ProductRows * CommonBasicData.AppConfig.ProductColumns > 1)
            {
                colCount = CommonBasicData.AppConfig.ProductColumns;
                rowCount = CommonBasicData.AppConfig.ProductRows;
                int w = (Width - ContentPagingPadding.Left * 2 - ContentPagingPadding.Right * colCount) / colCount;
                int h = (Height - ContentPagingPadding.Top * 2 - ContentPagingPadding.Bottom * rowCount) / rowCount;
                controlSize = new Size(w, h);
                if (!AutoContentControlSize)
                {
                    controlSize = ContentControlSize;
                }
            }
            else
            {
                controlSize = GetFitChildControlSize(out colCount, out rowCount);
            }
            // One cell of the grid is kept for the page button, so a 3×4 grid shows 11 products.
            PageCount = colCount * rowCount - 1;
            return controlSize;
        }

        /// <summary>
        /// 按默认大小排满时的子控件大小：格数取能放下的行列数，再把余下的空间平分到每格。
        /// 一格也放不下时用一个整宽、高 136 的格
        /// </summary>
        /// <param name="colCount">列数</param>
        /// <param name="rowCount">行数</param>
        /// <returns>大小</returns>
        protected Size GetFitChildControlSize(out int colCount, out int rowCount)
        {
            Size controlSize = ContentControlSize;
            colCount = (Width - ContentPagingPadding.Left * 2) / (controlSize.Width + ContentPagingPadding.Right);
            rowCount = (Height - ContentPagingPadding.Top * 2) / (controlSize.Height + ContentPagingPadding.Bottom);
            if (colCount * rowCount > 0)
            {
                int w = (Width - ContentPagingPadding.Left * 2 + ContentPagingPadding.Right) / colCount - ContentPagingPadding.Right;
                int h = (Height - ContentPagingPadding.Top * 2 + ContentPagingPadding.Bottom) / rowCount - ContentPagingPadding.Bottom;
                controlSize = new Size(w, h);
            }
            else
            {
                controlSize = new Size(Width - ContentPagingPadding.Left * 2 - ContentPagingPadding.Right, 136);
                colCount = 1;
                rowCount = Math.Max(1, (Height - ContentPagingPadding.Top * 2) / (controlSize.Height + ContentPagingPadding.Bottom));
            }
            // With auto size off the counts stay, but the set size is used.
            if (!AutoContentControlSize)
            {
                controlSize = ContentControlSize;
            }
            return controlSize;
        }

        /// <summary>
        /// 创建子控件：PageCount 个商品按钮按行排列；格数多于 PageCount 时，最后一格放翻页按钮
        /// </summary>
        /// <param name="controlSize">子控件大小</param>
        /// <param name="colCount">列数</param>
        /// <param name="rowCount">行数</param>
        protected virtual void CreateChildControls(Size controlSize, int colCount, int rowCount)
        {
            for (int i = 0; i < PageCount; i++)
            {
                ProductStandardControl_v2 p = new ProductStandardControl_v2();
                p.Size = controlSize;
                p.ShowPrice = _showPrice;
                p.SetControlStyle();
                p.Click += P_Click;
                p.Location = GetCellLocation(i, controlSize, colCount);
                p.Visible = false;
                Controls.Add(p);
            }

            PageButton = null;
            if (PageCount < colCount * rowCount)
            {
                DirectionPageButton pageButton = new DirectionPageButton();
                pageButton.Size = controlSize;
                pageButton.PageUp += PageButton_PageUp;
                pageButton.PageDown += PageButton_PageDown;
                pageButton.Location = GetCellLocation(colCount * rowCount - 1, controlSize, colCount);
                pageButton.Visible = false;
                Controls.Add(pageButton);
                PageButton = pageButton;
            }
        }

        /// <summary>
        /// 第 index 格的位置：列 index % colCount，行 index / colCount
        /// </summary>
        Point GetCellLocation(int index, Size controlSize, int colCount)
        {
            int x = index % colCount * (controlSize.Width + ContentPagingPadding.Right) + ContentPagingPadding.Left;
            int y = index / colCount * (controlSize.Height + ContentPagingPadding.Bottom) + ContentPagingPadding.Top;
            return new Point(x, y);
        }

        /// <summary>
        /// 称重设备的重量，sender 为重量
        /// </summary>
        private void WeightDrive_WeightResult(object sender, EventArgs e)
        {
            decimal weight = Convert.ToDecimal(sender);
            if (weight == _weight)
            {
                return;
            }
            _weight = weight;
            if (IsHandleCreated && !IsDisposed)
            {
                BeginInvoke(new Action(RefreshSubtotal));
            }
        }

        /// <summary>
        /// 刷新所有商品按钮的小计
        /// </summary>
        private void RefreshSubtotal()
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                SetSubtotal(Controls[i] as ProductStandardControl_v2);
            }
        }

        /// <summary>
        /// 设置商品按钮的小计：计重计价的商品为 重量 × 零售价，其他商品不显示。
        /// 数量与单价按公斤显示精度换算，与称重加入购物车时相同
        /// </summary>
        private void SetSubtotal(ProductStandardControl_v2 control)
        {
            if (control == null)
            {
                return;
            }
            var product = control.Product;
            if (!_showSubtotal || product == null || product.PricingMode != (int)ProductPricingModeEnum.Weight)
            {
                control.Subtotal = null;
                return;
            }
            decimal qty = CommonBasicData.AppConfig.IsKGWeight ? _weight * 2 : _weight;
            decimal price = product.RetailPrice;
            if (CommonBasicData.AppConfig.IsKGWeight && CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsKGWeight4Price").IsSelected)
            {
                price /= 2;
            }
            control.Subtotal = (qty * price).Total();
        }

        public override void MyDispose()
        {
            if (_weightDrive != null)
            {
                _weightDrive.WeightResult -= WeightDrive_WeightResult;
            }
            base.MyDispose();
        }
    }
}
