/*
 * Builds and submits a demand goods order (要货单) on top of the shared product-model page. Products
 * from the base list are wrapped as list and cart entries with a composite "code,unit,number" key.
 * The cart can be edited through shortcut methods, and any change refreshes the total quantity
 * label. An outbound warehouse picked in a dialog is stored in _outWarehouses. OrderPost reads
 * that field, turns the cart into a request, sends it to the server behind a loading form and
 * prints the bill on success. It then clears both the warehouse and the cart.
 */
using ZalneVio.Services;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.CommonEntitys;
using LoadingWaitForms = ZalneVio.Controls.LoadingWaitForm;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 要货单
    /// </summary>
    public partial class VELLEZODemandGoodsOrderControl : VELLEZOProductModelControl
    {
        /// <summary>
        /// 出库仓库
        /// </summary>
        public VELLEZOWarehousesResponse _outWarehouses;

        /// <summary>
        /// 要货单
        /// </summary>
        public VELLEZODemandGoodsOrderControl() : base()
        {
            // InitializeComponent must run first, because InitControl and InitEvent use designer
            // fields such as txtOutWarehouses and btnPost, which are null until it creates them.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #region 控件初始化

        /// <summary>
        /// Makes the warehouse box a read-only display that the Tab key skips, so its text is only
        /// ever set from the warehouse picker in OperationButton_Click.
        /// </summary>
        private void InitControl()
        {
            txtOutWarehouses.ProcessingTextContent = false;
            txtOutWarehouses.TextBox.ReadOnly = true;
            txtOutWarehouses.TextBox.TabStop = false;
            txtOutWarehouses.TextBox.DefaultText = "选择出库仓库";
            // The inner text box takes the composite control's background, so the read-only box
            // blends with its container.
            txtOutWarehouses.TextBox.BackColor = txtOutWarehouses.BackColor;
        }

        #endregion

        #region 事件绑定

        /// <summary>
        /// Wires cart changes to the quantity label and routes the warehouse box and the post
        /// button to their handlers.
        /// </summary>
        private void InitEvent()
        {
            //购物车：信息改变
            panelShoppingCart.ShoppingCartChanged += PanelShoppingCart_ShoppingCartChanged;
            //更多功能
            this.btnDynamic.Click += BtnDynamic_Click;
            // Focusing the read-only box opens the picker just as its operation button does, so
            // clicking into the box is enough to choose a warehouse.
            this.txtOutWarehouses.TextBox.GotFocus += OperationButton_Click;
            this.txtOutWarehouses.OperationButton.Click += OperationButton_Click;
            // The post button goes through the base shortcut handler. The designer gives it the
            // shortcut id KeyboardOrderPost, which is the same id that marks OrderPost below.
            this.btnPost.Click += base.Button_ShortcutsButtonClick;
        }

        #endregion

        #region 主题设置

        /// <summary>
        /// 主题设置
        /// </summary>
        protected override void SetTheme()
        {
            // Colors come from theme resource keys, and the base theme pass runs after these
            // control-specific colors are set.
            this.lblQty.ForeColor = this.Theme.GetResToColor("theme_common_title_text_color");
            this.morQty.ForeColor = this.Theme.GetResToColor("theme_text_highlighted_color");
            this.downColor1.StartColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            this.downColor1.EndColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");
            this.btnPost.BackColor = this.Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }

        #endregion

        #region 获取产品列表

        /// <summary>
        /// 获取产品列表
        /// </summary>
        /// <returns></returns>
        protected override VELLEZOProductListResponse GetStandardList(int pageNo, int pageCount, string productCode, string barCode, string categoryCode, int productType = 0)
        {
            // Whatever productType the caller passes, this page always asks the base for product
            // type 2.
            return base.GetStandardList(pageNo, pageCount, productCode, barCode, categoryCode, 2);
        }

        #endregion

        #region 创建显示的产品集合

        /// <summary>
        /// 创建显示的产品集合
        /// </summary>
        /// <param name="products"></param>
        /// <returns></returns>
        protected override List<BaseShowProductEntity> CreateShowProductInfo(List<VELLEZOProductResponse> products)
        {
            // Wraps each product for the list. MapKey joins code, unit and number, so code A01,
            // unit U1 and number 3 give "A01,U1,3".
            var list = new List<BaseShowProductEntity>();
            for (var i = 0; i < products.Count; i++)
            {
                var item = products[i];
                list.Add(new ShowProduct4VELLEZOEntity
                {
                    //用为select判断的主键
                    MapKey = $"{item.GoodsCode},{item.UnitsCode},{item.GoodsNumber}",
                    ProductName = item.GoodsName,
                    StandardName = item.UnitName,
                    ProductCode = item.GoodsCode,
                    ProductBarCode = item.BarCode,
                    GoodsNumber = item.GoodsNumber
                });
            }
            // Entries keep the order of the input list, and an empty input gives an empty list.
            return list;
        }

        #endregion

        #region 创建一条购物车数据

        /// <summary>
        /// 创建一条购物车数据
        /// </summary>
        /// <param name="pDetail"></param>
        /// <returns></returns>
        protected override BaseShowShoppingCartProductEntity CreateShowShoppingCartProductInfo(VELLEZOProductResponse pDetail)
        {
            var shoppingCarData = new ShoppingCartProduct4VELLEZONoPriceEntity();
            // Uses the same key format as CreateShowProductInfo, so a list entry and its cart line
            // share one MapKey.
            shoppingCarData.MapKey = $"{pDetail.GoodsCode},{pDetail.UnitsCode},{pDetail.GoodsNumber}";
            shoppingCarData.ProductName = pDetail.GoodsName;
            shoppingCarData.StandardName = pDetail.UnitName;
            shoppingCarData.Qty = pDetail.Qty;
            shoppingCarData.GoodsCode = pDetail.GoodsCode;
            shoppingCarData.UnitsCode = pDetail.UnitsCode;
            shoppingCarData.BarCode = pDetail.BarCode;
            //成本
            shoppingCarData.BuyingPrice = pDetail.PreBuyPrice1;
            // Overwrites the quantity copied from pDetail just above, so every new cart line
            // starts at quantity 1.
            shoppingCarData.Qty = 1;
            return shoppingCarData;
        }

        #endregion

        #region 商品改价
        /// <summary>
        /// 商品改价
        /// </summary>
        protected override void UpdateProductPrice()
        {
            // Changing the price means editing the cost, so users without cost-price visibility
            // are refused before any dialog opens.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                MessageBoxEx.ShowMessage("暂无成本权限，操作失败", "");
                return;
            }
            // A cart line must be selected; otherwise only a short tip is shown.
            if (this.panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }
            // The selected line is read as the no-price cart entity that
            // CreateShowShoppingCartProductInfo produces.
            var ShoppingCarData = this.panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELLEZONoPriceEntity;
            var form = new InputProductPriceForm();
            //修改当前窗口标题内容
            form.FormTitle = "商品改价";
            form.ProductQty = ShoppingCarData.Qty;
            if (CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                form.Result = ShoppingCarData.BuyingPrice;
                // The dialog is prefilled with the current cost and subtotal, so price 12.5 and
                // quantity 4 show a subtotal of 50 before Total() is applied.
                form.ProductSubtotal = (ShoppingCarData.BuyingPrice * ShoppingCarData.Qty).Total();
            }
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }           

            //改价
            ShoppingCarData.FinalPrice = ShoppingCarData.BuyingPrice = form.Result;
            // FinalPrice and BuyingPrice were both just set to the entered price, so both totals
            // come out equal. For example, 8 × 3 gives 24 for each.
            ShoppingCarData.OriginalTotal = (ShoppingCarData.BuyingPrice * ShoppingCarData.Qty).Total();
            ShoppingCarData.FinalTotal = (ShoppingCarData.FinalPrice * ShoppingCarData.Qty).Total();
            ShoppingCarData.HandUpdatePrice = true;
            // Builds the log text from key, name and quantity; the log entry adds the new final
            // total and the app time.
            var info = $"商品编号：{ShoppingCarData.MapKey}," + $"名称：{ShoppingCarData.ProductName}," + $"数量：{ShoppingCarData.Qty}";
            //打印改价记录
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "修改商品价格", string.Format("{0},金额：{1:0.00},修改时间：{2}", info, ShoppingCarData.FinalTotal, CommonBasicData.AppDateTime));
            //重新触发结算事件，一定要放到最后
            this.panelShoppingCart.OnShoppingCartChanged();
        }
        #endregion

        #region 购物车：信息改变

        /// <summary>
        /// 购物车：信息改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            // Shows the summed quantity of all cart lines with one to three decimals: 2 and 1.5
            // show "3.5", a whole 3 shows "3.0", and 1.23456 shows "1.235".
            this.morQty.TextContent = this.panelShoppingCart.Datas.Sum(d => d.Qty).ToString("0.0##");
        }

        #endregion

        #region 更多功能

        /// <summary>
        /// 更多功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            // The model type tells the more-functions dialog which page it serves. The shortcut
            // picked there is then run through ExecuteKeyboardsMethod, the same path the keyboard
            // methods below are reached by.
            var form = new MoreButtonForm();
            form.ModelType = ModelTypeEnum.DemandGoodsOrder;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ExecuteKeyboardsMethod(form.ClickKeyboardShortcut);
        }

        #endregion

        #region 出库仓库

        /// <summary>
        /// 出库仓库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            // Focus moves to the barcode search box first, so focus does not return to the
            // warehouse box after the dialog and raise GotFocus again.
            this.txtSearchBarCode.ContentTextBox.Focus();
            var form = new SelectVELLEZOWarehousesForm();
            // Passing the current choice lets the dialog start from the warehouse already picked.
            form.Result = this._outWarehouses;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            _outWarehouses = form.Result as VELLEZOWarehousesResponse;
            if (_outWarehouses != null)
            {
                // Shows the name with the code in brackets, for example "Main(W01)".
                this.txtOutWarehouses.Content = _outWarehouses.WhsName + $"({_outWarehouses.WhsCode})";
            }
        }

        #endregion

        #region 快捷键事件

        #region 0、修改价格

        /// <summary>
        /// 修改价格
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdatePrice")]
        private void KeyboardUpdatePrice()
        {
            //修改价格
            UpdateProductPrice();
        }

        #endregion

        #region 1、修改数量
        /// <summary>
        /// 修改数量
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        private void KeyboardOrderUpdateQty()
        {
            //手动修改数量
            UpdateProductQty();
        }

        #endregion

        #region 2、删除商品

        /// <summary>
        /// 删除商品
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
        private void KeyboardOrderProductDelete()
        {
            //删除商品
            ProductDelete();
        }

        #endregion

        #region 3、清空购物车

        /// <summary>
        /// 清空购物车
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
        private void KeyboardAllCancel()
        {
            //清空购物车
            ClearShoppingCart();
        }

        #endregion

        #region 4、商品备注

        /// <summary>
        /// 商品备注
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
        private void KeyboardProductRemark()
        {
            //商品备注
            ProductRemark();
        }

        #endregion

        #region 5、保存单据

        /// <summary>
        /// 保存单据
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            //购物车实体列表
            var shopCartDataList = new List<ShoppingCartProduct4VELLEZONoPriceEntity>();
            // Collects every cart line as a no-price entity and clears its highlight before the
            // order is built.
            for (var i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                var item = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZONoPriceEntity;
                //去除背景色
                item.IsHighlighted = false;
                shopCartDataList.Add(item);
            }

            // An empty cart stops the post with a tip, and nothing is sent.
            if (shopCartDataList == null || shopCartDataList.Count <= 0)
            {
                //提示添加商品
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }

            // Without a warehouse the picker opens once. If the user still picks none, posting
            // stops.
            if (this._outWarehouses ==null )
            {
                OperationButton_Click(null,null);
                if (this._outWarehouses == null )
                {
                    //提示选择出库仓库
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择出库仓库");
                    return;
                }
            }
            // The store settings supply the inbound side of the order: branch, employee,
            // department, warehouse and checker.
            var storeSetting = CommonBasicData.VELLEZOStoreSettingInfo;
            //出库仓库不能与入库仓库相同
            if (this._outWarehouses.WhsID == storeSetting.WhsID) {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "要货-发货仓库不能相同");
                return;
            }
            var pList = new List<VELLEZODemandGoodsDetailRequest>();
            //遍历根据条件获取其他信息
            foreach (var shoppingCartData in shopCartDataList)
            {
                var product = shoppingCartData.VELLEZOProductData;
                // Hand-priced lines send the unit price recomputed as FinalTotal / Qty, for
                // example 50 / 4 = 12.5. All other lines send 0.
                var p = new VELLEZODemandGoodsDetailRequest()
                {
                    //商品编号
                    PCode = product.GoodsCode,
                    //品名
                    ProductName = product.GoodsName,
                    //单位编码
                    MUnitCode = product.UnitsCode,
                    //单位
                    StandardName = product.UnitName,
                    //本次要货数量
                    MQty = product.Qty,
                    //换算系数
                    MUnitRate = product.Rate,
                    //要货价格
                    MPrice = product.HandUpdatePrice ? (product.FinalTotal / product.Qty).Price() : 0,
                    //备注
                    Comment = product.Remark
                };

                pList.Add(p);
            }

            //传输对象
            var demandGoodsOrder = new VELLEZODemandGoodsOrderRequest()
            {
                //单据日期
                BillDate = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                //门店编码
                SCode = storeSetting.BranchCode,
                //门店名称
                BranchName = storeSetting.BranchName,
                //申请人编码
                ApplyECode = storeSetting.EmployeeCode,
                EmployeeName = storeSetting.EmployeeName,
                //配送中心部门编码
                DCode = storeSetting.DeptCode,
                DeptName = storeSetting.DeptName,
                //入库仓库编码
                InKCode = storeSetting.WhsCode,
                InWhsName = storeSetting.WhsName,
                //审核人编码
                Checke = storeSetting.CheckerCode,

                //出库仓库编码
                KCode = _outWarehouses.WhsCode,
                OutWhsName= _outWarehouses.WhsName
            };
            // The detail lines keep the cart order.
            demandGoodsOrder.Detail = pList;

            // info and data are captured by the loading-form lambda and read once ShowLoadingForm
            // returns.
            var info = string.Empty;
            var data = false;
            LoadingWaitForms.ShowLoadingForm(() =>
            {
                //发送网络请求
                var result = IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.DeyApplyBillInsert, demandGoodsOrder).Result;
                // A null response leaves info null; the failure message below then falls back to
                // an empty string.
                info = result?.Info;
                if (result != null && result.Result)
                {
                    // The server's bill code is copied onto the request before printing, so the
                    // printed bill carries it.
                    demandGoodsOrder.BillCode = result.BillCode;
                    //线程打印单据
                    PrintManager.PrintBillService<ErpDemandGoodsOrder>(demandGoodsOrder);
                    // data becomes true only when the response is non-null, reports success and
                    // the print call has been made.
                    data = true;
                }
            });

            if (!data)
            {
                // Any failure, including a null response, ends here and leaves the cart and
                // warehouse untouched so the user can retry.
                MessageBoxEx.ShowMessage("执行失败，服务器返回消息", info ?? string.Empty);
                return;
            }
            // On success a message appears only if the server sent text.
            if (!string.IsNullOrEmpty(info))
            {
                //提示
                MessageBoxEx.ShowMessage("执行成功，服务器返回消息", info);
            }
            // After a successful post the warehouse is cleared along with the cart, so the next
            // order must choose a warehouse again.
            this._outWarehouses = null;
            this.txtOutWarehouses.Content = string.Empty;
            //清除已添加商品
            this.panelShoppingCart.ClearOrderProduct();

        }

        #endregion

        #endregion
    }
}
