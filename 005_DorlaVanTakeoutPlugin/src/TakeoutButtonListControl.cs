/*
 * Shows a horizontal row of action buttons for one takeout order and runs the platform-specific
 * action when a button is clicked. A size change rebuilds the row: CheckCreateChildControl decides
 * whether to rebuild and clears old panels, SetChildControlSize and GetChildControlAutoSize fix
 * the button size and count, and CreateChildControls places the panels from right to left.
 * SetContentControl labels each panel from its TakeoutButtonContentAttribute and the order's
 * platform. P_Click sends requests built from a deep copy of TakeoutData, writes any resulting
 * state change back onto TakeoutData itself, and raises RefreshButtonsState so the owner can
 * redraw. NetworkRequest runs each order call behind the loading form.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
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
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DorlaVan.TakeoutPlugin
{
    /// <summary>
    /// Paging control whose content items are takeout action buttons; TakeoutData must be assigned
    /// before items are labeled or clicked, because SetContentControl and P_Click read it without a
    /// null check.
    /// </summary>
    public class TakeoutButtonListControl : BaseContentPagingControl<TakeoutButtonContentAttribute>
    {
        /// <summary>
        /// 外卖单数据
        /// </summary>
        public TakeoutDataEntity TakeoutData { get; set; }

        /// <summary>
        /// 刷新按钮状态事件
        /// </summary>
        public event EventHandler RefreshButtonsState;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TakeoutButtonListControl()
        {
            // InitControl must run first so the paging type and padding are set before any size
            // change triggers layout.
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The 16-pixel left and right padding set below feeds the layout math: twice the left
            // value is the outer margin, and the right value is the gap between buttons.
            MouseEnterCursorChnange = false;
            ContentPagingType = ContentPagingTypeEnum.Horizontal;
            ContentPagingPadding = new Padding(16, 0, 16, 0);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {

        }

        /// <summary>
        /// 设置子控件主题
        /// </summary>
        protected override void SetTheme()
        {
            // Every child is cast to CommonPanel and used without a check, so only CommonPanel
            // children may be added to this control.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                CommonPanel childControl = this.Controls[i] as CommonPanel;
                childControl.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                childControl.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                childControl.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            }
            base.SetTheme();
        }

        /// <summary>
        /// 大小改变事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            // Replaces the base size handling with a full rebuild of the button panels;
            // CheckCreateChildControl skips the rebuild while the control is narrower than 250
            // pixels.
            CreateContentControl();
        }

        /// <summary>
        /// 设置详细控件
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="data">数据</param>
        protected override void SetContentControl(CommonPanel control, TakeoutButtonContentAttribute data)
        {
            // The attribute is kept in Tag because P_Click reads the button type back from there.
            control.Tag = data;
            // ShineUponData is a '|'-separated list whose first segment is the default label;
            // further segments have the form "name@label^rest". Example: "A|Meituan@B^C" on a
            // Meituan order yields the label "B".
            List<string> shineUponArr = data.ShineUponData.Split('|').ToList();
            string content = shineUponArr[0];
            if (shineUponArr.Count > 1)
            {
                // Find returns the first segment (including the default one) whose text contains
                // the platform enum name, so segment order decides the match when one platform
                // name is contained in another.
                string upon = shineUponArr.Find(d => d.Contains($"{TakeoutData.Platform}"));
                if (upon != null)
                {
                    string[] arrayUpon = upon.Split('@');
                    // The label is replaced only when the text after '@' contains '^'; otherwise
                    // the default first segment stays.
                    if (arrayUpon[1].Contains("^")) content = arrayUpon[1].Split('^')[0];
                }
            }
            // For mini-program orders, the label "备货" becomes "配送" unless DeliveryMode is 2, the
            // same value that makes the Complete button ask for a delivery code.
            if (TakeoutData.Platform == InsidePlatformTypeEnum.WeiXinMiniProgram && content.Equals("备货") && TakeoutData.MallExtend.DeliveryMode != 2)
            {
                content = "配送";
            }
            control.TextContent = content;
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        protected override void P_Click(object sender, EventArgs e)
        {
            // The button type comes from the panel's Tag, which SetContentControl sets for real
            // buttons and ButtonCompleteClick sets for its detached panel.
            var item = (sender as CommonPanel).Tag as TakeoutButtonContentAttribute;
            // Requests and dialogs work on this deep copy, while state updates go to TakeoutData
            // so the object the caller holds is the one that changes.
            var data = TakeoutData.DeepCopy<TakeoutDataEntity>();
            // Holds the platform and order ID shared by every branch; the typed requests below
            // copy both fields from it.
            BaseParameterRequest request = new BaseParameterRequest()
            {
                platformType = data.Platform,
                orderID = data.OrderID
            };
            var btnEnum = item.ButtonType;
            // Shared by the distribution branches; the loading-form lambdas assign it, and a null
            // result after the call means the step produced nothing and the click ends.
            MeiTuanDistributionOrderStateEntity orderState = null;
            switch (btnEnum)
            {
                case TakeoutButtonEnum.None:
                    break;
                case TakeoutButtonEnum.Detail:
                    var form = new TakeoutDetailForm() { TakeoutData = data };
                    form.ShowDialog();
                    break;
                case TakeoutButtonEnum.KitchenPrint:
                    // The kitchen bill is always printed; product title labels follow only when
                    // the "TakeoutPrintLabel" location setting is selected, one label per order
                    // item.
                    PrintManager.PrintBillService<KitchenPrintBill>(data);
                    var printControl = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("TakeoutPrintLabel");
                    if (printControl.IsSelected)
                    {
                        if (data?.OrderItems.Count > 0)
                        {
                            foreach (TakeoutProductEntity itemData in data.OrderItems)
                            {
                                PrintManager.PrintBillService<ProductTitleBill>(itemData);
                            }
                        }
                    }
                    break;
                case TakeoutButtonEnum.Print:
                    // Orders in any refund-related state, and also orders already marked 已出餐,
                    // print the refund bill; every other state prints the normal order bill.
                    switch (data.TradStatusCode)
                    {
                        case PlatformOrderMsgTypeEnum.申请退单:
                        case PlatformOrderMsgTypeEnum.已退单:
                        case PlatformOrderMsgTypeEnum.已出餐:
                        case PlatformOrderMsgTypeEnum.退单处理中:
                        case PlatformOrderMsgTypeEnum.退款成功:
                            PrintManager.PrintBillService<TakeoutRefund>(data);
                            break;
                        default:
                            PrintManager.PrintBillService<TakeoutOrder>(data);
                            break;
                    }
                    break;
                case TakeoutButtonEnum.RefuseRefundOrder:
                    var refuseRequest = new RefuseRefundOrderParameterRequest();
                    refuseRequest.orderID = request.orderID;
                    refuseRequest.platformType = request.platformType;
                    refuseRequest.Reason = "商户拒绝退单申请";
                    // Only Eleme Retail and JD Daojia carry a refund ID, taken from different
                    // fields; other platforms send the request without one.
                    switch (data.Platform)
                    {
                        case InsidePlatformTypeEnum.ElemeRetail:
                            refuseRequest.RefundId = data.ElemeRetailExtend.refund_order_id;
                            break;
                        case InsidePlatformTypeEnum.京东到家:
                            refuseRequest.RefundId = data.RefundId;
                            break;
                        default: break;
                    }
                    // The response is not checked here, so a refused refund raises no refresh
                    // event.
                    NetworkRequest(NetworkRequestEnum.DisAgreeRefund, refuseRequest);
                    break;
                case TakeoutButtonEnum.ConsentRefundOrder:
                    var consentRequest = new ConsentRefundOrderParameterRequest();
                    consentRequest.orderID = request.orderID;
                    consentRequest.platformType = request.platformType;
                    consentRequest.Reason = "商户同意退单申请";
                    switch (data.Platform)
                    {
                        case InsidePlatformTypeEnum.ElemeRetail:
                            consentRequest.RefundId = data.ElemeRetailExtend.refund_order_id;
                            break;
                        case InsidePlatformTypeEnum.京东到家:
                            consentRequest.RefundId = data.RefundId;
                            break;
                        default: break;
                    }
                    // Unless the distribution order is already cancelled or being cancelled, it is
                    // cancelled first; if that call returns null, the method returns and the
                    // refund is not agreed.
                    if (data.MeituanDistributionState != MeituanDistributionStateEnum.配送单已取消 &&
                        data.MeituanDistributionState != MeituanDistributionStateEnum.配送单取消中)
                    {
                        LoadingWaitForm.ShowLoadingForm(() =>
                        {
                            // Result blocks inside the loading form's action, so the form stays up
                            // until the server answers.
                            orderState = IocService.NetworkRequestAsync<ITakeoutAPI, MeiTuanDistributionOrderStateEntity>(
                                NetworkRequestEnum.CancelDistributionOrder, CommonBasicData.PosBindInfo.StoreId.ToString(), data.OrderID).Result;
                        });
                        if (orderState == null)
                            return;

                        // The distribution state is updated and announced before the refund
                        // request, so the owner sees the cancellation even if the refund call then
                        // fails.
                        TakeoutData.MeituanDistributionState = orderState.MeituanDistributionState;
                        RefreshButtonsState?.Invoke(TakeoutData, e);
                    }
                    var consentResult = NetworkRequest(NetworkRequestEnum.AgreeRefund, consentRequest);
                    // For JD Daojia, once the request succeeds, the status is set locally to the
                    // refund-applied state so the buttons refresh without a server round trip.
                    if (consentResult != null && request.platformType == InsidePlatformTypeEnum.京东到家)
                    {
                        TakeoutData.TradStatusCode = PlatformOrderMsgTypeEnum.申请退单;
                        RefreshButtonsState?.Invoke(TakeoutData, e);
                    }
                    break;
                case TakeoutButtonEnum.Refund:
                    var refundRequest = new RefundParameterRequest();
                    refundRequest.orderID = request.orderID;
                    refundRequest.platformType = request.platformType;
                    // Meituan, Meituan Shangou and JD Daojia require a reason from
                    // RefundRemarkForm, and cancelling that dialog aborts the refund; Eleme Retail
                    // sends a fixed code of -1 with a fixed remark; other platforms send neither.
                    switch (data.Platform)
                    {
                        case InsidePlatformTypeEnum.Meituan:
                        case InsidePlatformTypeEnum.MeituanShangou:
                        case InsidePlatformTypeEnum.京东到家:
                            var remarkForm = new RefundRemarkForm();
                            remarkForm.PlatformType = data.Platform;
                            if (remarkForm.ShowDialog() != DialogResult.OK)
                                return;

                            refundRequest.ReasonCode = remarkForm.ReasonCode;
                            refundRequest.Remark = remarkForm.RefundMsg;
                            break;
                        case InsidePlatformTypeEnum.ElemeRetail:
                            refundRequest.ReasonCode = -1;
                            refundRequest.Remark = "其它原因";
                            break;
                        default: break;
                    }
                    var refundResult = NetworkRequest(NetworkRequestEnum.CancelOrder, refundRequest);
                    // For JD Daojia the order is marked refunded locally once the request
                    // succeeds. A null response leaves the order unchanged.
                    if (refundResult != null && request.platformType == InsidePlatformTypeEnum.京东到家)
                    {
                        TakeoutData.TradStatusCode = PlatformOrderMsgTypeEnum.已退单;
                        RefreshButtonsState?.Invoke(TakeoutData, e);
                    }
                    break;
                case TakeoutButtonEnum.Recovery:
                    // 恢复：重新发起已取消的第三方配送单
                    if (MessageBoxEx.ShowQuestion("确定发起配送订单吗？"))
                    {
                        LoadingWaitForm.ShowLoadingForm(() =>
                        {
                            orderState = IocService.NetworkRequestAsync<ITakeoutAPI, MeiTuanDistributionOrderStateEntity>(
                                NetworkRequestEnum.CreateDistributionOrder, CommonBasicData.PosBindInfo.StoreId.ToString(), data.Platform, data.OrderID).Result;
                        });
                        if (orderState == null)
                            return;

                        TakeoutData.MeituanDistributionState = orderState.MeituanDistributionState;
                        RefreshButtonsState?.Invoke(TakeoutData, e);
                    }
                    break;
                case TakeoutButtonEnum.CancelDistribution:
                    // Asks for confirmation, then cancels the distribution order; the local state
                    // is updated only from a non-null result.
                    if (MessageBoxEx.ShowQuestion("是否立即取消发单?"))
                    {
                        LoadingWaitForm.ShowLoadingForm(() =>
                        {
                            orderState = IocService.NetworkRequestAsync<ITakeoutAPI, MeiTuanDistributionOrderStateEntity>(
                                NetworkRequestEnum.CancelDistributionOrder, CommonBasicData.PosBindInfo.StoreId.ToString(), data.OrderID).Result;
                        });
                        if (orderState == null)
                            return;

                        TakeoutData.MeituanDistributionState = orderState.MeituanDistributionState;
                        RefreshButtonsState?.Invoke(TakeoutData, e);
                    }
                    break;
                case TakeoutButtonEnum.Complete:
                    var completeRequest = new CompleteParameterRequest();
                    completeRequest.orderID = request.orderID;
                    completeRequest.platformType = request.platformType;
                    // Mini-program orders with DeliveryMode 2 need a delivery code: the dialog is
                    // prefilled with the order's code, the code it returns is sent, and closing it
                    // without OK sends nothing.
                    if (data.Platform == InsidePlatformTypeEnum.WeiXinMiniProgram && data.MallExtend.DeliveryMode == 2)
                    {
                        var extractCodeForm = new QctSelfValidateForm();
                        extractCodeForm.ExtractCode = data.MallExtend.DeliveryCode;
                        if (extractCodeForm.ShowDialog() != DialogResult.OK)
                            return;

                        completeRequest.DeliveryCode = extractCodeForm.ExtractCode;
                    }
                    var completeResult = NetworkRequest(NetworkRequestEnum.OutStorageAllOrder, completeRequest);
                    if (completeResult != null)
                    {
                        // The new trade status comes from the server response instead of being set
                        // locally.
                        TakeoutData.TradStatusCode = completeResult.TradeStatus;
                        RefreshButtonsState?.Invoke(TakeoutData, e);
                    }
                    break;
                case TakeoutButtonEnum.PickUp:
                    // Local only: marks the order as picked up and refreshes, with no request
                    // sent.
                    TakeoutData.IsPickUp = true;
                    RefreshButtonsState?.Invoke(TakeoutData, e);
                    break;
                case TakeoutButtonEnum.Transport:
                    // When true, a distribution order is created before the delivery request is
                    // sent; only the default delivery-type branch and the mini-program branch can
                    // set it.
                    bool isMeituan = false;
                    string wmDeliveryTypeCode;
                    var takeoutSeting = CommonBasicData.WaiMaiDistributionSetting;
                    var transportRequest = new TransportParameterRequest();
                    transportRequest.orderID = request.orderID;
                    transportRequest.platformType = request.platformType;
                    switch (data.Platform)
                    {
                        // These two platforms need no extra input, and isMeituan stays false.
                        case InsidePlatformTypeEnum.百度外卖:
                        case InsidePlatformTypeEnum.Eleme:
                            break;
                        case InsidePlatformTypeEnum.ZhaoEvtaNix:
                            // Distribution type "2" on this platform requires the verification
                            // code dialog; its result is sent as DeliveryCode.
                            if (data.QctExtend.Shop.DistributionTypeID.Equals("2"))
                            {
                                var verificationCodeForm = new QctSelfValidateForm();
                                verificationCodeForm.ExtractCode = data.QctExtend.Shop.VerificationCode;
                                if (verificationCodeForm.ShowDialog() != DialogResult.OK)
                                    return;

                                transportRequest.DeliveryCode = verificationCodeForm.ExtractCode;
                            }
                            break;
                        case InsidePlatformTypeEnum.Meituan:
                        case InsidePlatformTypeEnum.MeituanShangou:
                        case InsidePlatformTypeEnum.ElemeRetail:
                        case InsidePlatformTypeEnum.京东到家:
                            wmDeliveryTypeCode = data.WmDeliveryTypeCode;
                            // The order's delivery type code picks the flow: "1" sends the
                            // delivery request as is, "2" asks for a courier, "3" runs the
                            // crowd-sourcing flow, and any other value checks the distribution
                            // settings.
                            switch (wmDeliveryTypeCode)
                            {
                                case "1"://平台配送
                                    break;
                                case "2"://自建配送
                                    // Couriers are read from the local database; an empty list
                                    // stops the action with a tip before the selection dialog
                                    // opens.
                                    var wmDeliveryManDetailEntity = IocService.DBOperaion<ITakeoutBLL, List<WaiMaiDeliveryManEntity>>(DatabaseOperationEnum.GetWaiMaiDeliveryMan);
                                    if (wmDeliveryManDetailEntity.Count <= 0)
                                    {
                                        MessageBoxEx.ShowCommonTip(this, "请添加外卖配送员");
                                        return;
                                    }
                                    var deliveryManForm = new DeliveryManSelectForm();
                                    deliveryManForm.AllDeliveryMan = wmDeliveryManDetailEntity;
                                    if (deliveryManForm.ShowDialog() != DialogResult.OK)
                                        return;

                                    transportRequest.DeliverName = deliveryManForm.DeliveryMan.Name;
                                    transportRequest.DeliverPhone = deliveryManForm.DeliveryMan.PhoneNumber;
                                    break;
                                case "3"://众包配送
                                    // Crowd-sourcing is offered only for Meituan and JD Daojia
                                    // orders; this whole case ends with return, so the delivery
                                    // request below is never sent for type "3".
                                    if (data.Platform == InsidePlatformTypeEnum.Meituan || data.Platform == InsidePlatformTypeEnum.京东到家)
                                    {
                                        ZbDeliverFeeResponse deliveryInfo = null;
                                        LoadingWaitForm.ShowLoadingForm(() =>
                                        {
                                            // Requests a fee quote for this one order; the fee
                                            // form is shown only when the quote is not null.
                                            deliveryInfo = IocService.NetworkRequestAsync<ITakeoutAPI, ZbDeliverFeeResponse>(NetworkRequestEnum.ZbDeliveryFeeQuery, new ZbDeliveryFeeQueryRequest()
                                            {
                                                OrderIds = new List<string>() { TakeoutData.OrderID },
                                                Platform = TakeoutData.Platform
                                            }).Result;
                                        });
                                        if (deliveryInfo != null)
                                        {
                                            var zbform = new ZbDeliveryFeeForm()
                                            {
                                                DeliverZbFeeInfo = deliveryInfo
                                            };
                                            if (zbform.ShowDialog() != DialogResult.OK)
                                                return;

                                            ZbDeliverCallResponse callResult = null;
                                            LoadingWaitForm.ShowLoadingForm(() =>
                                            {
                                                // Calls crowd-sourcing with the quoted fee and the
                                                // tip entered in the fee form.
                                                callResult = IocService.NetworkRequestAsync<ITakeoutAPI, ZbDeliverCallResponse>(NetworkRequestEnum.DeliverZbCall, new ZbDeliverCallRequest()
                                                {
                                                    OrderId = TakeoutData.OrderID,
                                                    Platform = TakeoutData.Platform,
                                                    DeliverFee = deliveryInfo.Fee,
                                                    Tip = zbform.Tip
                                                }).Result;
                                            });
                                            if (callResult != null)
                                            {
                                                // If the server reports a fee different from the
                                                // quote (for example 5 quoted, 6.5 returned) and the
                                                // user agrees, P_Click runs again with the same
                                                // sender, starting the transport flow over with a
                                                // fresh quote.
                                                if (deliveryInfo.Fee != callResult.NewFee && MessageBoxEx.ShowQuestion("时段配送费不一致，是否重新呼叫众包"))
                                                {
                                                    P_Click(sender, e);
                                                    return;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            MessageBoxEx.ShowCommonTip(this, "询价失败");
                                            LogLibrary.ErrorLoggerWrite($"询价失败，{TakeoutData.OrderID}({TakeoutData.Platform})");
                                        }
                                    }
                                    else
                                    {
                                        MessageBoxEx.ShowMessage($"{data.Platform.GetEnumAttribute<DescriptionAttribute>().Description}订单不支持众包配送");
                                    }
                                    return;
                                default:
                                    if (takeoutSeting != null)
                                    {
                                        // Creating a distribution order first depends only on
                                        // whether any of the four platform distribution settings
                                        // is enabled, not on which of them matches this order's
                                        // platform.
                                        isMeituan = takeoutSeting.IsMeiTuan || takeoutSeting.IsMeiTuanShanGou || takeoutSeting.IsEleme || takeoutSeting.IsElemeRetail;
                                    }
                                    else
                                    {
                                        isMeituan = false;
                                    }
                                    break;
                            }
                            break;
                        case InsidePlatformTypeEnum.WeiXinMiniProgram:
                            // The checks in this block run only when the order has delivery times;
                            // each question can cancel the delivery, while the two messages at the
                            // end only inform.
                            if (data.MallExtend?.DeliveryTimes != null)
                            {
                                MallDeliveryTimesEntity deliveryTimes = data.MallExtend.DeliveryTimes;
                                if (deliveryTimes.TargetDate != null)
                                {
                                    // Asks first when the booked date is later than today; the
                                    // time of day is ignored in this comparison.
                                    if (deliveryTimes.TargetDate.Value.Date > DateTime.Now.Date)
                                    {
                                        if (!MessageBoxEx.ShowQuestion("非订单预约日期，确定提早配送吗？"))
                                        {
                                            return;
                                        }
                                    }
                                }
                                if (deliveryTimes.TipDateTime > DateTime.Now)
                                {
                                    if (!MessageBoxEx.ShowQuestion("订单未到配送时段，确定提早配送吗？",
                                        $"订单最早配送时间预计为{deliveryTimes.TipDateTime:yyyy-MM-dd HH:mm}，" +
                                        $"确定提早配送吗？"))
                                    {
                                        return;
                                    }
                                }
                                // The delivery window lies on the tip time's date. Example:
                                // BeginHours 11, BeginMinute 30, EndHours 12, EndMinute 0 gives
                                // 11:30 to 12:00 on that day.
                                DateTime begin = deliveryTimes.TipDateTime.Date.
                                    AddHours(deliveryTimes.BeginHours).AddMinutes(deliveryTimes.BeginMinute);
                                DateTime end = deliveryTimes.TipDateTime.Date.
                                    AddHours(deliveryTimes.EndHours).AddMinutes(deliveryTimes.EndMinute);
                                // When the begin and end dates differ, the end is parsed again
                                // from the end date (or the begin date if EndDate is null) plus
                                // the end hour and minute; if parsing fails, the same-day end
                                // computed above is kept and the data is logged.
                                if (!deliveryTimes.BeginDate.Equals(deliveryTimes.EndDate))
                                {
                                    if (!DateTime.TryParse(
                                        $"{deliveryTimes.EndDate ?? deliveryTimes.BeginDate} {deliveryTimes.EndHours}:{deliveryTimes.EndMinute}:00",
                                        out DateTime endTemp))
                                    {
                                        LogLibrary.DebugLoggerWrite($"时间转换无效，采用默认转换时间，配送时段数据如下",
                                            deliveryTimes.TryToJson());
                                    }
                                    else
                                    {
                                        if (deliveryTimes.EndDate == null)
                                            LogLibrary.DebugLoggerWrite("转换结束时间为BeginDate " + deliveryTimes.BeginDate + "，因为EndDate = null");
                                        end = endTemp;
                                    }
                                }
                                // These two messages do not stop the action; the first shows when
                                // now is within the window, the second when the window has already
                                // ended.
                                if (DateTime.Now >= begin && DateTime.Now <= end)
                                {
                                    MessageBoxEx.ShowMessage("当前时间已在送达时间内，请立即送达！");
                                }
                                if (end < DateTime.Now)
                                {
                                    MessageBoxEx.ShowMessage("订单已超送达时间，请立即送达！");
                                }
                            }
                            // For mini-program orders a distribution order is created only when
                            // the mall setting is enabled and DeliveryMode is 1.
                            isMeituan = takeoutSeting != null && takeoutSeting.IsMall && data.MallExtend != null && data.MallExtend.DeliveryMode == 1;
                            break;
                    }
                    if (isMeituan)
                    {
                        // Declining here ends the click, and a null creation result also ends it,
                        // so the delivery request is sent only after a successful distribution
                        // order.
                        if (!MessageBoxEx.ShowQuestion("确定发起配送订单吗？"))
                        {
                            return;
                        }
                        LoadingWaitForm.ShowLoadingForm(() =>
                        {
                            orderState = IocService.NetworkRequestAsync<ITakeoutAPI, MeiTuanDistributionOrderStateEntity>(
                                NetworkRequestEnum.CreateDistributionOrder, CommonBasicData.PosBindInfo.StoreId.ToString(), data.Platform, data.OrderID).Result;
                        });
                        if (orderState == null)
                        {
                            return;
                        }
                        TakeoutData.MeituanDistributionState = orderState.MeituanDistributionState;
                        RefreshButtonsState?.Invoke(TakeoutData, e);
                    }
                    // Sent for every platform that reaches this point; the trade status is updated
                    // only from a non-null response.
                    var deliveryResult = NetworkRequest(NetworkRequestEnum.DeliveryOrder, transportRequest);
                    if (deliveryResult != null)
                    {
                        TakeoutData.TradStatusCode = deliveryResult.TradeStatus;
                        RefreshButtonsState?.Invoke(TakeoutData, e);

                        //接单后设置语音提示
                        var deliveryTimes = data.MallExtend?.DeliveryTimes;
                        if (deliveryTimes != null)
                        {
                            deliveryTimes.PlayStartTip = 1;
                            deliveryTimes.PlayBeginTip = 1;
                            deliveryTimes.PlayHalfwayTip = 1;
                            deliveryTimes.PlayEndTip = 1;
                            if (!IocService.DBOperaion<ITakeoutBLL, bool>(DatabaseOperationEnum.UpdateTipMallTakeoutData, deliveryTimes))
                            {
                                LogLibrary.DebugLoggerWrite("接单后设置语音提示未成功",
                                    deliveryTimes.TryToJson());
                            }
                        }
                    }
                    break;
                case TakeoutButtonEnum.Agree:
                    // Confirms distribution with the base request; the response is not checked and
                    // no refresh is raised.
                    NetworkRequest(NetworkRequestEnum.DistributionConfirm, request);
                    break;
            }
        }

        /// <summary>
        /// 调用操作按钮（完成）
        /// </summary>
        public void ButtonCompleteClick(TakeoutDataEntity data)
        {
            try
            {
                // Replaces TakeoutData before the click so the Complete flow acts on the given
                // order.
                TakeoutData = data;
                // A detached panel carrying a Complete attribute lets the normal click path run
                // without a visible button; EventArgs is null, so RefreshButtonsState also
                // receives null.
                CommonPanel control = new CommonPanel();
                TakeoutButtonContentAttribute button = new TakeoutButtonContentAttribute();
                button.ButtonType = TakeoutButtonEnum.Complete;
                control.Tag = button;
                P_Click(control, null);
            }
            catch (Exception ex)
            {
                // Any exception from the Complete flow, including dialog or network failures, is
                // logged and not rethrown.
                LogLibrary.ErrorLoggerWrite($"调取订单完成失败：{ex}");
            }
        }

        /// <summary>
        /// 设置控件是否重新创建的条件
        /// </summary>
        /// <returns>true / false</returns>
        private bool CheckCreateChildControl()
        {
            // Widths under 250 are skipped so that GetChildControlAutoSize always finds at least
            // one column ((250 - 32) / 116 = 1) and never divides by zero.
            if (Width < 250) return false;

            _sizeChangedCount++;

            // The first accepted call builds onto an empty control; later calls remove the old
            // panels before new ones are created.
            if (_sizeChangedCount > 1) Controls.Clear();

            return true;
        }

        /// <summary>
        /// 设置子控件的大小
        /// </summary>
        private void SetChildControlSize()
        {
            // Every button starts at 100 by 35; GetChildControlAutoSize may widen it.
            ContentControlSize = new Size(100, 35);
        }

        /// <summary>
        /// 获取子控件自动大小
        /// </summary>
        /// <param name="colCount">列数</param>
        /// <param name="rowCount">行数</param>
        /// <returns></returns>
        private Size GetChildControlAutoSize(out int colCount, out int rowCount)
        {
            colCount = 1;
            rowCount = 1;
            Size childControlSize = ContentControlSize;
            // Columns are the width left after both margins divided by button width plus gap.
            // Example: width 500 gives (500 - 32) / (100 + 16) = 4.
            colCount = (Width - ContentPagingPadding.Left * 2) / (childControlSize.Width + ContentPagingPadding.Right);
            // Spreads the spare width over the columns: (468 + 16) / 4 - 16 = 105, so each button
            // grows from 100 to 105 pixels.
            int clientWidth = ((Width - ContentPagingPadding.Left * 2) + ContentPagingPadding.Right) / colCount - ContentPagingPadding.Right;
            int clientHeight = childControlSize.Height;
            childControlSize = new Size(clientWidth, clientHeight);
            // Without auto sizing the fixed 100 by 35 size is used, but the column count stays as
            // computed.
            if (!AutoContentControlSize)
            {
                childControlSize = ContentControlSize;
            }
            // rowCount stays 1, so the number of buttons per page equals the column count.
            PageCount = colCount * rowCount;
            return childControlSize;
        }

        /// <summary>
        /// 根据页数 列数 行数创建子控件
        /// </summary>
        /// <param name="controlSize">控件大小</param>
        /// <param name="colCount">列数</param>
        /// <param name="rowCount">行数</param>
        private void CreateChildControls(Size controlSize, int colCount, int rowCount)
        {
            #region 创建子控件
            // Creates one themed, clickable panel per button slot; the positions set in this loop
            // are replaced by the second loop.
            for (int i = 0; i < PageCount; i++)
            {
                CommonPanel control = new CommonPanel();
                control.Font = new Font("微软雅黑", 10f, FontStyle.Bold);
                control.Size = controlSize;
                control.BorderWidth = 1;
                control.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                control.Click += P_Click;
                //设置子控件位置
                int coordX = i % colCount;
                int coordY = Convert.ToInt32(Math.Floor(i * 1.0 / colCount));
                int locationX = coordX * (control.Width + ContentPagingPadding.Right) + ContentPagingPadding.Left;
                int locationY = (Height - control.Height) / 2;
                control.Location = new Point(locationX, locationY);
                //设置鼠标经过是否会高亮
                control.MouseEnterBackColorChange = true;
                Controls.Add(control);
            }
            #endregion
            #region 设置子控件位置并屏蔽
            CommonPanel lastControl = null;
            // Places panels from the right edge leftward: with width 500 and 105-pixel buttons, x
            // is 379, 258, 137 and 16, each centered vertically.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                Control control = this.Controls[i];
                if (lastControl != null)
                {
                    int lastY = lastControl.Location.Y;
                    control.Location = new Point(lastControl.Location.X - lastControl.Width - ContentPagingPadding.Right, lastY);
                }
                else
                {
                    // The first panel is right-aligned using the left padding value as the right
                    // margin.
                    control.Location = new Point((Width - control.Width) - ContentPagingPadding.Left,
                        (Height - control.Height) / 2);
                }
                lastControl = control as CommonPanel;
            }
            #endregion
        }

        /// <summary>
        /// 创建子控件
        /// </summary>
        private void CreateContentControl()
        {
            // The three steps depend on each other's order: the base size must be set before the
            // auto size is computed, and PageCount is set there before panels are created.
            if (!CheckCreateChildControl()) return;

            SetChildControlSize();
            Size controlSize = GetChildControlAutoSize(out int colCount, out int rowCount);
            CreateChildControls(controlSize, colCount, rowCount);
        }

        /// <summary>
        /// 调用操作订单接口
        /// </summary>
        /// <param name="nRequest">网络请求枚举</param>
        /// <param name="pRequest">参数</param>
        private TakeoutDataResponse NetworkRequest(NetworkRequestEnum nRequest, BaseParameterRequest pRequest)
        {
            // Stays null unless the request inside the loading form returns a response; callers
            // treat null as failure and skip their local state updates.
            TakeoutDataResponse response = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                response = IocService.NetworkRequestAsync<ITakeoutAPI, TakeoutDataResponse>(nRequest, pRequest).Result;
            });
            return response;
        }
    }
}
