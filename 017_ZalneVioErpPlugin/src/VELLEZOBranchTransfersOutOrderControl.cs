/*
 * Lists branch transfer-out bills for the store's warehouse in a paged grid, filtered by a date
 * range and an optional bill code, and lets the user post a bill, open its detail dialog or open a
 * separate control for creating a demand order. Enter in an input box, the search button, a
 * completed date pick and the Load event all go through InitDatas2Grid, which resets to page one.
 * Paging, posting and a detail dialog closed with OK call SetDatas2Grid to reload the current
 * page. Each grid row keeps its response object in Tag, which posting and the detail lookup read
 * back. The demand-goods control is added to this control's parent as an overlay, and while it is
 * visible it receives keyboard shortcuts and exit requests.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Services;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 分支机构调拨出库
    /// </summary>
    public partial class VELLEZOBranchTransfersOutOrderControl : BaseVELLEZOBusinessControl
    {
        #region 字段、构造函数

        /// <summary>
        /// 压制 KeyPress 事件
        /// </summary>
        private bool _suppressKeyPress;

        /// <summary>
        /// 需求订货控件
        /// </summary>
        private VELLEZOBranchTransfersOutOrder4DemandGoodsControl _demandGoodsControl;

        /// <summary>
        /// 构造函数
        /// </summary>
        public VELLEZOBranchTransfersOutOrderControl()
        {
            // InitializeComponent must run first, because InitControl and InitEvent use the
            // controls it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion

        #region 界面初始化

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitControl()
        {
            txtBillNumber.ContentTextBox.DefaultText = "请输入订单编号";

            // Columns 6 and 7 are the two link columns (posting and details); their headers are
            // centered to match the cells, which SetDatas2Grid centers row by row.
            dataGrid.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGrid.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 界面事件
        /// </summary>
        private void InitEvent()
        {
            // The Load handler runs the first query, so the grid fills as soon as the control is
            // shown.
            this.Load += VELLEZODeliveryCheckOrderControl_Load;
            this.SizeChanged += VELLEZODeliveryCheckOrderControl_SizeChanged;

            // 日期输入框回车查询
            startEndDate.StartTextBox.KeyDown += (sender, e) =>
            {
                // Enter in either date box reruns the search from page one.
                if (e.KeyCode == Keys.Return)
                {
                    InitDatas2Grid();
                }
            };
            // The shared KeyPress handler swallows the character of a key that was already used as
            // a shortcut, so it does not end up typed into the box.
            startEndDate.StartTextBox.KeyPress += ContentTextBox_KeyPress;

            startEndDate.EndTextBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    InitDatas2Grid();
                }
            };
            startEndDate.EndTextBox.KeyPress += ContentTextBox_KeyPress;

            // 时间控件选择完成事件
            startEndDate.SelectDateTimeCompleted += (sender, e) =>
            {
                InitDatas2Grid();
            };

            // 输入框
            txtBillNumber.ContentTextBox.GotFocus += (sender, e) =>
            {
                // Focusing the bill-number box clears any pending suppression, so a leftover flag
                // cannot swallow the first character the user types.
                _suppressKeyPress = false;
            };
            txtBillNumber.ContentTextBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    InitDatas2Grid();
                }
            };
            txtBillNumber.ContentTextBox.KeyPress += ContentTextBox_KeyPress;

            // 按钮
            btnSearch.Click += (sender, e) =>
            {
                InitDatas2Grid();
            };
            btnAdd.Click += (sender, e) =>
            {
                // The button does the same as the keyboard shortcut bound to KeyboardErpAddOrder.
                KeyboardErpAddOrder();
            };

            // 表格单元格单击、双击事件
            dataGrid.CellClick += DataGrid_CellClick;
            dataGrid.CellDoubleClick += DataGrid_CellDoubleClick;
            // InputKeyPress handles Tab and Enter typed while the grid has focus.
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;

            // 页事件
            pageButton.PageUp += PageButton_PageUp;
            pageButton.PageDown += PageButton_PageDown;

            // The grid gets the same paging handlers, so its own paging keys share the page
            // checks; when the sender is the grid, PageUp also moves the current cell to the last
            // row.
            dataGrid.PageUpAction = PageButton_PageUp;
            dataGrid.PageDownAction = PageButton_PageDown;

            // 跳转
            pageButton.PageJump += PageButton_PageJump;

            // 释放窗体资源
            this.Disposed += (sender, e) =>
            {
                // The overlay sits in the parent's Controls rather than in this control's, so it
                // is disposed explicitly together with this control.
                _demandGoodsControl?.Dispose();
            };
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            // 设置界面颜色
            btnSearch.BackColor = Theme.GetResToColor("theme_highlighted_color");
            btnAdd.BackColor = Theme.GetResToColor("theme_highlighted_color");

            // Colors are set before the base call runs its own theme handling.
            base.SetTheme();
        }

        /// <summary>
        /// 退出清理等操作
        /// </summary>
        public override bool ExitBusiness()
        {
            // While the overlay is visible, an exit request closes only the overlay and returns
            // true, leaving this list open; a later exit reaches the base handling.
            if (_demandGoodsControl != null && _demandGoodsControl.Visible)
            {
                // 释放窗体资源
                _demandGoodsControl.Dispose();
                _demandGoodsControl = null;
                return true;
            }

            return base.ExitBusiness();
        }

        /// <summary>
        /// 接受、处理键盘快捷键
        /// </summary>
        public override bool ExecuteKeyboardsMethod(KeyEventArgs key)
        {
            // 需求订货控件可见
            if (_demandGoodsControl != null && _demandGoodsControl.Visible)
            {
                // 压制 KeyPress 事件
                _suppressKeyPress = true;

                // Shortcuts go to the overlay while it is visible; the flag is set first so the
                // key's character is not typed into a list input box.
                return _demandGoodsControl.ExecuteKeyboardsMethod(key);
            }

            return base.ExecuteKeyboardsMethod(key);
        }

        /// <summary>
        /// 键盘快捷方法处理
        /// </summary>
        protected override bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            // Shortcuts run only when the bill-number box is empty and neither date box has focus,
            // so those keys can still be typed as text there; returning false leaves the key
            // unhandled for the caller.
            if (string.IsNullOrWhiteSpace(txtBillNumber.ContentTextBox.TextBoxText)
                && !startEndDate.StartTextBox.Focused && !startEndDate.EndTextBox.Focused)
            {
                // 压制 KeyPress 事件
                _suppressKeyPress = true;

                // 执行快捷键动态程序集
                method.Invoke(this, null);

                return true;
            }

            return false;
        }

        /// <summary>
        /// 界面加载事件
        /// </summary>
        private void VELLEZODeliveryCheckOrderControl_Load(object sender, EventArgs e)
        {
            InitDatas2Grid();
        }

        /// <summary>
        /// 自动调整改变事件
        /// </summary>
        private void VELLEZODeliveryCheckOrderControl_SizeChanged(object sender, EventArgs e)
        {
            // Widths follow the grid width, and the remark column fills the rest. For a width of
            // 900: column 1 is 81.9, rounded to 82; column 2 is 254.7, rounded to 255 and capped
            // at 265 (a width of 1000 gives 283, capped to 265); columns 6 and 7 use integer math,
            // 900*5/100 = 45.
            dataGrid.Columns[0].Width = 55;
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width * 9.1 / 100);
            int sTypeBillCodeCount = Convert.ToInt32(dataGrid.Width * 28.3 / 100);
            dataGrid.Columns[2].Width = sTypeBillCodeCount > 265 ? 265 : sTypeBillCodeCount;
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * 10.5 / 100);
            dataGrid.Columns[4].Width = Convert.ToInt32(dataGrid.Width * 10.0 / 100);
            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width * 5 / 100);
            dataGrid.Columns[7].Width = Convert.ToInt32(dataGrid.Width * 5 / 100);
        }

        /// <summary>
        /// 输入框按键事件
        /// </summary>
        private void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 压制 KeyPress 事件
            if (_suppressKeyPress)
            {
                (sender as TextBoxEx).Text = (sender as TextBoxEx).DefaultText;

                // Resets the box to its default text and marks the key handled so its character is
                // not inserted; clearing the flag means only one key press is swallowed.
                e.Handled = true;
                _suppressKeyPress = false;
            }
        }

        #endregion

        #region 表格按钮事件

        /// <summary>
        /// 记账、查看详情点击事件
        /// </summary>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row have a RowIndex of -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            // 记账单
            if (e.ColumnIndex == 6)
            { 
                // Posting needs this permission; without it a warning is shown and nothing is
                // sent.
                if (!UserPermission.PosRight_Erp_ObneniaPosSTypeOutBill_DoPosting)
                {
                    MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "分支机构调拨出库(DataGrid_CellDoubleClick)");
                    return;
                }

                // The bill comes from the Tag of the grid's current row, which SetDatas2Grid sets.
                var rowData = dataGrid.CurrentRow.Tag as YLSSTypeBillOutSearchResponse;
                // 是否记账
                if (!MessageBoxEx.ShowQuestion("是否立即记账选中单据", "单据编号：" + rowData.BillCode))
                {
                    return;
                }

                // 获取审批人
                var storeSetting = CommonBasicData.VELLEZOStoreSettingInfo;

                // 请求记账
                VELLEZOBranchBillPostRequest parameter = new VELLEZOBranchBillPostRequest()
                {
                    BillType = 187, //POS 分支机构调拨出库
                    BillNumberId = rowData.BillNumberId,
                    OperatorCode = storeSetting.CheckerCode,
                };

                // Both values are set inside the loading callback and read after it returns;
                // .Result blocks until the request completes.
                string postInfo = string.Empty;
                bool isOperatorResult = false;
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    VELLEZOResultResponse postResponse = IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.BranchBillPost, parameter).Result;
                    postInfo = postResponse?.Info;
                    if (postResponse != null && postResponse.Result)
                    {
                        isOperatorResult = true;
                    }
                });
                // A null response and a false Result both count as failure, and the server's Info
                // text, or an empty string, is shown.
                if (!isOperatorResult)
                {
                    MessageBoxEx.ShowMessage("执行失败，服务器返回消息", postInfo ?? string.Empty);
                    return;
                }

                // 返回执行记账之后的结果
                if (!string.IsNullOrEmpty(postInfo))
                {
                    MessageBoxEx.ShowMessage("执行成功，服务器返回消息", postInfo);
                }

                // 打印
                PrintManager.PrintBillService<ErpBranchTransfersOutOrder4DemandGoodsOrder>(rowData);

                // After a successful post the bill is printed and the current page is reloaded.
                SetDatas2Grid();
            }
            // 查看详情 
            else if (e.ColumnIndex == 7)
            {
                // The details column reuses the double-click path, which fetches the bill and
                // opens its dialog.
                DataGrid_CellDoubleClick(sender, new DataGridViewCellEventArgs(e.ColumnIndex, 7));
            }
        }

        /// <summary>
        /// 表格双击行事件
        /// </summary>
        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // The row holds the search result; the bill is fetched again by its id and code before
            // the dialog opens.
            var cData = dataGrid.CurrentRow.Tag as YLSSTypeBillOutSearchResponse;

            YLSSTypeBillOutSearchResponse data = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                data = IocService.NetworkRequestAsync<IErpAPI, YLSSTypeBillOutSearchResponse>(NetworkRequestEnum.StoreMoveOutBillGet,
                    cData.BillNumberId, cData.BillCode).Result;
            });

            // If the fetch returns nothing, no dialog is shown.
            if (data == null)
            {
                return;
            }

            VELLEZOBranchTransfersOutOrderDetailForm erpAllocationOutOrderDetailForm = new VELLEZOBranchTransfersOutOrderDetailForm()
            {
                BillData = data
            };
            // Only a dialog closed with OK reloads the list; any other result leaves the grid as
            // it is.
            if (erpAllocationOutOrderDetailForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            SetDatas2Grid();
        }

        /// <summary>
        /// 输入框按键事件
        /// </summary>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Tab sends focus to the bill-number box instead of moving between cells.
                case (char)Keys.Tab:        // Tab
                    txtBillNumber.ContentTextBox.Focus();
                    e.Handled = true;
                    break;
                case (char)Keys.Enter:      // Enter
                    // Enter opens the current row's details; with no current row the index is -1,
                    // which the double-click handler rejects.
                    DataGrid_CellDoubleClick(null, new DataGridViewCellEventArgs(0, dataGrid.CurrentRow?.Index ?? -1));
                    e.Handled = true;
                    break;
            }
        }
        #endregion

        #region 页切换事件

        /// <summary>
        /// 上一页
        /// </summary>
        private void PageButton_PageUp(object sender, EventArgs e)
        {
            // Going back is allowed only from page 2 or later; on page 1 a tip is shown instead.
            if ((dataGrid.CurrentPage - 1) > 0)
            {
                dataGrid.CurrentPage--;
                SetDatas2Grid();

                if (dataGrid == sender)
                {
                    var comboBox = sender as DataGridViewEx;
                    // The last row of the new page is selected, so moving up from the grid
                    // continues from the bottom.
                    comboBox.CurrentCell = comboBox.Rows[comboBox.RowCount - 1].Cells[0];
                }
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
            }
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void PageButton_PageDown(object sender, EventArgs e)
        {
            // Going forward is allowed only while the next page is within PageTotal.
            if ((dataGrid.CurrentPage + 1) <= dataGrid.PageTotal)
            {
                dataGrid.CurrentPage++;
                SetDatas2Grid();
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
            }
        }

        /// <summary>
        /// 跳转
        /// </summary>
        private void PageButton_PageJump(object sender, int e)
        {
            // Jumping to the page already shown does not reload the list.
            if (e != dataGrid.CurrentPage)
            {
                dataGrid.CurrentPage = e;
                SetDatas2Grid();
            }
        }
        #endregion

        #region 需求订货

        /// <summary>
        /// 过账完成回调
        /// </summary>
        private void DemandGoodsControl_PostBillComplete(object sender, EventArgs e)
        {
            // 释放窗体资源
            _demandGoodsControl.Dispose();
            // The overlay is disposed once posting completes; the sender is the request object,
            // and the list reloads only when its IsCheck is 0.
            _demandGoodsControl = null;

            var requestOrder = sender as VELLEZOBranchTransfersOutOrder4DemandGoodsOrderRequest;
            if (requestOrder.IsCheck == 0)
            {
                SetDatas2Grid();
            }
        }
        #endregion

        #region 加载表格数据

        /// <summary>
        /// 填充显示列表
        /// </summary>
        private void InitDatas2Grid()
        {
            // A new search starts at page one, since a new filter can return fewer pages than the
            // current page number.
            dataGrid.CurrentPage = 1;
            SetDatas2Grid();
        }

        /// <summary>
        /// 填充显示列表
        /// </summary>
        private void SetDatas2Grid()
        {
            // Rows and the total are cleared before the request, so old rows do not remain when
            // the request returns nothing.
            dataGrid.Rows.Clear();
            dataGrid.DataCountTotal = 0;

            // PageNumber is sent as a row offset, not a page number: page 3 with PageCount 10
            // sends 20. Dates are sent as day-only strings.
            YLSSTypeBillSearchRequest parameters = new YLSSTypeBillSearchRequest()
            {
                StartDate = startEndDate.StartDateTime.ToString("yyyy-MM-dd"),
                EndDate = startEndDate.EndDateTime.ToString("yyyy-MM-dd"),
                KCode = CommonBasicData.VELLEZOStoreSettingInfo.WhsCode,
                BillCode = txtBillNumber.TextBoxText,
                PageNumber = ((dataGrid.CurrentPage - 1) * dataGrid.PageCount),
                PageSize = dataGrid.PageCount,
            };

            List<YLSSTypeBillOutSearchResponse> results = new List<YLSSTypeBillOutSearchResponse>();
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                YLSSTypeBillOutSearchItemResponse response = IocService.NetworkRequestAsync<IErpAPI, YLSSTypeBillOutSearchItemResponse>(NetworkRequestEnum.StoreMoveOutBillSearch, parameters).Result;
                dataGrid.DataCountTotal = response.PageRowsCount;
                results = response.EntityList;
            });

            // The pager is updated even when the page is empty, so it always matches the new
            // total.
            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);

            if (results == null || results.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < results.Count; i++)
            {
                var data = results[i];

                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = data;

                // The row number continues across pages: on page 2 with PageCount 10, the first
                // row shows 11.
                dataGrid[0, index].Value = (dataGrid.CurrentPage - 1) * dataGrid.PageCount + i + 1;
                dataGrid[1, index].Value = data.BillDate.ToString("yyyy-MM-dd");
                dataGrid[2, index].Value = data.BillCode;              
                dataGrid[3, index].Value = data.SName;
                dataGrid[4, index].Value = data.KName;
                dataGrid[5, index].Value = data.Comment;

                // The link texts and styles are set on each row, because rows are rebuilt on every
                // reload.
                dataGrid[6, index].Value = "记  账";
                dataGrid[6, index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGrid[6, index].Style.Font = new Font("微软雅黑", 10f, FontStyle.Bold);

                // 查看详情
                dataGrid[7, index].Value = "查看详情";
                dataGrid[7, index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGrid[7, index].Style.Font = new Font("微软雅黑", 10f, FontStyle.Bold);
            }
        }
        #endregion

        #region ===============  创建需求订货  ===============

        /// <summary>
        /// 创建需求订货
        /// </summary>
        private VELLEZOBranchTransfersOutOrder4DemandGoodsControl CreateDemandGoodsControl()
        {
            // Creating an order needs this permission; without it a warning is shown and null is
            // returned.
            if (!UserPermission.PosRight_Erp_ObneniaPosSTypeOutBill_Create)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "分支机构调拨出库(CreateDemandGoodsControl)");
                return null;
            }

            // An existing overlay is shown again instead of creating a second one.
            if (_demandGoodsControl != null)
            {
                _demandGoodsControl.Visible = true;
                return _demandGoodsControl;
            }

            // The overlay is sized to this control and added to the parent, and BringToFront
            // places it on top. Its Disposed handler clears the field, so the next call builds a
            // new overlay.
            _demandGoodsControl = new VELLEZOBranchTransfersOutOrder4DemandGoodsControl();
            _demandGoodsControl.Size = this.Size;
            _demandGoodsControl.PostBillComplete += DemandGoodsControl_PostBillComplete;
            _demandGoodsControl.Disposed += (sender, e) =>
            {
                // 当前控件释放
                _demandGoodsControl = null;
            };
            this.Parent.Controls.Add(_demandGoodsControl);
            _demandGoodsControl.BringToFront();

            return _demandGoodsControl;
        }

        /// <summary>
        /// 键盘事件：新增需求订单
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAddOrder")]
        private void KeyboardErpAddOrder()
        {
            // The attribute ties this method to the shortcut id also set on btnAdd;
            // ExecuteJudgeMothod calls it through reflection.
            CreateDemandGoodsControl();
        }

        #endregion
    }
}
