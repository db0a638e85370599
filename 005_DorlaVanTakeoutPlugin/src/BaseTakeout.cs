/*
 * Turns a pushed message (platform, message type and JSON body) into a stored takeout order
 * record. HandleMQData takes the order id from the JSON and loads the order, first from the local
 * database and then from the server. It then reports the push state back, stamps the trade status
 * from the message type, lets a subclass adjust the record through HandleTakeoutData, and inserts
 * it into the database. The three events let subclasses ask for printing of orders, kitchen
 * tickets and refunds; the order print is raised only when AutoPrint is on in the server config.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using Newtonsoft.Json.Linq;
using System;

namespace DorlaVan.TakeoutPlugin
{
    public abstract class BaseTakeout
    {
        public event EventHandler PrintTakeoutData;
        protected void OnPrintTakeoutData(object sender)
        {
            // Only the order print checks AutoPrint; the kitchen and refund events below are
            // raised unconditionally. Every event is raised with null event args.
            if (CommonBasicData.ServerConfig.AutoPrint)
            {
                PrintTakeoutData?.Invoke(sender, null);
            }
        }

        public event EventHandler PrintTakeoutKitchenData;
        protected void OnPrintTakeoutKitchenData(object sender)
        {
            PrintTakeoutKitchenData?.Invoke(sender, null);
        }

        public event EventHandler PrintRefundTakeoutData;
        protected void OnPrintRefundTakeoutData(object sender)
        {
            PrintRefundTakeoutData?.Invoke(sender, null);
        }

        public virtual TakeoutDataEntity HandleMQData(BaseMQTTEntity<JObject> mqData)
        {
            TakeoutDataEntity tData = GetTakeoutData(mqData.Platform, GetDataOrderId(mqData.JsonData.ToString()));
            // A blank order id, or an order found neither locally nor on the server, ends here:
            // there is no write-back and no insert.
            if (tData == null)
            {
                return null;
            }

            // Write-back failures are only logged, so the order is still updated and stored. Wait
            // blocks until the request finishes.
            try
            {
                IocService.NetworkRequestAsync<ITakeoutAPI>(NetworkRequestEnum.UpdateOrderPushState,
                    tData.OrderID, mqData.MsgType).Wait();
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("消息回写处理异常", ex);
            }

            tData.TradStatusCode = mqData.MsgType;
            // The readable status is the DescriptionAttribute text of the message-type value.
            tData.TradeStatus = mqData.MsgType.GetEnumAttribute<System.ComponentModel.DescriptionAttribute>().Description;

            // The hook runs after the status is set, so overrides see the new status, and its
            // result replaces tData before the insert.
            tData = HandleTakeoutData(mqData.JsonData.ToString(), tData);
            IocService.DBOperaion<ITakeoutBLL, bool>(DatabaseOperationEnum.InsertTakeoutData,tData);
            return tData;
        }

        protected virtual string GetDataOrderId(string jsonString)
        {
            // Lowercasing the whole JSON makes the key match case-insensitive but also lowercases
            // the id itself, e.g. {"OrderId":"AB12"} yields "ab12".
            var jobject = jsonString.ToLower().JsonToEntity<JObject>();
            return !jobject.ContainsKey("orderid") ? string.Empty : jobject.Value<string>("orderid");
        }

        protected virtual TakeoutDataEntity GetTakeoutData(InsidePlatformTypeEnum pType,string orderId)
        {
            if (string.IsNullOrWhiteSpace(orderId))
            {
                return null;
            }
            TakeoutDataEntity tData = IocService.DBOperaion<ITakeoutBLL, TakeoutDataEntity>(DatabaseOperationEnum.GetTakeoutData, pType, orderId, DateTime.Now);
            if (tData == null)
            {
                //向服务器请求数据
                try
                {
                    var request = new BaseParameterRequest
                    {
                        orderID = orderId,
                        platformType = pType
                    };
                    // Result blocks on the request. A failure is logged and leaves tData null, so
                    // the caller drops the message.
                    tData = IocService.NetworkRequestAsync<ITakeoutAPI, TakeoutDataEntity>(NetworkRequestEnum.GetOrderAllDetail, request).Result;
                    if (tData == null)
                    {
                        LogLibrary.DebugLoggerWrite("获取服务器外卖订单接口数据为空", $"订单类型：{pType}，订单编号：{orderId}");
                    }
                }
                catch (Exception ex)
                {
                    LogLibrary.ErrorLoggerWrite("获取外卖订单数据异常", ex);
                }

            }
            return tData;
        }

        /// <summary>
        /// By default the record is returned unchanged; subclasses override this to read
        /// platform-specific fields from the raw JSON.
        /// </summary>
        protected virtual TakeoutDataEntity HandleTakeoutData(string jsonData, TakeoutDataEntity tData)
        {
            return tData;
        }

    }
}
