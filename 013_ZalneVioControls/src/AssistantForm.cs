/*
 * Lets the user pick one user from a paged grid, seeded by a placeholder row. Load fetches users
 * from the network for form type 3 and from the local database otherwise, stores them in _allUser
 * and points _selectAllUser at the same list. Search narrows _selectAllUser, and the base form's
 * paging raises PageDataChanged, which fills rows from _selectAllUser. SelectUser holds the
 * choice, and the check column marks it. SetFormAttribute must run before Load, because Load reads
 * _formType and the title.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 分配营业员
    /// </summary>
    public partial class AssistantForm : PageContentForm
    {
        /// <summary>
        /// 表格使用的数据
        /// </summary>
        List<UserInfoEntity> _allUser = new List<UserInfoEntity>();

        /// <summary>
        /// 所有放开搜索到的数据
        /// </summary>
        List<UserInfoEntity> _selectAllUser = new List<UserInfoEntity>();

        /// <summary>
        /// 选择的营业员数据
        /// </summary>
        public UserInfoEntity SelectUser { get; set; } = null;

        /// <summary>
        /// 表单类型
        /// 1：经手人
        /// 2：收银员
        /// 3：导购员
        /// </summary>
        int _formType = 1;

        /// <summary>
        /// 文本框默认字符串
        /// </summary>
        string _defaultText = "名称 / 编码";

        public AssistantForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitControl()
        {
            // Hands the designer grid to the base form; the paging handler below reads CurrentPage
            // and the current cell through this DataGrid property.
            this.DataGrid = this.dataGrid;
            dataGrid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        void InitEvent()
        {
            this.Load += AssistantForm_Load;
            this.Shown += LabelPrintForm_Shown;

            txtSearch.SearchButton.Click += SearchButton_Click;

            this.dataGrid.SelectionChanged += DataGrid_SelectionChanged;
            this.dataGrid.CellClick += DataGrid_CellClick;
            this.dataGrid.InputKeyPress += DataGrid_InputKeyPress;
        }

        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // e must describe a range inside _selectAllUser, which must reflect the latest search
            // so StartIndex and Count line up with it.
            List<UserInfoEntity> pageData = _selectAllUser.GetRange(e.StartIndex, e.Count);

            foreach (var d in pageData)
            {
                int index = this.dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = d;
                // With no user chosen, the first row of the page is checked and becomes
                // SelectUser, and later rows are compared by Id. Example: page A, B with
                // SelectUser null checks A, sets SelectUser to A, and leaves B unchecked unless
                // B.Id equals A.Id.
                dataGrid[0, index].Value = SelectUser == null || SelectUser.Id == d.Id;
                dataGrid[1, index].Value = d.Code;
                dataGrid[2, index].Value = d.Name;
                if (SelectUser == null)
                {
                    SelectUser = d;
                }
            }
        }

        protected override void BtnPageUp_Click(object sender, EventArgs e)
        {
            // On page 1 the test is 0 > 0, so only the tip is shown.
            if (DataGrid.CurrentPage - 1 > 0)
            {
                DataGrid.CurrentPage--;
                SetGridDatas();
                // Only when the grid itself raised the page-up does the selection move to the last
                // row of the new page, checked through the same path as a click.
                if (DataGrid == sender)
                {
                    var g = sender as DataGridViewEx;
                    g.CurrentCell = g.Rows[g.RowCount - 1].Cells[0];
                    DataGrid_CellClick(sender, new DataGridViewCellEventArgs(0, dataGrid.CurrentRow.Index));
                }
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "已经第一页");
            }
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (cirTop.TextContent.Equals("营业员选择"))
            {
                // Only under the default title is the "apply to whole order" choice written back
                // to the stored FixedAssistant config.
                var fixedAssistant = CommonData.CommonLocationConfigs.GetConfigData<LocationSelectConfig>("FixedAssistant");
                fixedAssistant.IsSelected = this.chkFixedAssistant.IsChecked;
                CommonData.CommonLocationConfigs.SetConfigData("FixedAssistant", fixedAssistant, true);
            }
            base.BtnOk_Click(sender, e);
        }

        private void AssistantForm_Load(object sender, EventArgs e)
        {
            // The checkbox is hidden and the search box sits centered unless the title is still
            // the default one, in which case the box moves left to make room.
            this.chkFixedAssistant.Visible = false;
            txtSearch.Location = new System.Drawing.Point(129, 4);
            if (cirTop.TextContent.Equals("营业员选择"))
            {
                this.chkFixedAssistant.IsChecked = CommonData.CommonLocationConfigs.GetConfigData<LocationSelectConfig>("FixedAssistant").IsSelected;
                this.chkFixedAssistant.Visible = true;
                txtSearch.Location = new System.Drawing.Point(16, 4);
            }

            List<UserInfoEntity> users = new List<UserInfoEntity>();
            if (_formType == 3)
            {
                // users is captured by the lambda, so the list used below is whatever the delegate
                // assigned; MaxResultCount of int.MaxValue asks for every user of the bound store
                // in one page.
                LoadingWaitForm.ShowLoadingForm(new LoadingWaitForm.LoadingWaitVoid(() =>
                {
                    GetAllUsersInput input = new GetAllUsersInput();
                    input.ShopId = CommonData.CommonBasicData.PosBindInfo.StoreId;
                    input.MaxResultCount = int.MaxValue;
                    users = IocService.NetworkRequestAsync<IUserAPI, PagedResultDto<UserInfoEntity>>(NetworkRequestEnum.GetAllUsers, input).Result.Items;
                }), null);
            }
            else
            {
                // Form types 1 and 2, and any other value, read the local user table.
                users = IocService.DBOperaion<IUserInfoBLL, List<UserInfoEntity>>(DatabaseOperationEnum.SelectList);
            }

            string defaultPersonName = "无";
            if (_formType == 2)
                defaultPersonName = "全部";
            // The placeholder row has Id -999 and is inserted at index 0, so it is the first row
            // of page 1 and the default selection; type 2 labels it "all", the others "none".
            users.Insert(0, new UserInfoEntity { Id = -999, Code = defaultPersonName, Name = defaultPersonName });
            _allUser = users;
            // Both fields now refer to one list until a search gives _selectAllUser a new list
            // from FindAll.
            _selectAllUser = _allUser;

            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = _selectAllUser.Count;
            SetGridDatas();
        }

        private void LabelPrintForm_Shown(object sender, EventArgs e)
        {
            this.txtSearch.ContentTextBox.DefaultText = _defaultText;
            this.dataGrid.Focus();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // An empty box or one still showing the hint text is refused.
            if (this.txtSearch.TextBoxText.Equals(_defaultText) || string.IsNullOrWhiteSpace(this.txtSearch.TextBoxText))
            {
                MessageBoxEx.ShowCommonTip(this, "请输入搜索关键字");
                return;
            }

            // Matches the keyword as a substring of Name or Code, case-sensitive, and the
            // placeholder row can match too.
            _selectAllUser = _allUser.FindAll(u => u.Name.Contains(this.txtSearch.TextBoxText) || u.Code.Contains(this.txtSearch.TextBoxText));
            if (_selectAllUser.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "没有找到相关营业员");
                this.txtSearch.TextBoxText = string.Empty;
                return;
            }
            // Clearing SelectUser makes the first row of the first result page the new selection
            // when the page is filled.
            SelectUser = null;
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = _selectAllUser.Count;
            SetGridDatas();
        }

        private void DataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Mono raises SelectionChanged twice for one move of the current row: the second time
            // the row is already the selected user and stays so.
            if (dataGrid.CurrentRow.Tag != null && dataGrid.CurrentRow.Tag != SelectUser)
            {
                SelectUser = dataGrid.CurrentRow.Tag as UserInfoEntity;
                DataGrid_CellClick(sender, new DataGridViewCellEventArgs(0, dataGrid.CurrentRow.Index));
            }
        }

        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // Value must be a bool, which the page fill ensures. A row already checked is left
                // alone; otherwise every row except the current row is unchecked, so at most one
                // stays checked.
                if (!(bool)dataGrid[0, e.RowIndex].Value)
                {
                    dataGrid[0, e.RowIndex].Value = true;
                    for (int i = 0; i < dataGrid.RowCount; i++)
                    {
                        if (dataGrid.CurrentRow != dataGrid.Rows[i])
                        {
                            dataGrid[0, i].Value = false;
                        }
                    }

                    SelectUser = dataGrid.CurrentRow.Tag as UserInfoEntity;
                }
            }
        }

        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter inside the grid confirms with the current SelectUser and closes the form as
            // OK.
            if (e.KeyChar == '\r')
            {
                this.DialogResultOKClose();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only types 1 to 3 change the title; any other type keeps the default title, so the
        /// fixed-assistant checkbox and its config write still apply, and Load uses the local
        /// database for it.
        /// </summary>
        public void SetFormAttribute(int type)
        {
            _formType = type;

            switch (type)
            {
                case 1:
                    this.cirTop.TextContent = "经手人选择";
                    break;
                case 2:
                    this.cirTop.TextContent = "收银员选择";
                    break;
                case 3:
                    this.cirTop.TextContent = "导购员选择";
                    break;
                default:
                    break;
            }
        }
    }
}
