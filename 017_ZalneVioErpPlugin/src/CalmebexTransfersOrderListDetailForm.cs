/*
 * Shows one transfer bill read-only and lets the user post it. The load handler casts BillDetail
 * to TransfersOrderResponse and reads it. It fills the product grid, fills the right-hand labels,
 * and decides whether the post button appears. It then hides shop and warehouse labels according
 * to server config and restacks the labels that remain. The post handler checks permission and
 * builds two parallel lists from the same bill lines. It runs a pre-save verification, then sends
 * the bill and prints it behind a loading form. The base OK handler runs only if every step
 * succeeds, so BillDetail must already hold a TransfersOrderResponse when the form loads.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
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
    public partial class CalmebexTransfersOrderListDetailForm : CalmebexGridModelDetailForm
    {        
        /// <summary>
        /// Sent as the bill type in the verification request and to VerifyBillHandle; the saved
        /// TransfersOrderRequest sets TJDB directly instead of reading this field.
        /// </summary>
        private ErpBillTypeEnum _billType = ErpBillTypeEnum.TJDB;
        public CalmebexTransfersOrderListDetailForm()
        {
            // InitializeComponent must run first because it creates the labels that the load
            // handler fills and moves.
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
        /// The columns are added before the base load handler is called, and the rows are filled
        /// after it returns.
        /// </summary>
        protected override void CalmebexGridModelDetailForm_Load(object sender, EventArgs e)
        {
            dataGrid.Columns.Add("rNo", "序号");
            dataGrid.Columns.Add("productName", "商品名称");
            dataGrid.Columns.Add("standardName", "单位");
            dataGrid.Columns.Add("batchNo", "批次号");
            dataGrid.Columns.Add("productionDate", "生产日期");
            dataGrid.Columns.Add("dueDate", "到期日期");
            dataGrid.Columns.Add("qty", "调拨数量");
            dataGrid.Columns.Add("subUnitName", "副单位");
            dataGrid.Columns.Add("subUnitQty", "副单位数量");
            dataGrid.Columns.Add("discountPrice", "单价");
            dataGrid.Columns.Add("discountTotal", "金额"); 

            dataGrid.Columns["rNo"].Width = 55;
            dataGrid.Columns["productName"].Width = 165;
            dataGrid.Columns["standardName"].Width = 55;
            // The batch and date columns start hidden. The first row that has such data makes the
            // column visible, and it then stays visible for every row.
            dataGrid.Columns["batchNo"].Visible = false;
            dataGrid.Columns["productionDate"].Visible = false;
            dataGrid.Columns["dueDate"].Visible = false;
            dataGrid.Columns["qty"].Width = 70;
            dataGrid.Columns["subUnitName"].Width = 70;
            // The sub-unit columns are shown only when the server enables sub-units; their values
            // are still written to every row.
            dataGrid.Columns["subUnitName"].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            dataGrid.Columns["subUnitQty"].Width = 90;
            dataGrid.Columns["subUnitQty"].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            dataGrid.Columns["discountPrice"].Width = 70;
            dataGrid.Columns["discountTotal"].Width = 70;

            base.CalmebexGridModelDetailForm_Load(sender, e);
            var transfersOrderResponse = BillDetail as TransfersOrderResponse;
            // Adds one grid row per BillSerial entry and numbers the rows from 1.
            for (int i = 0; i < transfersOrderResponse.BillSerial.Count; i++)
            {
                var model = transfersOrderResponse.BillSerial[i];
                int index = dataGrid.Rows.Add();
                dataGrid["rNo", index].Value = i + 1;
                dataGrid["productName", index].Value = model.ProductInfo.Name;
                // Looks the unit up by Id; if no standard matches, the cell shows an empty string.
                var standardInfo = model.ProductInfo.Standards.Find(s => s.Id == model.StandardId);
                dataGrid["standardName", index].Value = standardInfo?.StandardName ?? "";
                var productInfo = model.ProductInfo;
                if (productInfo.IsBatchNo && !string.IsNullOrWhiteSpace(model.BatchNo))
                {
                    dataGrid.Columns["batchNo"].Visible = true;
                    dataGrid["batchNo", index].Value = model.BatchNo;

                }
                if (productInfo.IsShelfLife)
                {
                    // A null ProductionDate formats to null, so the date columns are filled only
                    // when a production date exists. A null DueDate then leaves an empty cell.
                    if (!string.IsNullOrWhiteSpace(model.ProductionDate?.ToString("yyyy-MM-dd")))
                    {
                        dataGrid.Columns["productionDate"].Visible = true;
                        dataGrid["productionDate", index].Value = model.ProductionDate?.ToString("yyyy-MM-dd");
                        dataGrid.Columns["dueDate"].Visible = true;
                        dataGrid["dueDate", index].Value = model.DueDate?.ToString("yyyy-MM-dd");
                    }
                }
                // "0.###" drops trailing zeros, so 2.500 shows as "2.5" and 3 shows as "3".
                dataGrid["qty", index].Value = model.Qty.ToString("0.###");
                dataGrid["subUnitName", index].Value = model.SubUnitName ?? "";
                dataGrid["subUnitQty", index].Value = model.SubUnitQty?.ToString("0.###");
                var price = model.Price.ToString("0.00");
                var total = model.Total.ToString("0.00");
                // Users without cost-price visibility see "***" in both money columns instead of
                // the formatted values.
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    price = "***";
                    total = "***";
                }
                dataGrid["discountPrice", index].Value = price;
                dataGrid["discountTotal", index].Value = total;
            }
            lblBillNumber.TextContent = transfersOrderResponse.BillCode;
            lblOutShopName.TextContent = transfersOrderResponse.OutShopName;
            lblOutWhsName.TextContent = transfersOrderResponse.OutWhsName;
            lblInShopName.TextContent = transfersOrderResponse.InShopName;
            lblInWhsName.TextContent = transfersOrderResponse.InWhsName;
            lblHandlerName.TextContent = transfersOrderResponse.HandlerName;
            lblBillDate.TextContent = transfersOrderResponse.BillDate.ToString("yyyy-MM-dd");
            lblComment.TextContent = transfersOrderResponse.Comment;
            lblRemark.TextContent = transfersOrderResponse.Remark;            

            // Posting is offered only when the bill is in the submitted state and its receiving
            // shop and warehouse match this terminal's bound store and configured warehouse.
            bool isNotExigence = transfersOrderResponse.BillState == ErpBillState.采购已提交 && transfersOrderResponse.InShopId == CommonBasicData.PosBindInfo.StoreId && transfersOrderResponse.InWhsId == CommonBasicData.XZGERPSetting.WhsId;
            btnOk.Visible = isNotExigence;
            if (!isNotExigence)
            {
                // When btnOk is hidden, cirDown is laid out again without it.
                cirDown.ControlHorizontalConterAutoLayoutDESC();
            }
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
            // Restacks the labels in Controls order, which is the order they were added. Each
            // control after the first is placed 10 px below the last visible one. For example, a
            // bill number label at y 10 with height 21 puts the next label at y 41. Hidden
            // controls are moved too but never become the anchor, so no gap is left where they
            // sit.
            Control lastControl = null;
            for (int index = 0; index < panleRight.Controls.Count; index++)
            {
                var control = panleRight.Controls[index];
                if (lastControl != null)
                {
                    control.Location = new Point(lastControl.Location.X, lastControl.Location.Y + lastControl.Height + 10);
                }
                if (control.Visible)
                {
                    lastControl = control;
                }
            }
        }

        /// <summary>
        /// Posts the bill after the permission check, the pre-save verification and the server save
        /// all pass; any failure returns before the base handler runs.
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (!UserPermission.PosRight_Erp_PosTJMoveBill_DoPosting)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "同价调拨记账(PostingBillOrder)");
                return;
            }
            var detail = BillDetail as TransfersOrderResponse;
            var serializeDto = new List<VerifySerialItemDTO>();
            var tProducts = new List<TransfersOrderProductRequest>();
            for (int i = 0; i < detail.BillSerial.Count; i++)
            {
                var model = detail.BillSerial[i];
                // This lookup matches on StandardId and supplies IsBasicStandard and
                // StandardRelation for the quantity conversion below.
                var standardInfo = model.ProductInfo.Standards.Find(s => s.StandardId == model.StandardId);
                var tProduct = new TransfersOrderProductRequest
                {
                    ProductId = model.ProductId,
                    ProductName = model.ProductInfo.Name,
                    StandardId = model.StandardId,
                    ShopId = detail.OutShopId,
                    WhsId = detail.OutWhsId,
                    IsBasicStandardId = standardInfo.IsBasicStandard,
                    BasicStandardQty = model.Qty,
                    Qty = model.Qty,
                    Price = model.Price,
                    Total = model.Total,
                    Remark = model.Remark
                };
                // For a non-base unit the quantity is converted to base units; for example, Qty 3
                // with StandardRelation 12 gives BasicStandardQty 36. For a base unit it stays
                // equal to Qty.
                if (!tProduct.IsBasicStandardId) tProduct.BasicStandardQty = model.Qty * standardInfo.StandardRelation;
                // Serial numbers are sent only for products that have serial numbering enabled.
                if (model.ProductInfo.IsEnableSerialNumber) tProduct.SequenceNumberArray = model.SequenceNumberArray?.ToList();
                tProducts.Add(tProduct);
                // Each verification item carries the 1-based row number as its RowKey and uses the
                // outgoing warehouse, mirroring the product line built above.
                var serialize = new VerifySerialItemDTO
                {
                    RowKey = $"{i + 1}",
                    ProductId = model.ProductId,
                    WhsId = detail.OutWhsId,
                    ProductStandardId = model.StandardId,
                    Qty = model.Qty,
                    Price = model.Price,
                };
                serializeDto.Add(serialize);
            }
            BaseVerifyOutPut result = null;
            var verifyInput = new VerifyBeforeSavePostInput { BillType = _billType, Serials = serializeDto };
            // A null verification result skips the handling step, and posting continues.
            result = VerifyBillRequest<VerifyBeforeSavePostOutput, VerifyBeforeSavePostInput>(NetworkRequestEnum.VerifyBeforeSavePost, verifyInput);
            if (result != null)
            {
                var handleResult = this.VerifyBillHandle<BaseVerifyOutPut>(_billType, result);
                // A bool false from VerifyBillHandle aborts posting; true or any non-bool result
                // falls through to the save.
                switch (handleResult)
                {
                    case bool ret:
                        {
                            if (!ret)
                                return;
                            break;
                        }
                    default:
                        break;
                }
            }
            // The lambda runs under a loading form, and the second tuple item becomes ret1.
            bool ret1 = LoadingWaitForm.ShowLoadingForm(() =>
            {
                var model = new TransfersOrderRequest
                {
                    Id = detail.Id,
                    BillCode = detail.BillCode,
                    BillDate = detail.BillDate,
                    InShopId = detail.InShopId,
                    InShopName = detail.InShopName,
                    InWhsId = detail.InWhsId,
                    OutShopId = detail.OutShopId,
                    OutShopName = detail.OutShopName,
                    OutWhsId = detail.OutWhsId,
                    Total = detail.Total,
                    BillType = ErpBillTypeEnum.TJDB,
                    Maker = CommonBasicData.UserInfo.Id,
                    MakeTime = CommonBasicData.AppDateTime,
                    Draft = false,
                    Handler = detail.Handler,
                    BillSerial = tProducts,
                    Remark = detail.Remark,
                    Comment = detail.Comment
                };
                // The lambda blocks on .Result, so it waits for the save before logging and
                // printing.
                var saveResult = IocService.NetworkRequestAsync<IErpAPI, object>(NetworkRequestEnum.TransfersBillOrderListUpdate, model).Result;
                LogLibrary.DebugLoggerWrite($"用户 {CommonBasicData.UserInfo.Name} 直接记账同价调拨单单 {model.BillCode}");
                // A null save result counts as failure: nothing is printed and the form stays
                // open.
                if (saveResult == null)
                {
                    return new Tuple<Func<bool>, bool>(null, false);
                }
                LogLibrary.DebugLoggerWrite("同价调拨单结果", saveResult.TryToJson());
                // Only a bill without a positive Id needs its new Id recovered. An
                // ErpBillCreateResult with a positive Id is tried first, and any exception in that
                // check is ignored. SafeGetNewIdFromResult is the fallback, and if both give
                // nothing an error is logged.
                if (model.Id <= 0)
                {
                    long newId = 0;
                    try
                    {
                        if (saveResult is ZalneVio.Entitys.NetworkEntity.ErpBillCreateResult createResult && createResult.Id > 0)
                        {
                            newId = createResult.Id;
                        }
                    }
                    catch
                    {
                    }
                    if (newId <= 0) newId = saveResult.SafeGetNewIdFromResult();
                    if (newId > 0) model.Id = newId;
                    else
                        LogLibrary.ErrorLoggerWrite($"同价调拨列表修改采购返回值无法解析 Id,actualType={saveResult?.GetType().FullName}");
                }
                // Prints from the request model, which carries the recovered Id when one was
                // found.
                PrintManager.PrintBillService<ErpTransfersOrder>(model);
                return new Tuple<Func<bool>, bool>(null, true);
            });
            if (!ret1)
            {
                return;
            }
            // Reached only after a successful save and print.
            base.BtnOk_Click(sender, e);
        }

        /// <summary>
        /// Disposes the designer's component container before the base class disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
