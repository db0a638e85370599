/*
 * Builds a branch transfer-in bill from the shopping cart and submits it to the ERP service,
 * either as a draft or as a posted bill. The constructor lays out the controls, then wires the
 * cart, the outbound-warehouse picker and the draft and post buttons. The draft and post buttons,
 * and the keyboard methods that share their key ids, all end in PostingBillOrder. That method
 * checks permission, the cart contents and the chosen outbound warehouse, turns each cart line
 * into a detail request, submits it, prints it and then resets. The `_outWarehouses` field is
 * state shared between the picker and the submission, and it is cleared after a successful submit.
 */
using ZalneVio.Controls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 分支机构要货入库控件
    /// </summary>
    public partial class VELLEZOBranchTransfersInOrder4DemandGoodsControl : VELLEZOProductModelControl
    {
        /// <summary>
        /// 缺货单数据
        /// </summary>
        YLSSTypeBillInSearchResponse _billData;
        /// <summary>
        /// 出库仓库
        /// </summary>
        public VELLEZOWarehousesResponse _outWarehouses;

        #region 构造函数...
        /// <summary>
        /// 分支机构要货入库控件
        /// </summary>
        public VELLEZOBranchTransfersInOrder4DemandGoodsControl()
        {
            // Must run first, because InitControl and InitEvent use the controls created here.
            InitializeComponent();

            #region 初始化控件

            InitControl();

            #endregion

            #region 初始化事件

            InitEvent();

            #endregion
        }
        #endregion

        #region 初始化控件...
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.txtOutWarehouses.ProcessingTextContent = false;
            // The warehouse box is read-only and has no tab stop, so a warehouse can only be set
            // through the picker dialog in OperationButton_Click.
            this.txtOutWarehouses.TextBox.ReadOnly = true;
            this.txtOutWarehouses.TextBox.TabStop = false;
            this.txtOutWarehouses.TextBox.DefaultText = "选择出库仓库";
            this.txtOutWarehouses.TextBox.BackColor = txtOutWarehouses.BackColor;
        }
        #endregion

        #region 初始化事件...
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Keeps the total-quantity label in step with every change to the cart.
            panelShoppingCart.ShoppingCartChanged += PanelShoppingCart_ShoppingCartChanged;

            //更多菜单
            this.btnDynamic.Click += BtnDynamic_Click;

            // 查询条件
            txtOutWarehouses.TextBox.GotFocus += OperationButton_Click;
            // Focusing the box and clicking its button both open the same picker.
            txtOutWarehouses.OperationButton.Click += OperationButton_Click;

            // 底部按钮
            this.btnDraft.Click += Button_ShortcutsButtonClick;
            // Both buttons share one handler; the designer gives them the ShortcutsKeyId values
            // that match the KeyboardMethod attributes on SaveDraft and OrderPost.
            this.btnPost.Click += Button_ShortcutsButtonClick;
        }
        #endregion

        #region 设置界面样式
        /// <summary>
        /// 设置界面样式
        /// </summary>
        protected override void SetTheme()
        {
            // 商品列表
            lblQty.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            // Theme colours replace the fixed colours set by the designer; base.SetTheme runs
            // last, after these assignments.
            morQty.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");

            // 右侧分隔样式
            downColor1.StartColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            downColor1.EndColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");

            // 记账
            btnPost.BackColor = Theme.GetResToColor("theme_highlighted_color");

            // 设置基类样式
            base.SetTheme();
        }
        #endregion

        #region 重写 - 获取标准资料列表
        protected override VELLEZOProductListResponse GetStandardList(int pageNo, int pageCount, string productCode, string barCode, string categoryCode, int productType = 0)
        {
            // The caller's productType is ignored, and every standard-list query from this control
            // is made with type 2.
            return base.GetStandardList(pageNo, pageCount, productCode, barCode, categoryCode, 2);
        }

        #endregion

        #region 重写 - 创建商品信息集合
        /// <summary>
        /// 创建商品信息集合
        /// </summary>
        /// <param name="products">商品数据</param>
        /// <returns>信息集合</returns>
        protected override List<BaseShowProductEntity> CreateShowProductInfo(List<VELLEZOProductResponse> products)
        {
            // 创建返回集合
            var list = new List<BaseShowProductEntity>();

            // 遍历数据集合给返回集合赋相关的值
            for (int i = 0; i < products.Count; i++)
            {
                var info = products[i];
                // The MapKey joins code, unit and goods number. For example, "A1", "U2" and "N3"
                // give "A1,U2,N3", so the same product in different units or goods numbers gets
                // separate keys. This is the same key format used for cart lines.
                list.Add(new ShowProduct4VELLEZOEntity()
                {
                    MapKey = info.GoodsCode + "," + info.UnitsCode + "," + info.GoodsNumber,
                    ProductName = info.GoodsName,
                    StandardName = info.UnitName,
                    ProductCode = info.GoodsCode,
                    ProductBarCode = info.BarCode,  //商品货号
                    GoodsNumber = info.GoodsNumber //多货号
                });
            }
            return list;
        }
        #endregion

        #region 添加购物车

        #region 重写 - 创建购物车商品信息
        /// <summary>
        /// 创建购物车商品信息
        /// </summary>
        /// <param name="pDetail">单据详细信息</param>
        /// <returns>购物车商品信息</returns>
        protected override BaseShowShoppingCartProductEntity CreateShowShoppingCartProductInfo(VELLEZOProductResponse pDetail)
        {
            // The buying price is taken from PreBuyPrice1, and the key format matches
            // CreateShowProductInfo.
            var product = new ShoppingCartProduct4VELLEZONoPriceEntity()
            {
                MapKey = pDetail.GoodsCode + "," + pDetail.UnitsCode + "," + pDetail.GoodsNumber,
                ProductName = pDetail.GoodsName,
                StandardName = pDetail.UnitName,
                Qty = pDetail.Qty,
                GoodsCode = pDetail.GoodsCode,
                UnitsCode = pDetail.UnitsCode,
                BarCode = pDetail.BarCode,
                BuyingPrice = pDetail.PreBuyPrice1
            };
            // Overrides the Qty copied above, so a newly added cart line always starts at a
            // quantity of 1.
            product.Qty = 1;
            return product;
        }
        #endregion

        #region 重写 - 改价
        protected override void UpdateProductPrice()
        {
            //无成本权限时
            if (CommonBasicData.UserInfo.IsVisibleCostPrice == false)
            {
                // Without cost-price visibility the user cannot reprice, and this check runs
                // before the selection is looked at.
                MessageBoxEx.ShowMessage("暂无成本权限，操作失败");
                return;
            }

            //无效的操作
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }

            // 当前操作数据
            var currentInfo = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELLEZONoPriceEntity;

            // 初始化改价窗体
            var table = new InputProductPriceForm();
            table.FormTitle = "商品改价";
            // The price dialog receives the line's quantity.
            table.ProductQty = currentInfo.Qty;

            // 没有点击确定
            if (table.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The buying price and the final price both get the entered unit price. For example,
            // 12.5 with Qty 4 gives both totals as 50, each passed through Total().
            currentInfo.FinalPrice = currentInfo.BuyingPrice = table.Result;
            currentInfo.OriginalTotal = (currentInfo.BuyingPrice * currentInfo.Qty).Total();
            currentInfo.FinalTotal = (currentInfo.FinalPrice * currentInfo.Qty).Total();
            // Marks the line as priced by hand.
            currentInfo.HandUpdatePrice = true;

            string ProductDesc = string.Format("商品编号：{0},", currentInfo.MapKey) +
                                   "名称：" + currentInfo.ProductName + "," +
                                   string.Format("数量：{0}", currentInfo.Qty);

            // Logs the user, the line key, the name, the quantity and the new final total at the
            // application time.
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "修改商品价格",
                        string.Format("{0},金额：{1:0.00},修改时间：{2}", ProductDesc, currentInfo.FinalTotal, CommonBasicData.AppDateTime));

            // 刷新当前数据的总价和数量
            panelShoppingCart.OnShoppingCartChanged();
        }
        #endregion

        #region  购物车改变
        /// <summary>
        /// The result is formatted with at least one and at most three decimals. For example, a sum
        /// of 3 shows "3.0" and a sum of 2.5 shows "2.5".
        /// </summary>
        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            //数量
            morQty.TextContent = panelShoppingCart.Datas.Sum(d => d.Qty).ToString("0.0##");
        }
        #endregion

        #endregion

        #region 更多菜单...
        /// <summary>
        /// 更多菜单 - 点击事件
        /// </summary>
        /// <remarks>
        /// 操作步骤
        /// 1、打开动态菜单
        /// 2、执行快捷键 如果选择的是快捷键菜单
        /// </remarks>
        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            var frm = new MoreButtonForm();
            // Tells the menu form that it is serving the branch transfer-in model.
            frm.ModelType = ModelTypeEnum.BranchTransfersInOrder;

            // 如果是点击关闭按钮，不执行任何操作；如果是其他操作，执行相应的 KeyboardMethod
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Runs whichever shortcut method the user picked in the menu.
            ExecuteKeyboardsMethod(frm.ClickKeyboardShortcut);
        }
        #endregion

        #region 选择调出仓库...
        private void OperationButton_Click(object sender, EventArgs e)
        {
            // Focus moves to the barcode box before the dialog opens. This keeps the warehouse
            // text box, whose GotFocus event also runs this handler, from keeping focus.
            txtSearchBarCode.ContentTextBox.Focus();

            var scOutBill = new SelectVELLEZOWarehousesForm();
            // The current selection, or null, is passed in to preselect the picker.
            scOutBill.Result = _outWarehouses;
            if (scOutBill.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Cancelling returns early, so the previous selection stays in place.
            _outWarehouses = scOutBill.Result as VELLEZOWarehousesResponse;
            if (_outWarehouses != null)
            {
                // Displays the warehouse as "Name(Code)".
                txtOutWarehouses.Content = _outWarehouses.WhsName + "(" + _outWarehouses.WhsCode + ")";
            }
        }
        #endregion

        #region 要货入库操作...
        /// <summary>
        /// 要货入库操作
        /// </summary>
        /// <param name="isDraft">是否是草稿</param>
        private void PostingBillOrder(bool isDraft)
        {
            #region 要货入库权限检测
            // Drafts skip the posting-permission check; only a real post (isDraft false) needs
            // that right.
            if (!isDraft && CommonData.UserPermission.PosRight_Erp_ObneniaPosSTypeInBill_DoPosting == false)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "分支机构调拨入库(DataGrid_CellDoubleClick)");
                return;
            }
            #endregion

            #region 商品检测
            // Copies the cart into `goods` and clears every line's highlight flag left over from
            // an earlier attempt.
            var goods = new List<ShoppingCartProduct4VELLEZONoPriceEntity>();
            for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                var data = panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZONoPriceEntity;
                data.IsHighlighted = false;
                goods.Add(data);
            }
            if (goods == null || goods.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }

            // If no outbound warehouse has been chosen, the picker opens once. Submission stops
            // only if the user still leaves it empty.
            if (_outWarehouses == null)
            {
                OperationButton_Click(null, null);
                if (_outWarehouses == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择出库仓库");
                    return;
                }
            }
            #endregion

            #region 来源仓库检测（只能往门店申请发货）
            var info = CommonBasicData.VELLEZOStoreSettingInfo;
            // The outbound warehouse must differ from this store's own warehouse, which is the
            // inbound side of the bill.
            if (_outWarehouses.WhsID == info.WhsID)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "要货-发货仓库不能相同");
                return;
            }
            #endregion

            #region 获取提交商品数据
            var inWarehouses = CommonBasicData.VELLEZOStoreSettingInfo;
            var details = new List<VELLEZOBranchTransfersInOrder4DemandGoodsDetailRequest>();
            foreach (var data in goods)
            {
                //检测是否选择货号
                if (data.VELLEZOProductData.IfUseGoodsNum == 1 && string.IsNullOrWhiteSpace(data.VELLEZOProductData.GoodsNumber))
                {
                    data.IsHighlighted = true;
                    continue;
                }

                #region 获取单个商品数据
                var product = data.VELLEZOProductData;
                // The unit quantity MQty is converted to the main unit with Rate. For example,
                // MQty 3 at Rate 12 gives Qty 36. With a hand-set FinalTotal of 360, MPrice is
                // 360/3 = 120.
                var detail = new VELLEZOBranchTransfersInOrder4DemandGoodsDetailRequest()
                {
                    //商品详细
                    GoodsCode = product.GoodsCode,
                    ProductName = product.GoodsName,
                    MUnitCode = product.UnitsCode,
                    StandardName = product.UnitName,
                    MQty = product.Qty,
                    MUnitRate = product.Rate,
                    MPrice = product.HandUpdatePrice ? (product.FinalTotal / product.Qty).Price() : 0,

                    //辅助数据
                    Qty = product.Qty * product.Rate, //计算主单位数量
                    OutWhsCode = _outWarehouses.WhsCode, //仓库编码
                    InWhsCode = inWarehouses.WhsCode, //仓库编码
                    Comment = data.Remark,

                    //货号商品使用
                    GoodsNumber = product.GoodsNumber,

                    //保质相关信息
                    ProduceDate = product.ProduceDate,
                    ValidDate = product.ValidDate
                };

                //如果有价格信息
                if (detail.MPrice > 0)
                {
                    // Converts the unit price to a main-unit price, for example 120/12 = 10. When
                    // MPrice is 0, Price keeps its default value.
                    detail.Price = (detail.MPrice / product.Rate).Price();
                }
                // The total is based on the main-unit quantity, for example 36 × 10 = 360,
                // matching the hand-set total.
                detail.Total = detail.Qty * detail.Price;

                details.Add(detail);
                #endregion
            }

            #region 商品属性检测
            // All lines are checked before anything is sent, so a single missing goods number
            // blocks the whole bill.
            if (goods.Find((p) => p.IsHighlighted) != null)
            {
                MessageBoxEx.ShowMessage("请选择标红商品的商品属性");
                panelShoppingCart.Refresh();
                return;
            }
            #endregion
            #endregion

            #region 要货入库 - 获取入库单数据信息
            // The header fills the inbound side from the store settings. IsCheck is 1 for a post
            // and 0 for a draft.
            var demandGoodsOrder = new VELLEZOBranchTransfersInOrder4DemandGoodsOrderRequest()
            {
                BillDate = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss"), //单据日期
                BranchName = inWarehouses.BranchName, // 调入分支机构名称	
                EmployeeCode = inWarehouses.EmployeeCode, // 经办员工编码	
                EmployeeName = inWarehouses.EmployeeName,// 经办员工名称
                OutWhsCode = _outWarehouses.WhsCode, //出库仓库编码
                OutWhsName = _outWarehouses.WhsName, //出库仓库名称
                InWhsCode = inWarehouses.WhsCode, //入库仓库编码
                InWhsName = inWarehouses.WhsName,//入库仓库名称
                IsCheck = !isDraft ? 1 : 0, //是否已审核（1：是;0：保存,未审核）
                Checke = inWarehouses.CheckerCode, // 审核人编码
                DeptCode = inWarehouses.DeptCode,
                DeptName = inWarehouses.DeptName
            };
            demandGoodsOrder.Detail = details;
            #endregion

            #region 要货入库 - 提交执行
            string ServerMsg = string.Empty;
            bool isResult = false;

            // The lambda writes `ServerMsg` and `isResult`, and both are read after
            // ShowLoadingForm returns.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // `.Result` blocks until the request completes. A null response counts as a
                // failure.
                var response = IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.StoreMoveInBillInsert, demandGoodsOrder).Result;
                if (response != null && response.Result)
                {
                    ServerMsg = response.Info;
                    demandGoodsOrder.BillCode = response.BillCode; // 获取单号
                    // Printing happens only on success, after the returned bill code has been
                    // written into the request.
                    PrintManager.PrintBillService<ErpBranchTransfersInOrder4DemandGoodsOrder>(demandGoodsOrder);
                    isResult = true;
                }
                else
                {
                    ServerMsg = response?.Info;
                }
            });
            // On failure the server's message is shown if there is one; the cart and the warehouse
            // are left untouched so the user can retry.
            if (!isResult)
            {
                if (!string.IsNullOrEmpty(ServerMsg))
                {
                    MessageBoxEx.ShowMessage("执行失败，服务器返回消息", ServerMsg);
                }
                else
                {
                    MessageBoxEx.ShowMessage("执行失败");
                }
                return;
            }
            #endregion

            #region 处理返回信息
            // A successful submit may still come with a server message, and it is shown to the
            // user.
            if (!string.IsNullOrEmpty(ServerMsg))
            {
                MessageBoxEx.ShowMessage("执行成功，服务器返回消息", ServerMsg);
            }
            #endregion

            #region 执行完成后的操作...
            // Resets the chosen warehouse, its display and the cart, ready for the next bill.
            _outWarehouses = null; //清除已选择的出库仓库信息
            txtOutWarehouses.Content = string.Empty;
            panelShoppingCart.ClearOrderProduct();

            // 通知提交完成
            PostBillComplete?.Invoke(demandGoodsOrder, null);

            #endregion
        }
        /// <summary>
        /// Raised after a successful submit, with the submitted order request as the sender and
        /// null event args.
        /// </summary>
        public event EventHandler PostBillComplete;
        #endregion

        #region 快捷键操作
        #region 改价
        /// <summary>
        /// 改价
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdatePrice")]
        private void KeyboardUpdatePrice()
        {
            // Bound to the update-price shortcut key, and it runs the same checks as the override
            // above.
            UpdateProductPrice();
        }
        #endregion

        #region 改属性
        /// <summary>
        /// 改属性
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateProperty")]
        private void KeyboardUpdateProperty()
        {
            UpdateProperty();
        }
        #endregion

        #region 修改数量
        /// <summary>
        /// 修改数量
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        private void KeyboardOrderUpdateQty()
        {
            UpdateProductQty();
        }
        #endregion

        #region 商品删除
        /// <summary>
        /// 商品删除
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
        private void KeyboardOrderProductDelete()
        {
            ProductDelete();
        }
        #endregion

        #region 全部取消
        /// <summary>
        /// 全部取消
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
        private void KeyboardAllCancel()
        {
            // Empties the cart through the base class's clear routine.
            ClearShoppingCart();
        }
        #endregion

        #region 标注商品
        /// <summary>
        /// 标注商品
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
        private void KeyboardProductRemark()
        {
            ProductRemark();
        }
        #endregion

        #region 草稿
        /// <summary>
        /// 要货入库 - 草稿
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        void SaveDraft()
        {
            // Saves the bill as a draft, which is unchecked and skips the posting-permission
            // check.
            PostingBillOrder(true);
        }
        #endregion

        #region 记账
        /// <summary>
        /// 要货入库 - 记账
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        void OrderPost()
        {
            // Posts the bill as checked, which needs the posting permission.
            PostingBillOrder(false);
        }
        #endregion
        #endregion

        #region 公开功能...

        #region 写入缺货单数据
        /// <summary>
        /// 写入缺货单数据
        /// </summary>
        /// <param name="billData">缺货单数据</param>
        public void SetBillData(YLSSTypeBillInSearchResponse billData)
        {
            // Only stores the bill data in `_billData`.
            _billData = billData;
        }

        #endregion
        #endregion
    }
}
