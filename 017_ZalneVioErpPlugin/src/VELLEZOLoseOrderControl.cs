/*
 * Builds a loss bill from a product list and a shopping cart, and posts it either as a draft or as
 * a booked bill. The base product page supplies the listing and cart, and the overrides here shape
 * the listed and cart entries and force product type 2. Each cart change updates a total quantity
 * label. Posting clears old highlights, marks lines that need a goods number but lack one, and
 * builds the request from store settings. It then sends the request inside a loading form, prints
 * and clears the cart on success. Methods tagged with KeyboardMethod ids are the actions that
 * shortcuts and buttons reach.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 报损单
    /// </summary>
    public class VELLEZOLoseOrderControl : VELLEZOProductModelControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows the summed cart quantity and is rewritten on every cart change.
        /// </summary>
        private ShowMoireTextLabel morQty;
        private System.Windows.Forms.Label lblQty;
        /// <summary>
        /// The post and draft buttons carry ShortcutsKeyId values equal to the KeyboardMethod ids
        /// on OrderPost and SaveDraft.
        /// </summary>
        protected CommonShortcutsButton btnPost;
        protected CommonShortcutsButton btnDraft;


        public VELLEZOLoseOrderControl()
        {
            // InitializeComponent must run first, because it creates btnPost, btnDraft and morQty,
            // which InitEvent and the handlers then use.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #region 控件初始化
        /// <summary>
        /// 控件初始化
        /// </summary>
        private void InitControl()
        {
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Keeps the total label in step with every add, edit or removal in the cart.
            panelShoppingCart.ShoppingCartChanged += new EventHandler(PanelShoppingCart_ShoppingCartChanged);
            btnDynamic.Click += new EventHandler(BtnDynamic_Click);
            // Draft and post share one handler; the two buttons differ only in their
            // ShortcutsKeyId values.
            btnDraft.Click += new EventHandler(Button_ShortcutsButtonClick);
            btnPost.Click += new EventHandler(Button_ShortcutsButtonClick);
        }

        /// <summary>
        /// Theme resource colors replace the designer colors set in InitializeComponent, and the
        /// base theme is applied after these.
        /// </summary>
        protected override void SetTheme()
        {
            lblQty.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            morQty.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
            downColor1.StartColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            downColor1.EndColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");
            btnPost.BackColor = Theme.GetResToColor("theme_highlighted_color");

            base.SetTheme();
        }
        #endregion

        #region 重写基类方法

        //用于获取该单据的条件性数据
        protected override VELLEZOProductListResponse GetStandardList(int pageNo, int pageCount, string productCode, string barCode, string categoryCode, int productType = 0)
        {
            // The caller's productType is ignored and 2 is always passed, so this bill lists only
            // that product type.
            return base.GetStandardList(pageNo, pageCount, productCode, barCode, categoryCode, 2);
        }

        protected override List<BaseShowProductEntity> CreateShowProductInfo(List<VELLEZOProductResponse> products)
        {
            List<BaseShowProductEntity> showProductEntities = new List<BaseShowProductEntity>();

            for (int i = 0; i < products.Count; i++)
            {
                VELLEZOProductResponse item = products[i];
                // MapKey joins goods code, unit code and goods number with commas, for example
                // "A01,U1,B7", the same format used for cart lines, so a listed product and its
                // cart line get equal keys.
                showProductEntities.Add(new ShowProduct4VELLEZOEntity()
                {
                    MapKey = item.GoodsCode + "," + item.UnitsCode + "," + item.GoodsNumber,
                    ProductName = item.GoodsName,
                    StandardName = item.UnitName,
                    ProductCode = item.GoodsCode,
                    ProductBarCode = item.BarCode,
                    GoodsNumber = item.GoodsNumber
                });
            }

            return showProductEntities;
        }

        protected override BaseShowShoppingCartProductEntity CreateShowShoppingCartProductInfo(VELLEZOProductResponse pDetail)
        {
            ShoppingCartProduct4VELLEZONoPriceEntity p = new ShoppingCartProduct4VELLEZONoPriceEntity()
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
            // Whatever quantity the response carried is replaced, so every new cart line starts at
            // one unit.
            p.Qty = 1;//默认设置成1

            return p;
        }

        /// <summary>
        /// Works on the selected cart line only. It opens the property dialog on the line's product
        /// data, and on OK it clears the red mark that PostingBillOrder sets and repaints just that
        /// line's control.
        /// </summary>
        protected override void UpdateProperty()
        {
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }

            ShoppingCartProduct4VELLEZONoPriceEntity pData = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELLEZONoPriceEntity;
            // A null or empty GoodsNumbers list leaves nothing to choose, so the dialog is not
            // opened.
            if (pData.VELLEZOProductData.GoodsNumbers == null || pData.VELLEZOProductData.GoodsNumbers.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无可用数据");
                return;
            }

            SelectProductPropertyForm selectProductPropertyForm = new SelectProductPropertyForm()
            {
                Product = pData.VELLEZOProductData
            };
            if (selectProductPropertyForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            pData.IsHighlighted = false;
            panelShoppingCart.CurrentSelectControl.Invalidate();
        }
        #endregion

        #region 私有继承
        private void PanelShoppingCart_ShoppingCartChanged(object sender, EventArgs e)
        {
            // Sums cart quantities in the entered units, not multiplied by Rate as the posted
            // total is; "0.0##" gives 3 as "3.0", 2.5 as "2.5" and 1.2346 as "1.235".
            morQty.TextContent = panelShoppingCart.Datas.Sum(d => d.Qty).ToString("0.0##");
        }


        /// <summary>
        /// 更多键点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDynamic_Click(object sender, EventArgs e)
        {
            // The dialog is opened with ModelType TransfersOrder; on OK the chosen shortcut is
            // handed to ExecuteKeyboardsMethod.
            MoreButtonForm value = new MoreButtonForm();
            value.ModelType = ModelTypeEnum.TransfersOrder;
            if (value.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ExecuteKeyboardsMethod(value.ClickKeyboardShortcut);
        }
        #endregion

        #region 拼装对象报文
        /// <summary>
        /// 保存订单
        /// </summary>
        /// <param name="isDraft">true:保存草稿，false:保存记账</param>
        private void PostingBillOrder(bool isDraft)
        {
            // Only booking needs the posting right; drafts skip this check.
            if (!UserPermission.PosRight_Erp_ObneniaPosLoseBill_DoPosting && !isDraft)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "报损单记账(BillRefund)");
                return;
            }
            List<ShoppingCartProduct4VELLEZONoPriceEntity> pDetails = new List<ShoppingCartProduct4VELLEZONoPriceEntity>();
            for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                ShoppingCartProduct4VELLEZONoPriceEntity product = panelShoppingCart.Datas[i] as ShoppingCartProduct4VELLEZONoPriceEntity;
                // Every highlight is cleared first so that only lines failing this attempt end up
                // red.
                product.IsHighlighted = false;
                pDetails.Add(product);
            }
            if (pDetails == null || pDetails.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加商品");
                return;
            }
            // Repaints so the cleared highlights disappear before validation marks new ones.
            panelShoppingCart.Refresh();

            //构建订单
            StoreSettingByGJPResponse storeSetting = CommonBasicData.VELLEZOStoreSettingInfo;
            // A draft sends IsCheck and IsAudit as 0 and a booking sends both as 1; BillDate comes
            // from the application clock, not the local system time.
            VELLEZOPostLoseBillRequest postLoseBill = new VELLEZOPostLoseBillRequest()
            {
                BillDate = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                EmployeeCode = storeSetting.EmployeeCode,
                WhsCode = storeSetting.WhsCode,
                KName = storeSetting.WhsName,
                IsCheck = isDraft ? 0 : 1,
                IsAudit = isDraft ? 0 : 1,
                Checke = storeSetting.CheckerCode,
                DCode=storeSetting.DeptCode,
                DName=storeSetting.DeptName
            };
            //计算总数量，累加
            decimal totalQty = 0;
            foreach (var item in pDetails)
            {
                // A line whose product requires a goods number but has none is marked and skipped,
                // and the loop goes on so all such lines are marked in one pass.
                if (item.VELLEZOProductData.IfUseGoodsNum == 1 && string.IsNullOrWhiteSpace(item.VELLEZOProductData.GoodsNumber))
                {
                    item.IsHighlighted = true;
                    continue;
                }
                VELLEZOProductResponse product = item.VELLEZOProductData;
                // Qty is sent in base units as Qty times Rate, while MQty and MUnitRate keep the
                // entered figures, for example 3 boxes at rate 12 give Qty 36, MQty 3 and
                // MUnitRate 12.
                VELLEZOPostLoseGoodsDetail detail = new VELLEZOPostLoseGoodsDetail()
                {
                    GoodsCode = product.GoodsCode,
                    PName = product.GoodsName,
                    GoodsNumber = product.GoodsNumber,
                    ProduceDate = product.ProduceDate,
                    ValidDate = product.ValidDate,
                    Qty = product.Qty * product.Rate,
                    MUnitCode = product.UnitsCode,
                    MUnitName = product.UnitName,
                    MQty = product.Qty,
                    MUnitRate = product.Rate,
                    KCode = storeSetting.WhsCode,
                    Comment = product.Remark
                };
                postLoseBill.Detail.Add(detail);
                // The bill total is the sum of the base-unit quantities, e.g. 36 plus 5 gives 41.
                totalQty += detail.Qty;
            }
            postLoseBill.TotalQty = totalQty;
            //判断是否有高亮我们才弹出来
            if (pDetails.Find(p => p.IsHighlighted) != null)
            {
                // Any marked line blocks the post before anything is sent, and the refresh paints
                // the red lines.
                MessageBoxEx.ShowMessage("请选择标红商品的商品属性", "");
                panelShoppingCart.Refresh();
                return;
            }
            string message = string.Empty;
            bool postAccess = false;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // The request blocks on Result inside the loading form. postAccess is set only on
                // success, and the code after this call reads it, so printing and clearing the cart
                // happen only when the server reports success.
                var result = IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.LoseBillInsert, postLoseBill).Result;

                message = result?.Info;
                if (result != null && result.Result)
                {
                    // The server's bill code is written into the request before printing, so the
                    // printout carries it.
                    postLoseBill.BillCode = result.BillCode;
                    PrintManager.PrintBillService<ErpLoseOrder>(postLoseBill);
                    postAccess = true;

                }
            }, null);

            // On a failed or null response the cart is kept as it is and the server's message is
            // shown, so staff can try again.
            if (!postAccess)
            {
                MessageBoxEx.ShowMessage("执行失败，服务器返回消息", message ?? string.Empty);
                return;
            }

            // After a success the server text is shown only when it is not empty.
            if (!string.IsNullOrEmpty(message))
            {
                MessageBoxEx.ShowMessage("执行成功，服务器返回消息", message);
            }

            //清除购物车
            panelShoppingCart.ClearOrderProduct();

        }


        #endregion

        #region 快捷操作

        /// <summary>
        /// These ids are the keys that keyboard shortcuts and the more-functions dialog use to
        /// reach each action.
        /// </summary>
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
        /// 保存为草稿
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            // Saves as a draft, which needs no posting right.
            PostingBillOrder(true);
        }
        /// <summary>
        /// 生成订单提交
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            // Books the bill, which requires the posting right checked in PostingBillOrder.
            PostingBillOrder(false);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// Only the components container is disposed here; the base class disposes the rest.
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
        /// Base panels are suspended, the quantity label and the two buttons are added, and layout
        /// resumes at the end. Each SetChildIndex call moves a button to index 0, so the final
        /// front-to-back order is btnCancel, btnPost, btnDraft.
        /// </summary>
        private void InitializeComponent()
        {
            this.morQty = new ShowMoireTextLabel();
            this.lblQty = new System.Windows.Forms.Label();
            this.btnPost = new CommonShortcutsButton();
            this.btnDraft = new CommonShortcutsButton();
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
            this.panelShoppingCart.PageCount = 4;
            this.panelShoppingCart.Size = new System.Drawing.Size(400, 320);
            // 
            // panelPayInfo
            // 
            this.panelPayInfo.Controls.Add(this.morQty);
            this.panelPayInfo.Controls.Add(this.lblQty);
            // 
            // panelStandard
            // 
            this.panelStandard.ContentControlSize = new System.Drawing.Size(120, 105);
            this.panelStandard.PageCount = 7;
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
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(8, 150, 255);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(409, 18);
            this.cirTop.TextContent = "报损单";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnPost);
            this.cirDown.Controls.Add(this.btnDraft);
            this.cirDown.Controls.SetChildIndex(this.btnDraft, 0);
            this.cirDown.Controls.SetChildIndex(this.btnPost, 0);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(540, 15);
            // 
            // morQty
            // 
            this.morQty.ActiveBackColor = System.Drawing.Color.Empty;
            this.morQty.ActiveBorderColor = System.Drawing.Color.Empty;
            this.morQty.ActiveForeColor = System.Drawing.Color.Empty;
            this.morQty.AutoGTextPoint = true;
            this.morQty.AutoLayout = true;
            this.morQty.AutoLayoutSpace = 20;
            this.morQty.BackColor = System.Drawing.Color.Empty;
            this.morQty.BorderColor = System.Drawing.Color.Empty;
            this.morQty.BorderWidth = 0;
            this.morQty.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.morQty.ForeColor = System.Drawing.Color.FromArgb(66, 73, 94);
            this.morQty.GTextPoint = new System.Drawing.Point(191, 2);
            this.morQty.Icon = null;
            this.morQty.IconDrawType = default(IconDrawTypeEnum);
            this.morQty.IconPoint = new System.Drawing.Point(0, 0);
            this.morQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.morQty.Location = new System.Drawing.Point(0, 30);
            this.morQty.MouseEnterBackColorChange = false;
            this.morQty.MouseEnterCursorChnange = false;
            this.morQty.Name = "morQty";
            this.morQty.Radius = 14;
            this.morQty.RoundPathStyle = RoundPathStyleEnum.All;
            this.morQty.ShowMoire = false;
            this.morQty.Size = new System.Drawing.Size(400, 30);
            this.morQty.TabIndex = 75;
            this.morQty.TextContent = "0";
            // 
            // lblQty
            // 
            this.lblQty.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblQty.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblQty.Location = new System.Drawing.Point(0, 0);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(400, 25);
            this.lblQty.TabIndex = 74;
            this.lblQty.Text = "数量";
            this.lblQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPost
            // 
            this.btnPost.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnPost.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnPost.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnPost.AutoGTextPoint = true;
            this.btnPost.AutoLayout = true;
            this.btnPost.AutoLayoutSpace = 20;
            this.btnPost.BackColor = System.Drawing.Color.FromArgb(69, 73, 94);
            this.btnPost.BorderColor = System.Drawing.Color.Empty;
            this.btnPost.BorderWidth = 0;
            this.btnPost.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPost.ForeColor = System.Drawing.Color.White;
            this.btnPost.GTextPoint = new System.Drawing.Point(51, 11);
            this.btnPost.Icon = null;
            this.btnPost.IconDrawType = default(IconDrawTypeEnum);
            this.btnPost.IconPoint = new System.Drawing.Point(0, 0);
            this.btnPost.Location = new System.Drawing.Point(374, 15);
            this.btnPost.MouseEnterBackColorChange = true;
            this.btnPost.MouseEnterCursorChnange = true;
            this.btnPost.Name = "btnPost";
            this.btnPost.Radius = 14;
            this.btnPost.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnPost.Shortcuts = null;
            this.btnPost.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost";
            this.btnPost.ShortcutsString = "";
            this.btnPost.Size = new System.Drawing.Size(160, 45);
            this.btnPost.TabIndex = 22;
            this.btnPost.TextContent = "记    账";
            // 
            // btnDraft
            // 
            this.btnDraft.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDraft.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDraft.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDraft.AutoGTextPoint = true;
            this.btnDraft.AutoLayout = true;
            this.btnDraft.AutoLayoutSpace = 20;
            this.btnDraft.BackColor = System.Drawing.Color.FromArgb(93, 92, 131);
            this.btnDraft.BorderColor = System.Drawing.Color.Empty;
            this.btnDraft.BorderWidth = 0;
            this.btnDraft.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDraft.ForeColor = System.Drawing.Color.White;
            this.btnDraft.GTextPoint = new System.Drawing.Point(51, 11);
            this.btnDraft.Icon = null;
            this.btnDraft.IconDrawType = default(IconDrawTypeEnum);
            this.btnDraft.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDraft.Location = new System.Drawing.Point(208, 15);
            this.btnDraft.MouseEnterBackColorChange = true;
            this.btnDraft.MouseEnterCursorChnange = true;
            this.btnDraft.Name = "btnDraft";
            this.btnDraft.Radius = 14;
            this.btnDraft.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnDraft.Shortcuts = null;
            this.btnDraft.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft";
            this.btnDraft.ShortcutsString = "";
            this.btnDraft.Size = new System.Drawing.Size(160, 45);
            this.btnDraft.TabIndex = 21;
            this.btnDraft.TextContent = "草    稿";
            // 
            // VELLEZOLoseOrderControl
            // 
            this.Name = "VELLEZOLoseOrderControl";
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
