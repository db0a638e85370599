/*
 * Customer selection dialog built on BaseOrderConditionsForm, adding only a search placeholder and
 * an override of the page-data hook. The override sends the search text with the page number and
 * size, stores the reported total on the grid, adds one row per customer with the record in its
 * Tag, and uses the inherited Result as the current selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ZalneVio.Controls;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Services;
using ZalneVio.InterfaceCore.NetworkService;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 慧煌客户选择对话框
    /// </summary>
    public class SelectLorveviaCustomerForm : BaseOrderConditionsForm
    {
        private IContainer components;

        #region 构造函数
        /// <summary>
        /// 慧煌客户选择对话框
        /// </summary>
        public SelectLorveviaCustomerForm()
        {
            this.InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }

        #endregion

        #region 初始化
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.txtSearch.ContentTextBox.DefaultText = "客户名称/编号";
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
        }
        #endregion

        #region 父类方法重写
        /// <summary>
        /// 数据绑定事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">分页对象</param>
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            List<LorveviaErpCustomerResponse> viData = new List<LorveviaErpCustomerResponse>();
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // The request carries the 1-based page number itself rather than a row offset,
                // together with the page size.
                GetLorveviaCustomerListRequest m_Request = new GetLorveviaCustomerListRequest
                {
                    SearchStr = txtSearch.TextBoxText,
                    PageIndex = dataGrid.CurrentPage,
                    PageSize = dataGrid.PageCount
                };
                var coumpanyInfo = IocService.NetworkRequestAsync<IErpAPI, LorveviaErpCustomerItemResponse<LorveviaErpCustomerResponse>>(NetworkRequestEnum.GetLorveviaCustomerList, m_Request).Result;
                // The response's Pagetotal is what the grid receives as its total count.
                dataGrid.DataCountTotal = coumpanyInfo.Pagetotal;
                viData = coumpanyInfo.Response;
            }, null);


            // With no customers nothing is added and the grid does not take focus.
            if (viData == null || viData.Count <= 0)
                return;

            foreach (var item in viData)
            {
                int rowindex = dataGrid.Rows.Add();
                dataGrid.Rows[rowindex].Tag = item;
                // With no selection yet, the first row is checked and becomes Result, so later
                // rows are checked only if their companyID matches it; with an earlier selection
                // only the row carrying that companyID is checked.
                dataGrid[0, rowindex].Value = (Result == null) || ((Result as LorveviaErpBasicResponse).companyID == item.companyID);
                dataGrid[1, rowindex].Value = item.companyCode;
                dataGrid[2, rowindex].Value = item.companyName;
                if (Result == null)
                    Result = item;
            }
            // Focus moves to the grid after the rows are added, so keyboard selection can start at
            // once.
            dataGrid.Focus();
        }

        #endregion

        #region 释放资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectLorveviaCustomerForm));
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new Point(291, 18);
            this.cirTop.Location = new Point(4, 4);
            this.cirTop.TextContent = "客户选择";
            // 
            // cirDown
            // 
            this.cirDown.Location = new Point(4, 544);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new Point(4, 79);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new Point(4, 536);
            // 
            // cirContent
            // 
            this.cirContent.Location = new Point(4, 87);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.FromArgb(252, 141, 59);
            this.btnOk.Location = new Point(522, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(18, 15);
            // 
            // SelectLorveviaCustomerForm
            // 
            this.ClientSize = new Size(700, 615);
            this.Location = new Point(0, 0);
            this.Name = "SelectLorveviaCustomerForm";
            this.Text = "SelectLorveviaCustomerForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
