using ZalneVio.Entitys.NetworkEntity;
using System;
using System.Collections.Generic;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// Contract for gift card calls, split into two groups. The first covers card payment, refund,
    /// whole-bill refund and binding a card to a member. The second covers card schemes, buying,
    /// returning and giving cards. Several members in the second group return bool?, so a caller
    /// must handle null as a third outcome besides true and false. GiftCardPay accepts several
    /// cards of the same kind in one input, which lets a single payment be split across cards.
    /// GiftCardBatchWholeRefund covers a bill paid by gift card that has not yet been fully
    /// refunded. It takes the bill together with its card details and returns one result per entry.
    /// GetGiftCardBatchDetailStatusByPayTrade looks the status up from a purchase record Id rather
    /// than a card number and returns it as a plain int.
    /// </summary>
    public interface IGiftCardAPI
    {
        #region  礼品卡相关接口
        /// <summary>
        /// 以批次模糊查询并分页获取礼品卡
        /// </summary>
        /// <param name="input">查询实体</param>
        /// <returns></returns>
        List<GiftCardBatchDetailResponse> GetGiftCardBatchDetails(GiftCardBatchDetailGetAllInput input);

        /// <summary>
        /// 礼品卡支付，传入多张相同礼品卡可实现礼品卡组合支付
        /// </summary>
        /// <param name="input">支付礼品卡的信息</param>
        /// <returns></returns>
        GiftCardPayResponse GiftCardPay(GiftCardPayInput input);

        /// <summary>
        /// 礼品卡退款
        /// </summary>
        /// <param name="input">退款礼品卡的信息</param>
        /// <returns></returns>
        GiftCardRefundResponse GiftCardRefund(GiftCardRefundInput input);

        /// <summary>
        /// 整笔退款应用于 使用“礼品卡支付”的消费账单未退款完全
        /// </summary>
        /// <param name="input">退款账单和退款礼品卡明细</param>
        /// <returns></returns>
        List<GiftCardRefundBatchWholeResponse> GiftCardBatchWholeRefund(GiftCardRefundBatchWholeInput input);

        /// <summary>
        /// 礼品卡绑定会员时使用
        /// </summary>
        /// <param name="memberUserId">会员账户Id</param>
        /// <param name="cardNo">卡号</param>
        /// <param name="cardPUK">校验码</param>
        void GiftCardBindMember(long memberUserId, String cardNo, String cardPUK);
        #endregion 礼品卡相关接口

        #region  礼品卡集成接口
        /// <summary>
        /// 获取次卡领取、购买的信息
        /// </summary>
        /// <param name="inputs">获取次卡信息</param>
        List<ProjectPackageGiftGiftCardResultResponse> ProjectPackageGiftGiftCard(List<ProjectPackageGiftGiftCardInput> inputs);

        /// <summary>
        /// 获取礼品卡方案
        /// </summary>
        /// <returns></returns>
        List<PayGiftCardSlnResponse> GetGiftCardList();

        /// <summary>
        /// 获取批次明细和批次的信息
        /// </summary>
        /// <param name="input">查询条件</param>
        /// <returns></returns>
        List<GiftCardBatchDetailWithGiftCardCorrelationDto> GetGiftCardBatchDetailWithGiftCardCorrelation(GiftCardBatchDetailWithGiftCardCorrelationInput input);

        /// <summary>
        /// 检查是否可以创建订单
        /// </summary>
        /// <param name="input">购买礼品卡的信息</param>
        /// <returns></returns>
        bool? CheckCreateOrder(PayGiftCardSlnCreateOrderInput input);

        /// <summary>
        /// 创建购买礼品卡订单
        /// </summary>
        /// <param name="input">购买礼品卡的信息</param>
        /// <returns></returns>
        PayGiftCardCreateOrderResponse CreateGiftCardOrder(PayGiftCardSlnCreateOrderInput input);

        /// <summary>
        /// 获取购买礼品卡订单
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns></returns>
        PayGiftCardOrderResponse GetPayGiftCardOrders(PayGiftCardGetOrderInput input);

        /// <summary>
        /// 获取礼品卡退货的时候显示礼品卡的信息
        /// </summary>
        /// <param name="cardNo">礼品卡卡号</param>
        /// <returns></returns>
        GiftCardGetBatchDetailWhenReturnOutput GetGiftCardBatchDetailWhenReturn(string cardNo);

        /// <summary>
        /// 礼品卡退卡
        /// </summary>
        /// <param name="input">退款礼品卡的信息</param>
        /// <returns></returns>
        bool? RefunGiftCard(GiftCardRefunCardInput input);

        /// <summary>
        /// 根据购买记录获取礼品卡批次明细状态
        /// </summary>
        /// <param name="giftCardPayTradeId">购买记录Id</param>
        /// <returns></returns>
        int GetGiftCardBatchDetailStatusByPayTrade(long giftCardPayTradeId);

        /// <summary>
        /// 获取礼品卡主档
        /// </summary>
        /// <param name="name">请求参数</param>
        /// <returns></returns>
        List<GiftCardMasterDto> GetGiftCardMaster(string name);

        /// <summary>
        /// 获取赠送礼品卡的信息
        /// </summary>
        /// <param name="input">获取赠送礼品卡的条件</param>
        /// <returns></returns>
        List<GetGiftCardBatchDetailWhenGiveDto> GetGiftCardBatchDetailWhenGive(GetGiftCardBatchDetailWhenGiveInput input);

        /// <summary>
        /// 赠送礼品卡
        /// </summary>
        /// <param name="input">赠送礼品卡的条件</param>
        /// <returns></returns>
        List<GetGiftCardBatchDetailWhenGiveDto> GiveGiftCard(GiveGiftCardInput input);

        #endregion 礼品卡集成接口

    }
}
