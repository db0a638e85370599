/*
 * Shows a paged list of branch transfer-in bills fetched from the ERP service. It lets the user
 * search by date range and bill number, post a bill or open its details from each row, and open a
 * separate add control laid over the parent. Loading, searching and Enter in the filter boxes go
 * through InitDatas2Grid, which resets to page 1 and calls SetDatas2Grid; paging calls
 * SetDatas2Grid directly. SetDatas2Grid stores each response object in its row's Tag, and the row
 * actions read it back from there. Two fields carry state between handlers: _suppressKeyPress
 * links shortcut handling to text-box KeyPress events, and _demandGoodsControl holds the add
 * overlay that receives Exit and shortcut keys while it is visible.
 */
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 分支机构调拨入库控件
    /// </summary>
    public partial class VELLEZOBranchTransfersInOrderControl : BaseVELLEZOBusinessControl
    {
        #region 字段

        /// <summary>
        /// Raised when a shortcut has consumed a keystroke, so that ContentTextBox_KeyPress
        /// swallows the KeyPress from that same keystroke instead of typing a character. It is
        /// cleared after one swallowed press, or when the bill number box gets focus.
        /// </summary>
        private bool _suppressKeyPress = false;//是否禁用ContentTextBox的KeyPress事件默认false不禁用，true禁用

        /// <summary>
        /// 调拨入库新增控件
        /// </summary>
        private VELLEZOBranchTransfersInOrder4DemandGoodsControl _demandGoodsControl = null;//分支机构调拨入库界面


        #endregion

        #region 方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public VELLEZOBranchTransfersInOrderControl()
        {
            // InitializeComponent must run first, because InitControl and InitEvent use the
            // controls and grid columns it creates.
            InitializeComponent();
            InitControl();//初始化界面UI
            InitEvent();//初始化界面事件
        }
        /// <summary>
        /// 初始化界面控件信息
        /// </summary>
        private void InitControl()
        {
            txtBillNumber.ContentTextBox.DefaultText = "请输入订单编号";
            // Columns 6 and 7 are the two link columns, following the designer's column order. The
            // indices here, in SizeChanged, CellClick and SetDatas2Grid all rely on that order.
            dataGrid.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGrid.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        /// <summary>
        /// 初始化界面事件
        /// </summary>
        private void InitEvent()
        {
            //载入时
            this.Load += new System.EventHandler(this.VELLEZODeliveryCheckOrderControl_Load);
            //大小被改变时
            this.SizeChanged += new System.EventHandler(this.VELLEZODeliveryCheckOrderControl_SizeChanged);
            //在开始时间按回车时
            startEndDate.StartTextBox.KeyDown += (sender, e) =>
            {
                // Enter in a filter box restarts from page 1 rather than reloading the current
                // page, since new filters can leave fewer pages.
                if (e.KeyCode == Keys.Enter)
                {
                    //给数据表绑定数据
                    InitDatas2Grid();
                }
            };
            //在开始时间里按下按键时
            startEndDate.StartTextBox.KeyPress += new KeyPressEventHandler(ContentTextBox_KeyPress);
            //在结束时间按回车时
            startEndDate.EndTextBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    //给数据表绑定数据
                    InitDatas2Grid();
                }
            };
            //在结束文本框时间里按下按键时
            startEndDate.EndTextBox.KeyPress += new KeyPressEventHandler(ContentTextBox_KeyPress);
            //在选择时间改变后
            startEndDate.SelectDateTimeCompleted += (sender, e) =>
            {
                //给数据表绑定数据
                InitDatas2Grid();
            };
            //单据编号文本框获得焦点时
            txtBillNumber.ContentTextBox.GotFocus += (sender, e) =>
            {
                // Clears any pending suppression on focus, so the first character typed into the
                // bill number box is not swallowed.
                _suppressKeyPress = false;//禁用ContentTextBox的KeyPress事件默认false不禁用，true禁用
            };

            //单据编号文本框里按回车时
            txtBillNumber.ContentTextBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    InitDatas2Grid();
                }
            };
            //单据编号文本框里面按下按键时
            txtBillNumber.ContentTextBox.KeyPress += new KeyPressEventHandler(ContentTextBox_KeyPress);
            //搜索按钮被点击时
            btnSearch.Click += (sender, e) => InitDatas2Grid();
            //数据表单元格被点击时
            dataGrid.CellClick += DataGrid_CellClick;
            //新增按钮被点击时
            btnAdd.Click += (sender, e) => KeyboardErpAddOrder();
            //在表格按下Input按键时
            dataGrid.InputKeyPress += new EventHandler<KeyPressEventArgs>(DataGrid_InputKeyPress);
            //上一页按钮被点击时
            pageButton.PageUp += new EventHandler(PageButton_PageUp);
            //下一页按钮被点击时
            pageButton.PageDown += new EventHandler(PageButton_PageDown);
            // The grid's own paging uses the same handlers. PageButton_PageUp checks whether the
            // sender is the grid and, if so, moves the selection to the last row.
            dataGrid.PageUpAction = PageButton_PageUp;//更换上页委托
            dataGrid.PageDownAction = PageButton_PageDown;//更换下页委托
            //跳转页码时
            pageButton.PageJump += new EventHandler<int>(PageButton_PageJump);

            //当界面释放时
            this.Disposed += (sender, e) =>
            {
                //释放新增界面资源

                _demandGoodsControl?.Dispose();
            };
        }
        /// <summary>
        /// 根据配置等设置窗体的皮肤样式
        /// </summary>
        protected override void SetTheme()
        {
            // Both action buttons take the theme highlight color before the base styling is
            // applied.
            this.btnSearch.BackColor = this.Theme.GetResToColor("theme_highlighted_color");
            this.btnAdd.BackColor = this.Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }

        #region 界面功能键
        /// <summary>
        /// 返回退出当前业务
        /// </summary>
        public override bool ExitBusiness()
        {
            // While the add overlay is shown, Exit closes only the overlay and returns true, so
            // the list stays open.
            if (_demandGoodsControl != null && _demandGoodsControl.Visible)
            {
                _demandGoodsControl.Dispose();

                _demandGoodsControl = null;

                return true;
            }
            return base.ExitBusiness();
        }

        public override bool ExecuteKeyboardsMethod(KeyEventArgs key)
        {
            // While the add overlay is visible, shortcut keys go to it. The flag is raised so the
            // KeyPress from the same keystroke does not land in one of this list's text boxes.
            if (_demandGoodsControl != null && _demandGoodsControl.Visible)
            {
                _suppressKeyPress = true;

                return _demandGoodsControl.ExecuteKeyboardsMethod(key);

            }

            return base.ExecuteKeyboardsMethod(key);
        }
        /// <summary>
        /// 根据契机判断决定是否执行该按键对应方法
        /// </summary>
        /// <param name="keyboard">快捷键实体</param>
        /// <param name="method">执行方法</param>
        /// <returns></returns>
        protected override bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            // A shortcut only runs when the bill number box is empty and neither date box has
            // focus, so keys typed as search input are not treated as shortcuts. For example, with
            // text in the bill box the add shortcut does not fire, and the method returns false.
            if (string.IsNullOrWhiteSpace(txtBillNumber.ContentTextBox.TextBoxText) &&
                !startEndDate.StartTextBox.Focused && !startEndDate.EndTextBox.Focused)
            {
                _suppressKeyPress = true;

                // The method is invoked by reflection on this instance with no arguments, so
                // keyboard methods here must be parameterless, like KeyboardErpAddOrder.
                method.Invoke(this, null);

                return true;
            }

            return false;
        }
        #endregion

        #region 事件

        /// <summary>
        /// 在界面加载时
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void VELLEZODeliveryCheckOrderControl_Load(object sender, System.EventArgs e)
        {
            // The first load fetches page 1 using the initial date range and the empty bill
            // number.
            InitDatas2Grid();
        }
        /// <summary>
        /// 在界面大小被改变时
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void VELLEZODeliveryCheckOrderControl_SizeChanged(object sender, System.EventArgs e)
        {
            // Widths are derived from the grid width. For a 936-wide grid: date 85.176 rounds to
            // 85; bill number 264.888 rounds to 265, which is also the cap for wider grids; branch
            // 98.28 rounds to 98; warehouse 93.6 rounds to 94. Each link column uses integer math,
            // 4680/100 = 46. Column 5 fills whatever space remains.
            dataGrid.Columns[0].Width = 55;
            dataGrid.Columns[1].Width = Convert.ToInt32((dataGrid.Width) * 9.1 / 100);
            //单据编号列的宽度
            var width = Convert.ToInt32((dataGrid.Width) * 28.3 / 100);
            //宽度大于265后就不继续增大
            if (width > 265) { width = 265; }
            dataGrid.Columns[2].Width = width;
            dataGrid.Columns[3].Width = System.Convert.ToInt32((dataGrid.Width) * 10.5 / 100);
            dataGrid.Columns[4].Width = Convert.ToInt32((dataGrid.Width) * 10.0 / 100);
            dataGrid.Columns[6].Width = Convert.ToInt32((dataGrid.Width) * 5 / 100);
            dataGrid.Columns[7].Width = Convert.ToInt32((dataGrid.Width) * 5 / 100);
        }
        /// <summary>
        /// 在内容文本框里按下按键时
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // One suppressed press resets the box to its DefaultText, marks the key handled and
            // clears the flag, so only that single KeyPress is eaten.
            if (_suppressKeyPress)
            {
                (sender as TextBoxEx).Text = (sender as TextBoxEx).DefaultText;
                e.Handled = true;
                _suppressKeyPress = false;//禁用ContentTextBox的KeyPress事件默认false不禁用，true禁用
            }
        }
        /// <summary>
        /// 在数据表内容点击时
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0) { return; }
            if (e.ColumnIndex == 6)
            {
                // Posting needs the posting permission. Without it a warning is shown and no
                // request is sent.
                if (!UserPermission.PosRight_Erp_ObneniaPosSTypeInBill_DoPosting)
                {
                    MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"),
                        "分支机构调拨入库(DataGrid_CellDoubleClick)");
                    return;
                }
                // The bill comes from the Tag that SetDatas2Grid stored on the current row.
                YLSSTypeBillInSearchResponse billdata = dataGrid.CurrentRow.Tag as YLSSTypeBillInSearchResponse;
                if (!MessageBoxEx.ShowQuestion("是否立即记账选中单据", "单据编号：" + billdata.BillCode))
                {
                    return;
                }

                // The operator code sent with the post is the checker code from the store
                // settings.
                var postdata = CommonBasicData.VELLEZOStoreSettingInfo;

                // BillType is sent as the fixed value shown, together with the selected bill's id.
                VELLEZOBranchBillPostRequest parameter = new VELLEZOBranchBillPostRequest()
                {
                    BillType = 188,
                    BillNumberId = billdata.BillNumberId,
                    OperatorCode = postdata.CheckerCode
                };
                string postInfo = string.Empty;
                bool success = false;
                //显示等待窗口并创建线程执行记账方法
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    // Runs inside the loading form's delegate, and .Result waits there for the
                    // response. postInfo and success are captured so the code after
                    // ShowLoadingForm can read them.
                    var result = IocService.NetworkRequestAsync<IErpAPI,
                    VELLEZOResultResponse>(NetworkRequestEnum.BranchBillPost, parameter).Result;
                    // Only a returned response with Result true counts. A thrown request, a null
                    // or a failed response leaves success false, and printing and the refresh are
                    // skipped.
                    postInfo = result?.Info;
                    if (result != null && result.Result)
                    {
                        success = true;
                    }
                });
                // The failure message shows the server's Info text, or empty text when there is
                // none.
                if (!success)
                {
                    MessageBoxEx.ShowMessage("执行失败，服务器返回消息", postInfo ?? string.Empty);
                    return;
                }
                //打印订单
                PrintManager.PrintBillService<ErpBranchTransfersInOrder4DemandGoodsOrder>(billdata);
                // After a successful post and print, the current page is reloaded rather than
                // reset to page 1, so the user keeps their place.
                SetDatas2Grid();
                return;
            }
            else if (e.ColumnIndex == 7)
            {
                // The details column goes through the same path as double-click and Enter. That
                // method reads the bill from CurrentRow, not from the indices passed in.
                this.DataGrid_CellDoubleClick(sender, new DataGridViewCellEventArgs(e.ColumnIndex, 7));
            }

        }
        /// <summary>
        /// 在数据表内容被双击时
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only RowIndex is checked. The Enter path passes -1 when the grid has no current row,
            // and the method returns here.
            if (e.RowIndex < 0) { return; }
            //选中单据
            YLSSTypeBillInSearchResponse cData = dataGrid.CurrentRow.Tag as YLSSTypeBillInSearchResponse;
            YLSSTypeBillInSearchResponse data = null;
            //显示等待窗口并创建线程执行获取单据详情方法
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Fetches the full bill by id and code. A null result returns silently without
                // opening a form.
                data = IocService.NetworkRequestAsync<IErpAPI,
                   YLSSTypeBillInSearchResponse>(NetworkRequestEnum.StoreMoveInBillGet, cData.BillNumberId, cData.BillCode).Result;
            });
            if (data == null) { return; }
            VELLEZOBranchTransfersInOrderDetailForm form = new VELLEZOBranchTransfersInOrderDetailForm() { BillData = data };
            // The grid reloads only when the detail form returns OK; any other result leaves the
            // rows as they are.
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            SetDatas2Grid();
        }
        /// <summary>
        /// 在数据表按下按键时
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Tab moves focus from the grid to the bill number box, and Enter opens details for
            // the current row. Both are marked handled; other keys pass through untouched.
            switch (e.KeyChar)
            {
                case '\t'://tab按键
                    txtBillNumber.ContentTextBox.Focus();
                    e.Handled = true;
                    break;
                case '\r'://回车按键
                    this.DataGrid_CellDoubleClick(null, new DataGridViewCellEventArgs(0, dataGrid.CurrentRow?.Index ?? -1));
                    e.Handled = true;
                    break;
            }
        }
        /// <summary>
        /// 在分页按钮上页按键时
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void PageButton_PageUp(object sender, EventArgs e)
        {
            //当前页码减一大于0时
            if (dataGrid.CurrentPage - 1 > 0)
            {
                //当前页码减一
                dataGrid.CurrentPage--;
                //填充数据表格
                SetDatas2Grid();
                //如果分页按钮发出的是数据表格的命令
                if (dataGrid == sender)
                {
                    //当前单元格变成末尾的单元格
                    var grid = (sender as DataGridViewEx);
                    // After loading the previous page, selecting its last row lets keyboard paging
                    // upward continue from the bottom of that page.
                    grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells[0];//要先设置移动的行，再设置命令
                }
                // A successful page change returns before the invalid-operation tip.
                return;
            }
            //不进行翻页提示
            MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
        }
        /// <summary>
        /// 在分页按钮下页按键时
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void PageButton_PageDown(object sender, EventArgs e)
        {
            //当前页码加一小于总的页码数时
            if (dataGrid.CurrentPage + 1 <= dataGrid.PageTotal)
            {
                //当前页码加一
                dataGrid.CurrentPage++;
                //填充数据表格
                SetDatas2Grid();
                // Example: on page 3 of 3, 3 + 1 <= 3 is false, so the code skips this return and
                // shows the tip instead.
                return;
            }
            //不进行翻页提示
            MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
        }
        /// <summary>
        /// 分页跳转时
        /// </summary>
        private void PageButton_PageJump(object sender, int e)
        {
            // Jumping to the page already shown does nothing. Any other page is set and reloaded
            // directly, without resetting to page 1.
            if (e != dataGrid.CurrentPage)
            {
                dataGrid.CurrentPage = e;
                SetDatas2Grid();
            }
        }
        /// <summary>
        /// 在新增界面单据提交完成后
        /// </summary>
        private void DemandGoodsControl_PostBillComplete(object sender, EventArgs e)
        {
            //需要先释放资源，否则赋值会造成unloaded方法被执行
            _demandGoodsControl.Dispose();

            // The sender passed to this handler is the submitted request, not the overlay. The
            // grid reloads only when that request's IsCheck is 0.
            _demandGoodsControl = null;
            if ((sender as VELLEZOBranchTransfersInOrder4DemandGoodsOrderRequest).IsCheck == 0)
            {
                SetDatas2Grid();
            }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 初始化数据表格的数据
        /// </summary>
        private void InitDatas2Grid()
        {
            //表格重置当前页码
            dataGrid.CurrentPage = 1;
            //填充数据表格
            SetDatas2Grid();
        }
        /// <summary>
        /// 设置表格的数据
        /// </summary>
        private void SetDatas2Grid()
        {
            // Rows and the total are cleared before the request, so an empty result leaves an
            // empty grid with a count of 0.
            dataGrid.Rows.Clear();
            dataGrid.DataCountTotal = 0;

            // PageNumber is a row offset rather than a page number: page 3 with PageCount 10 sends
            // (3-1)*10 = 20. Dates are sent as yyyy-MM-dd, the warehouse code comes from the store
            // settings, and the bill code may be empty.
            YLSSTypeBillSearchRequest parameters = new YLSSTypeBillSearchRequest()
            {
                StartDate = this.startEndDate.StartDateTime.ToString("yyyy-MM-dd"),
                EndDate = this.startEndDate.EndDateTime.ToString("yyyy-MM-dd"),  //结束时间
                KCode = CommonBasicData.VELLEZOStoreSettingInfo.WhsCode,  //仓库代码， 必需填写
                BillCode = txtBillNumber.TextBoxText,  //单据编号， 可选
                PageNumber = (dataGrid.CurrentPage - 1) * dataGrid.PageCount,  //翻页页码， 从0开始
                PageSize = dataGrid.PageCount,  //翻页大小
            };
            List<YLSSTypeBillInSearchResponse> datas = new List<YLSSTypeBillInSearchResponse>();
            //显示等待窗口并创建线程执行查询单据方法
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var result = IocService.NetworkRequestAsync<IErpAPI,
                   YLSSTypeBillInSearchItemResponse>(NetworkRequestEnum.StoreMoveInBillSearch, parameters).Result;
                // The server's total row count goes to the grid, and the pager is then updated
                // from the grid's CurrentPage and PageTotal.
                dataGrid.DataCountTotal = result.PageRowsCount;
                datas = result.EntityList;
            });
            // The pager is updated even when the page comes back with no rows.
            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);
            if (datas == null || datas.Count <= 0) { return; }

            for (int i = 0; i < datas.Count; i++)
            {
                YLSSTypeBillInSearchResponse bData = datas[i];
                int rowIndex = dataGrid.Rows.Add();

                // Posting and detail viewing read this Tag back later.
                dataGrid.Rows[rowIndex].Tag = bData;
                // Serial numbers continue across pages: on page 2 with 10 rows per page, i = 0
                // shows 11.
                dataGrid[0, rowIndex].Value = (dataGrid.CurrentPage - 1) * dataGrid.PageCount + i + 1;
                dataGrid[1, rowIndex].Value = bData.BillDate.ToString("yyyy-MM-dd");
                dataGrid[2, rowIndex].Value = bData.BillCode;
                dataGrid[3, rowIndex].Value = bData.SName;
                dataGrid[4, rowIndex].Value = bData.KName;
                dataGrid[5, rowIndex].Value = bData.Comment;
                // Each row gets its own centered, bold link texts for posting and for viewing
                // details.
                dataGrid[6, rowIndex].Value = "记  账";
                dataGrid[6, rowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dataGrid[6, rowIndex].Style.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
                dataGrid[7, rowIndex].Value = "查看详情";
                dataGrid[7, rowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGrid[7, rowIndex].Style.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);


            }
        }
        /// <summary>
        /// 创建调拨入库新增界面方法
        /// </summary>
        private VELLEZOBranchTransfersInOrder4DemandGoodsControl CreateDemandGoodsControl()
        {
            // Adding needs the create permission. Without it a warning is shown and null is
            // returned.
            if (!UserPermission.PosRight_Erp_ObneniaPosSTypeInBill_Create)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"),
                    "分支机构调拨入库(CreateDemandGoodsControl)");
                return null;
            }
            // An existing overlay is reused by making it visible again rather than building a new
            // one.
            if (_demandGoodsControl != null)
            {
                _demandGoodsControl.Visible = true;
                return _demandGoodsControl;
            }
            // The overlay takes this control's size and is added to the Parent's controls, then
            // brought to front so it covers the list. This needs Parent to be set.
            _demandGoodsControl = new VELLEZOBranchTransfersInOrder4DemandGoodsControl
            {
                Size = this.Size
            };
            // On submit, the handler disposes the overlay and may reload the list.
            _demandGoodsControl.PostBillComplete += DemandGoodsControl_PostBillComplete;
            //当新增界面释放时
            _demandGoodsControl.Disposed += (sender, e) =>
            {
                // Whichever path disposes the overlay clears the field, so the next add builds a
                // fresh one.
                _demandGoodsControl = null;
            };

            this.Parent.Controls.Add(_demandGoodsControl);
            _demandGoodsControl.BringToFront();
            return _demandGoodsControl;
        }

        /// <summary>
        /// 弹出调拨入库新增界面
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAddOrder")]
        private void KeyboardErpAddOrder()
        {
            // The attribute ties this method to the same shortcut id that btnAdd uses. The
            // returned overlay is not used here.
            this.CreateDemandGoodsControl();
        }
        #endregion

        #endregion
    }
}
