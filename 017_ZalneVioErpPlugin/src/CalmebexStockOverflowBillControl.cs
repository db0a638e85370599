/*
 * Provides the screen for entering and posting a stock-overflow bill, where items are added to a
 * shopping-cart panel at cost price rather than selling price. Items come in through
 * AddProduct2ShoppingCart: the cost is fetched from the server, serial numbers are collected if
 * the item uses them, and a cart row is built. SetData can instead reload an existing bill into
 * the cart. PostingBillOrder turns the cart rows into request lines in _selectProducts, verifies
 * them with the server before a real posting, then creates or updates the bill, prints it when
 * configured, and resets the screen. _stockOverflowData is the shared state that decides between
 * creating a new bill and editing a loaded one.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
	public class CalmebexStockOverflowBillControl : CalmebexProductModelControl
	{
		#region 控制

		#region 形成不同业务所需要的功能

		/// <summary>
		/// Returns false for the base class's RequireUpdateQtyGreaterThanZero switch;
		/// UpdateProductQty below still rejects a non-positive quantity on its GetProductQty path.
		/// </summary>
		protected override bool RequireUpdateQtyGreaterThanZero => false;

		#endregion 形成不同业务所需要的功能

		#endregion 控制

		#region 字段

		/// <summary>
		/// Holds the server copy of the bill being edited; it is null for a new bill. SetData sets
		/// it, PostingBillOrder uses it to choose between update and create, and a successful
		/// posting sets it back to null.
		/// </summary>
		private StockOverflowOrderResponse _stockOverflowData;

		private System.ComponentModel.IContainer components = null;
		
		#endregion 字段

		#region 构造函数

		public CalmebexStockOverflowBillControl()
		{
			// Designer layout runs first so that InitControl and InitEvent find the inherited
			// panels and buttons already configured.
			this.InitializeComponent();
			this.InitControl();
			this.InitEvent();
		}

		private void InitControl()
		{
			this.billType = ErpBillTypeEnum.BYD;
			this._appCategorys = CommonBasicData.ProductCategorys4ERPNoService;

			// Product attributes offered by this bill; CheckServiceProduct separately treats
			// attributes 3 and 4 as service items.
			this._productAttributeList = new List<int>
			{
				0,
				1,
				2
			};

			this._showWeightControl = false;
			this._allowAIIdentify = false;

			// Whether prices are shown follows the user's cost-price visibility, because this bill
			// is priced at cost.
			this._showWeightFormPrice = CommonBasicData.UserInfo.IsVisibleCostPrice;
		}

		private void InitEvent()
		{
			this.panelShoppingCart.ShoppingCartChanged += this.PanelShoppingCart_ShoppingCartChanged;

			this.btnDynamic.Click += this.BtnDynamic_Click;
			// Draft and Post share the inherited shortcut handler; they reach SaveDraft and
			// OrderPost, which differ only in the isDraft flag passed to PostingBillOrder.
			this.btnDraft.Click += this.Button_ShortcutsButtonClick;
			this.btnPost.Click += this.Button_ShortcutsButtonClick;
		}

		#endregion 构造函数

		#region 界面设置

		/// <summary>
		/// Colours the quantity label and its value, plus the lower split gradient, from theme keys
		/// before the base class applies the rest of the theme.
		/// </summary>
		protected override void SetTheme()
		{
			this.lblQty.ForeColor = this.Theme.GetResToColor("theme_common_title_text_color");
			this.morQty.ForeColor = this.Theme.GetResToColor("theme_text_highlighted_color");

			this.downColor1.StartColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
			this.downColor1.EndColor = this.Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");

			base.SetTheme();
		}

		protected override void SetUIStyle(int width)
		{
			// Only the total quantity is shown on this bill, so the discount, original-total and
			// final-total labels and values are hidden.
			this.lblDiscount.Visible = false;
			this.lblOriginalTotal.Visible = false;
			this.lblFinalTotal.Visible = false;

			this.morDiscount.Visible = false;
			this.morOriginalTotal.Visible = false;
			this.morFinalTotal.Visible = false;

			// Centres the quantity label in the given width, e.g. width 400 and label width 100
			// gives X = 150; the value is then placed at the same X so the two stay aligned.
			this.lblQty.Location = new System.Drawing.Point((width - this.lblQty.Width) / 2, this.lblQty.Location.Y);
			this.morQty.Location = new System.Drawing.Point(this.lblQty.Location.X, this.morQty.Location.Y);

			panelPayInfo.Width = width;

			base.SetUIStyle(width);
		}

		#endregion 界面设置

		#region 重写函数

		protected override bool CheckServiceProduct(ProductEntity product)
		{
			// Service products (attributes 3 and 4) are treated as service items for this bill and kept
			// out of the stock-surplus flow.
			return product.ProductAttribute == 3 ||
				product.ProductAttribute == 4;
		}

		protected override BaseShowProductEntity CreateShowProductInfo(ProductStandardEntity standard, ProductEntity product, ProductStandardBarCodeEntity barCode)
		{
			// Builds the tile for a product standard, keyed by the standard id; the barcode is
			// optional and stays null when no barcode entity is passed.
			return new ShowProduct4VELNOLIAEntity
			{
				MapKey = standard.Id,
				ProductName = product.Name,
				StandardName = standard.StandardName,
				ProductCode = product.Code,
				ProductSpec = product.Spec,
				ProductModel = product.Model,
				ProductBarCode = barCode?.BarCode,
				ProductImgUrl = product.ImgUrl
			};
		}

		protected override void AddProduct2ShoppingCart(BillOrderDetailEntity productDetail,
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:删除未使用的参数", Justification = "<挂起>")] object otherData = null)
		{
			// The whole add sequence is wrapped in an action and handed to
			// ExecuteShortcutKeysFunction rather than run directly.
			System.Action action = new System.Action(() =>
			{
				// The price is reset to zero before the lookup, so an item the server does not
				// return is added at zero cost.
				productDetail.BuyingPrice = decimal.Zero;
				LoadingWaitForm.ShowLoadingForm(new LoadingWaitForm.LoadingWaitVoid(() =>
				{
					// Asks for just this product in the bound store and ERP warehouse, including
					// out-of-stock items, so items with no stock can still be reported as surplus.
					var post = new ProductSelectorGetAllInput
					{
						ShopId = CommonBasicData.PosBindInfo.StoreId,
						WhsId = CommonBasicData.XZGERPSetting.WhsId,
						ProductIds = new List<long> { productDetail.ProductId },
						IncludeOutOfStock = true,
						MaxResultCount = 1
					};

					var products = IocService.NetworkRequestAsync<IErpAPI, ZalneVio.CommonEntitys.PagedResultDto<ProductSelectorDto>>(NetworkRequestEnum.GetSelectorProduct, post).Result;

					if (products.Items.Any())
					{
						// The first returned item's CostPrice becomes the buying price;
						// RetailPrice is then copied from it, so both carry the cost.
						productDetail.BuyingPrice = products.Items.First().CostPrice;
					}
				}), null);
				productDetail.RetailPrice = productDetail.BuyingPrice;

				// SetProductQty in this class returns true, so the quantity already on
				// productDetail is used; the next check refuses zero or negative amounts.
				if (!SetProductQty(productDetail)) return;
				if (productDetail.Qty <= 0)
				{
					MessageBoxEx.ShowComonTipDisposedHideTip(this, "商品数量必须大于0");
					return;
				}
				if (!AddSeriallNumberProduct2ShoppingCart(productDetail)) return;
				if (!AddBSDataProduct2ShoppingCart(productDetail, CommonBasicData.XZGERPSetting.WhsId)) return;
				// A log line marking a new bill is written only when the cart has no selected row,
				// i.e. at the first item.
				if (panelShoppingCart.CurrentSelectData == null) LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}Erp新开账单", $"开单时间：{CommonBasicData.AppDateTime}");
				var data = CreateShowShoppingCartProductInfo(productDetail) as ShoppingCartProduct4VELNOLIAWholeEntity;
				// Applies only while a loaded bill is being rebuilt (_loadBillData set and a bill
				// present), so the saved price, gift flag, remark and serials carry over instead
				// of fresh defaults.
				if (_stockOverflowData != null && _loadBillData)
				{
					data.FinalPrice = productDetail.FinalPrice;
					data.IsGift = productDetail.IsGift;
					data.Remark = productDetail.Remark;
					data.ProductDetail.SequenceNumber = productDetail.SequenceNumber;

					// When the saved total does not equal price times quantity, the row price is
					// derived from the total. Example: price 10, qty 3, saved total 27 gives a row
					// BuyingPrice of 9. For a gift the total is first reset to 30 and FinalPrice
					// to 10.
					if (productDetail.BuyingPrice * productDetail.Qty != productDetail.OriginalTotal)
					{
						if (productDetail.IsGift)
						{
							productDetail.OriginalTotal = productDetail.BuyingPrice * productDetail.Qty;
							data.FinalPrice = productDetail.BuyingPrice;
						}

						data.BuyingPrice = productDetail.OriginalTotal / productDetail.Qty;
						data.OriginalTotal = productDetail.OriginalTotal;
						data.FinalTotal = (data.FinalPrice * data.Qty).Total();
						data.DiscountTotal = (data.OriginalTotal - data.FinalTotal).Total();
					}
				}

				data.OtherData = otherData;
				panelShoppingCart.AddOrderProduct(data);

				var productinfoString = $"商品：{productDetail.ProductName}({productDetail.ProductId})," +
									$"单位：{productDetail.StandardName}({productDetail.ProductStandardId})," +
									$"数量：{productDetail.Qty}," +
									$"录入框内容：{txtSearch.Text}";
				LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}新增商品", $"{productinfoString},金额：{productDetail.FinalPrice * productDetail.Qty},新增时间：{CommonBasicData.AppDateTime}");
				// Clears both input boxes after a successful add so that the next scan starts
				// empty.
				txtSearch.TextBoxText = string.Empty;
				txtSerialNumber.TextBoxText = string.Empty;
			});

			this.ExecuteShortcutKeysFunction(action);
		}

		protected override bool AddSeriallNumberProduct2ShoppingCart(BillOrderDetailEntity productDetail)
		{
			// Serial entry is asked for only when the product uses serial numbers and none are
			// attached yet; otherwise the method succeeds without a dialog.
			if (productDetail.IsEnableSerialNumber && string.IsNullOrWhiteSpace(productDetail.SequenceNumber))
			{
				//判断是否序列策略
				var isStrict = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";
				// For an auxiliary unit, the quantity in base units must be whole to match a count
				// of serials. Relation 12 and qty 0.5 gives 6, which passes. Qty 0.1 gives 1.2,
				// which does not parse as an int, so result is 0, the difference is 1.2, and
				// strict mode refuses the item.
				if (productDetail.StandardRelation != 1)
				{
					//判断序列号数量
					decimal mitiply = productDetail.StandardRelation * productDetail.Qty;
					int.TryParse(mitiply.ToString("0.###"), out int result);
					if ((mitiply - result) != 0 && isStrict)
					{
						MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货", "");
						return false;
					}
				}
				var frm = new InputSerialNumberForm
				{
					AuxiliaryUnitAllowAddControls = true,
					ProductDetail = productDetail
				};
				//弹出序列号录入窗体
				var drslt = frm.ShowDialog();
				if (drslt != DialogResult.OK) return false;
				if (frm.SerialNumberList.Count > 0)
				{
					// Serials are stored as a single string joined with the 'я' character;
					// UpdateSerialNumber and PostingBillOrder split on the same character.
					productDetail.SequenceNumber = string.Join("я", frm.SerialNumberList);
					if (productDetail.StandardRelation == 1)
					{
						productDetail.Qty = frm.SerialNumberList.Count;
					}
					else
					{
						// The quantity is recomputed from the serial count in the selected unit,
						// e.g. 24 serials with relation 12 gives qty 2.
						productDetail.Qty = frm.SerialNumberList.Count / productDetail.StandardRelation;
					}
				}
				else
				{
					// An empty serial list fails only under the strict policy; otherwise the item
					// is added without serials and keeps its quantity.
					if (isStrict)
					{
						MessageBoxEx.ShowCommonTip(this, "无可用序列号，添加失败");
						return false;
					}
				}
			}

			return true;
		}

		protected override bool UpdateSerialNumber(BillOrderDetailEntity pDetail)
		{
			//判断是否序列策略
			var isStrict = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";
			// Applies the same whole-base-quantity test as AddSeriallNumberProduct2ShoppingCart
			// before the serial dialog opens.
			if (pDetail.StandardRelation != 1)
			{
				//判断序列号数量
				decimal mitiply = pDetail.StandardRelation * pDetail.Qty;
				int.TryParse(mitiply.ToString("0.###"), out int result);
				if ((mitiply - result) != 0 && isStrict)
				{
					MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货", "");
					return false;
				}
			}
			// The quantity is kept and set to 1 while the dialog is open; it is restored on cancel
			// or on an empty list, so those cases leave the row unchanged.
			decimal qty = pDetail.Qty;
			pDetail.Qty = 1;
			var frm = new InputSerialNumberForm
			{
				AuxiliaryUnitAllowAddControls = true,
				ProductDetail = pDetail,
				SerialNumberList = pDetail.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries).ToList()
			};

			var drslt = frm.ShowDialog();
			if (drslt != DialogResult.OK)
			{
				pDetail.Qty = qty;
				return false;
			}
			if (frm.SerialNumberList.Count > 0)
			{
				pDetail.SequenceNumber = string.Join("я", frm.SerialNumberList);
				if (pDetail.StandardRelation == 1)
				{
					pDetail.Qty = frm.SerialNumberList.Count;
				}
				else
				{
					pDetail.Qty = frm.SerialNumberList.Count / pDetail.StandardRelation;
				}
				return true;
			}
			else
			{
				pDetail.Qty = qty;
				if (isStrict)
				{
					MessageBoxEx.ShowCommonTip(this, "无可用序列号，添加失败");
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// This is passed as the cost-price callback to VerifyBillHandle during posting. It may be
		/// called from a worker thread, so it re-runs itself on the UI thread through Invoke before
		/// showing any form.
		/// </summary>
		protected override bool InsertCostPrice(List<BaseShowShoppingCartProductEntity> products)
		{
			if (InvokeRequired)
			{
				return (bool)Invoke(new Func<bool>(() =>
				{
					return InsertCostPrice(products);
				}));
			}

			// Without cost-price permission the user cannot supply missing costs; the warning
			// lists the product names and posting is refused.
			if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
			{
				MessageBoxEx.ShowWarning("暂无成本价权限", "找不到商品【" + string.Join(",", products.Select(s => s.ProductName).ToList()) + "】的成本且您没有成本权限，不能过账！");
				return false;
			}
			var formCost = new VELNOLIAInputCostPriceForm
			{
				Datas = products
			};
			var result = formCost.ShowDialog() == DialogResult.OK;
			if (result)
			{
				// Entered costs are written into _selectProducts, matched by standard id as text.
				// StockOverflowOrderRequest.BillSerial holds this same list object, so the values
				// reach the posted request.
				foreach (var item in _selectProducts)
				{
					var find = formCost.CostPriceList.Find(c => c.Item1.ToString() == item.StandardId);
					if (find != null)
					{
						item.ImplementCostPrice = find.Item2;
					}
				}
			}
			return result;
		}

		protected override bool CheckSerialNumberProductUpdateQty(BillOrderDetailEntity pDetail)
		{
			// Quantity changes are not blocked for serial-number rows on this bill.
			return true;
		}

		protected override bool SetProductQty(BillOrderDetailEntity productDetail)
		{
			return true;
		}

		protected override bool UpdateProductQty(BaseShowShoppingCartProductEntity pDetail)
		{
			var productDetail = pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity;
			if (!(pDetail is ShoppingCartProduct4VELNOLIANoPriceEntity))
				productDetail = pDetail as ShoppingCartProduct4VELNOLIAWholeEntity;
			// The mode code passed to the quantity dialog is 3, or 0 when the product uses serial
			// numbers.
			var funcUpdate = 3;
			if (productDetail.ProductDetail.IsEnableSerialNumber)
				funcUpdate = 0;

			// Rows of the no-price type go to the sub-unit quantity dialog; other rows use
			// GetProductQty.
			if (pDetail is ShoppingCartProduct4VELNOLIANoPriceEntity p)
				return ShowInputQtyWithSubUnit(pDetail, p, funcUpdate, false, false);

			var oldQty = pDetail.Qty;
			var newQty = pDetail.Qty;
			// A cancelled dialog or a quantity of zero or less restores the previous quantity and
			// reports no change.
			if (!GetProductQty(ref newQty, funcUpdate) || newQty <= 0)
			{
				pDetail.Qty = oldQty;
				return false;
			}

			pDetail.Qty = newQty;
			return true;
		}

		#endregion 重写函数

		#region 界面事件

		/// <summary>
		/// Both overrides are left empty, so the base handling for search-panel resizing and cart
		/// row clicks does nothing here.
		/// </summary>
		protected override void PanelSearch_SizeChanged(object sender, EventArgs e)
		{

		}

		protected override void PanelShoppingCart_ProductControlClick(object sender, EventArgs e)
		{

		}

		private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
		{
			// Totals the quantity of all cart rows, shown with format "0.0##": 3 shows as "3.0"
			// and 2.5 as "2.5". The highlight is on only when the total is above zero.
			decimal qty = 0;
			for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
			{
				// Every cart row is assumed castable to ShoppingCartProduct4VELNOLIANoPriceEntity; a
				// row of another type would give null and throw here.
				var p = this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIANoPriceEntity;
				qty += p.Qty;
			}

			this.morQty.TextContent = qty.ToString("0.0##");
			this.morQty.ShowMoire = qty > 0;

			if (this.panelShoppingCart.Datas.Count <= 0)
			{
				// When the cart becomes empty, _oldRefreshDateTime is reset to the current
				// application time.
				_oldRefreshDateTime = CommonBasicData.AppDateTime;
			}
		}

		private void BtnDynamic_Click(object sender, EventArgs e)
		{
			// Shows the extra-functions menu for the overflow-order model; the shortcut the user
			// picks is run through the inherited ExecuteKeyboardsMethod.
			var dialog = new MoreButtonForm { ModelType = ModelTypeEnum.OverflowOrder };
			if (dialog.ShowDialog() != DialogResult.OK) return;
			base.ExecuteKeyboardsMethod(dialog.ClickKeyboardShortcut);
		}

		#endregion 界面事件

		#region 长按快捷键

		/// <summary>
		/// The methods in this region are tagged with KeyboardMethod keys and each forwards to an
		/// inherited operation; price entry goes through NotCostAuthAllowEnterPrice rather than
		/// straight to UpdateProductPrice.
		/// </summary>
		[CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdatePrice")]
		private void KeyboardUpdatePrice()
		{
			this.NotCostAuthAllowEnterPrice(UpdateProductPrice);
		}

		[CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty")]
		private void KeyboardOrderUpdateQty()
		{
			this.UpdateProductQty();
		}

		[CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpSubUnitQty")]
		private void KeyboardOrderSubUnitQty()
		{
			this.UpdateSubUnitQty();
		}

		[CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete")]
		private void KeyboardOrderProductDelete()
		{
			this.ProductDelete();
		}

		[CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAllCancel")]
		private void KeyboardAllCancel()
		{
			this.ClearShoppingCart();
		}

		[CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpBillComment")]
		private void KeyboardBillComment()
		{
			this.BillComment();
		}

		[CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpBillRemark")]
		private void KeyboardBillRemark()
		{
			this.BillRemark();
		}

		[CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductRemark")]
		private void KeyboardProductRemark()
		{
			this.ProductRemark();
		}

		[CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateSerialNumber")]
		private void KeyboardErpUpdateSerialNumber()
		{
			this.UpdateSerialNumber();
		}

		/// <summary>
		/// Saving a draft and posting share PostingBillOrder; only posting needs the posting
		/// permission and the server verification.
		/// </summary>
		[CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
		private void SaveDraft()
		{
			this.PostingBillOrder(true);
		}

		[CommonEntitys.KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
		private void OrderPost()
		{
			this.PostingBillOrder(false);
		}

		#endregion 长按快捷键

		#region 报溢单具体逻辑

		/// <summary>
		/// Request lines built from the cart on each posting attempt; InsertCostPrice reads and
		/// updates them during verification.
		/// </summary>
		private List<StockOverflowOrderProductRequest> _selectProducts = new();

		private void PostingBillOrder(bool isDraft)
		{
			// Drafts can be saved without the posting permission; only a real posting is blocked.
			if (!CommonData.UserPermission.PosRight_Erp_PosStockOverflowBill_DoPosting && !isDraft)
			{
				MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), "报溢单记账(StockOverflowOrder)");
				return;
			}

			var dataOrder = new List<ShoppingCartProduct4VELNOLIANoPriceEntity>();
			for (int i = 0; i < this.panelShoppingCart.Datas.Count; i++)
			{
				dataOrder.Add(this.panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIANoPriceEntity);
			}
			if (dataOrder == null || dataOrder.Count <= 0)
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
				return;
			}

			// Duplicate serial numbers across cart rows stop the posting before any request is
			// built.
			if (!this.CheckSerialNumbers())
			{
				MessageBoxEx.ShowComonTipDisposedHideTip(this, "标红商品序列号重复，请处理");
				return;
			}

			// 序列号
			var verifySerialItemDTOs = new List<VerifySerialItemDTO>();
			// A new list is made on each attempt so that lines from an earlier, failed attempt do
			// not carry over.
			_selectProducts = new();
			for (int i = 0; i < dataOrder.Count; i++)
			{
				var item = dataOrder[i];
				// When editing, the shop id comes from the saved line with the same standard; new
				// lines fall back to the bound store.
				StockOverflowOrderProductResponse standard = _stockOverflowData?.BillSerial.Find(p => p.StandardId == item.ProductStandardId);
				var productInfo = new StockOverflowOrderProductRequest()
				{
					ShopId = standard == null ? CommonBasicData.PosBindInfo.StoreId.ToString() : standard.ShopId.ToString(),
					ProductId = item.ProductId.ToString(),
					ProductName = item.ProductName,
					StandardId = item.ProductStandardId.ToString(),
					StandardName = item.StandardName,
					BarCode = item.BarCode,
					IsBasicStandardId = item.StandardRelation == 1,
					BasicStandardQty = item.Qty,
					Qty = item.Qty,
					Price = item.BuyingPrice,
					Total = item.BuyingPrice * item.Qty,
					IsGiveaway = false,
					ProductAttribute = item.ProductAttribute,
					Remark = item.Remark,
					SubUnitName = item.SubUnitName,
					SubUnitQty = item.SubUnitQty
				};
				// For an auxiliary unit the base quantity is converted, e.g. qty 2 with relation
				// 12 gives BasicStandardQty 24.
				if (!productInfo.IsBasicStandardId)
				{
					productInfo.BasicStandardQty = item.Qty * item.StandardRelation;
				}
				if (item.ProductDetail.IsEnableSerialNumber)
				{
					productInfo.SequenceNumberArray = item.ProductDetail.SequenceNumber.Split(new[] { 'я' }, StringSplitOptions.RemoveEmptyEntries).ToList();
				}

				productInfo.BatchNoProductionDutDateMainId = item.ProductDetail.BatchNoProductionDutDateMainId;
				productInfo.BatchNo = item.ProductDetail.BatchNo;
				productInfo.ProductionDate = item.ProductDetail.ProductionDate;
				productInfo.DueDate = item.ProductDetail.DueDate;
				_selectProducts.Add(productInfo);
				// 序列号
				var verifySerialItemDTO = new VerifySerialItemDTO()
				{
					RowKey = $"{i + 1}",
					ProductId = item.ProductId,
					ShopId = CommonBasicData.PosBindInfo.StoreId,
					WhsId = CommonBasicData.XZGERPSetting.WhsId,
					ProductStandardId = item.ProductStandardId,
					Qty = item.Qty,
					Price = item.BuyingPrice
				};
				verifySerialItemDTO.BatchNoProductionDutDateMainId = item.ProductDetail.BatchNoProductionDutDateMainId;
				verifySerialItemDTO.BatchNo = item.ProductDetail.BatchNo;
				verifySerialItemDTO.ProductionDate = item.ProductDetail.ProductionDate;
				verifySerialItemDTO.DueDate = item.ProductDetail.DueDate;
				verifySerialItemDTOs.Add(verifySerialItemDTO);
			}

			var stockOverflowBill = new StockOverflowOrderRequest()
			{
				Maker = CommonBasicData.UserInfo.Id,
				MakeTime = CommonBasicData.AppDateTime,
				Draft = isDraft,

				BillSerial = _selectProducts
			};
			// Only a real posting is verified with the server first; a null reply or a false
			// result from VerifyBillHandle (which may prompt for costs through InsertCostPrice)
			// stops the posting.
			if (!isDraft)
			{
				BaseVerifyOutPut verifyOut = null;
				var input = new VerifyBeforeSavePostInput()
				{
					BillId = _stockOverflowData?.BillId,
					BillType = billType,
					Serials = verifySerialItemDTOs,
					VerifyCustomerCredit = new VerifyCustomerCreditLimitDTO()
					{
						ShopId = stockOverflowBill.ShopId
					}
				};
				verifyOut = VerifyBillRequest<VerifyBeforeSavePostOutput, VerifyBeforeSavePostInput>(NetworkRequestEnum.VerifyBeforeSavePost, input);

				if (verifyOut != null)
				{
					if (VerifyBillHandle(billType, verifyOut, InsertCostPrice) is bool check && !check)
					{
						return;
					}
				}
				else
				{
					return;
				}
			}

			// The save runs under the loading form, which is treated here as returning the
			// lambda's boolean; a false result shows the failure tip and keeps the cart.
			if (!LoadingWaitForm.ShowLoadingForm(new LoadingWaitForm.LoadingWaitResult<bool>(() =>
			{
				StockOverflowBillDto res = null;
				// A new bill first gets a bill code from the server for this store, bill type and
				// date. The default remark is used only when the user gave none.
				if (_stockOverflowData == null)
				{
					var codeData = IocService.NetworkRequestAsync<IErpAPI, ErpBillCodeResponse>(NetworkRequestEnum.CreateBillCode, CommonBasicData.PosBindInfo.StoreId, billType, CommonBasicData.AppDateTime.Date).Result;
					stockOverflowBill.BillCode = codeData.Code;
					stockOverflowBill.BillDate = CommonBasicData.AppDateTime.Date;
					stockOverflowBill.ShopId = CommonBasicData.PosBindInfo.StoreId.ToString();
					stockOverflowBill.WhsId = CommonBasicData.XZGERPSetting.WhsId;
					stockOverflowBill.Handler = CommonBasicData.UserInfo.Id;
					stockOverflowBill.Remark = _billRemark ?? "WinPos门店报溢单";
					stockOverflowBill.Comment = _billComment;
					res = IocService.NetworkRequestAsync<IErpAPI, StockOverflowBillDto>(NetworkRequestEnum.StockOverflowBillOrder, stockOverflowBill).Result;
				}
				else
				{
					// An edited bill keeps its id, code, date, shop, warehouse and handler; the
					// remark and comment fall back to the saved values when not changed.
					stockOverflowBill.Id = _stockOverflowData.Id;
					stockOverflowBill.BillCode = _stockOverflowData.BillCode;
					stockOverflowBill.BillDate = _stockOverflowData.BillDate;
					stockOverflowBill.ShopId = _stockOverflowData.ShopId.ToString();
					stockOverflowBill.WhsId = _stockOverflowData.WhsId;
					stockOverflowBill.Handler = _stockOverflowData.Handler;
					stockOverflowBill.Remark = _billRemark ?? _stockOverflowData.Remark;
					stockOverflowBill.Comment = _billComment ?? _stockOverflowData.Comment;
					res = IocService.NetworkRequestAsync<IErpAPI, StockOverflowBillDto>(NetworkRequestEnum.StockOverflowBillOrderUpdate, stockOverflowBill).Result;
					LogLibrary.DebugLoggerWrite("用户 " + CommonBasicData.UserInfo.Name + " 编辑报溢单 " + stockOverflowBill.BillCode);
				}
				if (res == null) return new Tuple<Func<bool>, bool>(null, false);
				LogLibrary.DebugLoggerWrite("报溢单结果", res.TryToJson());

				// Printing happens for every real posting, for drafts when PrintControl is 3, or
				// for drafts when it is 1. With PrintControl 2 a draft is not printed.
				if (CommonBasicData.ServerConfig.PrintControl == 3 || (CommonBasicData.ServerConfig.PrintControl == 1 && isDraft) || !isDraft)
				{
					// Copies the server's comment and id onto the request before it is handed to
					// the printer.
					stockOverflowBill.Comment = res.Comment;
					stockOverflowBill.Id = res.Id;
					PrintManager.PrintBillService<ErpOverflowOrder>(stockOverflowBill);
				}
				return new Tuple<Func<bool>, bool>(null, true);
			}), null)) { MessageBoxEx.ShowComonTipDisposedHideTip(this, "报溢失败"); return; }

			// After success the screen returns to a fresh bill: the loaded bill, discount, remark
			// and comment are cleared and the cart is emptied.
			this.GoBackModelName = string.Empty;
			_stockOverflowData = null;
			_billDiscountTotal = default;
			this._billRemark = null;
			this._billComment = null;
			this.panelShoppingCart.ClearOrderProduct();
		}

		/// <summary>
		/// Loads a saved bill for editing by its BillId; if the server returns nothing the method
		/// stops and the cart is left as it was.
		/// </summary>
		public override void SetData(object data)
		{
			LoadingWaitForm.ShowLoadingForm(new LoadingWaitForm.LoadingWaitVoid(() =>
			{
				_stockOverflowData = IocService.NetworkRequestAsync<IErpAPI, StockOverflowOrderResponse>(NetworkRequestEnum.StockOverflowBillOrderListQuery, (data as StockOverflowOrderResponse).BillId).Result;
			}), null);

			if (_stockOverflowData == null)
			{
				return;
			}

			// Sets the back-navigation target to the list control, which PostingBillOrder clears
			// after a successful save.
			this.GoBackModelName = nameof(CalmebexStockOverflowBillListControl);
			_loadBillData = true;

			//按录入时间倒序
			for (int index = _stockOverflowData.BillSerial.Count - 1; index >= 0; index--)
			{
				StockOverflowOrderProductResponse product = _stockOverflowData.BillSerial[index];
				// Each saved line is matched to local product data by standard id; a line with no
				// local match is only logged and is not added to the cart.
				ProductDetailEntity detail = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, product.StandardId);
				if (detail != null)
				{
					BillOrderDetailEntity productDetail = BusinessDataCalculate.CreateProductDetail(detail);
					productDetail.OriginalTotal = product.Total;
					productDetail.FinalTotal = product.Total;
					productDetail.BuyingPrice = product.Price;
					productDetail.FinalPrice = product.Price;
					productDetail.Qty = product.Qty;
					productDetail.Remark = product.Remark;
					// Saved serial numbers are joined with 'я' so the row uses the same format as
					// serials entered on this screen.
					productDetail.SequenceNumber = string.Join("я", product.SequenceNumberArray);
					productDetail.BatchNoProductionDutDateMainId = product.BatchNoProductionDutDateMainId;
					productDetail.BatchNo = product.BatchNo;
					productDetail.ProductionDate = product.ProductionDate;
					productDetail.DueDate = product.DueDate;

					var data2shoppingCart = CreateShowShoppingCartProductInfo(productDetail) as ShoppingCartProduct4VELNOLIAWholeEntity;
					data2shoppingCart.BuyingPrice = product.Price;
					data2shoppingCart.OriginalTotal = product.Total;
					data2shoppingCart.Remark = product.Remark;
					data2shoppingCart.SubUnitName = product.SubUnitName;
					data2shoppingCart.SubUnitQty = product.SubUnitQty;
					data2shoppingCart.ProductDetail = productDetail;
					// The row keeps the saved server line in OtherData, and the saved price,
					// total, sub-unit and detail overwrite the values built by
					// CreateShowShoppingCartProductInfo.
					data2shoppingCart.OtherData = product;

					this.panelShoppingCart.AddOrderProduct(data2shoppingCart);
				}
				else
				{
					LogLibrary.WarnLoggerWrite($"本地未找到 {product.ProductInfo.Name}({product.ProductInfo.Standards.Find(s => s.Id == product.StandardId).StandardName}) 的商品信息");
				}
			}

			// The reload flag is cleared once all saved lines have been processed.
			_loadBillData = false;
		}

		#endregion 报溢单具体逻辑

		#region 组件设计器生成的代码

		/// <summary>
		/// Disposes the designer container when disposing, then lets the base control release its
		/// own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Changes only the size, position, text and colour of controls the base class already
		/// creates; layout is suspended around the changes so they are applied together.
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
			this.btnPost.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
			this.btnPost.Location = new System.Drawing.Point(388, 15);
			// 
			// btnDraft
			// 
			this.btnDraft.Location = new System.Drawing.Point(208, 15);
			// 
			// cirTop
			// 
			this.cirTop.GTextPoint = new System.Drawing.Point(422, 18);
			this.cirTop.TextContent = "报溢单";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(540, 15);
			// 
			// CalmebexStockOverflowBillControl
			// 
			this.Name = "CalmebexStockOverflowBillControl";
			this.panelOperation.ResumeLayout(false);
			this.panelSearch.ResumeLayout(false);
			this.panelPayInfo.ResumeLayout(false);
			this.topSplitControl.ResumeLayout(false);
			this.downSplitControl.ResumeLayout(false);
			this.cirDown.ResumeLayout(false);
			this.cirContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion 组件设计器生成的代码
	}
}
