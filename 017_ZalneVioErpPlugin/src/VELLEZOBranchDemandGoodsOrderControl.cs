/*
 * Runs the page for a branch's request for goods. Products are listed as standard products of type
 * 2 and put in a cart, each new entry at quantity 1, and the quantity label shows the cart total
 * after every cart change. The outbound warehouse can be set only through a selection dialog, and
 * the result is kept in _outWarehouses. Saving, as a draft or posted, checks the cart and the
 * warehouse and builds a request with one detail line per cart entry. It sends the request behind
 * a loading form, prints the bill on success and then clears the page. Methods marked
 * KeyboardMethod are the page's shortcut actions, which can also be reached through the
 * more-functions dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonEntitys;
using ZalneVio.Services;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.CommonData;
using ZalneVio.PrintLibrary;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 分支机构要货单页面
    /// </summary>
    public partial class VELLEZOBranchDemandGoodsOrderControl : VELLEZOProductModelControl
    {
        /// <summary>
        /// 要货-发货仓库
        /// </summary>
        public VELLEZOWarehousesResponse _outWarehouses = null;

        /// <summary>
        /// InitializeComponent must run first, because InitControl and InitEvent use the controls
        /// it creates.
        /// </summary>
        public VELLEZOBranchDemandGoodsOrderControl()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件初始参数
        /// </summary>
        void InitControl()
        {
            // The warehouse box is read-only and skipped by Tab, so its text comes only from the
            // selection dialog; its background matches the surrounding control.
            this.txtOutWarehouses.ProcessingTextContent = false;
            this.txtOutWarehouses.TextBox.ReadOnly = true;
            this.txtOutWarehouses.TextBox.TabStop = false;
            this.txtOutWarehouses.TextBox.DefaultText = "选择出库仓库";
            this.txtOutWarehouses.TextBox.BackColor = this.txtOutWarehouses.BackColor;
        }

        /// <summary>
        /// Focusing the warehouse text box and clicking its button both open the warehouse dialog.
        /// The save button's ShortcutsKeyId is the same id that marks SaveDraft.
        /// </summary>
        void InitEvent()
        {
            this.panelShoppingCart.ShoppingCartChanged += new EventHandler(PanelShoppingCart_ShoppingCartChanged);
            this.btnDynamic.Click += new EventHandler(this.BtnDynamic_Click);
            this.txtOutWarehouses.TextBox.GotFocus += new EventHandler(this.OperationButton_Click);
            this.txtOutWarehouses.OperationButton.Click += new EventHandler(this.OperationButton_Click);
            this.btnDraft.Click += new EventHandler(this.Button_ShortcutsButtonClick);
        }

        protected override void SetTheme()
        {
            // Theme colors for the quantity caption and total, the conditions panel and the lower
            // split gradient; the rest of the page is themed by base.SetTheme.
            this.lblQty.ForeColor = this.Theme.GetResToColor("theme_common_title_text_color");
            this.morQty.ForeColor = this.Theme.GetResToColor("theme_text_highlighted_color");

            this.panelConditions.BackColor = this.Theme.GetResToColor("theme_erppage_panel_conditions_bgcolor");
            this.downColor1.StartColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            this.downColor1.EndColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");

            base.SetTheme();
        }

        /// <summary>
        /// 获取标准产品列表
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="pageCount"></param>
        /// <param name="productCode"></param>
        /// <param name="barCode"></param>
        /// <param name="categoryCode"></param>
        /// <param name="productType"></param>
        /// <returns></returns>
        protected override VELLEZOProductListResponse GetStandardList(int pageNo, int pageCount, string productCode, string barCode, string categoryCode, int productType = 0)
        {
            // Whatever productType the caller passes, this page always asks for type 2.
            return base.GetStandardList(pageNo, pageCount, productCode, barCode, categoryCode, 2);
        }

        /// <summary>
        /// 赋值产品显示数据列表
        /// </summary>
        /// <param name="products"></param>
        /// <returns></returns>
        protected override List<BaseShowProductEntity> CreateShowProductInfo(List<VELLEZOProductResponse> products)
        {
            // Each product becomes one grid entry keyed "GoodsCode,UnitsCode,GoodsNumber", for
            // example "A01,BOX,3". This is the same key format the cart entry uses, so both keys
            // are equal for the same product.
            List<BaseShowProductEntity> tempData = new List<BaseShowProductEntity>();
            for (int i = 0; i < products.Count; i++)
            {
                var item = products[i];
                tempData.Add(new ShowProduct4VELLEZOEntity()
                {
                    MapKey = $"{item.GoodsCode},{item.UnitsCode},{item.GoodsNumber}",
                    ProductName = item.GoodsName,
                    StandardName = item.UnitName,
                    ProductCode = item.GoodsCode,
                    ProductBarCode = item.BarCode,
                    GoodsNumber = item.GoodsNumber
                });
            }
            return tempData;
        }

        /// <summary>
        /// Builds the cart entry for a chosen product. The entry carries the codes, barcode and
        /// purchase price, and its final Qty is always 1, because the assignment at the end
        /// overrides the value copied from pDetail.
        /// </summary>
        protected override BaseShowShoppingCartProductEntity CreateShowShoppingCartProductInfo(VELLEZOProductResponse pDetail)
        {
            var item = new ShoppingCartProduct4VELLEZONoPriceEntity();
            item.MapKey = $"{pDetail.GoodsCode},{pDetail.UnitsCode},{pDetail.GoodsNumber}";
            item.ProductName = pDetail.GoodsName;
            item.StandardName = pDetail.UnitName;
            item.Qty = pDetail.Qty;
            item.GoodsCode = pDetail.GoodsCode;
            item.UnitsCode = pDetail.UnitsCode;
            item.BarCode = pDetail.BarCode;
            item.BuyingPrice = pDetail.PreBuyPrice1;
            item.Qty = 1;
            return item;
        }

        /// <summary>
        /// 购物列表发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            // Shows the total quantity of every cart entry with one to three decimals, for example
            // 3 shows as "3.0" and 2.25 shows as "2.25".
            this.morQty.TextContent = panelShoppingCart.Datas.Sum(d => d.Qty).ToString("0.0##");
        }

        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            // Opens the more-functions dialog for this page type; if the user does not confirm
            // with OK, nothing runs.
            MoreButtonForm frmMore = new MoreButtonForm();
            frmMore.ModelType = ModelTypeEnum.BranchDemandGoodsOrder;

            if (frmMore.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            { return; }

            // Runs the shortcut method that the user picked in the dialog, the same one the
            // matching key would call.
            this.ExecuteKeyboardsMethod(frmMore.ClickKeyboardShortcut);
        }

        /// <summary>
        /// 选择仓库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            // GotFocus on the warehouse box is wired to this handler, so focus is moved to the
            // barcode search box before the dialog opens.
            this.txtSearchBarCode.ContentTextBox.Focus(); //强制取消文本框焦点
            SelectVELLEZOWarehousesForm frm = new SelectVELLEZOWarehousesForm();
            // The current selection is passed in as the dialog's starting value; if the dialog is
            // cancelled, the previous selection stays.
            frm.Result = this._outWarehouses;
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            { return; }
            // If the result is not a warehouse response, _outWarehouses becomes null and the box
            // text is left as it was.
            this._outWarehouses = frm.Result as VELLEZOWarehousesResponse;
            if (this._outWarehouses != null)
            {
                this.txtOutWarehouses.Content = this._outWarehouses.WhsName + "(" + this._outWarehouses.WhsCode + ")";
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void PostingBillOrder(bool isDraft)
        {
            List<ShoppingCartProduct4VELLEZONoPriceEntity> listProduct = new List<ShoppingCartProduct4VELLEZONoPriceEntity>();
            // Every cart entry is collected and its highlight is turned off; the cart is redrawn
            // only after the empty-cart check passes.
            for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                // Every cart entry must be a ShoppingCartProduct4VELLEZONoPriceEntity, which is
                // what CreateShowShoppingCartProductInfo produces.
                var data = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZONoPriceEntity;
                data.IsHighlighted = false;
                listProduct.Add(data);
            }
            if (listProduct == null || listProduct.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }
            this.panelShoppingCart.Refresh();
            // With no warehouse chosen, the dialog opens once; if the user still picks none, the
            // save stops. The sender arguments are not used, so null is passed.
            if (this._outWarehouses == null)
            {
                OperationButton_Click(null, null);
                if (this._outWarehouses == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择入库仓库");
                    return;
                }
            }
            var outSettingInfo = CommonBasicData.VELLEZOStoreSettingInfo;
            // The outbound warehouse must differ from the store's own warehouse, which receives
            // the goods (InWhsCode below).
            if (this._outWarehouses.WhsID == outSettingInfo.WhsID)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "要货-发货仓库不能相同");
                return;
            }
            var inSettingInfo = CommonBasicData.VELLEZOStoreSettingInfo;


            List<VELLEZOBranchTransfersOutOrder4DemandGoodsDetailRequest> detail = new List<VELLEZOBranchTransfersOutOrder4DemandGoodsDetailRequest>();
            foreach (var item in listProduct)
            {
                // Only lines whose price was changed by hand get a unit price, worked out from the
                // line total; all other lines are sent with MPrice 0 and no Price. For example,
                // FinalTotal 120 over Qty 10 gives an MPrice of 12.
                VELLEZOProductResponse pro = item.VELLEZOProductData;
                decimal mPrice = 0.0m;
                if (pro.HandUpdatePrice)
                {
                    mPrice = (pro.FinalTotal / pro.Qty).Price();
                }
                // MQty is counted in the line's unit, and Qty is the same amount in base units: 10
                // boxes at Rate 12 gives Qty 120.
                VELLEZOBranchTransfersOutOrder4DemandGoodsDetailRequest model = new VELLEZOBranchTransfersOutOrder4DemandGoodsDetailRequest()
                {
                    GoodsCode = pro.GoodsCode,
                    ProductName = pro.GoodsName,
                    MUnitCode = pro.UnitsCode,
                    StandardName = pro.UnitName,
                    MQty = pro.Qty,
                    MUnitRate = pro.Rate,
                    MPrice = mPrice,
                    Qty = pro.Qty * pro.Rate,
                    OutWhsCode = this._outWarehouses.WhsCode,
                    InWhsCode = inSettingInfo.WhsCode,
                    Comment = item.Remark
                };

                if (model.MPrice > 0)
                {
                    // The base-unit price is MPrice divided by the rate: 12 per box at Rate 12
                    // gives 1.
                    model.Price = (model.MPrice / pro.Rate).Price();
                }

                detail.Add(model);
            }

            // IsCheck is 0 for a draft and 1 for a posted bill. The bill's date is the application
            // time, and the branch, employee, department, checker and receiving warehouse all come
            // from the store settings.
            VELLEZOBranchTransfersOutOrder4DemandGoodsOrderRequest demandGoodsOrder = new VELLEZOBranchTransfersOutOrder4DemandGoodsOrderRequest()
            {
                BillDate = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                BranchName = inSettingInfo.BranchName,
                EmployeeCode = inSettingInfo.EmployeeCode,
                EmployeeName = inSettingInfo.EmployeeName,
                OutWhsCode = this._outWarehouses.WhsCode,
                OutWhsName = this._outWarehouses.WhsName,
                InWhsCode = inSettingInfo.WhsCode,
                InWhsName = inSettingInfo.WhsName,
                IsCheck = isDraft ? 0 : 1,
                Checke = inSettingInfo.CheckerCode,
                DeptCode = inSettingInfo.DeptCode,
                DeptName = inSettingInfo.DeptName,
                Detail = detail
            };

            string successInfo = string.Empty;
            bool isSucc = false;
            // The request runs inside the loading form. Its outcome goes back through the captured
            // isSucc and successInfo, which are checked once the form returns.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var result = IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.StoreMoveDemandBillInsert, demandGoodsOrder).Result;
                successInfo = result?.Info;
                if (result != null && result.Result)
                {
                    // The bill code returned by the server is stored on the request before
                    // printing, so the printed bill carries it.
                    demandGoodsOrder.BillCode = result.BillCode;
                    PrintManager.PrintBillService<ErpBranchDemandGoods>(demandGoodsOrder);
                    isSucc = true;
                }
            });
            // On failure, or when there is no response at all, the server's message is shown (or
            // nothing), and the cart and warehouse are kept so the user can try again.
            if (!isSucc)
            { MessageBoxEx.ShowMessage("执行失败，服务器返回消息", successInfo ?? string.Empty); return; }

            if (!string.IsNullOrEmpty(successInfo))
            {
                MessageBoxEx.ShowMessage("执行成功，服务器返回消息", successInfo);
            }
            // After success the warehouse choice, its text and the cart are all cleared for the
            // next bill.
            this._outWarehouses = null;
            this.txtOutWarehouses.Content = string.Empty;
            this.panelShoppingCart.ClearOrderProduct();
        }

        #region 快捷键

        /// <summary>
        /// 调价
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateProperty")]
        void KeyboardUpdateProperty()
        {
            this.UpdateProperty();
        }

        /// <summary>
        /// 调数量
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        void KeyboardOrderUpdateQty()
        {
            this.UpdateProductQty();
        }

        /// <summary>
        /// 删除商品
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
        void KeyboardOrderProductDelete()
        {
            this.ProductDelete();
        }

        /// <summary>
        /// 清空
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
        void KeyboardAllCancel()
        {
            this.ClearShoppingCart();
        }

        /// <summary>
        /// 商品备注
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
        void KeyboardProductRemark()
        {
            this.ProductRemark();
        }

        /// <summary>
        /// Saves the bill as a draft (IsCheck 0).
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        void SaveDraft()
        {
            this.PostingBillOrder(true);
        }

        /// <summary>
        /// Saves the bill as posted (IsCheck 1).
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        void OrderPost()
        {
            this.PostingBillOrder(false);
        }

        #endregion
    }
}
