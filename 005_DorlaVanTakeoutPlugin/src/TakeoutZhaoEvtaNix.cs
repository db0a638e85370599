/*
 * Handles one order message for this platform by switching on TradStatusCode: a created order is
 * optionally auto-accepted and then always printed, a canceled order prints a refund receipt and
 * plays an alert, and a completed order is flagged. The raw JSON is never read here; every value
 * comes from the entity passed in.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using Newtonsoft.Json.Linq;

namespace DorlaVan.TakeoutPlugin
{
    /// <summary>
    /// 招财猫外卖处理类
    /// </summary>
    public class TakeoutZhaoEvtaNix : BaseTakeout
    {
        /// <summary>
        /// 处理外卖新订单
        /// </summary>
        /// <param name="jsonString"></param>
        /// <param name="tData"></param>
        /// <returns></returns>
        protected override TakeoutDataEntity HandleTakeoutData(string jsonString, TakeoutDataEntity tData)
        {
            switch (tData.TradStatusCode)
            {
                case PlatformOrderMsgTypeEnum.ZhaoEvtaNixOrderCreated:
                    //根据基础设置，进行自动接单；未开启时订单留待手动接单
                    if (CommonBasicData.ServerConfig.AutoReceiving)
                    {
                        BaseParameterRequest para = new BaseParameterRequest() { platformType = tData.Platform, orderID = tData.OrderID };
                        var response = IocService.NetworkRequestAsync<ITakeoutAPI, TakeoutDataResponse>(NetworkRequestEnum.DistributionConfirm, para).Result;
                        // The confirm response's TradeStatus replaces TradStatusCode before
                        // printing, so the print calls below receive the updated code.
                        tData.TradStatusCode = response.TradeStatus;
                    }
                    // Printing runs whether or not the order was accepted; with auto-accept off, a
                    // new order prints but plays no alert at all.
                    for (int i = 0; i < CommonBasicData.ServerConfig.TakeOutPointCount; i++)
                    {
                        OnPrintTakeoutData(tData);
                    }
                    OnPrintTakeoutKitchenData(tData);
                    // The accepted alert plays only when the order was accepted above.
                    if (CommonBasicData.ServerConfig.AutoReceiving)
                    {
                        ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖招财猫新订单接单语音播报, CommonBasicData.ServerConfig.AutoReceivingTipCount);
                    }
                    break;
                case PlatformOrderMsgTypeEnum.ZhaoEvtaNixOrderCanceled:
                    // Cancellation prints the refund receipt first, then plays the alert.
                    OnPrintRefundTakeoutData(tData);
                    ExtensionLibrary.PlayAudio(PlayAudioTypeEnum.外卖招财猫取消订单语音播报, CommonBasicData.ServerConfig.CancelOrderTipCount);
                    break;
                case PlatformOrderMsgTypeEnum.ZhaoEvtaNixOrderComplete:
                    // Completion only sets the flag.
                    tData.IsCompleted = true;
                    break;
                default:
                    // Unhandled types are only logged and the entity is returned unchanged.
                    LogLibrary.DebugLoggerWrite("招财猫订单未处理的消息", $"消息类型：{tData.TradStatusCode}");
                    break;
            }
            return tData;
        }
    }
}
