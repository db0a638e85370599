/*
 * Wraps takeout order and delivery operations as typed HTTP calls. Each method passes its
 * arguments straight to the Get or Post helpers of NetworkRequestBase and returns the deserialized
 * Result of the server's response envelope. Every call resolves its URL from the
 * NetworkRequestEnum value given to the constructor, so the endpoint is fixed per instance rather
 * than per method. Get-based methods build string dictionaries that become URL-encoded query
 * strings, while Post-based methods send their argument as a JSON body. Server-side failures
 * surface as exceptions thrown by the base class, not as return values.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace ZalneVio.NetworkCore.BusinessImp
{
    [BusinessInterface(typeof(ITakeoutAPI))]
    public class TakeoutAPI : NetworkRequestBase, ITakeoutAPI
    {
        /// <summary>
        /// The request value selects the endpoint attribute that GetRequestUrl reads on every call;
        /// no other state is set here.
        /// </summary>
        public TakeoutAPI(NetworkRequestEnum request) : base(request)
        {

        }

        public List<TakeoutDataEntity> GetAllPushFailOrderDetail()
        {
            // With no parameter, Get sends the bare endpoint URL with no query string.
            return this.Get<List<TakeoutDataEntity>>();
        }

        public TakeoutDataEntity GetOrderAllDetail(BaseParameterRequest param)
        {
            // The platform enum is sent as its integer, so a value of 3 becomes platformType=3 in
            // the query string; a null orderID yields orderID= with an empty value.
            Dictionary<string, string> dic = new Dictionary<string, string>()
            {
                {"platformType",((int)param.platformType).ToString() },
                {"orderID",param.orderID },
            };

            return this.Get<TakeoutDataEntity>(dic);
        }

        public void UpdateOrderPushState(string orderId, PlatformOrderMsgTypeEnum msgType)
        {
            // The anonymous object is serialized to JSON with property names orderId and msgType.
            // The typed result is discarded, so only a thrown exception reports failure.
            this.Post<object>(new
            {
                orderId,
                msgType
            });
        }

        public TakeoutDataResponse DistributionConfirm(BaseParameterRequest param)
        {
            // These Post calls send the whole request object as the JSON body; they differ only in
            // the endpoint chosen by the instance's enum value.
            return this.Post<TakeoutDataResponse>(param);
        }

        public TakeoutDataResponse CancelOrder(BaseParameterRequest param)
        {
            return this.Post<TakeoutDataResponse>(param);
        }

        public TakeoutDataResponse OutStorageAllOrder(BaseParameterRequest param)
        {
            return this.Post<TakeoutDataResponse>(param);
        }


        public TakeoutDataResponse DeliveryOrder(BaseParameterRequest param)
        {
            return this.Post<TakeoutDataResponse>(param);
        }

        public TakeoutDataResponse AgreeRefund(BaseParameterRequest param)
        {
            return this.Post<TakeoutDataResponse>(param);
        }

        public TakeoutDataResponse DisAgreeRefund(BaseParameterRequest param)
        {
            return this.Post<TakeoutDataResponse>(param);
        }

        public ZbDeliverFeeResponse ZbDeliveryFeeQuery(ZbDeliveryFeeQueryRequest param)
        {
            return this.Post<ZbDeliverFeeResponse>(param);
        }

        public ZbDeliverCallResponse DeliverZbCall(ZbDeliverCallRequest param)
        {
            return this.Post<ZbDeliverCallResponse>(param);
        }

        public WaiMaiDistributionSettingEntity GetDistributionSetting(string storeId)
        {
            var param = new Dictionary<string, string>()
            {
                {"storeId",storeId},
            };
            return this.Get<WaiMaiDistributionSettingEntity>(param);
        }

        public MeiTuanDistributionOrderStateEntity CreateDistributionOrder(string storeId, InsidePlatformTypeEnum platformType, string orderID)
        {
            // platformType is cast to int here, while DeliverNo and DeliveringSelfLite put the
            // enum itself in the body, so its JSON form there depends on the serializer settings.
            return this.Post<MeiTuanDistributionOrderStateEntity>(new
            {
                storeId,
                platformType = (int)platformType,
                orderID
            });
        }

        public MeiTuanDistributionOrderStateEntity CancelDistributionOrder(string storeId, string orderID)
        {
            return this.Post<MeiTuanDistributionOrderStateEntity>(new
            {
                storeId,
                orderID
            });
        }

        public MeiTuanDistributionOrderStateEntity GetDistributionState(string storeId, string orderID)
        {
            var param = new Dictionary<string, string>()
            {
                {"storeId",storeId},
                { "orderID",orderID},
            };
            return this.Get<MeiTuanDistributionOrderStateEntity>(param);
        }

        public List<MeiTuanDistributionOrderStateEntity> GetDistributionStates(List<string> orderIds)
        {
            // The list is posted as a JSON array, and the returned array is deserialized into the
            // result list.
            return this.Post<List<MeiTuanDistributionOrderStateEntity>>(orderIds);
        }

        public JObject DeliverNo(string orderID, InsidePlatformTypeEnum platformType)
        {
            object body = new
            {
                orderID,
                platformType,
            };
            // Returns the raw Result as a JObject, leaving field access to the caller.
            return this.Post<JObject>(body);
        }

        public JObject DeliveringSelfLite(string orderID, InsidePlatformTypeEnum platformType)
        {
            object body = new
            {
                orderID,
                platformType,
            };
            return this.Post<JObject>(body);
        }
    }
}
