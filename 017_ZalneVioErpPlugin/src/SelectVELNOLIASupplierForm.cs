/*
 * Picks a supplier from the server one page at a time, filtered by the search text. Unlike the
 * warehouse and contact pickers, this request takes a skip count instead of a page number. The
 * chosen ErpSupplierResponse lives in the base Result and is matched by Id, so a supplier passed
 * in beforehand is ticked again when its page loads.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System.Collections.Generic;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 小掌柜供应商选择界面，Result 为选中的 ErpSupplierResponse
    /// </summary>
    public class SelectVELNOLIASupplierForm : BaseOrderConditionsForm
    {
        public SelectVELNOLIASupplierForm()
        {
            InitControl();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.cirTop.TextContent = "供应商选择";
            this.txtSearch.ContentTextBox.DefaultText = "编码 / 名称 / 拼音码";
        }

        /// <summary>
        /// 表格数据变化：按搜索文字分页查询供应商
        /// </summary>
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            List<ErpSupplierResponse> suppliers = new List<ErpSupplierResponse>();
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Converts the 1-based page into rows to skip. Page 3 with PageCount 20 skips 40.
                var skipCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
                // The call blocks on Result inside the loading form's action.
                var response = IocService.NetworkRequestAsync<IErpAPI, ErpSupplierListResponse>(NetworkRequestEnum.GetErpSupplierList, new object[] { txtSearch.TextBoxText, skipCount, dataGrid.PageCount }).Result;
                // The server's total drives the pager, so it counts every matching supplier.
                dataGrid.DataCountTotal = response.TotalCount;
                suppliers = response.Items;
            });
            // A null or empty page returns early, leaving Result unchanged and the grid unfocused.
            if (suppliers == null || suppliers.Count <= 0)
            {
                return;
            }
            foreach (var supplier in suppliers)
            {
                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = supplier;
                // With no earlier choice the first row is ticked and becomes Result.
                dataGrid[0, index].Value = Result == null || (Result as ErpSupplierResponse).Id == supplier.Id;
                dataGrid[1, index].Value = supplier.Code;
                dataGrid[2, index].Value = supplier.Name;
                if (Result == null)
                {
                    // With no preselection the first fetched supplier becomes Result.
                    Result = supplier;
                }
            }
            dataGrid.Focus();
        }
    }
}
