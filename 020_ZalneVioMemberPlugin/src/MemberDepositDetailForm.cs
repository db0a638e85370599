/*
 * Shows one member's deposit and pickup records in a paged, read-only grid, filtered by date
 * range, operation type, cashier, chosen products and bill number. The constructor fills the
 * filter controls and wires events, and Load runs the first query. The cashier and product pickers
 * save their choices in fields that SetGridDatas reads when it builds each request. Search resets
 * to page 1 and reloads. Pressing OK while the grid has focus closes the form and raises
 * ClearMemberInfo; otherwise OK runs a search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.CommonData;
using ZalneVio.Services;
using ZalneVio.InterfaceCore.NetworkService;

namespace ZalneVio.MemberPlugin
{
    public partial class MemberDepositDetailForm : PageContentForm, IClearMemberInfoOperation
    {
        /// <summary>
        /// Must be set before Load, because SetGridDatas reads MemberInfo.MemberUser.Id without a
        /// null check.
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }

        /// <summary>
        /// Raised with null event args just before the OK close.
        /// </summary>
        public event EventHandler ClearMemberInfo;

        /// <summary>
        /// Null means all cashiers, so the request's CashierId is null.
        /// </summary>
        UserInfoEntity _cashierUser;
        /// <summary>
        /// Can become null when the product picker returns an empty selection; SetGridDatas uses ?.
        /// so that sends null id lists.
        /// </summary>
        List<ProductBriefInfoEntity> _selectProducts = new List<ProductBriefInfoEntity>();
        /// <summary>
        /// A shared singleton, so ProdictButton_Click resets its settings each time before showing
        /// it.
        /// </summary>
        SelectProductByStanadrdForm1 _sProductForm;




        public MemberDepositDetailForm()
        {
            // Must run first: InitControl and InitEvent use the controls it creates.
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        void InitControl()
        {

            _sProductForm = SelectProductByStanadrdForm1.GetSingletonSelectProductByStanadrdForm();

            // The selected index itself is sent as Status, so the order of these three items fixes
            // the values the request carries.
            cmbStatus.ComboBox.Items.Add("全部");
            cmbStatus.ComboBox.Items.Add("寄存");
            cmbStatus.ComboBox.Items.Add("取货");
            cmbStatus.ComboBox.SelectedIndex = 0;

            txtProductKeywords.TextBox.DefaultText = "商品名称 / 编码 / 拼音码 / 条码";

            txtCashierUser.TextBox.ReadOnly = true;
            txtCashierUser.Content = "全部";

            txtProducts.TextBox.ReadOnly = true;
            txtProducts.Content = "全部";


            // SetGridDatas clears rows through the DataGrid property, so it must point at this
            // grid.
            DataGrid = dataGrid;
            btnSearch.BackColor = Theme.GetResToColor("theme_highlighted_color");
        }

        void InitEvent()
        {
            Load += MemberPayDetailForm_Load;
            // With the grid focused, the first OK press closes the form instead of searching.
            Shown += (sender, e) => { dataGrid.Focus(); };
            txtCashierUser.OperationButton.Click += OperationButton_Click;
            txtProducts.OperationButton.Click += ProdictButton_Click;
            this.btnSearch.Click += BtnSearch_Click;
        }

        protected override void DialogResultOKClose()
        {
            ClearMemberInfo?.Invoke(this, null);
            base.DialogResultOKClose();
        }

        protected override void SetTheme()
        {
            lblDatetimeTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            base.SetTheme();
        }

        protected override void SetGridDatas()
        {


            // Moves focus back to the grid so the next OK press after a search closes the form.
            dataGrid.Focus();
            DataGrid.Rows.Clear();

            // Skip is derived from the page, e.g. page 3 with PageCount 10 gives SkipCount 20 and
            // MaxResultCount 10. Ids are de-duplicated because one product can be picked with
            // several standards.
            MemberClientDepositDetailsInput payDetailParameter = new MemberClientDepositDetailsInput
            {
                MemberUserId = MemberInfo.MemberUser.Id,
                BeginDate = startEndDate.StartDateTime,
                EndDate = startEndDate.EndDateTime,
                Status = cmbStatus.ComboBox.SelectedIndex,
                CashierId = _cashierUser?.Id,
                ProductKeywords = txtProductKeywords.Content,
                ProductIds = _selectProducts?.Select(p => p.ProductId).Distinct().ToList(),
                ProductStandardIds = _selectProducts?.Select(p => p.StandardId).Distinct().ToList(),
                ClientDepositBillNumber = txtBillNumber.Content,
                StoreIdList = new List<long>() { CommonBasicData.PosBindInfo.StoreId },
                SkipCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount,
                MaxResultCount = dataGrid.PageCount
            };

            MemberDepositDetailsItems payDetailResponse = null;

            // The request blocks on .Result inside the loading form's callback; the total count is
            // updated only when a response arrives.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                payDetailResponse = IocService.NetworkRequestAsync<
                IMemberAPI,
                MemberDepositDetailsItems>(NetworkRequestEnum.GetMemberClientDepositDetails, payDetailParameter).Result;
                if (payDetailResponse != null)
                {
                    dataGrid.DataCountTotal = payDetailResponse.TotalCount;
                }
            });

            // On a null response the grid stays empty, since its rows were already cleared.
            if (payDetailResponse == null)
            {
                return;
            }


            // The row number is i + 1, so it restarts at 1 on every page rather than adding the
            // skip offset.
            for (int i = 0; i < payDetailResponse.Items.Count; i++)
            {
                var datas = payDetailResponse.Items;

                var rowIndex = dataGrid.Rows.Add();
                //序号
                dataGrid[0, rowIndex].Value = string.Format("{0}", i + 1);
                //操作类型 
                dataGrid[1, rowIndex].Value = datas[i].ClientDepositBillTypeName;
                //寄存单据编号
                dataGrid[2, rowIndex].Value = datas[i].BillNumber;
                //操作时间
                dataGrid[3, rowIndex].Value = datas[i].CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
                //收银员
                dataGrid[4, rowIndex].Value = datas[i].CashierName;
                //商品名称
                dataGrid[5, rowIndex].Value = datas[i].ProductName;
                //商品编码
                dataGrid[6, rowIndex].Value = datas[i].ProductCode;
                //商品规格
                dataGrid[7, rowIndex].Value = datas[i].StandardName;

                // Only one quantity column is filled per row, depending on the bill type; any
                // other type leaves both empty. The hidden auxiliary columns 9 and 11 are never
                // filled.
                switch (datas[i].ClientDepositBillType)
                {
                    case (int)ClientDepositBillTypeEnum.Storage:
                        ///寄存数量
                        dataGrid[8, rowIndex].Value = datas[i].Qty.ToString("0.###");
                        break;
                    case (int)ClientDepositBillTypeEnum.Pickup:
                        ///取货数量
                        dataGrid[10, rowIndex].Value = datas[i].OutQty.ToString("0.###");
                        break;
                }

                //尚余数量
                dataGrid[12, rowIndex].Value = datas[i].SurplusQty.ToString("0.###");



            }




        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Grid focused means the user is on the results, so OK closes; from any filter control
            // it searches instead.
            if (dataGrid.Focused)
            {
                base.BtnOk_Click(sender, e);
                return;
            }

            BtnSearch_Click(null, null);
        }

        private void MemberPayDetailForm_Load(object sender, EventArgs e)
        {
            SetGridDatas();
        }

        private void OperationButton_Click(object sender, EventArgs e)
        {
            AssistantForm assistant = new AssistantForm();
            assistant.SelectUser = _cashierUser;
            assistant.SetFormAttribute((int)AssistantSelectTypeEnum.Cashier);

            if (assistant.ShowDialog() == DialogResult.OK)
            {
                // A null user or an Id of 0 or less fails this test and resets the filter to all
                // cashiers.
                if (assistant.SelectUser?.Id > 0)
                {
                    this._cashierUser = assistant.SelectUser;
                    this.txtCashierUser.Content = _cashierUser?.Name;
                }
                else
                {
                    _cashierUser = null;
                    this.txtCashierUser.Content = "全部";
                }
            }
        }

        private void ProdictButton_Click(object sender, EventArgs e)
        {
            // Opens the picker for multiple products, pre-selected with the current choice.
            _sProductForm.SingletonProduct = false;
            _sProductForm.IsAbsMultiple = true;
            _sProductForm.Keywords = "";
            _sProductForm.InitProductDatas = _selectProducts;
            _sProductForm.ShowDialog();

            // A null result, such as closing the picker without choosing, keeps the previous
            // selection unchanged.
            if (_sProductForm.SelectProductBriefInfo == null) { return; }
            //没有选择商品
            if (_sProductForm.SelectProductBriefInfo == null || _sProductForm.SelectProductBriefInfo.Any() == false)
            {
                this._selectProducts = null;
                this.txtProducts.Content = "全部";
                return;
            }



            this._selectProducts = _sProductForm.SelectProductBriefInfo;

            //获取选择的规格信息
            var digProductNames = new Dictionary<string, string>();
            // Groups standards under their product name: A/box, A/piece, B/bag becomes
            // "A(box,piece)/B(bag)".
            foreach (var item in _selectProducts)
            {
                if (digProductNames.ContainsKey(item.ProductName) == true)
                {
                    digProductNames[item.ProductName] += "," + item.StandardName;
                    continue;
                }

                digProductNames.Add(item.ProductName, item.StandardName);
            }


            var productNames = new List<string>();
            foreach (var item in digProductNames)
            {
                productNames.Add(item.Key + "(" + item.Value + ")");
            }

            this.txtProducts.Content = string.Join("/", productNames);
        }


        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // The filters may have changed, so paging restarts at page 1 and the skip count
            // becomes 0.
            dataGrid.CurrentPage = 1;
            SetGridDatas();
        }
    }
}
