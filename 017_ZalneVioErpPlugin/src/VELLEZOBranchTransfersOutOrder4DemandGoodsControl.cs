/*
 * Builds a branch transfer-out bill from the cart kept by the base product control. The
 * out-warehouse always comes from the store settings in CommonBasicData. The in-warehouse is
 * picked through SelectVELLEZOWarehousesForm. The draft and post buttons and the shortcut methods
 * all lead to PostingBillOrder. That method checks permission, cart, warehouse and batch numbers,
 * converts quantities to base units, sends one request and prints on success. It then clears the
 * warehouse and cart and raises PostBillComplete with the order.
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
    /// 分支机构调拨出库控件（从调拨出库列表新增）
    /// 从本门店仓库（云零售门店配置的仓库）调出到所选入库仓库，草稿或记账后触发 PostBillComplete
    /// </summary>
    public partial class VELLEZOBranchTransfersOutOrder4DemandGoodsControl : VELLEZOProductModelControl
    {
        /// <summary>
        /// 入库仓库
        /// </summary>
        public VELLEZOWarehousesResponse _inWarehouses;

        /// <summary>
        /// 提交完成事件，sender 为提交的出库单
        /// </summary>
        public event EventHandler PostBillComplete;

        /// <summary>
        /// 分支机构调拨出库控件
        /// </summary>
        public VELLEZOBranchTransfersOutOrder4DemandGoodsControl()
        {
            // InitializeComponent must run first because InitControl and InitEvent use the
            // controls it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The box is display-only. The warehouse can only be set through the picker.
            this.txtInWarehouses.ProcessingTextContent = false;
            // Read-only with no tab stop, so the user cannot type a warehouse or tab into the box.
            this.txtInWarehouses.TextBox.ReadOnly = true;
            this.txtInWarehouses.TextBox.TabStop = false;
            this.txtInWarehouses.TextBox.DefaultText = "选择入库仓库";
            // Matching the outer control's colour keeps the read-only box from looking disabled.
            this.txtInWarehouses.TextBox.BackColor = txtInWarehouses.BackColor;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Keeps the quantity total below the cart in step with every cart change.
            panelShoppingCart.ShoppingCartChanged += PanelShoppingCart_ShoppingCartChanged;
            this.btnDynamic.Click += BtnDynamic_Click;
            // Both focusing the box and clicking its button open the warehouse picker.
            txtInWarehouses.TextBox.GotFocus += OperationButton_Click;
            txtInWarehouses.OperationButton.Click += OperationButton_Click;
            // Both buttons go through the base shortcut handler. Their ShortcutsKeyId values match
            // the KeyboardMethod ids on SaveDraft and OrderPost.
            this.btnDraft.Click += Button_ShortcutsButtonClick;
            this.btnPost.Click += Button_ShortcutsButtonClick;
        }

        /// <summary>
        /// 设置界面样式
        /// </summary>
        protected override void SetTheme()
        {
            lblQty.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            morQty.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
            downColor1.StartColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            downColor1.EndColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");
            btnPost.BackColor = Theme.GetResToColor("theme_highlighted_color");
            // The colours are assigned before the base call runs.
            base.SetTheme();
        }

        /// <summary>
        /// 创建商品信息集合（与调拨入库相同，货号商品按货号区分）
        /// </summary>
        protected override List<BaseShowProductEntity> CreateShowProductInfo(List<VELLEZOProductResponse> products)
        {
            var list = new List<BaseShowProductEntity>();
            foreach (var info in products)
            {
                // MapKey joins goods code, unit code and goods number, such as "G1,U1,N1". The
                // same goods with another batch gets a separate key.
                list.Add(new ShowProduct4VELLEZOEntity()
                {
                    MapKey = info.GoodsCode + "," + info.UnitsCode + "," + info.GoodsNumber,
                    ProductName = info.GoodsName,
                    StandardName = info.UnitName,
                    ProductCode = info.GoodsCode,
                    ProductBarCode = info.BarCode,
                    GoodsNumber = info.GoodsNumber
                });
            }
            return list;
        }

        /// <summary>
        /// 创建购物车商品信息，新加入的商品数量为 1
        /// </summary>
        protected override BaseShowShoppingCartProductEntity CreateShowShoppingCartProductInfo(VELLEZOProductResponse pDetail)
        {
            // Every new cart line starts at quantity 1, with BuyingPrice taken from PreBuyPrice1.
            // This must match the MapKey format used for the product list.
            return new ShoppingCartProduct4VELLEZONoPriceEntity()
            {
                MapKey = pDetail.GoodsCode + "," + pDetail.UnitsCode + "," + pDetail.GoodsNumber,
                ProductName = pDetail.GoodsName,
                StandardName = pDetail.UnitName,
                Qty = 1,
                GoodsCode = pDetail.GoodsCode,
                UnitsCode = pDetail.UnitsCode,
                BarCode = pDetail.BarCode,
                BuyingPrice = pDetail.PreBuyPrice1
            };
        }

        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            // Shows the summed cart quantity with one to three decimals. A total of 3 shows as 3.0
            // and 2.125 as 2.125.
            morQty.TextContent = panelShoppingCart.Datas.Sum(d => d.Qty).ToString("0.0##");
        }

        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            var frm = new MoreButtonForm();
            frm.ModelType = ModelTypeEnum.BranchTransfersOutOrder;
            // A cancelled dialog does nothing. Otherwise the chosen shortcut runs as if its key
            // had been pressed.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ExecuteKeyboardsMethod(frm.ClickKeyboardShortcut);
        }

        /// <summary>
        /// 选择入库仓库
        /// </summary>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            // Focus leaves the read-only box first, so closing the picker does not reopen it.
            txtSearchBarCode.ContentTextBox.Focus();
            var form = new SelectVELLEZOWarehousesForm();
            // The current warehouse is passed in so its row is ticked when the picker opens.
            form.Result = _inWarehouses;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Cancelling keeps the previous warehouse. A null result clears _inWarehouses but
            // leaves the box text as it was.
            _inWarehouses = form.Result as VELLEZOWarehousesResponse;
            if (_inWarehouses != null)
            {
                // Displays as name followed by code in brackets.
                txtInWarehouses.Content = _inWarehouses.WhsName + "(" + _inWarehouses.WhsCode + ")";
            }
        }

        /// <summary>
        /// 调拨出库：草稿或记账
        /// </summary>
        /// <param name="isDraft">是否是草稿</param>
        private void PostingBillOrder(bool isDraft)
        {
            // A draft needs no permission. Posting requires the posting right.
            if (!isDraft && !UserPermission.PosRight_Erp_ObneniaPosSTypeOutBill_DoPosting)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "分支机构调拨出库(PostingBillOrder)");
                return;
            }

            var goods = new List<ShoppingCartProduct4VELLEZONoPriceEntity>();
            foreach (var item in panelShoppingCart.Datas)
            {
                // Cart lines are expected to be ShoppingCartProduct4VELLEZONoPriceEntity, as
                // CreateShowShoppingCartProductInfo builds them. Clearing the highlight first
                // means only lines failing this run are marked.
                var data = item as ShoppingCartProduct4VELLEZONoPriceEntity;
                data.IsHighlighted = false;
                goods.Add(data);
            }
            if (goods.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }
            if (_inWarehouses == null)
            {
                // With no warehouse the picker opens once. Cancelling it stops the bill.
                OperationButton_Click(null, null);
                if (_inWarehouses == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择入库仓库");
                    return;
                }
            }
            var outWarehouses = CommonBasicData.VELLEZOStoreSettingInfo;
            // Compared by WhsID against the store's configured warehouse.
            if (_inWarehouses.WhsID == outWarehouses.WhsID)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "出库-入库仓库不能相同");
                return;
            }

            var details = new List<VELLEZOBranchTransfersOutOrder4DemandGoodsDetailRequest>();
            foreach (var data in goods)
            {
                var product = data.VELLEZOProductData;
                // Goods-number products need their number chosen first; such lines are marked red.
                if (product.IfUseGoodsNum == 1 && string.IsNullOrWhiteSpace(product.GoodsNumber))
                {
                    data.IsHighlighted = true;
                    continue;
                }
                // Quantity is converted to base units, so 2 boxes at rate 12 are sent as 24.
                var detail = new VELLEZOBranchTransfersOutOrder4DemandGoodsDetailRequest()
                {
                    GoodsCode = product.GoodsCode,
                    ProductName = product.GoodsName,
                    MUnitCode = product.UnitsCode,
                    StandardName = product.UnitName,
                    UnitRate = product.Rate,
                    Qty = product.Qty * product.Rate,
                    Comment = data.Remark,
                    GoodsNumber = product.GoodsNumber,
                    ProduceDate = product.ProduceDate,
                    ValidDate = product.ValidDate
                };
                // A hand-edited price is sent per base unit, e.g. 24 a box at rate 12 gives 2.
                if (product.HandUpdatePrice && product.Qty != 0)
                {
                    detail.Price = ((product.FinalTotal / product.Qty) / product.Rate).Price();
                }
                // For example, 24 base units at a price of 2 give a total of 48.
                detail.Total = detail.Qty * detail.Price;
                details.Add(detail);
            }
            // Lines missing a batch are skipped while building, so this check stops the whole bill
            // if any line was marked. Refresh repaints the red marks.
            if (goods.Find(p => p.IsHighlighted) != null)
            {
                MessageBoxEx.ShowMessage("请选择标红商品的商品属性");
                panelShoppingCart.Refresh();
                return;
            }

            // IsCheck is 0 for a draft and 1 for posting. BillDate uses the application time, not
            // the machine clock.
            var outOrder = new VELLEZOBranchTransfersOutOrder4DemandGoodsOrderRequest()
            {
                BillDate = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                BranchName = outWarehouses.BranchName,
                EmployeeCode = outWarehouses.EmployeeCode,
                EmployeeName = outWarehouses.EmployeeName,
                OutWhsCode = outWarehouses.WhsCode,
                OutWhsName = outWarehouses.WhsName,
                InWhsCode = _inWarehouses.WhsCode,
                InWhsName = _inWarehouses.WhsName,
                IsCheck = isDraft ? 0 : 1,
                Checke = outWarehouses.CheckerCode,
                DeptCode = outWarehouses.DeptCode,
                DeptName = outWarehouses.DeptName,
                Detail = details
            };

            string serverMsg = string.Empty;
            bool isResult = false;
            // The request blocks inside the loading form. serverMsg and isResult carry the outcome
            // out of the action.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var response = IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.StoreMoveOutBillInsert, outOrder).Result;
                serverMsg = response?.Info;
                if (response != null && response.Result)
                {
                    // The returned BillCode is stored on the order before printing, so the printed
                    // bill carries it.
                    outOrder.BillCode = response.BillCode;
                    PrintManager.PrintBillService<ErpBranchTransfersOutOrder4DemandGoodsOrder>(outOrder);
                    isResult = true;
                }
            });
            // On failure the cart and warehouse are kept, so the user can retry after reading the
            // server message.
            if (!isResult)
            {
                MessageBoxEx.ShowMessage("执行失败，服务器返回消息", serverMsg ?? string.Empty);
                return;
            }

            // On success a message appears only when the server returned text.
            if (!string.IsNullOrEmpty(serverMsg))
            {
                MessageBoxEx.ShowMessage("执行成功，服务器返回消息", serverMsg);
            }
            // The warehouse and cart are cleared only after success, before listeners are told.
            _inWarehouses = null;
            txtInWarehouses.Content = string.Empty;
            panelShoppingCart.ClearOrderProduct();
            // The sender is the request object just sent, and the event args are null.
            PostBillComplete?.Invoke(outOrder, null);
        }

        /// <summary>
        /// Shortcut keys reach these methods through their KeyboardMethod ids. Each one only calls
        /// the matching base operation.
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdatePrice")]
        private void KeyboardUpdatePrice()
        {
            UpdateProductPrice();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateProperty")]
        private void KeyboardUpdateProperty()
        {
            UpdateProperty();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        private void KeyboardOrderUpdateQty()
        {
            UpdateProductQty();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
        private void KeyboardOrderProductDelete()
        {
            ProductDelete();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
        private void KeyboardAllCancel()
        {
            ClearShoppingCart();
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
        private void KeyboardProductRemark()
        {
            ProductRemark();
        }

        /// <summary>
        /// Draft and post share PostingBillOrder and differ only in isDraft.
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        void SaveDraft()
        {
            PostingBillOrder(true);
        }

        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        void OrderPost()
        {
            PostingBillOrder(false);
        }
    }
}
