/*
 * Turns one parsed order message for this platform into an updated TakeoutDataEntity:
 * HandleTakeoutData fills display defaults, stores the reason code from the raw JSON, then
 * branches on TradStatusCode to accept orders, play alerts, print receipts or fetch the full order
 * again. Several branches replace tData with the result of a blocking GetOrderAllDetail request,
 * so the returned entity may be a different object from the one passed in. Auto-accept, alert
 * repeat counts and receipt copies all come from CommonBasicData.ServerConfig.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using Newtonsoft.Json.Linq;
using System.Threading;

namespace DorlaVan.TakeoutPlugin
{
    /// <summary>
    /// 饿了么外卖处理类
    /// </summary>
    public class TakeoutEleme : BaseTakeout
    {
        /// <summary>
        /// 处理外卖新订单
        /// </summary>
        /// <param name="jsonString"></param>
        /// <param name="tData"></param>
        /// <returns></returns>
        protected override TakeoutDataEntity HandleTakeoutData(string jsonString, TakeoutDataEntity tData)
        {
            // An existing PlatformCode is kept; otherwise it becomes "#" followed by daySn, e.g. a
            // daySn of 12 gives "#12".
            if (string.IsNullOrEmpty(tData.PlatformCode))
            {
                tData.PlatformCode = "#" + tData.WaiMaiExtend.daySn;
            }
            // The entity's own delivery time is always overwritten from WaiMaiExtend, and a null
            // or empty value then gets the fixed placeholder text.
            tData.ExpectedDeliveryTime = tData.WaiMaiExtend.deliverTime;
            if (string.IsNullOrEmpty(tData.ExpectedDeliveryTime))
            {
                tData.ExpectedDeliveryTime = "立即送达";
            }
            var jData = jsonString.JsonToEntity<JObject>();
            // Value<string> returns null when reasonCode is absent, so TradStatusCodeExtend can be
            // null here; the refund and delivery branches below switch on it.
            tData.TradStatusCodeExtend = jData.Value<string>("reasonCode");
            switch (tData.TradStatusCode)
            {
                case PlatformOrderMsgTypeEnum.WaiMaiOrderCreated:
                    //订单创建逻辑处理
                    if (CommonBasicData.ServerConfig.AutoReceiving)
                    {
                        //执行自动接单
                        var x = IocService.NetworkRequestAsync<ITakeoutAPI, TakeoutDataResponse>(NetworkRequestEnum.DistributionConfirm, new BaseParameterRequest() { platformType = tData.Platform, orderID = tData.OrderID }).Result;
                        // With auto-accept on, the DistributionConfirm response's TradeStatus
                        // replaces TradStatusCode, so the returned entity carries the status after
                        // acceptance rather than the created message type.
                        tData.TradStatusCode = x.TradeStatus;
                        ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖新订单接单饿了么播报, CommonBasicData.ServerConfig.AutoReceivingTipCount);
                    }
                    else
                    {
                        ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖新订单提醒饿了么语音播报, CommonBasicData.ServerConfig.NewOrderTipCount);
                    }
                    break;
                case PlatformOrderMsgTypeEnum.WaiMaiOrderRefundPasswordResult:
                case PlatformOrderMsgTypeEnum.WaiMaiOrderCancelResult:
                    // Codes 20/30 record a refund request, 21/22/31/32 fetch the order again, and
                    // 23/33 print a refund receipt; any other code leaves tData as set above.
                    switch (tData.TradStatusCodeExtend)
                    {
                        case "20":
                        case "30":
                            //顾客申请退单
                            tData.BuyerMemo = jData.Value<string>("reason");
                            tData.TradeStatus = "待退单";
                            ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖顾客申请退单饿了么播报, CommonBasicData.ServerConfig.AskForOrderTipCount);
                            break;
                        // The fetched entity replaces tData entirely, so BuyerMemo,
                        // TradStatusCodeExtend and the defaults set above are not carried over to
                        // it.
                        case "21":
                        case "22":
                        case "31":
                        case "32":
                            //退单被拒绝 (撤销退单 || 无效退单)
                            tData = IocService.NetworkRequestAsync<ITakeoutAPI, TakeoutDataEntity>(NetworkRequestEnum.GetOrderAllDetail, new BaseParameterRequest()
                            {
                                orderID = tData.OrderID,
                                platformType = tData.Platform
                            }).Result;
                            break;
                        case "23":
                        case "33":
                            // Prints from the entity as received, with no new fetch and no alert.
                            OnPrintRefundTakeoutData(tData);
                            break;
                    }
                    break;
                case PlatformOrderMsgTypeEnum.WaiMaiOrderCanceled:
                    //取消电商订单，直接查询订单信息
                    tData = IocService.NetworkRequestAsync<ITakeoutAPI, TakeoutDataEntity>(NetworkRequestEnum.GetOrderAllDetail, new BaseParameterRequest()
                    {
                        orderID = tData.OrderID,
                        platformType = tData.Platform
                    }).Result;
                    // The refund receipt is printed from the entity returned by GetOrderAllDetail,
                    // not from the incoming message entity, and the alert plays after printing.
                    OnPrintRefundTakeoutData(tData);
                    ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖顾客取消订单饿了么播报, CommonBasicData.ServerConfig.CancelOrderTipCount);
                    break;
                case PlatformOrderMsgTypeEnum.WaiMaiOrderVerified:
                    //处理完成订单，打印小票
                    for (int o = 0; o < CommonBasicData.ServerConfig.TakeOutPointCount; o++)
                    {
                        // Customer receipts print TakeOutPointCount times, so a count of zero or
                        // less prints none, while the kitchen ticket below prints once.
                        OnPrintTakeoutData(tData);
                    }
                    OnPrintTakeoutKitchenData(tData);
                    break;
                case PlatformOrderMsgTypeEnum.WaiMaiOrderComplete:
                    // Completion only sets the flag; nothing is printed or announced.
                    tData.IsCompleted = true;
                    break;
                case PlatformOrderMsgTypeEnum.WaiMaiOrderPromiseDelivery:
                    if (tData.TradStatusCodeExtend.Equals("71"))
                    {
                        //饿了么运力不足（71），地址为‘隐私保护’时间隔一秒重新获取订单详情，最多 3 次，仍失败则提示联系饿了么处理
                        for (int i = 0; i < 3; i++)
                        {
                            // Each pass replaces tData, so the next request uses the OrderID and
                            // Platform of the entity fetched last.
                            tData = IocService.NetworkRequestAsync<ITakeoutAPI, TakeoutDataEntity>(NetworkRequestEnum.GetOrderAllDetail, new BaseParameterRequest()
                            {
                                orderID = tData.OrderID,
                                platformType = tData.Platform
                            }).Result;
                            if (tData.AddAddr.Equals("隐私保护"))
                            {
                                // The wait follows every masked result, including the third, so
                                // three failures mean three requests and three one-second waits
                                // before the check below.
                                Thread.Sleep(1000);
                            }
                            else { break; }
                        }
                        // Still masked after three tries: the address text is replaced with a
                        // message for staff and the entity is logged; the receipt below prints in
                        // either case.
                        if (tData.AddAddr.Equals("隐私保护"))
                        {
                            tData.AddAddr = "饿了么运力不足，且无法获取用户详细地址，请联系饿了么处理";
                            LogLibrary.DebugLoggerWrite("运力不足，重试 3 次获取用户详细地址失败，" + tData.TryToJson());
                        }
                        OnPrintTakeoutData(tData);
                    }
                    else if (int.TryParse(tData.TradStatusCodeExtend, out int sss))
                    {
                        // Numeric codes from 60 through 70 inclusive, e.g. 65, go to the shared
                        // delivery-exception handler; 59, 72 and non-numeric codes do nothing.
                        if (sss >= 60 && sss <= 70)
                        {
                            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.外卖饿了么配送异常接单,tData);
                        }
                    }
                    break;
                case PlatformOrderMsgTypeEnum.WaiMaiOrderOfflineRefundAgree:
                    // An offline refund approval prints one customer receipt, not
                    // TakeOutPointCount copies, plus the kitchen ticket.
                    OnPrintTakeoutData(tData);
                    OnPrintTakeoutKitchenData(tData);
                    break;
                default:
                    // Unhandled types are only logged; tData is still returned with the defaults
                    // filled above.
                    LogLibrary.DebugLoggerWrite("饿了么外卖未处理的消息", $"消息类型：{tData.TradStatusCode}");
                    break;
            }
            return tData;
        }
    }
}
