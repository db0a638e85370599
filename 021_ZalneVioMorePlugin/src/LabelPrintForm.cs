/*
 * Keeps a list of products picked for price-label printing, shows it in a paged grid and sends it
 * to the printer. Products arrive through a keyword search (search button or Return) or through
 * the add dialog, and both paths go through InsertPriceLabels. That method drops products already
 * in _allPriceLabels, puts the new ones at the front, resets to page 1 and redraws. Each grid page
 * is filled from a slice of _allPriceLabels in PageContentForm_PageDataChanged, and each row's Tag
 * holds its entity so that delete can find it again by StandardId. Printing checks the print
 * switch and the copy count, then sends the whole list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ZalneVio.Controls;
using ZalneVio.CommonEntitys;
using ZalneVio.PrintLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.CommonData;
using ZalneVio.Services;

namespace ZalneVio.MorePlugin
{
    public partial class LabelPrintForm : PageContentForm
    {
        #region 变量

        /// <summary>
        /// 默认提示信息
        /// </summary>
        private string _defaultText = "条码 / 编码 / 名称 / 拼音码";

        /// <summary>
        /// 打印份数边框默认颜色
        /// </summary>
        private Color _txtPrintCountDefaultBorderColor = Color.Empty;

        /// <summary>
        /// 所有选择商品
        /// </summary>
        private List<PriceLabelPrintEntity> _allPriceLabels = new List<PriceLabelPrintEntity>();

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public LabelPrintForm()
        {
            InitializeComponent();

            //初始控件
            InitControl();

            //初始事件
            InitEvent();
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Hands the grid to the base page form's DataGrid property, so this must run after
            // InitializeComponent has created dataGrid.
            DataGrid = dataGrid;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            Shown += LabelPrintForm_Shown;
            txtPrintCount.LostFocus += (sender, e) =>
            {
                // Only text that does not parse as int is reset to "1" when the box loses focus; a
                // parsed 0 or negative value stays and is rejected later in BtnOk_Click. Focus
                // then moves back to the search box.
                int count = 0;
                if (!int.TryParse(txtPrintCount.Text, out count))
                {
                    txtPrintCount.Text = "1";
                }
                txtSearch.ContentTextBox.Focus();
            };
            txtPrintCount.MouseEnter += TxtPrintCount_MouseEnter;
            txtPrintCount.MouseLeave += TxtPrintCount_MouseLeave;
            txtSearch.SearchButton.Click += SearchButton_Click;
            btnAddProduct.Click += BtnAddProduct_Click;
            btnDeleteProduct.Click += BtnDeleteProduct_Click;
            btnPrintMode.Click += (sender, e) =>
                {
                    // Passes the price-label print type to PrintManager.SetModelStyle; no state of
                    // this form changes.
                    PrintManager.SetModelStyle(PrintTypeEnum.PriceTitle);
                };

        }

        /// <summary>
        /// 设置样式
        /// </summary>
        protected override void SetTheme()
        {
            panelPrintCount.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            panelPrintCount.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            // The text box takes the panel's themed background so it matches the panel around it.
            txtPrintCount.BackColor = panelPrintCount.BackColor;

            base.SetTheme();
        }

        /// <summary>
        /// 键盘按下事件
        /// </summary>
        /// <param name="sender">事件来源</param>
        /// <param name="e">参数</param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the search and returns without calling the base handler, so the base
            // never sees Return; every other key goes to the base.
            if (e.KeyCode == Keys.Return)
            {
                //执行搜索
                SearchButton_Click(null, null);
                return;
            }

            base.Window_KeyDown(sender, e);
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // With printing switched off in the app config, nothing is sent.
            if (!CommonBasicData.AppConfig.PrintState)
            {
                MessageBoxEx.ShowCommonTip(this, "打印关闭，请开启");
                return;
            }
            int count = 0;
            // TryParse leaves count at 0 on failure, so empty or non-numeric text fails the check
            // below, as do "0" and "-3".
            int.TryParse(txtPrintCount.Text, out count);
            if (count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "打印份数设置有误");
                return;
            }
            if (_allPriceLabels.Count > 0)
            {
                // Convert.ToInt32 parses the same text already checked as positive, so it yields
                // the same value as count. Every label in _allPriceLabels is sent, not just the
                // visible page.
                PrintManager.PrintBillService<PriceTitleBill>(_allPriceLabels, Convert.ToInt32(txtPrintCount.Text));
                MessageBoxEx.ShowCommonTip(this, "打印已下发，如未出纸请检查打印配置");
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
            }
        }

        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // StartIndex and Count pick the page's slice; GetRange throws if the range runs past
            // the end of the list. Column indexes 1–8 follow the designer's column order, and
            // column 0 (selectBox) is left empty.
            foreach (var item in _allPriceLabels.GetRange(e.StartIndex, e.Count))
            {
                var index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = item;
                dataGrid[1, index].Value = item.BrandName;
                dataGrid[2, index].Value = item.BarCode;
                dataGrid[3, index].Value = item.Name;
                dataGrid[4, index].Value = item.Spec;
                dataGrid[5, index].Value = item.StandardName;
                // Price shows up to two decimals with trailing zeros dropped (12.50 gives "12.5");
                // member price always shows two (12.50 gives "12.50").
                dataGrid[6, index].Value = item.Price.ToString("0.##");
                // An item whose MemberPrice equals int.MaxValue gets an empty member-price cell.
                if (item.MemberPrice != int.MaxValue)
                    dataGrid[7, index].Value = item.MemberPrice.ToString("0.00");
                dataGrid[8, index].Value = item.ShelfLife;
            }
        }

        #endregion

        #region 事件
        /// <summary>
        /// 窗口显示事件
        /// </summary>
        /// <param name="sender">事件来源</param>
        /// <param name="e">参数</param>
        private void LabelPrintForm_Shown(object sender, EventArgs e)
        {
            // The placeholder is set here; SearchButton_Click treats this exact text as no
            // keyword.
            txtSearch.ContentTextBox.DefaultText = _defaultText;
            txtSearch.ContentTextBox.Focus();
        }

        /// <summary>
        /// 打印份数输入框鼠标进入事件
        /// </summary>
        /// <param name="sender">事件来源</param>
        /// <param name="e">参数</param>
        private void TxtPrintCount_MouseEnter(object sender, EventArgs e)
        {
            // Saves the current border color so MouseLeave can restore it; Invalidate repaints the
            // panel with the highlight.
            _txtPrintCountDefaultBorderColor = panelPrintCount.BorderColor;
            panelPrintCount.BorderColor = Theme.GetResToColor("theme_highlighted_color");
            panelPrintCount.Invalidate();
        }

        /// <summary>
        /// 打印份数输入框鼠标离开事件
        /// </summary>
        /// <param name="sender">事件来源</param>
        /// <param name="e">参数</param>
        private void TxtPrintCount_MouseLeave(object sender, EventArgs e)
        {
            panelPrintCount.BorderColor = _txtPrintCountDefaultBorderColor;
            panelPrintCount.Invalidate();
        }

        /// <summary>
        /// 搜索按钮点击事件
        /// </summary>
        /// <param name="sender">事件来源</param>
        /// <param name="e">参数</param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Placeholder text and blank text both count as no keyword.
            if (txtSearch.TextBoxText.Equals(_defaultText) || string.IsNullOrWhiteSpace(txtSearch.TextBoxText))
            {
                MessageBoxEx.ShowCommonTip(this, "请输入搜索关键字");
                return;
            }

            List<PriceLabelPrintEntity> products = new List<PriceLabelPrintEntity>();
            products = IocService.DBOperaion<InterfaceCore.DatabaseService.IBaseDataBLL, List<PriceLabelPrintEntity>>(InterfaceCore.DatabaseService.DatabaseOperationEnum.GetPriceLabelDatasByKeywords, txtSearch.TextBoxText, 0, 100);

            // On no match, the message names the keyword and the search box is cleared.
            if (products.Count() <= 0)
            {
                MessageBoxEx.ShowMessage("未找到关键字为" + txtSearch.TextBoxText + "的商品信息", "请确认商品是否存在或服务器已启用前台隐藏");
                txtSearch.TextBoxText = string.Empty;
                return;
            }

            //如果是唯一的自动添加
            if (products.Count == 1)
            {
                // A single match is added at once unless an entry with the same StandardId is
                // already listed. Several matches open the select dialog with the keyword, and
                // cancelling adds nothing.
                if (_allPriceLabels.Find(s =>
                {
                    return s.StandardId == products[0].StandardId;
                }) == null)
                {
                    InsertPriceLabels(products);
                }
                else
                    MessageBoxEx.ShowCommonTip(this, "商品已添加，请勿重复添加");
            }
            else//展示可选项
            {
                //选择
                SelectPriceLabelProductForm f = new SelectPriceLabelProductForm()
                {
                    Keywords = txtSearch.TextBoxText
                };

                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                InsertPriceLabels(f.SelectProducts);
            }
        }

        /// <summary>
        /// 添加商品按钮点击事件
        /// </summary>
        /// <param name="sender">事件来源</param>
        /// <param name="e">参数</param>
        private void BtnAddProduct_Click(object sender, EventArgs e)
        {
            //选择
            SelectPriceLabelProductForm f = new SelectPriceLabelProductForm();

            // The dialog opens with no keyword; only an OK result adds products.
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            InsertPriceLabels(f.SelectProducts);
        }

        /// <summary>
        /// 删除商品按钮点击事件
        /// </summary>
        /// <param name="sender">事件来源</param>
        /// <param name="e">参数</param>
        private void BtnDeleteProduct_Click(object sender, EventArgs e)
        {
            if (dataGrid.CurrentRow == null)
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
                return;
            }
            // The Tag is the entity stored when the page was filled; removal matches on
            // StandardId, the same key the single-match duplicate check uses.
            var product = dataGrid.CurrentRow.Tag as PriceLabelPrintEntity;
            _allPriceLabels.RemoveAt(_allPriceLabels.FindIndex(ss =>
            {
                return ss.StandardId == product.StandardId;
            }));
            dataGrid.DataCountTotal = _allPriceLabels.Count;
            // Row index and page are captured before the grid is rebuilt so the cursor can be
            // placed afterwards.
            int index = dataGrid.CurrentRow.Index, page = dataGrid.CurrentPage;

            //计算当前页码
            if (dataGrid.RowCount == 1 && dataGrid.CurrentPage - 1 > 0)
            {
                // If the deleted row was the only one on a page past the first, step back a page.
                // Example: 10 items at 9 per page, on page 2 with one row; after the delete, page
                // 1 is shown.
                dataGrid.CurrentPage--;
            }
            SetGridDatas();

            // After the top row's page was dropped, select the last row of the new page; otherwise
            // keep the same row index, or the one above it if the index is now past the end.
            // Example: deleting row 8 of 9 with no more items leaves 8 rows, so row 7 is selected.
            if (index == 0)
            {
                if (page > 1 && page != dataGrid.CurrentPage)
                {
                    dataGrid.CurrentCell = dataGrid.Rows[dataGrid.RowCount - 1].Cells[0];
                }
            }
            else
            {
                if (index <= dataGrid.RowCount - 1)
                {
                    dataGrid.CurrentCell = dataGrid.Rows[index].Cells[0];
                }
                else
                {
                    dataGrid.CurrentCell = dataGrid.Rows[index - 1].Cells[0];
                }
            }
        }

        #endregion

        #region 业务逻辑


        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="products">商品</param>
        private void InsertPriceLabels(List<PriceLabelPrintEntity> products)
        {
            // Except with PriceLabelPrintComparer drops products already in the list and yields
            // each remaining element once, so duplicates inside products collapse too.
            var insertProducts = products.Except(_allPriceLabels, new PriceLabelPrintComparer());
            if (insertProducts == null || insertProducts.Count() <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "无效的添加，商品重复");
                return;
            }
            // New products go to the front and the view goes back to page 1 so they show at the
            // top. DataCountTotal is updated before SetGridDatas so the redraw sees the new total.
            dataGrid.CurrentPage = 1;
            _allPriceLabels.InsertRange(0, insertProducts);
            dataGrid.DataCountTotal = _allPriceLabels.Count;
            SetGridDatas();
            txtSearch.TextBoxText = string.Empty;
        }
        #endregion

    }
}
