/*
 * Handles order messages for the retail variant: GetDataOrderId pulls the order id from the raw
 * JSON, and HandleTakeoutData stores a status code taken from either the type or the status field,
 * then branches on TradStatusCode. Three refund-related message types share one inner switch on
 * that code, which records refund requests, fetches the order again, or turns the message into an
 * offline refund and prints a refund receipt. Auto-accept, alert counts and receipt copies come
 * from CommonBasicData.ServerConfig, and some branches return a freshly fetched entity instead of
 * the one passed in.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using Newtonsoft.Json.Linq;
using System;
using ZalneVio.CommonEntitys;

namespace DorlaVan.TakeoutPlugin
{
    /// <summary>
    /// 饿了么零售外卖处理类
    /// </summary>
    public class TakeoutElemeRetail : BaseTakeout
    {
        /// <summary>
        /// 获取外卖订单号
        /// </summary>
        /// <param name="jsonString"></param>
        /// <returns></returns>
        protected override string GetDataOrderId(string jsonString)
        {
            // The whole JSON text is lowercased before parsing, so a key such as Order_ID still
            // matches order_id, and the returned id value is lowercased as well.
            JObject jsObj = jsonString.ToLower().JsonToEntity<JObject>();
            // Returns null when the key is absent.
            return jsObj.Value<string>("order_id");
        }

        /// <summary>
        /// 处理外卖新订单
        /// </summary>
        /// <param name="jsonString"></param>
        /// <param name="tData"></param>
        /// <returns></returns>
        protected override TakeoutDataEntity HandleTakeoutData(string jsonString, TakeoutDataEntity tData)
        {
            // Unlike the other handlers, an existing delivery time on the entity is kept; only a
            // null or empty value gets the fixed placeholder text.
            if (string.IsNullOrEmpty(tData.ExpectedDeliveryTime))
            {
                tData.ExpectedDeliveryTime = "立即送达";
            }
            //解析订单数据
            JObject jsobj = jsonString.JsonToEntity<JObject>();
            string waimaiTakeOutOrderType = jsobj.Value<string>("type");
            //该消息类型读取status字段
            if (tData.TradStatusCode == PlatformOrderMsgTypeEnum.ElemeRetailOrderCancelResult)
            {
                // For cancel-result messages the code comes from status instead of type; the
                // chosen value is stored in TradStatusCodeExtend and drives the refund switch
                // below.
                waimaiTakeOutOrderType = jsobj.Value<string>("status");
            }
            tData.TradStatusCodeExtend = waimaiTakeOutOrderType;
            switch (tData.TradStatusCode)
            {
                case PlatformOrderMsgTypeEnum.ElemeRetailOrderCreated:
                    //根据基础设置，进行接单提醒和自动接单操作
                    if (CommonBasicData.ServerConfig.AutoReceiving)
                    {
                        //执行自动接单
                        var x = IocService.NetworkRequestAsync<ITakeoutAPI, TakeoutDataResponse>(NetworkRequestEnum.DistributionConfirm, new BaseParameterRequest() { platformType = tData.Platform, orderID = tData.OrderID }).Result;
                        // With auto-accept on, the confirm response's TradeStatus replaces
                        // TradStatusCode, so the returned entity no longer carries the created
                        // message type.
                        tData.TradStatusCode = x.TradeStatus;
                        ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖新订单接单饿了么零售播报, CommonBasicData.ServerConfig.AutoReceivingTipCount);
                    }
                    else
                    {
                        ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖新订单提醒饿了么零售语音播报, CommonBasicData.ServerConfig.NewOrderTipCount);
                    }
                    break;
                // All three types share the switch on the chosen code: 10 records the request,
                // 30/50/70 fetch the order again, 15/20/40/60 become an offline refund, and any
                // other value changes nothing further.
                case PlatformOrderMsgTypeEnum.ElemeRetailOrderCancelResult:
                case PlatformOrderMsgTypeEnum.ElemeRetailOrderRefundPasswordResult:
                case PlatformOrderMsgTypeEnum.ElemeRetailOrderVerified:
                    //退单相关消息
                    switch (waimaiTakeOutOrderType)
                    {
                        case "10":
                            //退单申请
                            tData.BuyerMemo = jsobj.Value<string>("addition_reason");
                            // The refund id defaults to refund_order_id and is replaced by
                            // refund_id for cancel-result messages; either can be null when its
                            // key is absent.
                            string TakeoutOrderID = jsobj.Value<string>("refund_order_id");
                            if (tData.TradStatusCode == PlatformOrderMsgTypeEnum.ElemeRetailOrderCancelResult)
                            {
                                //该消息类型的退单号取refund_id
                                TakeoutOrderID =jsobj.Value<string>("refund_id");
                            }
                            // A new extend object replaces whatever ElemeRetailExtend held,
                            // leaving only refund_order_id set on it.
                            tData.ElemeRetailExtend = new ElemeRetailExtendEntity()
                            {
                                refund_order_id = TakeoutOrderID
                            };
                            ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖顾客申请退单饿了么零售播报, CommonBasicData.ServerConfig.AskForOrderTipCount);
                            break;
                        case "30":
                        case "50":
                        case "70":
                            //查询订单详情，UI改变订单状态
                            tData = IocService.NetworkRequestAsync<ITakeoutAPI, TakeoutDataEntity>(NetworkRequestEnum.GetOrderAllDetail, new BaseParameterRequest()
                            {
                                orderID = tData.OrderID,
                                platformType = tData.Platform
                            }).Result;
                            break;
                        case "15":
                        case "20":
                        case "40":
                        case "60":
                            // TradStatusCode is rewritten before printing, so both the refund
                            // receipt and the returned entity carry
                            // ElemeRetailOrderOfflineRefundAgree instead of the incoming type;
                            // unlike a direct offline-refund message, no alert plays.
                            tData.TradStatusCode = PlatformOrderMsgTypeEnum.ElemeRetailOrderOfflineRefundAgree;
                            OnPrintRefundTakeoutData(tData);
                            break;
                    }
                    break;
                case PlatformOrderMsgTypeEnum.ElemeRetailOrderPromiseDelivery:
                    //打印小票
                    for (int o = 0; o < CommonBasicData.ServerConfig.TakeOutPointCount; o++)
                    {
                        // Here receipts print on the promise-delivery message, TakeOutPointCount
                        // times, followed by one kitchen ticket.
                        OnPrintTakeoutData(tData);
                    }
                    OnPrintTakeoutKitchenData(tData);
                    break;
                case PlatformOrderMsgTypeEnum.ElemeRetailOrderOfflineRefundAgree:
                    // A direct offline-refund message prints the refund receipt and then plays the
                    // cancel alert.
                    OnPrintRefundTakeoutData(tData);
                    ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖顾客取消订单饿了么零售播报, CommonBasicData.ServerConfig.CancelOrderTipCount);
                    break;
                default:
                    // Unhandled types are only logged; tData returns with TradStatusCodeExtend and
                    // the placeholder already set.
                    LogLibrary.DebugLoggerWrite("饿了么零售未处理的消息", $"消息类型：{tData.TradStatusCode}");
                    break;
            }
            return tData;
        }
    }
}
