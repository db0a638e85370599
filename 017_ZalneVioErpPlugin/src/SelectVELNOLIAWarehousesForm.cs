/*
 * A dialog for picking one warehouse of the Organization store. The full list is fetched once when
 * the form loads, searches filter it locally, and page changes cut slices out of the filtered
 * list. A single warehouse is taken without showing the list. When CheckWarehouse is true, OK
 * refuses the warehouse whose Id equals the configured WhsId. Organization must be set before the
 * form loads.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 选择小掌柜仓库界面
    /// </summary>
    public partial class SelectVELNOLIAWarehousesForm : BaseOrderConditionsForm
    {
        #region 初始化

        /// <summary>
        /// 顾客机构对象
        /// </summary>
        public VELNOLIAOrganizationResponse Organization { get; set; }

        /// <summary>
        /// 是否校验仓库不能相同标识
        /// </summary>
        public bool CheckWarehouse { get; set; } = true;

        public SelectVELNOLIAWarehousesForm()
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
            this.Load += SelectVELNOLIAWarehousesForm_Load;
        }


        #endregion

        #region 变量

        /// <summary>
        /// 所有原始仓库集合
        /// </summary>
        private List<VELNOLIAWarehouseListResponse> _allOriginalWarehouseList = new List<VELNOLIAWarehouseListResponse>();

        /// <summary>
        /// 所有当前仓库集合
        /// </summary>
        private List<VELNOLIAWarehouseListResponse> _allCurrentWarehouseList = new List<VELNOLIAWarehouseListResponse>();

        #endregion


        /// <summary>
        /// 表格数据变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            if (_allCurrentWarehouseList == null)
            {
                return;
            }
            // StartIndex and Count come from the event, and GetRange requires them to lie inside
            // the current filtered list.
            var entitys = _allCurrentWarehouseList.GetRange(e.StartIndex, e.Count);
            foreach (var warehouse in entitys)
            {
                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = warehouse;
                // A row is ticked when nothing is chosen yet or when its Id equals the chosen
                // warehouse's Id.
                dataGrid[0, index].Value = Result == null || (Result as VELNOLIAWarehouseListResponse).Id == warehouse.Id;
                dataGrid[1, index].Value = warehouse.Code;
                dataGrid[2, index].Value = warehouse.Name;
                if (Result == null)
                {
                    Result = warehouse;
                }
            }
            if (entitys.Count <= 0)
            {
                dataGrid.Focus();
            }
        }

        /// <summary>
        /// 搜索按钮按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void SearchButton_Click(object sender, EventArgs e)
        {
            // Matching ignores case by upper-casing both sides, against code, name and pinyin
            // code. An empty search text matches every warehouse, since Contains("") is true.
            _allCurrentWarehouseList = _allOriginalWarehouseList
                .Where(w => w.Code.ToUpper().Contains(txtSearch.TextBoxText.ToUpper()) || w.Name.ToUpper().Contains(txtSearch.TextBoxText.ToUpper()) || w.PyCode.ToUpper().Contains(txtSearch.TextBoxText.ToUpper()))
                .ToList();
            // The total is set to the filtered count before the base handler runs, so paging works
            // over the search result rather than the full list.
            dataGrid.DataCountTotal = _allCurrentWarehouseList.Count;
            base.SearchButton_Click(sender, e);
        }

        /// <summary>
        /// 确定按钮按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (CheckWarehouse)
            {
                var setting = CommonBasicData.XZGERPSetting;
                // WhsId from the ERP setting is compared with the picked warehouse's Id; returning
                // here keeps the dialog open after the tip is shown.
                if ((Result as VELNOLIAWarehouseListResponse).Id == setting.WhsId)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "入库和出库仓库不能相同");
                    return;
                }
            }
            base.BtnOk_Click(sender, e);
        }

        /// <summary>
        /// 表单加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectVELNOLIAWarehousesForm_Load(object sender, EventArgs e)
        {
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // .Result blocks until the list arrives; a null list is counted as 0 warehouses.
                var wList = IocService.NetworkRequestAsync<IErpAPI, List<VELNOLIAWarehouseListResponse>>(NetworkRequestEnum.GetWhsListByStoreId, new object[] { Organization.Id }).Result;
                dataGrid.DataCountTotal = wList == null ? 0 : wList.Count;
                _allOriginalWarehouseList = wList;
            });
            // With no warehouses at all, the user is told and the dialog closes as cancelled
            // instead of showing an empty grid.
            if (_allOriginalWarehouseList == null || _allOriginalWarehouseList.Count <= 0)
            {
                MessageBoxEx.ShowMessage("没有查询到可用仓库", "");
                DialogResultCancelClose();
                return;
            }

            // A single warehouse is taken at once and the dialog closes with OK, unless the
            // same-warehouse check refuses it: then it is listed, and OK shows why.
            if (_allOriginalWarehouseList.Count == 1 && !(CheckWarehouse && _allOriginalWarehouseList[0].Id == CommonBasicData.XZGERPSetting.WhsId))
            {
                Result = _allOriginalWarehouseList[0];
                DialogResultOKClose();
                return;
            }
            // The current list begins as the same instance as the full list, so nothing is
            // filtered until a search assigns a new list.
            _allCurrentWarehouseList = _allOriginalWarehouseList;
            SetGridDatas();
        }
    }
}
