/*
 * A WinForms page for entering a demand goods order (要货单) on top of the product-model base
 * control. It shows only quantities, with no price or discount totals. Products picked from the
 * catalog go into the shopping cart panel, and every cart change recomputes the quantity total.
 * Posting or saving a draft turns the cart lines into a request and sends it to the ERP service.
 * The order is created with a server-issued bill code when none is loaded, or updated when SetData
 * loaded an existing order into _demandGoodsData. On success the bill may be printed, and then the
 * loaded order and the cart are cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 要货单
    /// </summary>
    public class CalmebexDemandGoodsOrderControl : CalmebexProductModelControl
    {
        /// <summary>
        /// Server copy of an order being edited. Null means the next post creates a new bill;
        /// SetData fills it, and a successful PostingBillOrder sets it back to null.
        /// </summary>
        private DemandGoodsOrderResponse _demandGoodsData;

        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;

        #region Construct

        /// <summary>
        /// Construct
        /// </summary>
        public CalmebexDemandGoodsOrderControl()
        {
            // Order matters: designer controls must exist before InitControl sets base fields and
            // before InitEvent attaches handlers to those controls.
            InitializeComponent();
            InitControl();
            InitEvent();
        }


        /// <summary>
        /// InitControl
        /// </summary>
        private void InitControl()
        {
            // Product category source used by the base page to build the catalog for this order
            // type.
            this._appCategorys = CommonBasicData.ProductCategorys4ERPNoService;
            // Product attributes offered here; CheckServiceProduct flags attributes 3 and 4, which
            // are absent from this list.
            this._productAttributeList = new List<Int32> { 0, 1, 2 };
            // Weighing controls and AI recognition are turned off for this page.
            this._showWeightControl = false;
            this._allowAIIdentify = false;
        }

        /// <summary>
        /// InitEvent
        /// </summary>
        private void InitEvent()
        {
            // Keeps the quantity total in the pay-info panel in step with every cart change.
            this.panelShoppingCart.ShoppingCartChanged += this.PanelShoppingCart_ShoppingCartChanged;

            this.btnDynamic.Click += new EventHandler(this.BtnDynamic_Click);

            // Draft and post buttons share the base shortcut handler, which dispatches to
            // SaveDraft or OrderPost through their KeyboardMethod attributes.
            this.btnDraft.Click += new EventHandler(this.Button_ShortcutsButtonClick);
            this.btnPost.Click += new EventHandler(this.Button_ShortcutsButtonClick);
        }

        #endregion

        #region Override Method

        /// <summary>
        /// SetTheme
        /// </summary>
        protected override void SetTheme()
        {
            // Theme colours are applied before base.SetTheme so the shared controls are styled
            // after these page-specific ones.
            this.lblQty.ForeColor = base.Theme.GetResToColor("theme_common_title_text_color");
            this.morQty.ForeColor = base.Theme.GetResToColor("theme_text_highlighted_color");

            this.downColor1.StartColor = base.Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            this.downColor1.EndColor = base.Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");

            base.SetTheme();
        }

        /// <summary>
        /// SetUIStyle
        /// </summary>
        protected override void SetUIStyle(Int32 width)
        {
            // No prices are shown on this page, so all discount and amount labels with their
            // values are hidden and only the quantity remains.
            this.lblDiscount.Visible = false;
            this.lblOriginalTotal.Visible = false;
            this.lblFinalTotal.Visible = false;

            this.morDiscount.Visible = false;
            this.morOriginalTotal.Visible = false;
            this.morFinalTotal.Visible = false;

            // Centres the quantity label in the given width; for example, width 400 and label
            // width 100 give X = 150 with Y unchanged.
            this.lblQty.Location = new Point((width - this.lblQty.Width) / 2, this.lblQty.Location.Y);
            // The value control takes the label's new X, so it lines up under the centred label.
            this.morQty.Location = new Point(this.lblQty.Location.X, this.morQty.Location.Y);

            this.panelPayInfo.Width = width;
            base.SetUIStyle(width);
        }

        /// <summary>
        /// 检查是否为服务商品
        /// </summary>
        protected override Boolean CheckServiceProduct(ProductEntity product)
        {
            //要货单里不支持服务商品
            return product.ProductAttribute == 3 || product.ProductAttribute == 4;
        }

        /// <summary>
        /// 创建显示界面商品信息
        /// </summary>
        protected override BaseShowProductEntity CreateShowProductInfo(ProductStandardEntity standard, ProductEntity product, ProductStandardBarCodeEntity barCode)
        {
            // MapKey is the standard Id, so each catalog tile stands for one product standard; a
            // null barCode leaves ProductBarCode null.
            return new ShowProduct4VELNOLIAEntity
            {
                MapKey = standard.Id,
                ProductName = product.Name,
                StandardName = standard.StandardName,
                ProductCode = product.Code,
                ProductSpec = product.Spec,
                ProductModel = product.Model,
                ProductBarCode = barCode?.BarCode,
                ProductImgUrl = product.ImgUrl,
            };
        }

        /// <summary>
        /// 添加流水号商品到购物车
        /// </summary>
        protected override Boolean AddSeriallNumberProduct2ShoppingCart(BillOrderDetailEntity productDetail)
        {
            //默认添加到购物车
            return true;
        }

        /// <summary>
        /// 添加LED商品到购物车
        /// </summary>
        protected override Boolean AddBSDataProduct2ShoppingCart(BillOrderDetailEntity pDetail, Int64? whsId)
        {
            // Accepts the line with no extra handling.
            return true;
        }

        /// <summary>
        /// 通过商品详情创建购物车显示商品信息
        /// </summary>
        protected override BaseShowShoppingCartProductEntity CreateShowShoppingCartProductInfo(BillOrderDetailEntity pDetail)
        {
            // Builds the no-price cart row and keeps a reference to the source detail. BuyingPrice
            // is carried along because PostingBillOrder computes each line Total from it.
            return new ShoppingCartProduct4VELNOLIANoPriceEntity
            {
                ProductDetail = pDetail,
                MapKey = pDetail.ProductStandardId,
                ProductName = pDetail.ProductName,
                StandardName = pDetail.StandardName,
                Qty = pDetail.Qty,
                ProductId = pDetail.ProductId,
                ProductStandardId = pDetail.ProductStandardId,
                StandardRelation = pDetail.StandardRelation,
                BuyingPrice = pDetail.BuyingPrice,
                ProductSpec = pDetail.Spec,
                ProductModel = pDetail.Model,
                BarCode = pDetail.BarCode,
                ProductAttribute = pDetail.ProductAttribute,
                Remark = pDetail.Remark,
                SubUnitName = pDetail.SubUnitName,
                SubUnitQty = pDetail.SubUnitQty,
            };
        }

        /// <summary>
        /// 判断流水号商品是否能修改数量
        /// </summary>
        protected override Boolean CheckSerialNumberProductUpdateQty(BillOrderDetailEntity pDetail)
        {
            //默认允许修改数量
            return true;
        }

        /// <summary>
        /// LED添加商品后设置商品数量
        /// </summary>
        protected override Boolean SetProductQty(BillOrderDetailEntity productDetail)
        {
            // Leaves the quantity as it is; no prompt after adding.
            return true;
        }

        /// <summary>
        /// UpdateProductQty
        /// </summary>
        protected override Boolean UpdateProductQty(BaseShowShoppingCartProductEntity pDetail)
        {
            // Cart rows are either the no-price type or the whole type; entity is the row when it
            // is either of these.
            ShoppingCartProduct4VELNOLIANoPriceEntity entity = pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity ?? pDetail as ShoppingCartProduct4VELNOLIAWholeEntity;

            // This value is passed unchanged to the quantity input. Serial-numbered products
            // switch it from 3 to 0.
            var qtyNegativeZeroConclusively = 3;
            if (entity.ProductDetail.IsEnableSerialNumber)
            {
                qtyNegativeZeroConclusively = 0;
            }
            // No-price rows use the sub-unit quantity dialog, and its result is returned directly.
            if (pDetail is ShoppingCartProduct4VELNOLIANoPriceEntity)
            {
                return ShowInputQtyWithSubUnit(pDetail, pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity, qtyNegativeZeroConclusively, false, true);
            }

            // The old quantity is kept so it can be restored when the input is cancelled or not
            // positive.
            Decimal qty = pDetail.Qty;
            Decimal newQty = pDetail.Qty;
            // GetProductQty writes the entered value back into newQty by reference.
            Boolean result = this.GetProductQty(ref newQty, qtyNegativeZeroConclusively);
            // Only a positive quantity is accepted. For example, old 5 and input 0 leaves Qty at 5
            // and returns false, while input 2 sets Qty to 2.
            if (result && newQty > 0)
            {
                pDetail.Qty = newQty;
            }
            else
            {
                pDetail.Qty = qty;
                return false;
            }

            return true;
        }

        /// <summary>
        /// PanelSearch_SizeChanged
        /// </summary>
        protected override void PanelSearch_SizeChanged(Object sender, EventArgs e)
        {
        }

        #endregion

        #region 购物车事件处理

        /// <summary>
        /// PanelShoppingCart_ShoppingCartChanged
        /// </summary>
        private void PanelShoppingCart_ShoppingCartChanged(Object sender, EventArgs e)
        {
            //数量合计
            Decimal totalQty = 0;
            // Sums Qty over every cart row; an empty cart gives 0.
            for (var i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                // Each row is read as the no-price type, which is what
                // CreateShowShoppingCartProductInfo builds.
                ShoppingCartProduct4VELNOLIANoPriceEntity product = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIANoPriceEntity;
                totalQty = totalQty + product.Qty;
            }
            // The format keeps one to three decimals: 3 shows as "3.0" and 1.25 shows as "1.25".
            this.morQty.TextContent = totalQty.ToString("0.0##");
            // The highlight is shown only while the total is above zero.
            this.morQty.ShowMoire = totalQty > 0;

            //重新设置最后购物车商品修改时间
            if (this.panelShoppingCart.Datas.Count <= 0)
            {
                // When the cart becomes empty, the last-change time is reset to the current app
                // time.
                this._oldRefreshDateTime = CommonBasicData.AppDateTime;
            }
        }

        #endregion

        #region 按钮操作

        /// <summary>
        /// BtnDynamic_Click
        /// </summary>
        private void BtnDynamic_Click(Object sender, EventArgs e)
        {
            // Opens the "more functions" dialog for this order type. Only on OK is the chosen
            // shortcut run through the same keyboard dispatch used by the hotkeys.
            MoreButtonForm form = new MoreButtonForm();
            form.ModelType = ModelTypeEnum.DemandGoodsOrder;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            //执行快捷键
            this.ExecuteKeyboardsMethod(form.ClickKeyboardShortcut);
        }

        /// <summary>
        /// PostingBillOrder
        /// </summary>
        private void PostingBillOrder(Boolean isDraft)
        {
            // Posting needs the posting permission; drafts are saved without it.
            if (!UserPermission.PosRight_Erp_PosDemandGoodsBill_DoPosting && !isDraft)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "要货单记账(PostingBillOrder)");
                return;
            }
            //处理购物车
            List<ShoppingCartProduct4VELNOLIANoPriceEntity> productDatas = new List<ShoppingCartProduct4VELNOLIANoPriceEntity>();
            // Copies the cart rows so the background work reads a fixed list.
            for (var i = 0; i < this.panelShoppingCart.Datas.Count; i++)
            {
                productDatas.Add(this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIANoPriceEntity);
            }
            // With an empty cart nothing is sent and a tip asks the user to add products.
            if (productDatas == null || productDatas.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }

            // Runs the network work behind a loading form. A false outcome shows "要货失败" and
            // returns, which leaves the cart and the loaded order as they were.
            if (!LoadingWaitForm.ShowLoadingForm<Boolean>(() =>
            {
                List<DemandGoodsOrderProductRequest> billSerial = new List<DemandGoodsOrderProductRequest>();
                foreach (var product in productDatas)
                {
                    // When an order is being edited, the matching loaded line is found by
                    // StandardId so its ShopId is reused; otherwise the bound store Id is used.
                    DemandGoodsOrderProductResponse pBill = (this._demandGoodsData == null ? null : this._demandGoodsData.BillSerial.Find(p => p.StandardId == product.ProductStandardId));

                    // Total is BuyingPrice times Qty; for example, price 2.5 and quantity 4 give
                    // 10. IsBasicStandardId holds when StandardRelation is 1.
                    var pRequet = new DemandGoodsOrderProductRequest
                    {
                        ShopId = pBill == null ? CommonBasicData.PosBindInfo.StoreId.ToString() : pBill.ShopId.ToString(),
                        ProductId = product.ProductId.ToString(),
                        ProductName = product.ProductName,
                        StandardId = product.ProductStandardId.ToString(),
                        StandardName = product.StandardName,
                        BarCode = product.BarCode,
                        IsBasicStandardId = product.StandardRelation == 1,
                        BasicStandardQty = product.Qty,
                        Qty = product.Qty,
                        Price = product.BuyingPrice,
                        Total = product.BuyingPrice * product.Qty,
                        IsGiveaway = false,
                        ProductAttribute = product.ProductAttribute,
                        Remark = product.Remark,
                        SubUnitName = product.SubUnitName,
                        SubUnitQty = product.SubUnitQty,
                    };
                    // A non-basic standard converts to basic units by its relation; for example,
                    // Qty 3 with relation 12 gives BasicStandardQty 36.
                    if (!pRequet.IsBasicStandardId)
                    {
                        pRequet.BasicStandardQty = product.Qty * product.StandardRelation;
                    }
                    billSerial.Add(pRequet);
                }
                // Header fields common to create and update; the remaining fields depend on the
                // branch below.
                DemandGoodsOrderRequest request = new DemandGoodsOrderRequest
                {
                    Maker = CommonBasicData.UserInfo.Id,
                    MakeTime = CommonBasicData.AppDateTime,
                    Draft = isDraft,
                    BillSerial = billSerial,
                };

                object result = null;
                // New order: the server issues a bill code for this store, bill type YHD and
                // today's date before the create call is sent.
                if (this._demandGoodsData == null)
                {
                    //服务器获取单号
                    ErpBillCodeResponse tempCodeEntity = IocService.NetworkRequestAsync<IErpAPI, ErpBillCodeResponse>(
                        NetworkRequestEnum.CreateBillCode,
                        CommonBasicData.PosBindInfo.StoreId, ErpBillTypeEnum.YHD, CommonBasicData.AppDateTime.Date).Result;
                    // The code from the server response is read directly off the returned entity.
                    request.BillCode = tempCodeEntity.Code;
                    request.BillDate = CommonBasicData.AppDateTime.Date;
                    request.ShopId = CommonBasicData.PosBindInfo.StoreId.ToString();
                    request.WhsId = CommonBasicData.XZGERPSetting.WhsId;
                    request.Handler = CommonBasicData.UserInfo.Id;
                    request.Remark = "WinPos门店要货单";
                    // Create call; a null result is treated as failure below.
                    result = IocService.NetworkRequestAsync<IErpAPI, Object>(NetworkRequestEnum.DemandGoodsBillOrder, request).Result;
                }
                else
                {
                    // Editing: Id, code, date, shop, warehouse, handler, remark and comment are
                    // copied from the loaded order, so the update keeps them unchanged.
                    request.Id = this._demandGoodsData.Id;
                    request.BillCode = this._demandGoodsData.BillCode;
                    request.BillDate = this._demandGoodsData.BillDate;
                    request.ShopId = this._demandGoodsData.ShopId.ToString();
                    request.WhsId = this._demandGoodsData.WhsId;
                    request.Handler = this._demandGoodsData.Handler;
                    request.Remark = this._demandGoodsData.Remark;
                    request.Comment = this._demandGoodsData.Comment;
                    result = IocService.NetworkRequestAsync<IErpAPI, Object>(NetworkRequestEnum.DemandGoodsBillOrderUpdate, request).Result;

                    // Records which user edited which bill code.
                    LogLibrary.DebugLoggerWrite($"用户 {CommonBasicData.UserInfo.Name} 编辑要货单 {request.BillCode}");
                }
                // A null response ends the work as failed, so nothing is printed and the cart is
                // kept.
                if (result == null)
                {
                    return new Tuple<Func<Boolean>, Boolean>(null, false);
                }
                LogLibrary.DebugLoggerWrite("要货单结果", result.TryToJson());

                //打印
                if (CommonBasicData.ServerConfig.PrintControl == 3 || (CommonBasicData.ServerConfig.PrintControl == 1 && isDraft) || !isDraft)
                {
                    // Reached when PrintControl is 3, when it is 1 and this is a draft, or for any
                    // non-draft post; a draft with PrintControl 2, for example, is not printed.
                    Int64 id = 0;
                    try
                    {
                        // Takes the new Id from a typed create result; any exception here is
                        // swallowed so the fallback below can run.
                        ErpBillCreateResult erpResult = result as ErpBillCreateResult;
                        if (erpResult != null && erpResult.Id > 0)
                        {
                            id = erpResult.Id;
                        }
                    }
                    catch { }
                    if (id <= 0)
                    {
                        // Fallback extraction of the new Id when the typed result gave none.
                        id = result.SafeGetNewIdFromResult();
                    }
                    if (id > 0)
                    {
                        // Only a positive Id replaces request.Id; otherwise it keeps the value set
                        // above, such as the loaded order's Id when editing.
                        request.Id = id;
                    }
                    //添加小票打印任务
                    PrintManager.PrintBillService<ErpDemandGoodsOrder>(request);
                }

                // Reports success to the loading form.
                return new Tuple<Func<Boolean>, Boolean>(null, true);
            }))
            {
                // Shown when the background work did not succeed.
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "要货失败");
                return;
            }
            // After success the page forgets the back target and the loaded order, and empties the
            // cart, so the next bill starts as a new one.
            this.GoBackModelName = String.Empty;
            this._demandGoodsData = null;
            //清空购物车
            this.panelShoppingCart.ClearOrderProduct();
        }

        #endregion

        #region 外部订单

        /// <summary>
        /// 设置在接收订单里的数据
        /// </summary>
        public override void SetData(Object data)
        {
            // Reloads the full order from the server using the Id of the passed response, behind a
            // loading form.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                this._demandGoodsData = IocService.NetworkRequestAsync<IErpAPI, DemandGoodsOrderResponse>(NetworkRequestEnum.DemandGoodsBillOrderListQuery, (data as DemandGoodsOrderResponse).Id).Result;
            });
            // If the query returns nothing, the page and the cart stay unchanged.
            if (this._demandGoodsData == null)
            {
                return;
            }

            // Back navigation now points to the order list page.
            this.GoBackModelName = "CalmebexDemandGoodsOrderListControl";

            // This flag stays true while loaded lines are added to the cart and is reset to false
            // once the loop finishes.
            this._loadBillData = true;
            //处理商品数据
            for (var i = this._demandGoodsData.BillSerial.Count - 1; i >= 0; i--)
            {
                DemandGoodsOrderProductResponse data2 = this._demandGoodsData.BillSerial[i];

                // Each server line is matched to local product data by its standard Id.
                var productDetail = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, data2.StandardId);
                if (productDetail != null)
                {
                    // A fresh bill detail is built from local data, then its quantity and remark
                    // are overwritten with the server values.
                    var billProduct = BusinessDataCalculate.CreateProductDetail(productDetail);
                    billProduct.Qty = data2.Qty;
                    billProduct.Remark = data2.Remark;
                    // Sub-unit name and quantity come from the server line, and OtherData keeps
                    // that line with the cart row.
                    ShoppingCartProduct4VELNOLIANoPriceEntity showData = this.CreateShowShoppingCartProductInfo(billProduct) as ShoppingCartProduct4VELNOLIANoPriceEntity;
                    showData.SubUnitName = data2.SubUnitName;
                    showData.SubUnitQty = data2.SubUnitQty;
                    showData.ProductDetail = billProduct;
                    showData.OtherData = data2;
                    this.panelShoppingCart.AddOrderProduct(showData);
                }
                else
                {
                    // A line with no local product is skipped, and only a warning naming the
                    // product and standard is logged.
                    LogLibrary.WarnLoggerWrite("本地未找到 " + data2.ProductInfo.Name + "(" + data2.ProductInfo.Standards.Find(s => s.Id == data2.StandardId).StandardName + ") 的商品信息");
                }
            }

            this._loadBillData = false;
        }

        #endregion

        #region 快捷键定义

        /// <summary>
        /// 快捷键修改商品数量
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
        private void KeyboardOrderUpdateQty()
        {
            // Hotkey that edits the quantity of the current cart row.
            this.UpdateProductQty();
        }

        /// <summary>
        /// 快捷键修改商品辅助单位数量
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpSubUnitQty")]
        private void KeyboardOrderSubUnitQty()
        {
            // Hotkey that edits the sub-unit quantity.
            this.UpdateSubUnitQty();
        }

        /// <summary>
        /// 快捷键删除本次添加的一条商品
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
        private void KeyboardOrderProductDelete()
        {
            // Hotkey that deletes the current cart row.
            this.ProductDelete();
        }

        /// <summary>
        /// 快捷键订单取消
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
        private void KeyboardAllCancel()
        {
            // Hotkey that clears the whole cart.
            this.ClearShoppingCart();
        }

        /// <summary>
        /// 快捷键备注商品
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
        private void KeyboardProductRemark()
        {
            // Hotkey that edits the remark of the current row.
            this.ProductRemark();
        }

        /// <summary>
        /// SaveDraft
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            // Saves the cart as a draft, which does not need the posting permission.
            this.PostingBillOrder(true);
        }

        /// <summary>
        /// 要货单订货
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            // Posts the order; PostingBillOrder checks the posting permission first.
            this.PostingBillOrder(false);
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
        {
            // Designer components are released only on explicit disposal, before the base control
            // disposes its own parts.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelOperation.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelPayInfo.SuspendLayout();
            this.topSplitControl.SuspendLayout();
            this.downSplitControl.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOperation
            // 
            this.panelOperation.Location = new System.Drawing.Point(0, 480);
            // 
            // pageButton
            // 
            this.pageButton.Location = new System.Drawing.Point(302, 8);
            // 
            // panelShoppingCart
            // 
            this.panelShoppingCart.PageCount = 5;
            this.panelShoppingCart.Size = new System.Drawing.Size(400, 361);
            // 
            // panelStandard
            // 
            this.panelStandard.ContentControlSize = new System.Drawing.Size(140, 130);
            this.panelStandard.PageCount = 5;
            // 
            // btnDynamic
            // 
            this.btnDynamic.GTextPoint = new System.Drawing.Point(15, 8);
            this.btnDynamic.Location = new System.Drawing.Point(204, 8);
            this.btnDynamic.TextContent = "更多功能";
            // 
            // btnProductDelete
            // 
            this.btnProductDelete.Location = new System.Drawing.Point(106, 8);
            // 
            // btnUpdateQty
            // 
            this.btnUpdateQty.Location = new System.Drawing.Point(8, 7);
            // 
            // btnPost
            // 
            this.btnPost.BackColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(252)))), ((Int32)(((Byte)(141)))), ((Int32)(((Byte)(59)))));
            this.btnPost.Location = new System.Drawing.Point(388, 15);
            // 
            // btnDraft
            // 
            this.btnDraft.Location = new System.Drawing.Point(208, 15);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(422, 18);
            this.cirTop.TextContent = "要货单";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(540, 15);
            // 
            // CalmebexDemandGoodsOrderControl
            // 
            this.Name = "CalmebexDemandGoodsOrderControl";
            this.panelOperation.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelPayInfo.ResumeLayout(false);
            this.topSplitControl.ResumeLayout(false);
            this.downSplitControl.ResumeLayout(false);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
