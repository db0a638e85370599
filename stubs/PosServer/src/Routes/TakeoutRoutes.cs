// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// The takeout orders of the stores (table takeoutOrders) and the QCTBill routes the takeout page
    /// (005) calls on them: the order detail, the push-state receipt, accept, refuse (cancel),
    /// delivery by the store (a chosen delivery man), the crowd-sourced delivery fee and call, and
    /// completion. Each state change is kept and published on the broker (topic
    /// takeout/{TenantId}/{StoreId}) as the client's message envelope BaseMQTTEntity: Platform,
    /// MsgType (the new PlatformOrderMsgTypeEnum value), MsgIdentification, ClientId and JsonData
    /// {"orderId": ...}. A state change the order's state does not allow is refused.
    /// New orders come from the platforms: here the test-only route POST /__test/takeout/orders
    /// (--test-routes) creates one from the posted order and publishes it; a customer's refund
    /// request comes the same way (POST /__test/takeout/refunds) and the store agrees to it or
    /// refuses it (AgreeRefund, DisAgreeRefund).
    /// Third-party delivery (the store's waiMaiDistributionSettings): an accepted order of a platform
    /// the setting turns on, delivered neither by the platform, the store's delivery man nor the
    /// crowd (WmDeliveryTypeCode other than 1, 2, 3), is sent to the courier service at once
    /// (MeituanDistributionState 0, dispatching); the store cancels that delivery order and
    /// creates it again (CancelDistributionOrder 99, CreateDistributionOrder 0), and the client's
    /// poll reads the states (GetDistributionStates). Delivery states are not published: the
    /// channel carries the order states only.
    /// </summary>
    public static class TakeoutRoutes
    {
        private const string Bill = "/api/services/app/QCTBill/";
        private const string Table = "takeoutOrders";

        /// <summary>
        /// The broker the state changes are published on (null: no broker started).
        /// </summary>
        private static MqttBroker _broker;

        /// <summary>
        /// The message types of an order's life on each platform family (InsidePlatformTypeEnum
        /// values): new, accepted (0: the platform has no accept step), delivering, completed,
        /// cancelled.
        /// </summary>
        private class StateCodes
        {
            public int New, Accepted, Delivering, Completed, Cancelled;
        }

        private static readonly Dictionary<int, StateCodes> Platforms = new Dictionary<int, StateCodes>
        {
            // Eleme 7, Meituan 8, MeituanShangou 100: TakeoutMsg4NewOrder, ConfirmedOrder, Deliver, CompleteOrder, Cancel.
            { 7, new StateCodes { New = 20007, Accepted = 20010, Delivering = 20003, Completed = 20002, Cancelled = 20001 } },
            { 8, new StateCodes { New = 20007, Accepted = 20010, Delivering = 20003, Completed = 20002, Cancelled = 20001 } },
            { 100, new StateCodes { New = 20007, Accepted = 20010, Delivering = 20003, Completed = 20002, Cancelled = 20001 } },
            // ElemeRetail 12: TakeoutMsg4Create, RetailOk, TakeoutMsg4DeliveryStatus, RetailComplete, RetailCancel.
            { 12, new StateCodes { New = 40001, Accepted = 40012, Delivering = 40003, Completed = 40015, Cancelled = 40016 } },
            // ZhaoEvtaNix 9: QctMsg4NewOrder, Processing, Shipping, Finished, Cancel.
            { 9, new StateCodes { New = 30000, Accepted = 30001, Delivering = 30002, Completed = 30003, Cancelled = 30004 } },
            // WeiXinMiniProgram 5 (mall): MallMsg4NewOrder (no accept step), DeliveryOrder, FinishedOrder, RejectOrder.
            { 5, new StateCodes { New = 50000, Accepted = 0, Delivering = 50001, Completed = 50002, Cancelled = 50003 } },
        };

        /// <summary>
        /// The platform's docking flag in takeoutBindConfigs (TakeoutBindConfigEntity).
        /// </summary>
        private static readonly Dictionary<int, string> DockingFlags = new Dictionary<int, string>
        {
            { 5, "IsDockingMall" }, { 7, "IsDockingELM" }, { 8, "IsDockingMT" }, { 9, "IsDockingZCM" },
            { 12, "IsDockingELMR" }, { 100, "IsDockingMeiTuanShanGou" }
        };

        /// <summary>
        /// Fields of a kept order that only the server reads.
        /// </summary>
        private static readonly string[] ServerFields = { "TenantId", "StoreId", "PushedMsgType", "History", "CancelReasonCode", "CancelRemark", "DeliverName", "DeliverPhone", "DeliveryCode", "ZbFee", "ZbTip", "RefundFromState", "RefundReason", "RefundAnswer" };

        /// <summary>
        /// The refund messages of the platforms that have them: the message type (TakeoutMsg4Refund)
        /// and its reasonCode for the customer's request, the store's agreement and its refusal
        /// (Meituan 113, 115, 114; Eleme 20, 23, 21).
        /// </summary>
        private class RefundCodes
        {
            public int MsgType;
            public string Requested, Agreed, Refused;
        }

        private static readonly Dictionary<int, RefundCodes> Refunds = new Dictionary<int, RefundCodes>
        {
            { 7, new RefundCodes { MsgType = 20009, Requested = "20", Agreed = "23", Refused = "21" } },
            { 8, new RefundCodes { MsgType = 20009, Requested = "113", Agreed = "115", Refused = "114" } },
            { 100, new RefundCodes { MsgType = 20009, Requested = "113", Agreed = "115", Refused = "114" } },
        };

        /// <summary>
        /// The platform's flag in waiMaiDistributionSettings (WaiMaiDistributionSettingEntity).
        /// </summary>
        private static readonly Dictionary<int, string> DistributionFlags = new Dictionary<int, string>
        {
            { 5, "IsMall" }, { 7, "IsEleme" }, { 8, "IsMeiTuan" }, { 12, "IsElemeRetail" }, { 100, "IsMeiTuanShanGou" }
        };

        /// <summary>
        /// Third-party delivery states (MeituanDistributionStateEnum): none, dispatching, courier
        /// accepted, taken, delivered, cancelled.
        /// </summary>
        private const int NoDelivery = -1, Dispatching = 0, CourierAccepted = 20, Taken = 30, Cancelled = 99;

        public static void Register(RouteTable routes, MqttBroker broker)
        {
            _broker = broker;
            routes.Api(Bill + "GetOrderAllDetail", GetOrderAllDetail);
            routes.Api(Bill + "UpdateOrderPushState", UpdateOrderPushState);
            routes.Api(Bill + "DistributionConfirm", Accept);
            routes.Api(Bill + "CancelOrder", Cancel);
            routes.Api(Bill + "DeliveryOrder", DeliverByStore);
            routes.Api(Bill + "OutStorageAllOrder", Complete);
            routes.Api(Bill + "ZbDeliveryFeeQuery", ZbDeliveryFeeQuery);
            routes.Api(Bill + "DeliverZbCall", ZbDeliverCall);
            routes.Api(Bill + "GetDistributionSetting", GetDistributionSetting);
            routes.Api(Bill + "AgreeRefund", AgreeRefund);
            routes.Api(Bill + "DisAgreeRefund", DisAgreeRefund);
            routes.Api(Bill + "CreateDistributionOrder", CreateDistributionOrder);
            routes.Api(Bill + "CancelDistributionOrder", CancelDistributionOrder);
            routes.Api(Bill + "GetDistributionStates", GetDistributionStates);
            routes.Raw("/__test/takeout/orders", CreateOrder);
            routes.Raw("/__test/takeout/refunds", RequestRefund);
        }

        #region client routes

        /// <summary>
        /// GET platformType, orderID: the order (TakeoutDataEntity) of the signed-in store, or null.
        /// </summary>
        private static object GetOrderAllDetail(ApiRequest r)
        {
            var session = r.RequireSession();
            var order = Find(r, session, r.Q("orderID"), r.QLong("platformType"));
            return order == null ? null : ClientView(order);
        }

        /// <summary>
        /// POST {orderId, msgType}: the client has handled the message of that type.
        /// </summary>
        private static object UpdateOrderPushState(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var order = Require(r, session, body.Str("orderId"), null);
            order["PushedMsgType"] = body.Long("msgType");
            r.Store.Dirty = true;
            return null;
        }

        /// <summary>
        /// Accept (接单): a new order becomes accepted.
        /// </summary>
        private static object Accept(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var order = Require(r, session, body.Str("orderID"), body.Long("platformType"));
            var codes = Codes(order);
            if (codes.Accepted == 0)
            {
                throw new ApiException(0, "该平台订单无需接单");
            }
            if (order.Long("TradStatusCode") != codes.New)
            {
                throw new ApiException(0, "订单当前状态不能接单");
            }
            if (ThirdPartyDelivery(r, session, order) && order.Long("MeituanDistributionState") == NoDelivery)
            {
                order["MeituanDistributionState"] = Dispatching;
            }
            return Change(r, order, codes.Accepted, "接单", null);
        }

        /// <summary>
        /// Refuse / cancel (RefundParameterRequest: ReasonCode, Remark): a new or accepted order is
        /// cancelled with the reason.
        /// </summary>
        private static object Cancel(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var order = Require(r, session, body.Str("orderID"), body.Long("platformType"));
            var codes = Codes(order);
            var state = order.Long("TradStatusCode");
            if (state != codes.New && state != codes.Accepted)
            {
                throw new ApiException(0, "订单当前状态不能取消");
            }
            order["CancelReasonCode"] = body.Long("ReasonCode");
            order["CancelRemark"] = body.Str("Remark");
            return Change(r, order, codes.Cancelled, "取消订单", new JObject { ["reasonCode"] = body.Str("ReasonCode"), ["reason"] = body.Str("Remark") });
        }

        /// <summary>
        /// Delivery by the store (TransportParameterRequest: DeliverName, DeliverPhone, DeliveryCode):
        /// an accepted order (a new one where the platform has no accept step) starts delivering;
        /// self delivery (WmDeliveryTypeCode 2) needs the delivery man.
        /// </summary>
        private static object DeliverByStore(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var order = Require(r, session, body.Str("orderID"), body.Long("platformType"));
            var codes = Codes(order);
            if (order.Long("TradStatusCode") != (codes.Accepted == 0 ? codes.New : codes.Accepted))
            {
                throw new ApiException(0, "订单当前状态不能配送");
            }
            if (order.Str("WmDeliveryTypeCode") == "2")
            {
                var man = r.Store.OfTenant("deliverMen", session.Long("TenantId"))
                    .FirstOrDefault(m => m.Str("Name") == body.Str("DeliverName") && m.Str("PhoneNumber") == body.Str("DeliverPhone")
                        && (m.Get("StoreId") == null || m.Long("StoreId") == session.Long("StoreId")));
                if (man == null)
                {
                    throw new ApiException(0, "请选择本门店的配送员");
                }
                order["DeliverName"] = man.Str("Name");
                order["DeliverPhone"] = man.Str("PhoneNumber");
            }
            order["DeliveryCode"] = body.Str("DeliveryCode");
            return Change(r, order, codes.Delivering, "配送", null);
        }

        /// <summary>
        /// Completion (出库完成, CompleteParameterRequest: DeliveryCode): a delivering order is
        /// completed; a mall self-pickup order needs its pickup code.
        /// </summary>
        private static object Complete(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var order = Require(r, session, body.Str("orderID"), body.Long("platformType"));
            var codes = Codes(order);
            if (order.Long("TradStatusCode") != codes.Delivering)
            {
                throw new ApiException(0, "订单当前状态不能完成");
            }
            var mall = order.Get("MallExtend") as JObject;
            if (mall != null && mall.Long("DeliveryMode") == 2 && mall.Str("DeliveryCode") != body.Str("DeliveryCode"))
            {
                throw new ApiException(0, "提货码错误");
            }
            return Change(r, order, codes.Completed, "完成", null);
        }

        /// <summary>
        /// Crowd-sourced delivery fee (ZbDeliveryFeeQueryRequest: OrderIds, Platform) of the first
        /// order: the store's crowd delivery base fee (table zbDeliveryFees) for an accepted order
        /// whose delivery type is crowd-sourced (WmDeliveryTypeCode 3).
        /// </summary>
        private static object ZbDeliveryFeeQuery(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var ids = body.Get("OrderIds") as JArray;
            var order = Require(r, session, ids == null || ids.Count == 0 ? null : ids[0].ToString(), body.Long("Platform"));
            var fee = CrowdFee(r, session, order);
            return new JObject
            {
                ["OrderId"] = order.Str("OrderID"),
                ["OrderViewId"] = (order.Get("WaiMaiExtend") as JObject).Str("orderIdView") ?? order.Str("OrderID"),
                ["Fee"] = fee,
                ["Description"] = $"众包配送费 {fee:0.00} 元"
            };
        }

        /// <summary>
        /// Crowd-sourced delivery call (ZbDeliverCallRequest: OrderId, Platform, DeliverFee, Tip):
        /// the order starts delivering; the answer carries the fee now (the client calls again when
        /// it differs from the quote it showed).
        /// </summary>
        private static object ZbDeliverCall(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var order = Require(r, session, body.Str("OrderId"), body.Long("Platform"));
            var fee = CrowdFee(r, session, order);
            if (body.Dec("Tip") < 0)
            {
                throw new ApiException(0, "小费不能为负数");
            }
            if (body.Dec("DeliverFee") == fee)
            {
                order["ZbFee"] = fee;
                order["ZbTip"] = body.Dec("Tip");
                Change(r, order, Codes(order).Delivering, "呼叫众包配送", null);
            }
            return new JObject { ["NewFee"] = fee, ["CountStart"] = 0, ["CountDown"] = 600 };
        }

        /// <summary>
        /// GET storeId: the store's third-party delivery setting (table waiMaiDistributionSettings),
        /// all off when the store has none.
        /// </summary>
        private static object GetDistributionSetting(ApiRequest r)
        {
            var session = r.RequireSession();
            var row = r.Store.OfTenant("waiMaiDistributionSettings", session.Long("TenantId")).FirstOrDefault(s => s.Long("StoreId") == session.Long("StoreId"));
            return row != null ? DataStore.Public(row) : new JObject
            {
                ["StoreId"] = session.Long("StoreId"),
                ["IsMall"] = false,
                ["IsMeiTuan"] = false,
                ["IsEleme"] = false,
                ["IsElemeRetail"] = false,
                ["IsMeiTuanShanGou"] = false
            };
        }

        /// <summary>
        /// Agree to the customer's refund request (ConsentRefundOrderParameterRequest: Reason): the
        /// refund is done; the order stays refunded (TakeoutMsg4Refund) with the agreed code.
        /// </summary>
        private static object AgreeRefund(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var order = RequireRefundRequest(r, session, body);
            var codes = Refunds[(int)order.Long("Platform")];
            order["TradStatusCodeExtend"] = codes.Agreed;
            order["RefundAnswer"] = body.Str("Reason");
            order.Remove("RefundFromState");
            return Change(r, order, codes.MsgType, "同意退款", new JObject { ["reasonCode"] = codes.Agreed, ["reason"] = body.Str("Reason") });
        }

        /// <summary>
        /// Refuse the customer's refund request (RefuseRefundOrderParameterRequest: Reason): the
        /// order goes back to the state it had before the request; the refusal is published as a
        /// refund message with the refused code (the client reads the order again on it).
        /// </summary>
        private static object DisAgreeRefund(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var order = RequireRefundRequest(r, session, body);
            var codes = Refunds[(int)order.Long("Platform")];
            order["TradStatusCodeExtend"] = codes.Refused;
            order["RefundAnswer"] = body.Str("Reason");
            order["TradStatusCode"] = order.Long("RefundFromState");
            order.Remove("RefundFromState");
            r.Store.Dirty = true;
            Publish(r, order, "拒绝退款", new JObject { ["reasonCode"] = codes.Refused, ["reason"] = body.Str("Reason") }, codes.MsgType);
            return new JObject
            {
                ["OrderID"] = order.Str("OrderID"),
                ["TradeStatus"] = order.Long("TradStatusCode"),
                ["SendTime"] = JsonUtil.DateText(DateTime.Now)
            };
        }

        /// <summary>
        /// POST {storeId, platformType, orderID}: (again) sends the order of a platform the store's
        /// third-party delivery setting turns on to the courier service: an order with no delivery
        /// order or a cancelled one is dispatching; answers the order's delivery state
        /// (MeiTuanDistributionOrderStateEntity).
        /// </summary>
        private static object CreateDistributionOrder(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var order = Require(r, session, body.Str("orderID"), body.Long("platformType"));
            if (!ThirdPartyDelivery(r, session, order))
            {
                throw new ApiException(0, "门店未开通该平台订单的第三方配送");
            }
            var state = order.Long("MeituanDistributionState");
            if (state == NoDelivery || state == Cancelled)
            {
                order["MeituanDistributionState"] = Dispatching;
                r.Store.Dirty = true;
            }
            return DistributionState(order);
        }

        /// <summary>
        /// POST {storeId, orderID}: cancels the order's delivery order while no courier has
        /// delivered it (dispatching, accepted or taken become cancelled); answers the order's
        /// delivery state, unchanged when there is nothing to cancel.
        /// </summary>
        private static object CancelDistributionOrder(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var order = Require(r, session, body.Str("orderID"), null);
            var state = order.Long("MeituanDistributionState");
            if (state == Dispatching || state == CourierAccepted || state == Taken)
            {
                order["MeituanDistributionState"] = Cancelled;
                r.Store.Dirty = true;
            }
            return DistributionState(order);
        }

        /// <summary>
        /// POST [orderId, ...]: the delivery states of the store's orders among them.
        /// </summary>
        private static object GetDistributionStates(ApiRequest r)
        {
            var session = r.RequireSession();
            var ids = r.Json as JArray ?? new JArray();
            var list = new JArray();
            foreach (var id in ids.Select(i => i.ToString()).Distinct())
            {
                var order = Find(r, session, id, null);
                if (order != null)
                {
                    list.Add(DistributionState(order));
                }
            }
            return list;
        }

        #endregion

        #region test-only

        /// <summary>
        /// Test-only (--test-routes): POST /__test/takeout/orders with the order as a platform sends
        /// it: TenantId, StoreId, Platform, AddName, AddMobile, AddAddr, BuyerMemo, WmDeliveryTypeCode,
        /// DlyFee, LunchBoxFee, OrderItems [{ProductName, Qty, Price, Unit}] (and optionally
        /// MallExtend). The store must have docked the platform. The server numbers the order, sums
        /// the amounts, keeps it as new and publishes it; it answers the kept order.
        /// </summary>
        private static ApiReply CreateOrder(ApiRequest r)
        {
            if (!r.TestRoutesEnabled)
            {
                return ApiReply.Text("not found", 404);
            }
            var body = r.JsonObject;
            long tenantId = body.Long("TenantId"), storeId = body.Long("StoreId"), platform = body.Long("Platform");
            var docking = r.Store.OfTenant("takeoutBindConfigs", tenantId).FirstOrDefault(c => c.Long("StoreId") == storeId);
            if (r.Store.ById("stores", storeId) == null || !Platforms.ContainsKey((int)platform) || docking == null || !docking.Bool(DockingFlags[(int)platform]))
            {
                return ApiEnvelope.Fail(0, "门店未对接该外卖平台");
            }
            var items = body.Get("OrderItems") as JArray;
            if (items == null || items.Count == 0)
            {
                return ApiEnvelope.Fail(0, "订单没有商品");
            }
            var now = DateTime.Now;
            var orders = r.Store.Table(Table);
            var id = r.Store.NextId(Table);
            var orderId = $"{platform}{now:yyyyMMdd}{id:000000}";
            var daySn = orders.Count(o => o.Long("StoreId") == storeId && JsonUtil.Date(o.Str("CreateTime"))?.Date == now.Date) + 1;
            var orderItems = new JArray();
            decimal goods = 0;
            for (int i = 0; i < items.Count; i++)
            {
                var item = (JObject)items[i];
                decimal qty = item.Dec("Qty"), price = item.Dec("Price");
                goods += qty * price;
                orderItems.Add(new JObject
                {
                    ["OrderID"] = orderId,
                    ["OrderItemID"] = $"{orderId}-{i + 1}",
                    ["ProductNo"] = item.Str("ProductNo") ?? string.Empty,
                    ["ProductName"] = item.Str("ProductName"),
                    ["Unit"] = item.Str("Unit") ?? string.Empty,
                    ["Qty"] = qty,
                    ["Price"] = price,
                    ["MaxPrice"] = price,
                    ["Total"] = qty * price
                });
            }
            decimal dlyFee = body.Dec("DlyFee"), boxFee = body.Dec("LunchBoxFee"), total = goods + dlyFee + boxFee;
            var deliveryType = body.Str("WmDeliveryTypeCode") ?? "1";
            var order = new JObject
            {
                ["Id"] = id,
                ["GUID"] = DataStore.StableGuid("takeout-" + orderId).ToString(),
                ["TenantId"] = tenantId,
                ["StoreId"] = storeId,
                ["OrderID"] = orderId,
                ["Platform"] = platform,
                ["TradStatusCode"] = Platforms[(int)platform].New,
                ["MeituanDistributionState"] = -1,
                ["CreateTime"] = JsonUtil.DateText(now),
                ["PlatformCode"] = "#" + daySn,
                ["AddName"] = body.Str("AddName"),
                ["AddMobile"] = body.Str("AddMobile"),
                ["AddTel"] = body.Str("AddMobile"),
                ["AddProvince"] = body.Str("AddProvince") ?? string.Empty,
                ["AddCity"] = body.Str("AddCity") ?? string.Empty,
                ["AddDistrict"] = body.Str("AddDistrict") ?? string.Empty,
                ["AddAddr"] = body.Str("AddAddr"),
                ["BuyerMemo"] = body.Str("BuyerMemo") ?? string.Empty,
                ["ExpectedDeliveryTime"] = body.Str("ExpectedDeliveryTime"),
                ["WmDeliveryTypeCode"] = deliveryType,
                ["GoodsTotalFee"] = goods,
                ["DlyFee"] = dlyFee,
                ["LunchBoxFee"] = boxFee,
                ["WmOrderTotalAmount"] = total,
                ["TotalFee"] = total,
                ["FinalFee"] = total,
                ["OrderItems"] = orderItems,
                ["WaiMaiExtend"] = new JObject
                {
                    ["orderIdView"] = orderId,
                    ["daySn"] = daySn.ToString(),
                    ["deliverTime"] = body.Str("ExpectedDeliveryTime") ?? string.Empty,
                    ["deliveryTypeCode"] = deliveryType,
                    ["deliverFee"] = dlyFee,
                    ["packageFee"] = boxFee,
                    ["totalPrice"] = total,
                    ["originalPrice"] = total
                },
                ["History"] = new JArray()
            };
            if (body.Get("MallExtend") is JObject mall)
            {
                mall["OrderID"] = orderId;
                order["MallExtend"] = mall;
            }
            orders.Add(order);
            r.Store.Dirty = true;
            Publish(r, order, "新订单", null);
            return ApiReply.RawJson(ClientView(order));
        }

        /// <summary>
        /// Test-only (--test-routes): POST /__test/takeout/refunds {OrderID, Reason}, the customer's
        /// refund request as the platform sends it, for an order of a platform with refund
        /// messages (Meituan, Meituan Shangou, Eleme) that is neither cancelled, refunded nor
        /// already asked for. The order keeps its state to go back to, becomes refund requested
        /// (TakeoutMsg4Refund with the request code) and is published; answers the kept order.
        /// </summary>
        private static ApiReply RequestRefund(ApiRequest r)
        {
            if (!r.TestRoutesEnabled)
            {
                return ApiReply.Text("not found", 404);
            }
            var body = r.JsonObject;
            var order = r.Store.Table(Table).FirstOrDefault(o => o.Str("OrderID") == body.Str("OrderID"));
            if (order == null)
            {
                return ApiEnvelope.Fail(0, "外卖订单不存在：" + body.Str("OrderID"));
            }
            if (!Refunds.TryGetValue((int)order.Long("Platform"), out var codes))
            {
                return ApiEnvelope.Fail(0, "该平台订单没有退款申请");
            }
            var state = order.Long("TradStatusCode");
            if (state == Codes(order).Cancelled || state == codes.MsgType)
            {
                return ApiEnvelope.Fail(0, "订单当前状态不能申请退款");
            }
            order["RefundFromState"] = state;
            order["RefundReason"] = body.Str("Reason");
            order["TradStatusCodeExtend"] = codes.Requested;
            Change(r, order, codes.MsgType, "申请退款", new JObject { ["reasonCode"] = codes.Requested, ["reason"] = body.Str("Reason") });
            return ApiReply.RawJson(ClientView(order));
        }

        #endregion

        #region helpers

        private static JObject Find(ApiRequest r, JObject session, string orderId, long? platform)
        {
            return r.Store.OfTenant(Table, session.Long("TenantId")).FirstOrDefault(o => o.Long("StoreId") == session.Long("StoreId")
                && string.Equals(o.Str("OrderID"), orderId, StringComparison.OrdinalIgnoreCase)
                && (!platform.HasValue || o.Long("Platform") == platform.Value));
        }

        private static JObject Require(ApiRequest r, JObject session, string orderId, long? platform)
        {
            var order = Find(r, session, orderId, platform);
            if (order == null)
            {
                throw new ApiException(0, "外卖订单不存在：" + orderId);
            }
            return order;
        }

        private static StateCodes Codes(JObject order)
        {
            return Platforms[(int)order.Long("Platform")];
        }

        /// <summary>
        /// The order with the customer's refund request waiting for the store's answer.
        /// </summary>
        private static JObject RequireRefundRequest(ApiRequest r, JObject session, JObject body)
        {
            var order = Require(r, session, body.Str("orderID"), body.Long("platformType"));
            if (order.Get("RefundFromState") == null)
            {
                throw new ApiException(0, "订单没有待处理的退款申请");
            }
            return order;
        }

        /// <summary>
        /// Whether the store's third-party delivery setting turns on the order's platform and the
        /// order is delivered by none of the platform, a delivery man or the crowd (a mall order
        /// by delivery, DeliveryMode 1).
        /// </summary>
        private static bool ThirdPartyDelivery(ApiRequest r, JObject session, JObject order)
        {
            var setting = r.Store.OfTenant("waiMaiDistributionSettings", session.Long("TenantId")).FirstOrDefault(s => s.Long("StoreId") == session.Long("StoreId"));
            if (setting == null || !DistributionFlags.TryGetValue((int)order.Long("Platform"), out var flag) || !setting.Bool(flag))
            {
                return false;
            }
            if (order.Long("Platform") == 5)
            {
                return (order.Get("MallExtend") as JObject)?.Long("DeliveryMode") == 1;
            }
            var type = order.Str("WmDeliveryTypeCode");
            return type != "1" && type != "2" && type != "3";
        }

        /// <summary>
        /// The order's delivery state as the client reads it (MeiTuanDistributionOrderStateEntity).
        /// </summary>
        private static JObject DistributionState(JObject order)
        {
            return new JObject
            {
                ["OrderId"] = order.Str("OrderID"),
                ["MeituanDistributionState"] = order.Long("MeituanDistributionState")
            };
        }

        /// <summary>
        /// The store's crowd-sourced delivery fee for an order that may use it.
        /// </summary>
        private static decimal CrowdFee(ApiRequest r, JObject session, JObject order)
        {
            if (order.Str("WmDeliveryTypeCode") != "3")
            {
                throw new ApiException(0, "订单不支持众包配送");
            }
            var codes = Codes(order);
            if (order.Long("TradStatusCode") != (codes.Accepted == 0 ? codes.New : codes.Accepted))
            {
                throw new ApiException(0, "订单当前状态不能呼叫配送");
            }
            var row = r.Store.OfTenant("zbDeliveryFees", session.Long("TenantId")).FirstOrDefault(f => f.Long("StoreId") == session.Long("StoreId"));
            if (row == null)
            {
                throw new ApiException(0, "门店未开通众包配送");
            }
            return row.Dec("BaseFee");
        }

        /// <summary>
        /// Moves an order to a new state, keeps the step and publishes it; answers the
        /// TakeoutDataResponse.
        /// </summary>
        private static object Change(ApiRequest r, JObject order, int msgType, string action, JObject extra)
        {
            order["TradStatusCode"] = msgType;
            r.Store.Dirty = true;
            Publish(r, order, action, extra);
            return new JObject
            {
                ["OrderID"] = order.Str("OrderID"),
                ["TradeStatus"] = msgType,
                ["SendTime"] = JsonUtil.DateText(DateTime.Now)
            };
        }

        private static void Publish(ApiRequest r, JObject order, string action, JObject extra, long? msgType = null)
        {
            var now = DateTime.Now;
            var tenant = r.Store.ById("tenants", order.Long("TenantId"));
            var store = r.Store.ById("stores", order.Long("StoreId"));
            var data = new JObject { ["orderId"] = order.Str("OrderID") };
            if (extra != null)
            {
                data.Merge(extra);
            }
            var message = new JObject
            {
                ["Platform"] = order.Long("Platform"),
                ["MsgType"] = msgType ?? order.Long("TradStatusCode"),
                ["MsgIdentification"] = $"{tenant?.Str("TenancyName")}-{order.Str("OrderID")}-{new DateTimeOffset(now).ToUnixTimeMilliseconds()}",
                ["ClientId"] = store?.Str("Code") ?? string.Empty,
                ["JsonData"] = data
            };
            var sent = _broker == null ? 0 : _broker.Publish($"takeout/{order.Long("TenantId")}/{order.Long("StoreId")}", JsonUtil.Write(message));
            ((JArray)order["History"]).Add(new JObject
            {
                ["Time"] = JsonUtil.DateText(now),
                ["Action"] = action,
                ["MsgType"] = msgType ?? order.Long("TradStatusCode"),
                ["Subscribers"] = sent
            });
        }

        /// <summary>
        /// The order as the client reads it (TakeoutDataEntity), without the server's own fields.
        /// </summary>
        private static JObject ClientView(JObject order)
        {
            var copy = (JObject)order.DeepClone();
            foreach (var field in ServerFields)
            {
                copy.Remove(field);
            }
            return copy;
        }

        #endregion
    }
}
