/*
 * A dialog built on BaseOrderConditionsForm for picking one customer from a server-side paged
 * list, filtered by a single text that may hold a code, name or pinyin code. Each page change
 * converts the grid page into a skip count, fetches that page under a loading form, and fills
 * rows, with Result defaulting to the first customer shown.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 小掌柜实体客户选择界面
    /// </summary>
    public partial class SelectVELNOLIACustomerForm : BaseOrderConditionsForm
    {
        #region 初始化



        public SelectVELNOLIACustomerForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.txtSearch.ContentTextBox.DefaultText = "编码 / 名称 / 拼音码";
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {

        }


        #endregion

        /// <summary>
        /// 表格数据变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            List<ErpCustomerResponse> ErpResponse = new List<ErpCustomerResponse>();
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Pages count from 1 here, so page 3 with 20 rows per page gives a skip count of
                // (3 - 1) * 20 = 40.
                var skipcount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
                // .Result blocks until the response arrives; the arguments are search text, skip
                // count and page size, in that order.
                var ErpCustomerResponse = IocService.NetworkRequestAsync<IErpAPI, ErpCustomerListResponse>(NetworkRequestEnum.GetErpCustomerList, new object[] { txtSearch.TextBoxText, skipcount, dataGrid.PageCount }).Result;
                // TotalCount is the full match count, not this page's size, so the grid can work
                // out how many pages exist.
                dataGrid.DataCountTotal = ErpCustomerResponse.TotalCount;
                ErpResponse = ErpCustomerResponse.Items;
            });
            if (ErpResponse == null || ErpResponse.Count <= 0)
            {
                return;
            }
            foreach (var Customer in ErpResponse)
            {
                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = Customer;
                // Rows are matched to the chosen customer by Id, so a customer picked on an
                // earlier page stays ticked when it shows up again.
                dataGrid[0, index].Value = Result == null || (Result as ErpCustomerResponse).Id == Customer.Id;
                dataGrid[1, index].Value = Customer.Code;
                dataGrid[2, index].Value = Customer.Name;
                // Only the first row of the first filled page becomes the default; later pages
                // never replace an existing choice.
                if (Result == null)
                {
                    Result = Customer;
                }
            }
            dataGrid.Focus();
        }
    }
}
