/*
 * Wraps the remote member service for the client: members, cards, labels, deposits, points,
 * credit, counter cards, payment coupons, payments, captcha and face records. Each public method
 * is a one-line pass-through to the inherited Get or Post of NetworkRequestBase. Lookups mostly go
 * out as string dictionaries, and writes go out as request objects or anonymous objects. Replies
 * come back as the typed result each method names. The class keeps no fields of its own, so any
 * connection state lives in the base class, and no method here depends on another having run
 * first.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// 会员接口
    /// </summary>
    [BusinessInterface(typeof(IMemberAPI))]
    public class MemberAPI : NetworkRequestBase, IMemberAPI
    {
        /// <summary>
        /// The only setup is passing the request enum to the base class; every later Get and Post
        /// call relies on what the base stores from it.
        /// </summary>
        public MemberAPI(NetworkRequestEnum request)
            : base(request)
        {
        }

        /// <summary>
        /// 获取会员信息
        /// </summary>
        /// <param name="keyword">关键字，手机号或者手机尾号</param>
        /// <returns>会员信息实体</returns>
        public MemberPersonEntity GetMemberInfo(string keyword)
        {
            // The key "Keyword" goes to Get exactly as written. A null keyword is kept as a null
            // dictionary value, since Dictionary allows null values, so nothing fails at this
            // point.
            return Get<MemberPersonEntity>(new Dictionary<string, string>() { { "Keyword", keyword } });
        }
        /// <summary>
        /// 退货撤销会员扣款
        /// </summary>
        /// <param name="refundParameter">会员退货参数信息</param>
        /// <returns>返回值</returns>
        public bool? MemberPayRefund(MemberPayRefundRequest refundParameter)
        {
            // The nullable bool leaves room for a null result as well as true or false, so callers
            // should not treat the value as a plain bool.
            return Post<bool?>(refundParameter);
        }
        /// <summary>
        /// 会员信用付款退货
        /// </summary>
        /// <param name="refundParameter">会员退货参数，字段内容无修改</param>
        /// <returns>操作结果</returns>
        public bool? MemberCreditPayRefund(MemberPayRefundRequest refundParameter)
        {
            // This posts the same MemberPayRefundRequest type as MemberPayRefund and returns the
            // same kind of result. Nothing in this method marks the refund as credit rather than
            // stored value, so any difference must come from the request fields or from Post
            // itself.
            return Post<bool?>(refundParameter);
        }

        /// <summary>
        /// 会员积分付款退货
        /// </summary>
        /// <param name="refundParameter">会员积分退货参数，字段内容无修改</param>
        /// <returns>操作结果</returns>
        public bool? MemberPointPayRefund(MemberPointPayRefundRequest refundParameter)
        {
            // Point refunds use their own request type, MemberPointPayRefundRequest, but the same
            // nullable bool result as the other refunds.
            return Post<bool?>(refundParameter);
        }
        /// <summary>
        /// 获取拼团会员信息列表
        /// </summary>
        /// <param name="keyWord">关键字（手机号，手机尾号，门店名）</param>
        /// <param name="skipCount">跳过条数</param>
        /// <param name="maxResultCount">最大值大小</param>
        public MemberPersonEntitys GetPreciseMemberList4Tc(string keyWord, int skipCount, int maxResultCount)
        {
            // The integers are turned into text before they go out; for example, skipCount 20 and
            // maxResultCount 10 become "20" and "10". The key set is the same as GetMemberList's,
            // and this file sets nothing else apart between the two methods.
            return Get<MemberPersonEntitys>(new Dictionary<string, string>() { { "Keyword", keyWord }, { "SkipCount", skipCount.ToString() }, { "MaxResultCount", maxResultCount.ToString() } });
        }

        /// <summary>
        /// 获取会员信息列表
        /// </summary>
        /// <param name="keyWord">关键字（手机号，手机尾号，门店名）</param>
        /// <param name="skipCount">跳过条数</param>
        /// <param name="maxResultCount">最大值大小</param>
        public MemberPersonEntitys GetMemberList(string keyWord, int skipCount, int maxResultCount)
        {
            // Paging is by offset and size: skipCount 40 with maxResultCount 20 asks for items 41
            // to 60. Negative values are passed on without any check here.
            return Get<MemberPersonEntitys>(new Dictionary<string, string>() { { "Keyword", keyWord }, { "SkipCount", skipCount.ToString() }, { "MaxResultCount", maxResultCount.ToString() } });
        }

        /// <summary>
        /// 获取会员卡类型列表
        /// </summary>
        public List<MemberCardTypeEntity> GetMemberCardTypes()
        {
            // No parameters are sent, so the result depends only on whatever context the base
            // request carries.
            return Get<List<MemberCardTypeEntity>>();
        }

        /// <summary>
        /// 获取会员卡类型等级列表
        /// </summary>
        public List<MemberCardTypeLevelEntity> GetMemberCardTypeLevels()
        {
            // Like GetMemberCardTypes, this sends no parameters and returns a list that may hold
            // any number of items.
            return Get<List<MemberCardTypeLevelEntity>>();
        }
        /// <summary>
        /// 获取会员标签
        /// </summary>
        public List<MemberLabelEntity> GetMemberLabelPaged()
        {
            // Despite the "Paged" in the name, no skip or count values are sent, so the whole
            // label list comes back in one call.
            return Get<List<MemberLabelEntity>>();
        }

        /// <summary>
        /// 新建会员
        /// </summary>
        /// <param name="memberRequest">新建会员请求对象</param>
        public MemberPersonEntity CreateMember(CreateMemberRequest memberRequest)
        {
            // The created member comes back as a full MemberPersonEntity, so callers can use the
            // server's view, such as its assigned id, instead of what they sent.
            return Post<MemberPersonEntity>(memberRequest);
        }

        /// <summary>
        /// Replaces a member's label set with the given list and returns the updated member.
        /// </summary>
        public MemberPersonEntity EditMemberLabel(long mUserId, List<MemberLabelEntity> memberLabels)
        {
            // The anonymous type's property names, MUserId and MemberLabels, are the entire shape
            // of this payload. Renaming either one still compiles, and no interface or request
            // class will catch the change.
            var parameter = new { MUserId = mUserId, MemberLabels = memberLabels };
            return Post<MemberPersonEntity>(parameter);
        }

        /// <summary>
        /// 获取会员优惠信息
        /// </summary>
        /// <param name="payDetailParameter">会员参数</param>
        /// <returns>会员优惠信息</returns>
        public MemberPayDetailResponse GetMemberPayDetail(MemberPayDetailRequest payDetailParameter)
        {
            // Dates are sent unchanged as strings, so their format is up to the caller. The
            // numeric fields go through string.Format, which turns a null value into an empty
            // string instead of throwing as calling ToString on null would.
            return Get<MemberPayDetailResponse>(new Dictionary<string, string>() {
                { "MemberUserId", string.Format("{0}",payDetailParameter.MemberUserId) },
                { "BeginDate", payDetailParameter.BeginDate },
                { "EndDate",payDetailParameter.EndDate},
                { "SkipCount",string.Format("{0}",payDetailParameter.SkipCount) },
                { "MaxResultCount",string.Format("{0}",payDetailParameter.MaxResultCount)},
                });
        }

        /// <summary>
        /// 获取会员储值套餐列表
        /// </summary>
        /// <param name="memberUserId">会员用户Id</param>
        /// <returns>会员套餐列表</returns>
        public List<MemberDepositPackageResponse> GetMemberDepositPackageList(long memberUserId)
        {
            // The member id is the only filter; a long id such as 1001 goes out as "1001".
            return Get<List<MemberDepositPackageResponse>>(new Dictionary<string, string>() {
                { "MemberUserId", memberUserId.ToString()}
            });
        }

        /// <summary>
        /// 会员储值
        /// </summary>
        /// <param name="parameter">会员储值请求信息</param>
        /// <returns>会员储值结果</returns>
        public MemberPersonEntity MemberStored(MemberOperationRequest parameter)
        {
            // MemberStored, MemberAdjust, MemberIntegralAdjust, MemberLevelAdjust, the password,
            // card and info methods all post the same MemberOperationRequest type. The request
            // type alone does not tell the operations apart.
            return Post<MemberPersonEntity>(parameter);
        }

        /// <summary>
        /// 获取会员储值历史记录
        /// </summary>
        /// <param name="parameter">查询对象</param>
        /// <returns>会员储值历史记录</returns>
        public MemberStoredHistoryDetailResponse GetMemberDepositHistory(MemberStoredHistoryRequest parameter)
        {
            // This is a query, yet it passes the whole request object to Get rather than a
            // dictionary. How its fields become query values is decided by the base Get overload.
            return Get<MemberStoredHistoryDetailResponse>(parameter);
        }

        /// <summary>
        /// Posts a member adjustment using the shared operation request and returns the updated
        /// member.
        /// </summary>
        public MemberPersonEntity MemberAdjust(MemberOperationRequest parameter)
        {
            return Post<MemberPersonEntity>(parameter);
        }

        /// <summary>
        /// Same pattern as MemberAdjust, applied to points, and it also returns the updated member.
        /// </summary>
        public MemberPersonEntity MemberIntegralAdjust(MemberOperationRequest parameter)
        {
            return Post<MemberPersonEntity>(parameter);
        }

        /// <summary>
        /// 会员积分兑换（获取会员积分兑换列表）
        /// </summary>
        /// <param name="mUserId">查询对象会员编号</param>
        /// <returns>会员兑换积分</returns>
        public List<MemberIntegralConvertProductResponse> GetMemberConvertProductList(long mUserId)
        {
            // The member id is sent under "MemberUserId" even though the parameter is called
            // mUserId; only the key string reaches Get.
            return Get<List<MemberIntegralConvertProductResponse>>(new Dictionary<string, string>() { 
                { "MemberUserId", mUserId.ToString()}
            });

        }
        /// <summary>
        /// 批量会员积分支付
        /// </summary>
        /// <param name="memberPointPayDetail">请求参数</param>
        /// <returns>会员积分支付结果</returns>
        public List<MemberPointsPayResponse> BatchMemberPointPay(List<MemberPointsPayRequest> memberPointPayDetail)
        {
            // The whole list goes out in one Post, and a list of results comes back. This method
            // does not require one response per request or any matching order.
            return Post<List<MemberPointsPayResponse>>(memberPointPayDetail);
        }
        /// <summary>
        /// 会员等级调整
        /// </summary>
        /// <param name="parameter">会员操作请求数据</param>
        /// <returns>会员信息</returns>
        public MemberPersonEntity MemberLevelAdjust(MemberOperationRequest parameter)
        {
            // Level changes return the full member, so callers can read the new level from the
            // reply.
            return Post<MemberPersonEntity>(parameter);
        }

        /// <summary>
        /// 修改会员有效期
        /// </summary>
        /// <param name="parameter">会员操作请求数据</param>
        /// <returns>会员信息</returns>
        public MemberPersonEntity ModifyPersonEffectiveDate(MemberOperationRequest parameter)
        {
            // The new effective date travels inside MemberOperationRequest; this method adds no
            // date handling of its own.
            return Post<MemberPersonEntity>(parameter);
        }

        /// <summary>
        /// 修改会员密码
        /// </summary>
        /// <param name="parameter">会员操作请求数据</param>
        /// <returns>会员信息</returns>
        public MemberPersonEntity MemberUpdatePassword(MemberOperationRequest parameter)
        {
            // Updating and resetting a password post the same request type and differ only in
            // which method is called.
            return Post<MemberPersonEntity>(parameter);
        }

        /// <summary>
        /// 重置会员密码
        /// </summary>
        /// <param name="parameter">会员操作请求数据</param>
        /// <returns>会员信息</returns>
        public MemberPersonEntity MemberResetPassword(MemberOperationRequest parameter)
        {
            // Like MemberUpdatePassword, this returns the member rather than a success flag.
            return Post<MemberPersonEntity>(parameter);
        }

        /// <summary>
        /// 会员开卡
        /// </summary>
        /// <param name="parameter">会员操作请求数据</param>
        /// <returns>会员信息</returns>
        public MemberPersonEntity OnMemberCard(MemberOperationRequest parameter)
        {
            // Opening, replacing and cancelling a card all share the same request and result
            // types, so callers must call the method that matches the card action.
            return Post<MemberPersonEntity>(parameter);
        }

        /// <summary>
        /// 会员换卡
        /// </summary>
        /// <param name="parameter">会员操作请求数据</param>
        /// <returns>会员信息</returns>
        public MemberPersonEntity OffMemberCard(MemberOperationRequest parameter)
        {
            // Card replacement passes the request through with no checks on the old or new card.
            return Post<MemberPersonEntity>(parameter);
        }

        /// <summary>
        /// 会员销卡
        /// </summary>
        /// <param name="parameter">会员操作请求数据</param>
        /// <returns>会员信息</returns>
        public MemberPersonEntity CancelMemberCard(MemberOperationRequest parameter)
        {
            // Cancellation returns the member, so callers can see the card state after the change.
            return Post<MemberPersonEntity>(parameter);
        }

        /// <summary>
        /// 更改会员信息
        /// </summary>
        /// <param name="parameter">会员操作请求数据</param>
        /// <returns>会员信息</returns>
        public MemberPersonEntity MemberUpdateInfo(MemberOperationRequest parameter)
        {
            // General member edits use the same shared operation request as the card and balance
            // operations.
            return Post<MemberPersonEntity>(parameter);
        }

        /// <summary>
        /// 获取购买计次卡列表
        /// </summary>
        /// <param name="mUserId">会员Id</param>
        /// <param name="keyword">关键词</param>
        /// <param name="categoryId">计次卡类别ID</param>
        /// <returns>购买计次卡列表</returns>
        public List<BuyTallyCardsResponse> GetCounterCardList(long mUserId, string keyword, long categoryId)
        {
            // All three filters are always sent. A categoryId of 0 still goes out as "0", and a
            // null keyword stays null in the dictionary.
            return Get<List<BuyTallyCardsResponse>>(new Dictionary<string, string>() { { "MemberUserId", mUserId.ToString() }, { "Keyword", keyword }, { "CounterCardCategoryId", categoryId.ToString() } });
        }


        /// <summary>
        /// 获取购买付费抵用券列表
        /// </summary>
        /// <returns>付费抵用券列表</returns>
        public List<PayCouponMasterResponse> GetPayCouponList()
        {
            // No filter is sent; the full purchasable coupon list comes back.
            return Get<List<PayCouponMasterResponse>>();
        }

        /// <summary>
        /// 购买计次卡
        /// </summary>
        /// <param name="buyTallyParameter">购买计次卡请求数据</param>
        /// <returns>会员</returns>
        public MemberPersonEntity MemberBuyCounterCard(BuyTallyCardRequest buyTallyParameter)
        {
            // Buying and refunding counter cards use the same BuyTallyCardRequest type; see
            // MemberBackCounterCard.
            return Post<MemberPersonEntity>(buyTallyParameter);
        }

        /// <summary>
        /// 会员购买付费抵用券制作长订单
        /// </summary>
        /// <param name="payCouponParameter">会员购买付费抵用券</param>
        /// <returns>会员</returns>
        public bool? MemberPayCouponCheckCreateOrder(PayCouponCreateOrderRequest payCouponParameter)
        {
            // This posts the same request type as MemberPayCouponCreateOrder but expects only a
            // nullable bool. It makes no call to the create method itself.
            return Post<bool?>(payCouponParameter);
        }

        /// <summary>
        /// 会员购买付费抵用券
        /// </summary>
        /// <param name="payCouponParameter">会员购买付费抵用券</param>
        /// <returns>会员</returns>
        public PayCouponCreateOrderResponse MemberPayCouponCreateOrder(PayCouponCreateOrderRequest payCouponParameter)
        {
            // Returns a typed order response, unlike the check method that posts the same request
            // type.
            return Post<PayCouponCreateOrderResponse>(payCouponParameter);
        }

        /// <summary>
        /// 获取会员计次卡列表
        /// </summary>
        /// <param name="mUserId">会员Id</param>
        /// <param name="keyword">关键词</param>
        /// <param name="categoryId">计次卡类别ID</param>
        /// <returns>会员计次卡列表</returns>
        public List<TallyCardsResponse> GetMemberCounterCardList(long mUserId, string keyword, long categoryId)
        {
            // The query keys are the same as GetCounterCardList's, but the result is the member's
            // own cards as TallyCardsResponse.
            return Get<List<TallyCardsResponse>>(new Dictionary<string, string>() { { "MemberUserId", mUserId.ToString() }, { "Keyword", keyword }, { "CounterCardCategoryId", categoryId.ToString() } });
        }

        /// <summary>
        /// 计次卡划卡
        /// </summary>
        /// <param name="input">计次卡划卡请求数据</param>
        /// <returns>计次卡划卡结果</returns>
        public BuyTallyCardConsumeResponse ConsumeMemberCounterCard(ConsumeTallyCardRequest input)
        {
            // A card swipe returns a dedicated consume response rather than the member entity.
            return Post<BuyTallyCardConsumeResponse>(input);
        }


        /// <summary>
        /// 计次退卡次数退款
        /// </summary>
        /// <param name="refundTallyParameter">计次卡退款请求数据</param>
        /// <returns>会员</returns>
        public MemberPersonEntity MemberBackCounterCard(BuyTallyCardRequest refundTallyParameter)
        {
            // Refunds post the same request type used for buying, so the request fields alone must
            // say which action is meant.
            return Post<MemberPersonEntity>(refundTallyParameter);
        }

        /// <summary>
        /// 会员计次卡顺延
        /// </summary>
        /// <param name="mUserId">会员编码</param>
        /// <param name="id">计次卡ID</param>
        /// <param name="datetime">顺延日期</param>
        /// <returns>会员</returns>
        public MemberPersonEntity MemberCounterCardDelayTime(long id, long mUserId, string datetime)
        {
            // The parameter order is id first, then mUserId. Both are long, so swapping them at a
            // call site compiles without warning. The date string is sent as the "Date" property
            // exactly as the caller gives it.
            var arg = new { Id = id, MUserId = mUserId, Date = datetime };
            // The anonymous object is the whole payload; its property names fix the field names
            // that Post receives.
            return Post<MemberPersonEntity>(arg);
        }

        /// <summary>
        /// 获取会员常购商品列表
        /// </summary>
        /// <param name="memberId">会员Id</param>
        public List<long> MemberOftenBuy(long memberId)
        {
            // Only ids come back, so callers must look up product details elsewhere.
            return Get<List<long>>(new Dictionary<string, string>() { { "MemberUserId", memberId.ToString() } });
        }

        /// <summary>
        /// 会员扣款
        /// </summary>
        /// <param name="payInfo">会员支付信息</param>
        /// <returns>会员支付响应</returns>
        public MemberPayResponse MemberPay(MemberPayRequest payInfo)
        {
            // MemberPay and MemberCreditAndCardPay post the same MemberPayRequest type but read
            // different response types.
            return Post<MemberPayResponse>(payInfo);
        }

        /// <summary>
        /// 会员信用与刷卡付款
        /// </summary>
        /// <param name="payInfo">会员信用与刷卡支付信息</param>
        /// <returns>信用/刷卡支付响应结果</returns>
        public MemberCreditPayResponse MemberCreditAndCardPay(MemberPayRequest payInfo)
        {
            // Same request type as MemberPay, read back as MemberCreditPayResponse.
            return Post<MemberCreditPayResponse>(payInfo);
        }
        /// <summary>
        /// 会员积分付款接口
        /// </summary>
        /// <param name="payInfo">会员积分付款信息</param>
        public MemberPointPayResponse MemberPointPay(MemberPointPayRequest payInfo)
        {
            // Points payments use their own request and response types, separate from MemberPay.
            return Post<MemberPointPayResponse>(payInfo);
        }
        /// <summary>
        /// 选择会员支付的信息接口
        /// </summary>
        /// <param name="selectInfo">选择会员支付的信息</param>
        public SelectMemberPayResponse SelectMemberPayInfo(SelectMemberPayRequest selectInfo)
        {
            // Posts a query-like selection and returns the payment options chosen for the member.
            return Post<SelectMemberPayResponse>(selectInfo);
        }

        /// <summary>
        /// 验证会员信息接口
        /// </summary>
        /// <param name="validDto">会员Id与会员卡密码</param>
        /// <returns>是否验证成功</returns>
        public bool ValidCardPassword(ValidCardPasswordRequest validDto)
        {
            // This returns a non-nullable bool, unlike the refund methods, so the result has no
            // separate null state.
            return Post<bool>(validDto);
        }

        /// <summary>
        /// 获取验证码接口
        /// </summary>
        /// <param name="mUserId">会员Id</param>
        /// <param name="mUserPhone">会员手机号</param>
        public string GetCaptcha(long mUserId, string mUserPhone)
        {
            // The captcha text comes back as a plain string. The phone number is passed as given,
            // so a null phone becomes a null dictionary value.
            return Get<string>(new Dictionary<string, string>() { {"MemberUserId",mUserId.ToString()},{ "MemberPhone",mUserPhone} });
        }


        /// <summary>
        /// 会员储值付款统一接口
        /// </summary>
        /// <param name="order">会员储值订单</param>
        /// <returns>回传订单信息实体</returns>
        public BillUploadResponse MemberClientDeposit(DepositOrderRequest order)
        {
            // Deposit payment returns a bill upload response instead of the member, so the result
            // describes the order.
            return Post<BillUploadResponse>(order);
        }

        /// <summary>
        /// 获取会员储值支付的产品搜索明细列表
        /// </summary>
        /// <param name="storeId">门店Id</param>
        /// <param name="memberUserId">会员Id</param>
        /// <param name="keywords">关键字</param>
        /// <param name="skipCount">跳过数量</param>
        /// <param name="maxResultCount">最大返回数量</param>
        /// <returns>产品搜索列表</returns>
        public MemberClientDepositProductListResponse GetMemberClientDepositProductDetails(long storeId, long memberUserId, string keywords, int skipCount, int maxResultCount)
        {
            // Five keys are always sent. For example, storeId 3, memberUserId 1001, skipCount 0
            // and maxResultCount 50 go out as "3", "1001", "0" and "50", and the keywords text
            // goes out unchanged.
            return Get<MemberClientDepositProductListResponse>(new Dictionary<string, string>() { 
                {"StoreId",storeId.ToString()},
                {"MemberUserId",memberUserId.ToString()},
                {"Keywords",keywords},
                {"SkipCount",skipCount.ToString()},
                {"MaxResultCount",maxResultCount.ToString()}
            });
        }

        /// <summary>
        /// 会员储值支付计算购物车中产品优惠明细
        /// </summary>
        /// <param name="input">明细入参</param>
        /// <returns>购物车明细列表</returns>
        public MemberDepositDetailsItems GetMemberClientDepositDetails(MemberClientDepositDetailsInput input)
        {
            // Working out cart discounts is a Post that returns a MemberDepositDetailsItems
            // result; this method does no calculation itself.
            return Post<MemberDepositDetailsItems>(input);
        }

        /// <summary>
        /// 分页获取会员欠款信息
        /// </summary>
        /// <param name="memberUserId">会员Id</param>
        /// <param name="storeId">门店Id</param>
        /// <param name="skipCount">跳过条数</param>
        /// <param name="maxResultCount">最大显示值</param>
        /// <returns>会员欠款信息</returns>
        public MemberCreditUnSettlePayItemResponse GetMemberCreditPayPaged(long memberUserId, long storeId, int skipCount, int maxResultCount)
        {
            // Paged debt query: skipCount 0 with maxResultCount 20 requests the first 20 unsettled
            // items for that member and store.
            return Get<MemberCreditUnSettlePayItemResponse>(new Dictionary<string, string>() { {"MemberUserId",memberUserId.ToString() },
            {"StoreId",storeId.ToString() },
            {"SkipCount",skipCount.ToString() },
            {"MaxResultCount" ,maxResultCount.ToString()}});
        }

        /// <summary>
        /// 会员信用付款还款
        /// </summary>
        /// <param name="cParameter">信用还款</param>
        /// <returns>会员</returns>
        public MemberPersonEntity MemberCreditRepay(MemberCreditRepayRequest cParameter)
        {
            // A credit repayment returns the member, so callers can read the balance after
            // repayment.
            return Post<MemberPersonEntity>(cParameter);
        }

        /// <summary>
        /// 会员在有消费区间内的会员付款退款金额计算
        /// </summary>
        /// <returns>退款金额</returns>
        public List<SectionRefundMemberMoneyResponse> SectionRefundMemberMoeny(List<SectionRefundMemberPayRequest> cParameter)
        {
            // The refund amounts for all ranges are requested in one Post, and a list of amounts
            // comes back.
            return Post<List<SectionRefundMemberMoneyResponse>>(cParameter);
        }

        /// <summary>
        /// Posts the integral order input and returns the typed result object.
        /// </summary>
        public JTMemberIntegralOrderResDto JTMemberIntegralOrder(JTMemberIntegralOrderInput cParameter)
        {
            return Post<JTMemberIntegralOrderResDto>(cParameter);
        }

        /// <summary> 智能消费
        /// </summary>
        public void ConsumerNotification(JTMemberConsumerNotificationInput cParameter)
        {
            // The posted result is typed as object and then thrown away, so callers learn nothing
            // about the outcome through this method.
            Post<object>(cParameter);
        }
        /// <summary>
        /// 人脸采集
        /// </summary>
        public CalmebexFaceRecogOutput<FaceRecogCollectDataEntity> FaceRecogCollect(FaceRecogCreateInput input)
        {
            // Collection results come wrapped in CalmebexFaceRecogOutput, so callers unwrap the data
            // from it.
            return Post<CalmebexFaceRecogOutput<FaceRecogCollectDataEntity>>(input);
        }
        /// <summary>
        /// 更新人脸
        /// </summary>
        public CalmebexFaceRecogOutput<FaceRecogCollectDataEntity> FaceRecogUpdate(FaceRecogCreateInput input)
        {
            // Uses the same input and wrapper types as FaceRecogCollect; only the method called
            // differs.
            return Post<CalmebexFaceRecogOutput<FaceRecogCollectDataEntity>>(input);
        }
        /// <summary>
        /// 删除特征值
        /// </summary>
        public CalmebexFaceRecogOutput<bool> FaceRecogDelete(long id)
        {
            // Deletion sends only an anonymous object holding the id and returns the wrapped bool.
            return Post<CalmebexFaceRecogOutput<bool>>(new { Id = id });
        }
        /// <summary>
        /// 获取人脸对比列表
        /// </summary>
        public PagedResultDto<FaceRecogCollectDataEntity> GetFaceRecogCollectList(FaceRecogGetInput input)
        {
            // This is a read, yet it uses Post and returns a paged result rather than the Calmebex
            // wrapper.
            return Post<PagedResultDto<FaceRecogCollectDataEntity>>(input);
        }
        /// <summary>
        /// 获取人脸相似度对比
        /// </summary>
        public CalmebexFaceRecogOutput<List<FaceRecogCollectDataEntity>> GetFaceRecogList(FaceRecogTypeEnum faceRecogType, string imgBase64)
        {
            // The image goes out as a Base64 string inside the payload, so its size grows with the
            // image.
            return Post<CalmebexFaceRecogOutput<List<FaceRecogCollectDataEntity>>>(new { FaceRecogType = faceRecogType, ImgBase64 = imgBase64 });
        }
        /// <summary>
        /// 获取特征值
        /// </summary>
        public List<string> GetExistDatas(FaceRecogTypeEnum faceRecogType, List<string> bDatas)
        {
            // Sends the list as BDatas, together with the recognition type, and returns a list of
            // strings.
            return Post<List<string>>(new { FaceRecogType = faceRecogType, BDatas = bDatas });
        }
    }
}
