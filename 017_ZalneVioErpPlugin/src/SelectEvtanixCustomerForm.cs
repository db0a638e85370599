/*
 * A dialog built on BaseOrderConditionsForm that lets the user pick one customer from a paged list
 * fetched over the network. The list can be filtered by name in txtSearch and by code in a second
 * box, and it shows an extra receivable-balance column. On every page change, one page is
 * requested under a loading form, rows are filled in, and Result keeps either the first customer
 * shown or the one picked before.
 */
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.CommonEntitys;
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
    /// 菜猫零售客户选择界面
    /// </summary>
    public partial class SelectEvtanixCustomerForm : BaseOrderConditionsForm
    {
        #region 初始化

        

        /// <summary>
        /// InitializeComponent must run first, since it creates txtCodeSearch, which InitControl
        /// and InitEvent then use.
        /// </summary>
        public SelectEvtanixCustomerForm()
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
            this.txtSearch.ContentTextBox.DefaultText = "客户名称";
            this.txtCodeSearch.ContentTextBox.DefaultText = "客户编码";
            // The column is added after the existing ones and is addressed by its name "artotal"
            // when rows are filled, not by index.
            this.dataGrid.Columns.Add("artotal", "应收余额");
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // The code box reuses the SearchButton_Click and ContentTextBox_KeyDown handlers, so a
            // search started there follows the same path, sending both the name and code filters.
            this.txtCodeSearch.SearchButton.Click += SearchButton_Click;
            this.txtCodeSearch.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
        }


        #endregion

        /// <summary>
        /// 表格数据变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // Starts as an empty list so it is never unassigned after the loading callback; the
            // check below also handles a null Response.
            List<EvtanixErpCustomerResponse> EvtanixErpResponse = new List<EvtanixErpCustomerResponse>();
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                GetEvtanixCustomerListRequest request = new GetEvtanixCustomerListRequest
                {
                    FullName = txtSearch.TextBoxText,
                    Code = txtCodeSearch.TextBoxText,
                    PageIndex = dataGrid.CurrentPage,
                    PageSize = dataGrid.PageCount
                };
            
                // .Result blocks until the request completes. The grid's CurrentPage and PageCount
                // are passed as-is as page index and page size.
                var EvtanixErpCustomerResponse = IocService.NetworkRequestAsync<IErpAPI, EvtanixErpCustomerItemResponse<EvtanixErpCustomerResponse>>(NetworkRequestEnum.GetEvtanixCustomerList, new object[] { request }).Result;
            
                dataGrid.DataCountTotal = EvtanixErpCustomerResponse.Pagetotal;
                EvtanixErpResponse = EvtanixErpCustomerResponse.Response;
            });
            // An empty or null page adds no rows and leaves focus where it is.
            if (EvtanixErpResponse == null || EvtanixErpResponse.Count <= 0)
            {
                return;
            }
            foreach (var Customer in EvtanixErpResponse)
            {
                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = Customer;
                // Column 0 is ticked when nothing is chosen yet or when the row's userCode matches
                // the chosen customer. With Result null, the first row is ticked and becomes
                // Result, so later rows are ticked only if they share its userCode.
                dataGrid[0, index].Value = Result == null || (Result as EvtanixErpCustomerResponse).userCode == Customer.userCode;
                dataGrid[1, index].Value = Customer.userCode;
                dataGrid[2, index].Value = Customer.fullName;
                // "0.###" keeps up to three decimals and drops trailing zeros, e.g. 12.50 shows as
                // "12.5" and 3 as "3".
                dataGrid["artotal", index].Value = Customer.artotal.ToString("0.###");
                if (Result == null)
                {
                    Result = Customer;
                }
            }
            dataGrid.Focus();
        }
    }
}
