using ZalneVio.Entitys.NetworkEntity;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// 外卖订单
    /// </summary>
    public interface ITakeoutAPI
    {
        /// <summary>
        /// 获取所有报文推送失败的订单列表
        /// </summary>
        /// <returns></returns>
        List<TakeoutDataEntity> GetAllPushFailOrderDetail();

        /// <summary>
        /// 获取订单详细信息
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        TakeoutDataEntity GetOrderAllDetail(BaseParameterRequest param);

        /// <summary>
        /// 更新订单报文状态
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="msgType"></param>
        void UpdateOrderPushState(string orderId, PlatformOrderMsgTypeEnum msgType);
        #region 外卖平台相关
        /// <summary>
        /// (饿了么)商家配送确认
        /// </summary>
        TakeoutDataResponse DistributionConfirm(BaseParameterRequest param);

        /// <summary>
        /// 取消订单
        /// </summary>
        TakeoutDataResponse CancelOrder(BaseParameterRequest param);

        /// <summary>
        /// 出库完成
        /// </summary>
        TakeoutDataResponse OutStorageAllOrder(BaseParameterRequest param);

        /// <summary>
        /// 商家配送接单
        /// </summary>
        TakeoutDataResponse DeliveryOrder(BaseParameterRequest param);

        /// <summary>
        /// 同意退款
        /// </summary>
        TakeoutDataResponse AgreeRefund(BaseParameterRequest param);

        /// <summary>
        /// 拒绝退款
        /// </summary>
        TakeoutDataResponse DisAgreeRefund(BaseParameterRequest param);

        /// <summary>
        /// 查询自配送费
        /// </summary>
        /// <returns></returns>
        ZbDeliverFeeResponse ZbDeliveryFeeQuery(ZbDeliveryFeeQueryRequest param);

        /// <summary>
        /// 自配送呼叫
        /// </summary>
        /// <returns></returns>
        ZbDeliverCallResponse DeliverZbCall(ZbDeliverCallRequest param);
        #endregion

        #region 外卖第三方配送
        /// <summary>
        /// 获取门店配送配置信息
        /// </summary>
        /// <returns></returns>
        WaiMaiDistributionSettingEntity GetDistributionSetting(string storeId);

        /// <summary>
        /// 发单
        /// </summary>
        /// <returns></returns>
        MeiTuanDistributionOrderStateEntity CreateDistributionOrder(string storeId, InsidePlatformTypeEnum platformType, string orderID);

        /// <summary>
        /// 撤销订单
        /// </summary>
        /// <returns></returns>
        MeiTuanDistributionOrderStateEntity CancelDistributionOrder(string storeId, string orderID);

        /// <summary>
        /// 获取配送状态
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="orderID"></param>
        /// <returns></returns>
        MeiTuanDistributionOrderStateEntity GetDistributionState(string storeId, string orderID);

        /// <summary>
        /// 批量获取配送状态
        /// </summary>
        /// <param name="orderIds"></param>
        /// <returns></returns>
        List<MeiTuanDistributionOrderStateEntity> GetDistributionStates(List<string> orderIds);

        /// <summary>
        /// 订单配送信息查询(如果单子状态不为配送中，则为null)（主要查收到配送平台的配送员姓名，电话）
        /// </summary>
        /// <param name="orderID"></param>
        /// <returns></returns>
        JObject DeliverNo(string orderID, InsidePlatformTypeEnum platformType);

        /// <summary>
        /// 拿货
        /// </summary>
        /// <param name="orderID"></param>
        /// <param name="platformType"></param>
        /// <returns></returns>
        JObject DeliveringSelfLite(string orderID, InsidePlatformTypeEnum platformType);
        #endregion
    }
}
