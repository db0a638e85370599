/*
 * Wraps the gift card and stored-value card service calls as thin methods over the Post and Get
 * helpers of NetworkRequestBase. No method keeps state or checks its input. Each one passes along
 * a typed input, an anonymous object built from its arguments, or a string dictionary, and returns
 * whatever the helper produces as the declared result type. The NetworkRequestEnum given to the
 * constructor goes straight to the base class.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore;
using ZalneVio.InterfaceCore.NetworkService;
using System.Web;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// The BusinessInterface attribute registers this class as the implementation of IGiftCardAPI.
    /// </summary>
    [BusinessInterface(typeof(IGiftCardAPI))]
    public class GiftCardAPI : NetworkRequestBase, IGiftCardAPI
    {
        public GiftCardAPI(NetworkRequestEnum request)
            : base(request)
        {
        }

        /// <summary>
        /// The typed input is posted unchanged, and the reply is read as a list of batch details.
        /// </summary>
        public System.Collections.Generic.List<GiftCardBatchDetailResponse> GetGiftCardBatchDetails(GiftCardBatchDetailGetAllInput input)
        {
            return this.Post<System.Collections.Generic.List<GiftCardBatchDetailResponse>>(input);
        }

        /// <summary>
        /// Pay and refund follow the same pattern: the typed input is posted unchanged and the
        /// reply is read as the named response type.
        /// </summary>
        public GiftCardPayResponse GiftCardPay(GiftCardPayInput input)
        {
            return this.Post<GiftCardPayResponse>(input);
        }

        public GiftCardRefundResponse GiftCardRefund(GiftCardRefundInput input)
        {
            return this.Post<GiftCardRefundResponse>(input);
        }

        public System.Collections.Generic.List<GiftCardRefundBatchWholeResponse> GiftCardBatchWholeRefund(GiftCardRefundBatchWholeInput input)
        {
            return this.Post<System.Collections.Generic.List<GiftCardRefundBatchWholeResponse>>(input);
        }
        #region 储值卡绑定客户手机号
        /// <summary>
        /// The three arguments are posted as an anonymous object whose property names are the
        /// parameter names, so renaming a parameter changes the field that is sent. The reply is
        /// read as object and discarded.
        /// </summary>
        public void GiftCardBindMember(long memberUserId, string cardNo, string cardPUK)
        {
            this.Post<object>(new { memberUserId, cardNo, cardPUK });
        }
        #endregion
        #region 项目礼包赠送储值卡
        /// <summary>
        /// The whole list of inputs goes out in one request, and a single result list comes back.
        /// </summary>
        public System.Collections.Generic.List<ProjectPackageGiftGiftCardResultResponse> ProjectPackageGiftGiftCard(System.Collections.Generic.List<ProjectPackageGiftGiftCardInput> inputs)
        {
            return this.Post<System.Collections.Generic.List<ProjectPackageGiftGiftCardResultResponse>>(inputs);
        }
        #endregion
        #region PayGiftCard储值卡

        #region [+]PayGiftCard储值卡 获取配置好的储值卡
        /// <summary>
        /// PayGiftCard储值卡 获取配置好的储值卡
        /// </summary>
        public System.Collections.Generic.List<PayGiftCardSlnResponse> GetGiftCardList()
        {
            // The query always sends isEnable set to true, and callers of this method cannot
            // change it.
            return this.Get<System.Collections.Generic.List<PayGiftCardSlnResponse>>(new
            {
                isEnable = true
            });
        }
        #endregion

        #region [+]PayGiftCard储值卡 根据参数得到储值卡余额
        /// <summary>
        /// PayGiftCard储值卡 根据参数得到储值卡余额
        /// </summary>
        public System.Collections.Generic.List<GiftCardBatchDetailWithGiftCardCorrelationDto> GetGiftCardBatchDetailWithGiftCardCorrelation(GiftCardBatchDetailWithGiftCardCorrelationInput input)
        {
            return this.Get<System.Collections.Generic.List<GiftCardBatchDetailWithGiftCardCorrelationDto>>(input);
        }
        #endregion

        #region [+]PayGiftCard储值卡 开单前行为校验
        /// <summary>
        /// PayGiftCard储值卡 开单前行为校验
        /// </summary>
        public bool? CheckCreateOrder(PayGiftCardSlnCreateOrderInput input)
        {
            // This takes the same input type as CreateGiftCardOrder, so one built input can be
            // checked here and then used to open the order. The bool? result lets the reply be
            // null.
            return this.Post<bool?>(input);
        }
        #endregion

        #region [+]PayGiftCard储值卡 开单接口
        /// <summary>
        /// PayGiftCard储值卡 开单接口
        /// </summary>
        public PayGiftCardCreateOrderResponse CreateGiftCardOrder(PayGiftCardSlnCreateOrderInput input)
        {
            return this.Post<PayGiftCardCreateOrderResponse>(input);
        }
        #endregion

        #region [+]PayGiftCard储值卡 保存支付记录后回写订单信息
        /// <summary>
        /// PayGiftCard储值卡 保存支付记录后回写订单信息
        /// </summary>
        public PayGiftCardOrderResponse GetPayGiftCardOrders(PayGiftCardGetOrderInput input)
        {
            // Every id is turned into a string with ToString, so a null input throws
            // NullReferenceException before any request is made. The dictionary keys are the
            // parameter names handed to Get.
            var dict = new System.Collections.Generic.Dictionary<string, string>()
            {
                {"MemberUserId",input.MemberUserId.ToString()},
                {"StoreId",input.StoreId.ToString()},
                {"PayGiftCardSlnId",input.PayGiftCardSlnId.ToString()},
                {"ClientShiftKey",input.ClientShiftKey.ToString()},
                {"MemberPayId",input.MemberPayId.ToString()},
            };

            return this.Get<PayGiftCardOrderResponse>(dict);
        }
        #endregion

        #region [+]PayGiftCard储值卡 退单接口
        /// <summary>
        /// PayGiftCard储值卡 退单接口
        /// </summary>
        public GiftCardGetBatchDetailWhenReturnOutput GetGiftCardBatchDetailWhenReturn(string cardNo)
        {
            // Only the card number is sent, as a single cardNo field.
            return this.Post<GiftCardGetBatchDetailWhenReturnOutput>(new
            {
                cardNo
            });
        }
        #endregion

        #region [+]PayGiftCard储值卡 保存退单记录
        /// <summary>
        /// PayGiftCard储值卡 保存退单记录
        /// </summary>
        public bool? RefunGiftCard(GiftCardRefunCardInput input)
        {
            // The nullable bool lets the reply carry no value as well as true or false.
            return this.Post<bool?>(input);
        }
        #endregion

        #region [+]PayGiftCard储值卡 根据下单信息获取卡批次信息
        /// <summary>
        /// PayGiftCard储值卡 根据下单信息获取卡批次信息
        /// </summary>
        public int GetGiftCardBatchDetailStatusByPayTrade(long giftCardPayTradeId)
        {
            // The id goes in as a string dictionary entry named giftCardPayTradeId, and the reply
            // is read as a plain int.
            var dict = new System.Collections.Generic.Dictionary<string, string>()
            {
                {"giftCardPayTradeId",giftCardPayTradeId.ToString() },
            };

            return this.Get<int>(dict);
        }
        #endregion

        #endregion

        #region 储值卡领取时匹配卡序
        /// <summary>
        /// 储值卡领取时匹配卡序
        /// </summary>
        public System.Collections.Generic.List<GiftCardMasterDto> GetGiftCardMaster(string name)
        {
            // The name is posted as the single field name, and all matching masters come back as a
            // list.
            return this.Post<System.Collections.Generic.List<GiftCardMasterDto>>(new
            {
                name
            });
        }
        #endregion

        #region 储值卡领取时匹配卡BIN
        /// <summary>
        /// 储值卡领取时匹配卡BIN
        /// </summary>
        public System.Collections.Generic.List<GetGiftCardBatchDetailWhenGiveDto> GetGiftCardBatchDetailWhenGive(GetGiftCardBatchDetailWhenGiveInput input)
        {
            return this.Post<System.Collections.Generic.List<GetGiftCardBatchDetailWhenGiveDto>>(input);
        }
        #endregion

        #region 储值卡领取 
        /// <summary>
        /// 储值卡领取
        /// </summary>
        public System.Collections.Generic.List<GetGiftCardBatchDetailWhenGiveDto> GiveGiftCard(GiveGiftCardInput input)
        {
            // Receiving cards returns the same GetGiftCardBatchDetailWhenGiveDto list shape as the
            // card number lookup above, so one result type serves both steps.
            return this.Post<System.Collections.Generic.List<GetGiftCardBatchDetailWhenGiveDto>>(input);
        }
        #endregion
    }
}
