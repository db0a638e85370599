/*
 * Handles one mini-program mall order message: HandleTakeoutData parses the raw JSON and switches
 * on TradStatusCode. A created order is marked as pickup or delivery, printed at once with no
 * accept step, and announced with one of three alerts chosen from MallExtend.DeliveryTimes; later
 * messages record a refund reason, print a refund receipt, fetch a refused order again or mark
 * completion.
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
    /// 微信小程序外卖订单处理类
    /// </summary>
    public class TakeoutWeiXinMiniProgram : BaseTakeout
    {
        /// <summary>
        /// 处理外卖新订单
        /// </summary>
        /// <param name="jsonString"></param>
        /// <param name="tData"></param>
        /// <returns></returns>
        protected override TakeoutDataEntity HandleTakeoutData(string jsonString, TakeoutDataEntity tData)
        {
            JObject jsonObj = jsonString.JsonToEntity<JObject>();
            switch (tData.TradStatusCode)
            {
                case PlatformOrderMsgTypeEnum.WaiMailibraryOrderCreated:
                    // Only DeliveryMode 2 sets IsPickUp; any other mode clears it.
                    tData.IsPickUp = tData.MallExtend.DeliveryMode == 2;
                    //订单打印等全在此处执行
                    for (int i = 0; i < CommonBasicData.ServerConfig.TakeOutPointCount; i++)
                    {
                        // Receipts print TakeOutPointCount times, none when it is zero or less,
                        // before the single kitchen ticket and the alert.
                        OnPrintTakeoutData(tData);
                    }
                    OnPrintTakeoutKitchenData(tData);
                    #region 处理语音播报
                    // IsExpedited true wins even when TargetDate is also set; otherwise a non-null
                    // TargetDate picks the scheduled alert; anything else, including a null
                    // MallExtend or DeliveryTimes, falls through to the third alert.
                    if (tData.MallExtend?.DeliveryTimes?.IsExpedited == true)
                    {
                        //立即送达
                        ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖小商城立即送达新订单提醒语音播报, CommonBasicData.ServerConfig.NewOrderTipCount);
                    }
                    else if (tData.MallExtend?.DeliveryTimes?.TargetDate != null)
                    {
                        //预约配送
                        ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖小商城预约配送新订单提醒语音播报, CommonBasicData.ServerConfig.NewOrderTipCount);
                    }
                    else
                    {
                        //速达
                        ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖小商城速达新订单提醒语音播报, CommonBasicData.ServerConfig.NewOrderTipCount);
                    }
                    #endregion
                    break;
                case PlatformOrderMsgTypeEnum.WaiMailibraryRefundStatus:
                    // The reason is read from the backReson key as spelled; a missing key sets
                    // BuyerMemo to null.
                    tData.BuyerMemo = jsonObj.Value<string>("backReson");
                    ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖顾客申请退单提醒语音播报, CommonBasicData.ServerConfig.AskForOrderTipCount);
                    break;
                case PlatformOrderMsgTypeEnum.WaiMailibraryCancelOrderAgree:
                    // An approved cancellation prints a refund receipt and plays no alert.
                    OnPrintRefundTakeoutData(tData);
                    break;
                case PlatformOrderMsgTypeEnum.WaiMailibraryRefuseOrder:
                    var _para = new BaseParameterRequest()
                    {
                        orderID = tData.OrderID,
                        platformType = tData.Platform
                    };
                    // The fetched entity replaces tData, so the caller gets a new object for a
                    // refused order.
                    tData = IocService.NetworkRequestAsync<ITakeoutAPI, TakeoutDataEntity>(NetworkRequestEnum.GetOrderAllDetail, _para).Result;
                    break;
                case PlatformOrderMsgTypeEnum.WaiMailibraryOrderComplete:
                    // Completion only sets the flag.
                    tData.IsCompleted = true;
                    break;
                default:
                    // Unhandled types are only logged and tData is returned as received.
                    LogLibrary.DebugLoggerWrite("微商城订单未处理的消息", $"消息类型：{tData.TradStatusCode}");
                    break;
            }
            return tData;
        }
    }
}
