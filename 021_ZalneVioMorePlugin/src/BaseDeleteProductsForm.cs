/*
 * Lets the user collect products by keyword search into a paged grid, then asks the AI drive to
 * remove learned data for those products, or for every product the database returns, and deletes
 * their learn image folders on disk. Searches go through InsertProducts into _allSelectProduct,
 * which backs the grid; SetGridDatas redraws it and PageContentForm_PageDataChanged fills rows for
 * one page slice. Both clearing paths ask for confirmation and a password, then run ClearProducts
 * inside the loading form and close the form only on success. The virtual clear methods let
 * subclasses swap how the request is sent.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.WeighPluginAI;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using ZalneVio.InterfaceCore.DatabaseService;

namespace ZalneVio.MorePlugin
{
    public partial class BaseDeleteProductsForm : PageContentForm
    {
        /// <summary>
        /// Set in InitControl from WeighPluginAIDrive.AIDrive; ClearProducts uses it
        /// null-conditionally, so a null drive makes every clear fail with a null message.
        /// </summary>
        protected BaseAIDirve _aiDrive;
        /// <summary>
        /// Shared singleton picker, reused on each search that returns more than one match.
        /// </summary>
        protected SelectProductByStanadrdForm1 _sProductForm;

        /// <summary>
        /// Learn images live in one subfolder per StandardId under this directory: a list clear
        /// deletes those subfolders, a full clear deletes the whole directory.
        /// </summary>
        protected string _learnImageDirectory = Path.Combine(GlobalField.AIWeighImageDirectory, $"ObnorioLearnImages");
        /// <summary>
        /// Placeholder text; SearchButton_Click treats input equal to it as empty.
        /// </summary>
        private string _defaultText = "条码 / 编码 / 名称 / 拼音码";
        public BaseDeleteProductsForm()
        {
            // InitializeComponent must run first, because InitControl hands dataGrid to the base
            // class and InitEvent hooks designer-created controls.
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        /// <summary>
        /// 所有商品数据
        /// </summary>
        protected List<ProductBriefInfoEntity> _allSelectProduct = new List<ProductBriefInfoEntity>();

        private void InitControl()
        {
            _aiDrive = WeighPluginAIDrive.AIDrive;
            _sProductForm = SelectProductByStanadrdForm1.GetSingletonSelectProductByStanadrdForm();
            // Gives the base class the grid it pages through.
            DataGrid = dataGrid;
        }
        private void InitEvent()
        {
            Shown += BaseDeleteProductsForm_Shown;
            btnDeleteAll.Click += BtnDeleteAll_Click;
            // Enter in the window also reaches this handler through Window_KeyDown.
            txtSearch.SearchButton.Click += SearchButton_Click;
            btnDeleteProduct.Click += BtnDeleteProduct_Click;
        }

        /// <summary>
        /// 确定
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Three gates come before any irreversible step: a non-empty list, a confirmation and
            // a password dialog that returns OK.
            if (_allSelectProduct != null && _allSelectProduct.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择清除的商品");
                return;
            }
            if (!MessageBoxEx.ShowQuestion("清除列表中的学习数据后无法恢复，是否继续?", ""))
            {
                return;
            }
            InputPasswordForm inputclose = new InputPasswordForm();
            if (inputclose.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            bool isSuceess = false;
            string msg = string.Empty;
            // isSuceess and msg are written inside the delegate and read once ShowLoadingForm
            // returns.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                isSuceess = ClearProducts(_allSelectProduct, out msg);
                if (isSuceess)
                {
                    // Image folders are removed only after the AI drive reports success; a folder
                    // that fails to delete is skipped so the others and the success message still
                    // go through.
                    for (int i = _allSelectProduct.Count - 1; i >= 0; i--)
                    {
                        var product = _allSelectProduct[i];
                        var imageDir = Path.Combine(_learnImageDirectory, $"{product.StandardId}");
                        if (Directory.Exists(imageDir))
                        {
                            try
                            {
                                Directory.Delete(imageDir, true);
                            }
                            catch { }
                        }
                    }
                }
            });
            if (isSuceess)
            {
                MessageBoxEx.ShowMessage("清除学习数据完成！");
                DialogResultOKClose();
            }
            else
            {
                MessageBoxEx.ShowErrorMassage("清除学习数据失败", msg);
            }
        }
       protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs a search instead of the base key handling; all other keys fall through to
            // the base.
            if (e.KeyCode == Keys.Enter)
            {
                SearchButton_Click(null, null);
                return;
            }
            base.Window_KeyDown(sender, e);
        }
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // StartIndex and Count must lie inside _allSelectProduct or GetRange throws. Column 0
            // stays empty, and the row Tag keeps the entity so BtnDeleteProduct_Click can find it
            // again.
            foreach (var item in _allSelectProduct.GetRange(e.StartIndex, e.Count))
            {
                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = item;
                dataGrid[1, index].Value = item.CategoryName;
                dataGrid[2, index].Value = item.ProductCode;
                dataGrid[3, index].Value = item.BarCode;
                dataGrid[4, index].Value = item.ProductName;
                dataGrid[5, index].Value = item.Spec;
                dataGrid[6, index].Value = item.Model;
                dataGrid[7, index].Value = item.StandardName;
                dataGrid[8, index].Value = item.RetailPrice;
                // The last column shows a pricing mode label: weighing for Weight, counting for
                // Univalent, and the general label for any other value.
                var li = "普通商品";
                if (item.PricingMode == (int)ProductPricingModeEnum.Weight)
                {
                    li = "称重商品";
                }
                else if (item.PricingMode == (int)ProductPricingModeEnum.Univalent)
                {
                    li = "计数商品";
                }
                dataGrid[9, index].Value = li;
            }
        }
        private void BaseDeleteProductsForm_Shown(object sender, EventArgs e)
        {
            // Placeholder is set when the form is shown, and focus goes to the search box so
            // typing can start at once.
            txtSearch.ContentTextBox.DefaultText = _defaultText;
            txtSearch.ContentTextBox.Focus();
        }
        /// <summary>
        /// 清除全部学习数据
        /// </summary>
        private void BtnDeleteAll_Click(object sender, EventArgs e)
        {
            // Same confirmation and password gates as the list clear, but with no list check,
            // since the product set comes from the database.
            if (!MessageBoxEx.ShowQuestion("清除全部学习数据后无法恢复，是否继续?", ""))
            {
                return;
            }
            InputPasswordForm inputclose = new InputPasswordForm();
            if (inputclose.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            bool isSuceess = false;
            string msg = string.Empty;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                isSuceess = ClearAllProduct(out msg);
                if (isSuceess)
                {
                    // Deletes every product's image folder in one call.
                    if (Directory.Exists(this._learnImageDirectory))
                    {
                        Directory.Delete(_learnImageDirectory, true);
                    }
                }
            });
            if (isSuceess)
            {
                MessageBoxEx.ShowMessage("清除学习数据完成！");
                DialogResultOKClose();
            }
            else
            {
                MessageBoxEx.ShowErrorMassage("清除学习数据失败", msg);
            }
        }

        /// <summary>
        /// 搜索商品
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Input that is blank or still the placeholder counts as no keyword.
            if (txtSearch.TextBoxText.Equals(_defaultText) || string.IsNullOrWhiteSpace(txtSearch.TextBoxText))
            {
                MessageBoxEx.ShowCommonTip(this, "请输入搜索关键字");
                return;
            }

            // Sort order comes from the local "SelectProductSortType" config entry.
            LocationTypeConfig sortType = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectProductSortType");

            // Fetches at most 450 matches, without limiting to business scope.
            var standards = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetHotProductBriefInfoByKeywords, new Entitys.Inputs.SelectProductKeywordInput { Keywords = txtSearch.TextBoxText, SortType = sortType.TypeValue, IsBusinessScope = false, SkipCount = 0, MaxResultCount = 450 });

            if (standards.Count <= 0)
            {
                MessageBoxEx.ShowMessage($"未找到关键字为{txtSearch.TextBoxText}的商品信息", $"请确认商品是否存在或服务器已启用前台隐藏");
                txtSearch.TextBoxText = string.Empty;
                return;
            }

            // With several matches the user picks one in the single-choice picker; closing it with
            // no selection aborts. A single match is used directly.
            if (standards.Count > 1)
            {
                _sProductForm.SingleChoice = true;
                _sProductForm.Keywords = txtSearch.TextBoxText;
                _sProductForm.InitProductDatas = standards;
                _sProductForm.ShowDialog();
                if (_sProductForm.SelectProductBriefInfo == null || !_sProductForm.SelectProductBriefInfo.Any())
                {
                    return;
                }

                standards = _sProductForm.SelectProductBriefInfo;
            }
            if (_allSelectProduct.Find(s => s.StandardId == standards[0].StandardId) != null)
            {
                MessageBoxEx.ShowCommonTip(this, "商品已添加，请勿重复添加");
            }
            InsertProducts(standards);
        }
        /// <summary>
        /// 删除商品
        /// </summary>
        private void BtnDeleteProduct_Click(object sender, EventArgs e)
        {
            if (dataGrid.CurrentRow == null)
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
                return;
            }
            ProductBriefInfoEntity pro = dataGrid.CurrentRow.Tag as ProductBriefInfoEntity;
            // Removes by StandardId from the backing list, not by grid position, because the grid
            // only holds the current page.
            _allSelectProduct.RemoveAt(_allSelectProduct.FindIndex(ss => ss.StandardId == pro.StandardId));
            dataGrid.DataCountTotal = _allSelectProduct.Count;
            int currentIndex = dataGrid.CurrentRow.Index;
            int currPage = dataGrid.CurrentPage;
            // When the deleted row was the only one on a page after the first, the view steps back
            // one page before redrawing.
            if (dataGrid.RowCount == 1 && (dataGrid.CurrentPage - 1) > 0)
            {
                dataGrid.CurrentPage--;
            }
            SetGridDatas();
            // Reselects after the redraw. Example with 5 rows: deleting index 2 leaves 4 rows, so
            // index 2 (the next item) is selected; deleting index 4 gives 4 > 3, so index 3 is
            // selected; deleting index 0 on a page that was dropped selects the last row of the
            // previous page.
            if (currentIndex == 0)
            {
                if (currPage > 1 && currPage != dataGrid.CurrentPage)
                {
                    dataGrid.CurrentCell = dataGrid.Rows[dataGrid.RowCount - 1].Cells[0];
                }
            }
            else if (currentIndex <= dataGrid.RowCount - 1)
            {
                dataGrid.CurrentCell = dataGrid.Rows[currentIndex].Cells[0];
            }
            else
            {
                dataGrid.CurrentCell = dataGrid.Rows[currentIndex - 1].Cells[0];
            }
        }
        /// <summary>
        /// 插入商品
        /// </summary>
        /// <param name="products"></param>
        protected void InsertProducts(List<ProductBriefInfoEntity> products)
        {
            // Except drops products already listed, matched by ProductBriefInfoComparer, as well
            // as repeats inside the input; if none remain, a tip is shown and nothing changes.
            var ps = products.Except(_allSelectProduct, new ProductBriefInfoComparer());
            if (ps == null || ps.Count() <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "无效的添加，商品重复");
                return;
            }
            // New products go to the front and the view resets to page 1, so they appear first.
            dataGrid.CurrentPage = 1;
            _allSelectProduct.InsertRange(0, ps);
            dataGrid.DataCountTotal = _allSelectProduct.Count;
            SetGridDatas();
            txtSearch.TextBoxText = string.Empty;
        }
        /// <summary>
        /// 清除学习数据
        /// </summary>
        protected virtual bool ClearProducts(List<ProductBriefInfoEntity> cDatas, out string msg)
        {
            msg = string.Empty;
            // Each product becomes a PluInfo whose Code is its StandardId as text; the loop runs
            // backwards, so the request lists them in reverse order.
            var q = new RemovePluStudyDataRequest
            {
                RequestType = ObnorioRequestTypeEnum.RemovePluStudyData,
            };
            for (int i = cDatas.Count - 1; i >= 0; i--)
            {
                var product = cDatas[i];
                q.PluList.Add(new PluInfo
                {
                    Code = product.StandardId.ToString(),
                });
            }

            // Success only when a reply arrives with Code Success; a missing reply yields a null
            // msg, otherwise msg carries the reply's Msg.
            var rep = _aiDrive?.Send<RemovePluStudyDataRequest, PublicReply>(q);
            if (rep != null && rep.Code == ReplyCodeType.Success)
            {
                return true;
            }

            msg = rep?.Msg;

            return false;
        }

        protected virtual bool ClearAllProduct(out string msg)
        {
            // "All" means whatever this query returns: empty keywords, an empty category, business
            // scope only and no practical count limit; that list then goes through the same
            // request as a list clear.
            List<ProductBriefInfoEntity> allSelectProduct = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByKeywords, new Entitys.Inputs.SelectProductKeywordInput { Category = new ProductCategoryEntity(), Keywords = string.Empty, IsBusinessScope = true, SkipCount = 0, MaxResultCount = Int32.MaxValue });
            return ClearProducts(allSelectProduct, out msg);
        }
    }
}
