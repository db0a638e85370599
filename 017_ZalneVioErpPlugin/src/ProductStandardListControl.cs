/*
 * Lays out product-standard cards as a grid of fixed cells on a paged content control.
 * CreateContentControl runs four steps in order. CheckCreateChildControl gates on size and clears
 * old children, SetChildControlSize picks a base card size, GetChildControlAutoSize works out
 * columns, rows, card size and PageCount, and CreateChildControls places the cards with a page
 * button in the last cell. The steps share ContentControlSize, ContentPagingPadding and PageCount.
 * SetContentControl binds one entity to one card through Tag and ShowProductStandardInfo.
 */
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Resources;
using System;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 新品牌款号列表
    /// </summary>
    public class ProductStandardListControl : BaseContentPagingControl<BaseShowProductEntity>
    {
        public ProductStandardListControl()
        {
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitControl()
        {
            // All paging with 16 px on every side; this padding feeds every size and position sum
            // below.
            ContentPagingType = ContentPagingTypeEnum.All;
            ContentPagingPadding = new Padding(16);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        void InitEvent()
        {
        }
        protected override void SetTheme()
        {
            // Colours come from theme resources on each call, so calling again after a theme
            // switch recolours the cards already built.
            for (int i = 0; i < Controls.Count; i++)
            {
                CommonPanel panel = Controls[i] as CommonPanel;
                //设置面板的色调
                panel.ActiveBorderColor = Theme.GetResToColor("theme_shoppingcart_content_active_border_color");
                panel.BackColor = Theme.GetResToColor("theme_shoppingcart_content_bgcolor");
                panel.BorderColor = Theme.GetResToColor("theme_shoppingcart_content_border_color");
                panel.ActiveBackColor = Theme.GetResToColor("theme_active_color");
            }

            base.SetTheme();
        }

        /// <summary>
        /// The empty override means a resize does not rebuild the grid; layout changes only when
        /// CreateContentControl runs again.
        /// </summary>
        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Tag keeps the entity so click handlers can read the data straight from the card.
        /// </summary>
        protected override void SetContentControl(CommonPanel control, BaseShowProductEntity data)
        {
            //设置标记
            (control as ErpProductStandardControl).Tag = data;
            //设置显示信息
            (control as ErpProductStandardControl).ShowProductStandardInfo = data;//设置方式一
        }

        /// <summary>
        /// Uses the card size from the previous SetChildControlSize call, because this check runs
        /// first; e.g. card 120x105 and padding 16 gives w = 240+32+16 = 288 and h = 210+32+16 =
        /// 258.
        /// </summary>
        bool CheckCreateChildControl()
        {
            //创建子控件的条件
            //宽度：两个面板 + 两个边距 > 可创建的最小容器
            //高度：两个面板 + 两个边距 > 可创建的最小容器
            int w = ContentControlSize.Width * 2 + ContentPagingPadding.Left * 2 + ContentPagingPadding.Right;
            int h = ContentControlSize.Height * 2 + ContentPagingPadding.Top * 2 + ContentPagingPadding.Bottom;
            // Refuses only when both width and height fall short of a two-by-two grid; one
            // dimension large enough lets the build go on.
            if (Width < w && Height < h)
            {
                return false;
            }
            // The first successful build keeps existing children; from the second build on, every
            // child is removed before new ones are added.
            _sizeChangedCount++;
            if (_sizeChangedCount > 1)
            {
                Controls.Clear();
            }
            return true;
        }
        void SetChildControlSize()
        {
            int w = 80;
            int h = 70;

            // 80x70 by default, 120x105 above a 1024 px main screen; ProductType 1 adds 35 and 20,
            // e.g. 155x125.
            if (MainScreenSize.Width > 1024)
            {
                w = 120;
                h = 105;
            }
            //如果是零售型
            if (CommonBasicData.AppConfig.ProductType == 1)
            {
                h += 20;
                w += 35;
            }

            ContentControlSize = new Size(w, h);
        }
        Size GetChildControlAutoSize(out int colCount, out int rowCount)
        {
            colCount = 1;
            rowCount = 1;
            Size controlSize = ContentControlSize;
            //获取每一行由多少控件组成,根据计算得出列数跟行数
            if (CommonBasicData.AppConfig.ProductRows * CommonBasicData.AppConfig.ProductColumns > 1)
            {
                colCount = CommonBasicData.AppConfig.ProductColumns;
                rowCount = CommonBasicData.AppConfig.ProductRows;
                int w = (Width - ContentPagingPadding.Left * 2 - ContentPagingPadding.Right * CommonBasicData.AppConfig.ProductColumns) / CommonBasicData.AppConfig.ProductColumns;
                int h = (Height - ContentPagingPadding.Top * 2 - ContentPagingPadding.Bottom * CommonBasicData.AppConfig.ProductRows) / CommonBasicData.AppConfig.ProductRows;
                controlSize = new Size(w, h);
            }
            else
            {
                // Auto mode fits as many base cards as possible, e.g. width 800, card 155:
                // (800-32)/171 = 4 columns, then width (800-32+16)/4-16 = 180.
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
                    // When not even one card fits, a single full-width card 136 high is used and
                    // the counts are recomputed.
                    controlSize = new Size((Width - ContentPagingPadding.Left * 2) - ContentPagingPadding.Right, 136);
                    colCount = (Width - ContentPagingPadding.Left * 2) / (controlSize.Width + ContentPagingPadding.Right);
                    rowCount = (Height - ContentPagingPadding.Top * 2) / (controlSize.Height + ContentPagingPadding.Bottom);
                }
            }
            // With auto sizing off, the base card size is kept but the counts computed above still
            // apply.
            if (!AutoContentControlSize)
            {
                controlSize = ContentControlSize;
            }
            // One cell is held back for the page button, e.g. 4x3 cells give 11 cards.
            PageCount = colCount * rowCount - 1;
            return controlSize;
        }
        void CreateChildControls(Size controlSize, int colCount, int rowCount)
        {
            //创建控件
            for (int i = 0; i < PageCount; i++)
            {
                ErpProductStandardControl p = new ErpProductStandardControl();
                p.Size = controlSize;
                p.BackColor = Color.White;
                p.ForeColor = Color.FromArgb(81, 100, 152);
                p.SetControlStyle();
                p.Click += P_Click;
                //计算控件位置
                int x = (this.Width - p.Width) / 2;
                int y = (this.Height - p.Height) / 2;
                // Column is the remainder and row the quotient, e.g. 4 columns and i = 6 give
                // column 2, row 1, x = 2*(180+16)+16 = 408.
                int j = i % colCount;
                int k = (int)Math.Floor(i * 1.0 / colCount);
                x = j * (p.Width + ContentPagingPadding.Right) + ContentPagingPadding.Left;
                y = k * (p.Height + ContentPagingPadding.Bottom) + ContentPagingPadding.Top;

                p.Location = new Point(x, y);
                Controls.Add(p);
            }
            //创建翻页按钮
            DirectionPageButton pagebutton = new DirectionPageButton();
            pagebutton.Size = controlSize;
            pagebutton.PageUp += PageButton_PageUp;
            pagebutton.PageDown += PageButton_PageDown;
            // The button takes the X of the last column's card and the Y of the last card added,
            // so it fills the final cell of the bottom row. The last column's X is worked out from
            // the card size and padding.
            pagebutton.Location = new Point((colCount - 1) * (controlSize.Width + ContentPagingPadding.Right) + ContentPagingPadding.Left, Controls[Controls.Count - 1].Location.Y);
            Controls.Add(pagebutton);
            PageButton = pagebutton;
        }

        /// <summary>
        /// 初始化属性
        /// </summary>
        public void InitPropertys()
        {
            // Paging restarts at the first page before the grid is rebuilt.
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
    }
}
