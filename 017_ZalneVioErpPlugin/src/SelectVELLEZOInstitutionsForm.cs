/*
 * Picks a contact company from the server. Each page change requests one page with the search
 * text, the 1-based page number and the page size, then fills the grid. The chosen
 * VELLEZOContactsResponse lives in the base Result and is matched by CompanyID, so a preselection
 * is still ticked after the rows are fetched again.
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
    /// 云零售往来单位（供应商）选择界面，Result 为选中的 VELLEZOContactsResponse
    /// </summary>
    public class SelectVELLEZOInstitutionsForm : BaseOrderConditionsForm
    {
        public SelectVELLEZOInstitutionsForm()
        {
            InitControl();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.cirTop.TextContent = "供应商选择";
            this.txtSearch.ContentTextBox.DefaultText = "编码 / 名称";
        }

        /// <summary>
        /// 表格数据变化：按搜索文字分页查询（页码从 1 开始）
        /// </summary>
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            List<VELLEZOContactsResponse> items = new List<VELLEZOContactsResponse>();
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // The call blocks on Result inside the loading form's action. The server receives
                // the page number itself, not a skip count.
                var response = IocService.NetworkRequestAsync<IErpAPI, VELLEZOContactsItemResponse>(NetworkRequestEnum.GetObneniaCompany, new object[] { txtSearch.TextBoxText, dataGrid.CurrentPage, dataGrid.PageCount }).Result;
                // The total comes from the server, so the pager counts all matches, not only this
                // page.
                dataGrid.DataCountTotal = response.TotalCount;
                items = response.Items;
            });
            // An empty or null page returns early, leaving Result unchanged and the grid
            // unfocused.
            if (items == null || items.Count <= 0)
            {
                return;
            }
            foreach (var item in items)
            {
                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = item;
                // With no earlier choice the first row is ticked and becomes Result.
                dataGrid[0, index].Value = Result == null || (Result as VELLEZOContactsResponse).CompanyID == item.CompanyID;
                dataGrid[1, index].Value = item.CompanyCode;
                dataGrid[2, index].Value = item.CompanyName;
                // Only the first fetched row can become Result when nothing was preselected.
                if (Result == null)
                {
                    Result = item;
                }
            }
            dataGrid.Focus();
        }
    }
}
