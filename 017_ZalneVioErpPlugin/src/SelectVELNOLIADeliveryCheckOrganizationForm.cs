/*
 * Lists organizations from the ERP service one page at a time for the base picker. On every page
 * it adds an entry built locally at the top, and that entry's label depends on whether the bound
 * POS AgencyAttribute is 1.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System.Collections.Generic;
using System.ComponentModel;

namespace ZalneVio.ErpPlugin
{
    public class SelectVELNOLIADeliveryCheckOrganizationForm : BaseOrderConditionsForm
    {
        private System.ComponentModel.IContainer components = null;
        public SelectVELNOLIADeliveryCheckOrganizationForm()
        {
            this.InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }

        private void InitControl()
        {
            this.txtSearch.ContentTextBox.DefaultText = "编码 / 名称 / 拼音码";
        }

        private void InitEvent()
        {
        }

        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            List<VELNOLIAErpStoreResponse> results = new List<VELNOLIAErpStoreResponse>();
            LoadingWaitForm.ShowLoadingForm(() =>
            {

                // This is the offset of the first item on the page. With the base PageCount of 8,
                // page 3 starts at index 16.
                int currentIndex = (this.dataGrid.CurrentPage - 1) * this.dataGrid.PageCount;
                var response = IocService.NetworkRequestAsync<IErpAPI, VELNOLIAErpStoreListResponse>(
                   NetworkRequestEnum.GetErpOrganizationList, this.txtSearch.TextBoxText,
                   false, currentIndex, this.dataGrid.PageCount).Result;
                this.dataGrid.DataCountTotal = response.TotalCount;
                // A null Items is replaced by an empty list, so the insert below still adds the
                // local entry.
                results = response.Items ?? new List<VELNOLIAErpStoreResponse>();
            });
            VELNOLIAErpStoreResponse allEntry = new VELNOLIAErpStoreResponse() { Code = "全部配送中心", Name = "全部配送中心" };

            if (CommonBasicData.PosBindInfo.AgencyAttribute == 1)
            {
                allEntry = new VELNOLIAErpStoreResponse() { Code = "全部要货机构", Name = "全部要货机构" };
            }
            // The local entry is inserted at index 0 on every page, so it is always the first row.
            // When nothing was chosen before, it becomes the default Result.
            results.Insert(0, allEntry);
            foreach (var item in results)
            {

                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = item;
                // When nothing was chosen before, the first row is checked and stored as Result.
                // Later rows are checked only when their Id matches that Result.
                this.dataGrid[0, index].Value = this.Result == null || (this.Result as VELNOLIAErpStoreResponse).Id == item.Id;
                this.dataGrid[1, index].Value = item.Code;
                this.dataGrid[2, index].Value = item.Name;
                if (this.Result == null)
                {
                    this.Result = item;
                }
            }

            this.dataGrid.Focus();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectVELNOLIAOrganizationForm));
            this.cirDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageUp
            // 
            this.btnPageUp.Icon = ((System.Drawing.Image)(resources.GetObject("btnPageUp.Icon")));
            this.btnPageUp.Location = new System.Drawing.Point(186, 15);
            // 
            // btnPageDown
            // 
            this.btnPageDown.Icon = ((System.Drawing.Image)(resources.GetObject("btnPageDown.Icon")));
            this.btnPageDown.Location = new System.Drawing.Point(354, 15);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(291, 18);
            this.cirTop.TextContent = "机构选择";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.btnOk.Location = new System.Drawing.Point(522, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(18, 15);
            // 
            // SelectVELNOLIAOrganizationForm
            // 
            this.ClientSize = new System.Drawing.Size(700, 615);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SelectVELNOLIAOrganizationForm";
            this.Text = "SelectVELNOLIAOrganizationForm";
            this.cirDown.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
