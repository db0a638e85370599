/*
 * Shows one delivery bill read-only and lets the user post it. On load it defines the grid
 * columns, runs the base load handler, casts BillDetail to DeliveryBillDto, fills one grid row per
 * bill line and the header labels, then hides labels and the post button according to server
 * config and the bill's state and restacks the right-hand panel. The post button handler rebuilds
 * every bill line as a create-input line plus a stock-check line, asks the server to verify stock,
 * then sends the bill with Draft false inside a loading form, works out the bill Id, prints, and
 * only on success calls the base click handler.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 配送单详情
    /// </summary>
    public partial class CalmebexDeliveryBillDetailForm : CalmebexGridModelDetailForm
    {
        /// <summary>
        /// The same bill type is sent with the stock check and passed to VerifyBillHandle, so both
        /// treat the lines as a delivery bill.
        /// </summary>
        private ErpBillTypeEnum _billType = ErpBillTypeEnum.PSD;
        public CalmebexDeliveryBillDetailForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        private void InitControl()
        {

        }
        private void InitEvent()
        {

        }
        /// <summary>
        /// Columns are added before the base load handler runs and rows are filled after it, so the
        /// grid and the bill data both exist by the time the loop below reads them.
        /// </summary>
        protected override void CalmebexGridModelDetailForm_Load(object sender, EventArgs e)
        {
            //初始化表格
            dataGrid.Columns.Add("rNo", "序号");
            dataGrid.Columns.Add("productName", "商品名称");
            dataGrid.Columns.Add("standardName", "单位");
            dataGrid.Columns.Add("batchNo", "批次号");
            dataGrid.Columns.Add("productionDate", "生产日期");
            dataGrid.Columns.Add("dueDate", "到期日期");
            dataGrid.Columns.Add("qty", "配送数量");
            dataGrid.Columns.Add("subUnitQty", "配送副单位数量");
            dataGrid.Columns.Add("checkedQty", "验收数量");
            dataGrid.Columns.Add("checkedSubUnitQty", "验收副单位数量");
            dataGrid.Columns.Add("backQty", "验收退货数量");
            dataGrid.Columns.Add("backSubUnitQty", "验收退货副单位数量");
            dataGrid.Columns.Add("discountPrice", "单价");
            dataGrid.Columns.Add("discountTotal", "金额");
            dataGrid.Columns["rNo"].Width = 55;
            dataGrid.Columns["productName"].Width = 165;
            dataGrid.Columns["standardName"].Width = 55;
            // Batch and date columns start hidden and are switched on inside the row loop when a
            // line has that data; once shown they stay shown, and lines without data leave those
            // cells empty.
            dataGrid.Columns["batchNo"].Visible = false;
            dataGrid.Columns["productionDate"].Visible = false;
            dataGrid.Columns["dueDate"].Visible = false;
            dataGrid.Columns["qty"].Width = 70;
            dataGrid.Columns["subUnitQty"].Width = 115;
            dataGrid.Columns["subUnitQty"].Visible = false;
            dataGrid.Columns["checkedSubUnitQty"].Width = 115;
            dataGrid.Columns["checkedSubUnitQty"].Visible = false;
            dataGrid.Columns["backSubUnitQty"].Width = 150;
            dataGrid.Columns["backSubUnitQty"].Visible = false;
            dataGrid.Columns["discountPrice"].Width = 70;
            dataGrid.Columns["discountTotal"].Width = 70;
            // The three sub-unit columns appear only when the server config enables sub-units;
            // their cells are still filled either way.
            if (CommonBasicData.ServerConfig.EnableSubUnit)
            {
                dataGrid.Columns["subUnitQty"].Visible = true;
                dataGrid.Columns["checkedSubUnitQty"].Visible = true;
                dataGrid.Columns["backSubUnitQty"].Visible = true;
            }
            base.CalmebexGridModelDetailForm_Load(sender, e);
            //赋值
            DeliveryBillDto detailToken = BillDetail as DeliveryBillDto;
            // Row numbers are 1-based (i + 1), so the first line shows 1.
            for (int i = 0; i < detailToken.BillSerial.Count; i++)
            {
                var serialItem = detailToken.BillSerial[i];
                var rowNo = dataGrid.Rows.Add();
                dataGrid["rNo", rowNo].Value = i + 1;
                dataGrid["productName", rowNo].Value = serialItem.ProductInfo.Name;
                // The unit is matched on the standard's Id; when no standard matches, the unit
                // cell is an empty string.
                var standardInfo = serialItem.ProductInfo.Standards.Find(s => s.Id == serialItem.StandardId);
                dataGrid["standardName", rowNo].Value = standardInfo?.StandardName ?? "";

                ErpProductInfo productInfo = serialItem.ProductInfo;
                // The batch column turns on only for batch-tracked products whose line carries a
                // non-blank batch number.
                if (productInfo.IsBatchNo && !String.IsNullOrWhiteSpace(serialItem.BatchNo))
                {
                    dataGrid.Columns["batchNo"].Visible = true;
                    dataGrid["batchNo", rowNo].Value = serialItem.BatchNo;
                }
                if (productInfo.IsShelfLife)
                {
                    // A null ProductionDate makes the ?. expression null, which counts as blank,
                    // so both date columns stay as they are; DueDate may still be null and then
                    // leaves its cell empty.
                    if (!String.IsNullOrWhiteSpace(serialItem.ProductionDate?.ToString("yyyy-MM-dd")))
                    {
                        dataGrid.Columns["productionDate"].Visible = true;
                        dataGrid["productionDate", rowNo].Value = serialItem.ProductionDate?.ToString("yyyy-MM-dd");
                        dataGrid.Columns["dueDate"].Visible = true;
                        dataGrid["dueDate", rowNo].Value = serialItem.DueDate?.ToString("yyyy-MM-dd");
                    }
                }
                // "0.###" keeps up to three decimals and drops trailing zeros: 12.500 shows as
                // "12.5" and 3 shows as "3"; a null sub-unit quantity becomes "".
                dataGrid["qty", rowNo].Value = serialItem.DeliveryQty.ToString("0.###");
                dataGrid["subUnitQty", rowNo].Value = serialItem.SubUnitQty?.ToString("0.###") ?? "";
                dataGrid["checkedQty", rowNo].Value = serialItem.CheckedQty.ToString("0.###");
                dataGrid["checkedSubUnitQty", rowNo].Value = serialItem.CheckedSubUnitQty?.ToString("0.###") ?? "";
                dataGrid["backQty", rowNo].Value = serialItem.BackQty.ToString("0.###");
                dataGrid["backSubUnitQty", rowNo].Value = serialItem.BackSubUnitQty?.ToString("0.###") ?? "";
                // Price and total use two fixed decimals, so 4.5 shows as "4.50".
                var pPrice = serialItem.Price.ToString("0.00"); //商品单价
                var pTotal = serialItem.Total.ToString("0.00"); //商品小计
                // Users who may not see delivery prices get "***" in both money cells for every
                // line.
                if (!CommonBasicData.UserInfo.IsVisibleDeliveryPrice)
                {
                    pPrice = "***";
                    pTotal = "***";
                }
                dataGrid["discountPrice", rowNo].Value = pPrice;
                dataGrid["discountTotal", rowNo].Value = pTotal;
            }
            //单据编号
            lblBillNumber.TextContent = detailToken.BillCode;
            lblOutShopName.TextContent = detailToken.FromShopName;
            lblOutWhsName.TextContent = detailToken.FromWhsName;
            lblInShopName.TextContent = detailToken.ToShopName;
            lblInWhsName.TextContent = detailToken.ToWhsName;
            lblHandlerName.TextContent = detailToken.HandlerName;
            lblBillDate.TextContent = detailToken.BillDate.ToString("yyyy-MM-dd");
            lblComment.TextContent = detailToken.Comment;
            lblRemark.TextContent = detailToken.Remark;
            // Posting is offered only for a draft bill whose source shop and source warehouse are
            // this POS's bound store and the configured warehouse.
            var barEnable = detailToken.BillState == ErpBillState.Draft &&
                      detailToken.FromShopId == CommonBasicData.PosBindInfo.StoreId && detailToken.FromWhsId == CommonBasicData.XZGERPSetting.WhsId;
            btnOk.Visible = barEnable;
            if (!barEnable)
            {
                // With btnOk hidden, cirDown is asked to lay out its remaining controls again.
                cirDown.ControlHorizontalConterAutoLayoutDESC();
            }
            // Shop labels are hidden when chain-shop management is off, and warehouse labels when
            // multiple warehouses are off.
            if (!CommonBasicData.ServerConfig.IsEnableChainShopManage)
            {
                lblOutShopName.Visible = false;
                lblInShopName.Visible = false;
            }
            if (!CommonBasicData.ServerConfig.IsEnableMultipleWhs)
            {
                lblOutWhsName.Visible = false;
                lblInWhsName.Visible = false;
            }

            #region 自动排列控件
            // Controls are restacked in panleRight.Controls order, each placed 10 px below the
            // last visible one; hidden controls are moved too but never become the anchor. For
            // example, lblBillNumber at y 10 with height 21 puts the next control at y 41.
            Control lastControl = null;
            for (int i = 0; i < panleRight.Controls.Count; i++)
            {
                var item = panleRight.Controls[i];
                if (lastControl != null)
                {
                    item.Location = new Point(lastControl.Location.X, lastControl.Location.Y + lastControl.Height + 10);
                }
                if (item.Visible)
                {
                    lastControl = item;
                }
            }
            #endregion
        }

        /// <summary>
        /// Runs three steps in order: permission check, server stock verification, then posting; a
        /// failure at any step returns before the base click handler.
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            //权限判断
            if (!UserPermission.PosRight_Erp_PosDeliveryBill_DoPosting)
            {
                // Without the posting permission a warning is shown and nothing is built or sent.
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "配送单记账(PostingBillOrder)");
                return;
            }
            //是否扣除库存校验
            var detail = BillDetail as DeliveryBillDto;
            // Both lists are filled in the same loop, so their entries line up one-to-one with
            // BillSerial.
            var serialItemList = new List<VerifySerialItemDTO>(); //扣除库存校验-单据行列表
            List<DeliveryBillSerialCreateInput> tProducts = new List<DeliveryBillSerialCreateInput>();
            for (var i = 0; i < detail.BillSerial.Count; i++)
            {
                var item = detail.BillSerial[i];
                // Here the standard is matched on StandardId; its name, basic-unit flag and
                // StandardRelation feed the line below.
                var standard = item.ProductInfo.Standards.Find(s => s.StandardId == item.StandardId);
                DeliveryBillSerialCreateInput tProduct = new DeliveryBillSerialCreateInput()
                {
                    ProductId = item.ProductId.ToString(),        //商品主键
                    ProductName = item.ProductInfo.Name,     //商品名称
                    StandardId = item.StandardId.ToString(),       //商品单位主键
                    StandardName = standard.StandardName,   //商品单位名称
                    FromBillId = item.FromBillId,           //来源单据
                    FromBillSerialId = item.FromBillSerialId, //来源单据行
                    IsBasicStandardId = standard.IsBasicStandard, //此商品计量单位是否是基本计量单位
                    BasicStandardQty = item.DeliveryQty,          //如果是基本计量单位此值=Qty,否则此值= Qty *== 基本单位换算关系
                    BasicStandardDeliveryQty = item.DeliveryQty,  //基本单位配送数量
                    DeliveryQty = item.DeliveryQty,         //配送数量
                    Qty = item.DeliveryQty,                    //转换数量
                    Price = item.Price,                  //转换单价=零售价
                    Total = item.Total,                  //金额
                    IsGiveaway = item.IsGiveaway,        //是否赠品
                    Remark = item.Remark,                 //备注
                    SubUnitName = item.SubUnitName,       //副单位
                    SubUnitQty = item.SubUnitQty,         //副单位数量
                    BatchNoProductionDutDateMainId = item.BatchNoProductionDutDateMainId,
                    BatchNo = item.BatchNo,
                    ProductionDate = item.ProductionDate,
                    DueDate = item.DueDate,
                };
                // Quantities in a non-basic unit are converted to the basic unit: a DeliveryQty of
                // 2 with a StandardRelation of 12 gives 24 for both basic-unit fields.
                if (!tProduct.IsBasicStandardId)
                {
                    tProduct.BasicStandardQty = item.DeliveryQty * standard.StandardRelation;
                    tProduct.BasicStandardDeliveryQty = tProduct.BasicStandardQty;
                }
                // Sequence numbers are copied only for products with serial numbers enabled; a
                // null array stays null.
                if (item.ProductInfo.IsEnableSerialNumber)
                {
                    tProduct.SequenceNumberArray = item.SequenceNumberArray?.ToList();
                }

                tProducts.Add(tProduct);

                // RowKey uses the same 1-based numbering as the grid's row numbers, and stock is
                // checked against the bill's source warehouse.
                var verifySerialItem = new VerifySerialItemDTO()
                {
                    RowKey = $"{i + 1}",
                    ProductId = item.ProductId,
                    WhsId = detail.FromWhsId,
                    ProductStandardId = item.StandardId,
                    Qty = item.DeliveryQty,
                    Price = item.Price,
                };
                serialItemList.Add(verifySerialItem);
            }
            #region 扣除库存储前校验
            VerifyBeforeSavePostOutput verifyBeforeSaveResult = null;
            VerifyBeforeSavePostInput verifyBeforeSaveInput = new VerifyBeforeSavePostInput()
            {
                BillType = _billType,
                Serials = serialItemList,
            };
            // A null verification result skips the check and posting goes ahead.
            verifyBeforeSaveResult = VerifyBillRequest<VerifyBeforeSavePostOutput, VerifyBeforeSavePostInput>(NetworkRequestEnum.VerifyBeforeSavePost, verifyBeforeSaveInput);
            if (verifyBeforeSaveResult != null)
            {
                var result = VerifyBillHandle<BaseVerifyOutPut>(_billType, verifyBeforeSaveResult);
                // Only an explicit false from VerifyBillHandle stops posting; any other result
                // lets it continue.
                if (result is bool b && !b)
                {
                    return;
                }
            }
            #endregion
            //开始提交
            if (!LoadingWaitForm.ShowLoadingForm<bool>(() =>
            {
                // Draft = false makes this update post the bill; Maker and MakeTime come from the
                // current user and application time, not from the stored bill.
                DeliveryBillCreateInput request = new DeliveryBillCreateInput
                {
                    Id = detail.BillId,
                    BillCode = detail.BillCode,
                    BillDate = detail.BillDate,
                    ToShopId = detail.ToShopId,
                    ToShopName = detail.ToShopName,
                    ToWhsId = detail.ToWhsId,
                    FromShopId = detail.FromShopId,
                    FromShopName = detail.FromShopName,
                    FromWhsId = detail.FromWhsId,
                    Total = detail.Total,
                    Maker = CommonBasicData.UserInfo.Id,
                    MakeTime = CommonBasicData.AppDateTime,
                    Draft = false,
                    Handler = detail.Handler,
                    BillSerial = tProducts,
                    Remark = detail.Remark,
                    Comment = detail.Comment,
                };
                //发送请求
                var token = IocService.NetworkRequestAsync<IErpAPI, object>(NetworkRequestEnum.DeliveryBillOrderUpdate, request).Result;
                LogLibrary.DebugLoggerWrite("用户 " + CommonBasicData.UserInfo.Name + " 直接记账配送单 " + request.BillCode);

                // A null response counts as failure: nothing is printed and the form stays open.
                if (token == null)
                {
                    return new Tuple<Func<bool>, bool>(null, false);
                }
                LogLibrary.DebugLoggerWrite("配送单结果", token.TryToJson());

                // 单据 Id 为空时，尝试从返回结果中解析
                if (request.Id <= 0)
                {
                    // A missing Id is taken first from a typed create result, then from
                    // SafeGetNewIdFromResult; if both yield nothing positive, the failure is only
                    // logged and printing still goes ahead.
                    long newId = 0;
                    try { if (token is ErpBillCreateResult cr && cr.Id > 0) newId = cr.Id; } catch { }
                    if (newId <= 0) newId = token.SafeGetNewIdFromResult();
                    if (newId > 0)
                    {
                        request.Id = newId;
                    }
                    else
                    {
                        LogLibrary.ErrorLoggerWrite($"配送单直接记账返回值无法解析 Id,actualType={token?.GetType().FullName}");
                    }
                }

                // The bill is printed from the request that was sent, then success is reported to
                // the loading form.
                PrintManager.PrintBillService<ErpDeliveryBill>(request);
                return new Tuple<Func<bool>, bool>(null, true);
            }))
            {
                // When the work reports false, the method returns without calling the base click
                // handler.
                return;
            }
            //窗口响应
            base.BtnOk_Click(sender, e);
        }
    }
}
