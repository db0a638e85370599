/*
 * Fills the base picker with organizations fetched from the ERP service one page at a time. Each
 * request sends the search text, the multi-level store setting and an agency-type filter. A page
 * with no items leaves the grid unchanged. On load, the dialog closes itself as OK when the grid
 * holds exactly one row and chain shop management is off.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ZalneVio.ErpPlugin
{
    public class SelectVELNOLIAOrganizationForm : BaseOrderConditionsForm
    {
        private System.ComponentModel.IContainer components = null;
        public SelectVELNOLIAOrganizationForm()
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
            this.Load += SelectVELNOLIAOrganizationForm_Load;
        }

        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            List<VELNOLIAOrganizationResponse> results = new List<VELNOLIAOrganizationResponse>();
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // The agency attribute types go out only when AgencyAttribute is 1; otherwise null goes out.
                string agencyAttributeTypes = "0,99";
                if (CommonBasicData.PosBindInfo.AgencyAttribute != 1)
                {
                    agencyAttributeTypes = null;
                }
                // The offset is (CurrentPage - 1) * PageCount. With the base PageCount of 8, page
                // 2 starts at index 8.
                int currentIndex = (this.dataGrid.CurrentPage - 1) * this.dataGrid.PageCount;
                var response = IocService.NetworkRequestAsync<IErpAPI, VELNOLIAOrganizationListResponse>(
                   NetworkRequestEnum.GetErpStoreList, this.txtSearch.TextBoxText,
                   CommonBasicData.ServerConfig.EnableMultiLevelStore, agencyAttributeTypes,
                   currentIndex, this.dataGrid.PageCount).Result;
                this.dataGrid.DataCountTotal = response.TotalCount;
                results = response.Items;
            });
            // A null or empty Items returns before any rows are added or focus moves, so Result
            // keeps its value.
            if (results == null || results.Count <= 0)
            {
                return;
            }
            foreach (var item in results)
            {

                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = item;
                // The first row is checked and becomes Result only when nothing was chosen before.
                // After that, a row is checked only when its Id matches Result.
                this.dataGrid[0, index].Value = this.Result == null || (this.Result as VELNOLIAOrganizationResponse).Id == item.Id;
                this.dataGrid[1, index].Value = item.Code;
                this.dataGrid[2, index].Value = item.Name;
                if (this.Result == null)
                {
                    this.Result = item;
                }
            }
            this.dataGrid.Focus();
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            base.BtnOk_Click(sender, e);
        }

        private void SelectVELNOLIAOrganizationForm_Load(object sender, EventArgs e)
        {
            // The base Load handler was subscribed earlier, in the base constructor, so it runs
            // first and calls SetGridDatas. This check then sees the rows that call produced, and
            // a single row is accepted at once.
            if (this.dataGrid.RowCount == 1 && !CommonBasicData.ServerConfig.IsEnableChainShopManage)
            {
                this.DialogResultOKClose();
            }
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
