/*
 * Processes one order message for this platform: HandleTakeoutData fills the display code and
 * delivery time from WaiMaiExtend, derives a status code from the raw JSON, then branches on
 * TradStatusCode to accept orders, play alerts, print receipts, handle refund states or mark
 * completion. The refund branch can replace tData with a blocking GetOrderAllDetail result, so
 * callers must use the returned entity. Auto-accept, alert counts and receipt copies come from
 * CommonBasicData.ServerConfig.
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
using System.Security.Policy;

namespace DorlaVan.TakeoutPlugin
{
    /// <summary>
    /// 美团外卖处理类
    /// </summary>
    public class TakeoutMeituan : BaseTakeout
    {
        /// <summary>
        /// 处理外卖新订单
        /// </summary>
        /// <param name="jsonString"></param>
        /// <param name="tData"></param>
        /// <returns></returns>
        protected override TakeoutDataEntity HandleTakeoutData(string jsonString, TakeoutDataEntity tData)
        {
            if (string.IsNullOrEmpty(tData.PlatformCode))
            {
                // An existing PlatformCode is kept; otherwise daySn 12 gives "#12".
                tData.PlatformCode = "#" + tData.WaiMaiExtend.daySn;
            }
            tData.ExpectedDeliveryTime = tData.WaiMaiExtend.deliverTime;
            if (string.IsNullOrEmpty(tData.ExpectedDeliveryTime))
            {
                tData.ExpectedDeliveryTime = "立即送达";
            }
            var jData = jsonString.JsonToEntity<JObject>();
            // refundState takes precedence, and reasonCode is read only when refundState is
            // missing or empty, e.g. an empty refundState with reasonCode "113" yields "113".
            string statusCode = jData.Value<string>("refundState");
            if (string.IsNullOrEmpty(statusCode))
            {
                statusCode = jData.Value<string>("reasonCode");
            }
            // Null becomes an empty string, so TradStatusCodeExtend is never null here and an
            // empty code matches no case in the refund switch.
            tData.TradStatusCodeExtend = statusCode ?? string.Empty;
            switch (tData.TradStatusCode)
            {
                case PlatformOrderMsgTypeEnum.WaiMaiOrderCreated:
                    //订单创建逻辑处理
                    if (CommonBasicData.ServerConfig.AutoReceiving)
                    {
                        //执行自动接单
                        BaseParameterRequest para = new BaseParameterRequest() { platformType = tData.Platform, orderID = tData.OrderID };
                        var x = IocService.NetworkRequestAsync<ITakeoutAPI, TakeoutDataResponse>(NetworkRequestEnum.DistributionConfirm, para).Result;
                        // With auto-accept on, the confirm response's TradeStatus replaces
                        // TradStatusCode on the returned entity.
                        tData.TradStatusCode = x.TradeStatus;
                        ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖新订单接单微信播报, CommonBasicData.ServerConfig.AutoReceivingTipCount);
                    }
                    else
                    {
                        ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖新订单提醒语音播报, CommonBasicData.ServerConfig.NewOrderTipCount);
                    }
                    break;
                case PlatformOrderMsgTypeEnum.WaiMaiOrderVerified:
                    // Receipts print TakeOutPointCount times, none when it is zero or less,
                    // followed by one kitchen ticket.
                    for (int o = 0; o < CommonBasicData.ServerConfig.TakeOutPointCount; o++)
                    {
                        OnPrintTakeoutData(tData);
                    }
                    OnPrintTakeoutKitchenData(tData);
                    break;
                case PlatformOrderMsgTypeEnum.WaiMaiOrderCancelResult:
                    // A cancel result plays the alert first and then prints the refund receipt,
                    // regardless of TradStatusCodeExtend.
                    ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖顾客取消订单提醒语音播报, CommonBasicData.ServerConfig.CancelOrderTipCount);
                    OnPrintRefundTakeoutData(tData);
                    break;

                case PlatformOrderMsgTypeEnum.WaiMaiOrderRefundPasswordResult:
                    // 113 records the refund request, 114 and 117 fetch the order again, 115
                    // prints the refund receipt; any other code leaves tData as set above.
                    switch (tData.TradStatusCodeExtend)
                    {
                        case "113":
                            //顾客申请退单
                            tData.BuyerMemo = jData.Value<string>("reason");
                            tData.TradeStatus = "待退单";
                            ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖顾客申请退单提醒语音播报, CommonBasicData.ServerConfig.AskForOrderTipCount);
                            break;
                        case "114":
                        case "117":
                            //退单被拒绝 (撤销退单 || 无效退单)
                            tData = IocService.NetworkRequestAsync<ITakeoutAPI, TakeoutDataEntity>(NetworkRequestEnum.GetOrderAllDetail, new BaseParameterRequest()
                            {
                                orderID = tData.OrderID,
                                platformType = tData.Platform
                            }).Result;
                            // The fetched entity replaces tData, so BuyerMemo and the defaults set
                            // above are not carried over.
                            break;
                        case "115":
                            //退单已完结
                            OnPrintRefundTakeoutData(tData);
                            break;
                    }
                    break;
                case PlatformOrderMsgTypeEnum.WaiMaiOrderComplete:
                    // Completion only sets the flag; nothing is printed or announced.
                    tData.IsCompleted = true;
                    break;
                default:
                    // Unhandled types are only logged and the entity is returned unchanged apart
                    // from the defaults.
                    LogLibrary.DebugLoggerWrite("美团外卖未处理的消息", $"消息类型：{tData.TradStatusCode}");
                    break;
            }
            return tData;
        }
    }
}
