using System.Collections.Generic;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;

namespace ZalneVio.InterfaceCore.NetworkService
{
    public interface IMemberAPI
    {
        /// <summary>
        /// 会员详情（根据卡号/手机号）
        /// </summary>
        /// <param name="keyword"></param>
        /// <returns></returns>
        MemberPersonEntity GetMemberInfo(string keyword);

        /// <summary>
        /// 会员储值支付退款
        /// </summary>
        /// <param name="refundParameter"></param>
        bool? MemberPayRefund(MemberPayRefundRequest refundParameter);

        /// <summary>
        /// 会员记账支付退款
        /// </summary>
        /// <param name="refundParameter"></param>
        bool? MemberCreditPayRefund(MemberPayRefundRequest refundParameter);

        /// <summary>
        /// 积分抵现退款
        /// </summary>
        /// <param name="refundParameter"></param>
        bool? MemberPointPayRefund(MemberPointPayRefundRequest refundParameter);

        /// <summary>
        /// 获取门店会员[涂层获取]
        /// </summary>
        /// <param name="keyword">关键字 可为空 null</param>
        /// <param name="skipCount">跳过</param>
        /// <param name="maxResultCount">取数</param>
        MemberPersonEntitys GetPreciseMemberList4Tc(string keyword, int skipCount, int maxResultCount);

        /// <summary>
        /// Takes the same paging pair as GetPreciseMemberList4Tc, but without the note that the
        /// keyword may be null.
        /// </summary>
        MemberPersonEntitys GetMemberList(string keyWord, int skipCount, int maxResultCount);

        #region 会员新建、编辑

        /// <summary>
        /// 获取门店关联的会员等级
        /// </summary>
        /// <returns></returns>
        List<MemberCardTypeEntity> GetMemberCardTypes();

        /// <summary>
        /// 获取门店关联的会员卡类型
        /// </summary>
        /// <returns></returns>
        List<MemberCardTypeLevelEntity> GetMemberCardTypeLevels();

        /// <summary>
        /// 获取租户的会员标签列表
        /// </summary>
        /// <returns></returns>
        List<MemberLabelEntity> GetMemberLabelPaged();

        /// <summary>
        /// 新建会员
        /// </summary>
        /// <param name="memberRequest"></param>
        /// <returns></returns>
        MemberPersonEntity CreateMember(CreateMemberRequest memberRequest);

        /// <summary>
        /// 修改会员标签
        /// </summary>
        /// <param name="memberLabels"></param>
        /// <returns></returns>
        MemberPersonEntity EditMemberLabel(long mUserId,List<MemberLabelEntity> memberLabels);

        #endregion

        #region 会员储值支付
        /// <summary>
        /// 获取会员储值支付详情
        /// </summary>
        /// <param name="payDetailParameter"></param>
        MemberPayDetailResponse GetMemberPayDetail(MemberPayDetailRequest payDetailParameter);

        /// <summary>
        /// 获取门店会员储值充值列表
        /// </summary>
        /// <param name="memberUserId"></param>
        /// <returns></returns>
        List<MemberDepositPackageResponse> GetMemberDepositPackageList(long memberUserId);

        /// <summary>
        /// 会员储值充值
        /// </summary>
        /// <param name="parameter"></param>
        MemberPersonEntity MemberStored(MemberOperationRequest parameter);

        /// <summary>
        /// 获取会员储值充值记录
        /// </summary>
        /// <param name="parameter"></param>
        MemberStoredHistoryDetailResponse GetMemberDepositHistory(MemberStoredHistoryRequest parameter);

        #endregion

        #region 会员储值调整
        /// <summary>
        /// 会员储值调整
        /// </summary>
        /// <param name="parameter"></param>
        MemberPersonEntity MemberAdjust(MemberOperationRequest parameter);
        #endregion

        #region 会员积分调整
        /// <summary>
        /// 会员积分调整
        /// </summary>
        /// <param name="parameter"></param>
        MemberPersonEntity MemberIntegralAdjust(MemberOperationRequest parameter);
        #endregion

        #region 会员积分兑换
        /// <summary>
        /// 获取会员积分商品兑换列表
        /// </summary>
        /// <param name="mUserId"></param>
        /// <returns></returns>
        List<MemberIntegralConvertProductResponse> GetMemberConvertProductList(long mUserId);
        #endregion

        #region 会员积分抵现
        /// <summary>
        /// 批量会员积分支付（创建本地会员消费记录及支付记录）
        /// </summary>
        /// <param name="memberPointPayDetail"></param>
        List<MemberPointsPayResponse> BatchMemberPointPay(List<MemberPointsPayRequest> memberPointPayDetail);
        #endregion

        #region 会员等级调整
        /// <summary>
        /// 会员等级调整
        /// </summary>
        /// <param name="parameter"></param>
        MemberPersonEntity MemberLevelAdjust(MemberOperationRequest parameter);
        #endregion

        #region 修改会员有效日期
        /// <summary>
        /// 修改会员有效日期
        /// </summary>
        /// <param name="parameter"></param>
        MemberPersonEntity ModifyPersonEffectiveDate(MemberOperationRequest parameter);
        #endregion

        #region 会员修改密码
        /// <summary>
        /// 修改会员密码
        /// </summary>
        /// <param name="parameter"></param>
        MemberPersonEntity MemberUpdatePassword(MemberOperationRequest parameter);
        #endregion

        #region 会员重置密码
        /// <summary>
        /// 会员重置密码
        /// </summary>
        /// <param name="parameter"></param>
        MemberPersonEntity MemberResetPassword(MemberOperationRequest parameter);
        #endregion

        #region 会员账户锁启用
        /// <summary>
        /// 开启会员账户锁
        /// </summary>
        /// <param name="parameter"></param>
        MemberPersonEntity OnMemberCard(MemberOperationRequest parameter);
        #endregion

        #region 会员账户锁停用
        /// <summary>
        /// 会员账户锁停用
        /// </summary>
        /// <param name="parameter"></param>
        MemberPersonEntity OffMemberCard(MemberOperationRequest parameter);
        #endregion

        #region 会员账户销户
        /// <summary>
        /// 会员账户销户
        /// </summary>
        /// <param name="parameter"></param>
        MemberPersonEntity CancelMemberCard(MemberOperationRequest parameter);
        #endregion

        #region 会员资料修改
        /// <summary>
        ///  会员资料修改
        /// </summary>
        /// <param name="parameter"></param>
        MemberPersonEntity MemberUpdateInfo(MemberOperationRequest parameter);
        #endregion

        #region 会员记次卡
        /// <summary>
        /// 获取记次卡列表
        /// </summary>
        /// <param name="mUserId"></param>
        /// <param name="keyword"></param>
        /// <param name="categoryId"></param>
        List<BuyTallyCardsResponse> GetCounterCardList(long mUserId, string keyword, long categoryId);

        /// <summary>
        /// 获取会员可购买的优惠券
        /// </summary>
        List<PayCouponMasterResponse> GetPayCouponList();

        /// <summary>
        /// 会员购买记次卡/优惠券
        /// </summary>
        /// <param name="buyTallyParameter"></param>
        MemberPersonEntity MemberBuyCounterCard(BuyTallyCardRequest buyTallyParameter);

        /// <summary>
        /// 会员购买优惠券(创建模式)检测
        /// </summary>
        /// <param name="payCouponParameter"></param>
        bool? MemberPayCouponCheckCreateOrder(PayCouponCreateOrderRequest payCouponParameter);

        /// <summary>
        /// 会员购买优惠券(创建模式)
        /// </summary>
        /// <param name="payCouponParameter"></param>
        PayCouponCreateOrderResponse MemberPayCouponCreateOrder(PayCouponCreateOrderRequest payCouponParameter);

        /// <summary>
        /// 获取会员记次卡列表
        /// </summary>
        /// <param name="mUserId"></param>
        /// <param name="keyword"></param>
        /// <param name="categoryId"></param>
        List<TallyCardsResponse> GetMemberCounterCardList(long mUserId, string keyword, long categoryId);

        /// <summary>
        /// 会员消费记次卡
        /// </summary>
        /// <param name="input"></param>
        BuyTallyCardConsumeResponse ConsumeMemberCounterCard(ConsumeTallyCardRequest input);

        /// <summary>
        /// 会员撤销消费记次
        /// </summary>
        /// <param name="refundTallyParameter"></param>
        MemberPersonEntity MemberBackCounterCard(BuyTallyCardRequest refundTallyParameter);

        /// <summary>
        /// 记次卡延期
        /// </summary>
        /// <param name="id">会员记次卡主键</param>
        /// <param name="mUserId">会员ID</param>
        /// <param name="datetime">延期时间</param>
        /// <returns></returns>
        MemberPersonEntity MemberCounterCardDelayTime(long id, long mUserId, string datetime);
        #endregion

        /// <summary>
        /// 获取常购商品
        /// </summary>
        /// <param name="memberId"></param>
        List<long> MemberOftenBuy(long memberId);

        /// <summary>
        /// 会员储值支付功能
        /// </summary>
        /// <param name="payInfo"></param>
        MemberPayResponse MemberPay(MemberPayRequest payInfo);

        /// <summary>
        /// 会员记账与会员购卡功能
        /// </summary>
        /// <param name="payInfo"></param>
        MemberCreditPayResponse MemberCreditAndCardPay(MemberPayRequest payInfo);

        /// <summary>
        /// 会员积分支付功能
        /// </summary>
        /// <param name="payInfo"></param>
        MemberPointPayResponse MemberPointPay(MemberPointPayRequest payInfo);

        /// <summary>
        /// 选择会员支付功能
        /// </summary>
        /// <param name="selectInfo"></param>
        /// <returns></returns>
        SelectMemberPayResponse SelectMemberPayInfo(SelectMemberPayRequest selectInfo);

        /// <summary>
        /// 检查会员储值卡密码
        /// </summary>
        /// <param name="validDto"></param>
        /// <returns></returns>
        bool ValidCardPassword(ValidCardPasswordRequest validDto);

        /// <summary>
        /// 获取验证码
        /// </summary>
        /// <returns></returns>
        string GetCaptcha(long mUserId, string mUserPhone);

        #region 会员客显储值

        /// <summary>
        /// 上传账单
        /// </summary>
        BillUploadResponse MemberClientDeposit(DepositOrderRequest order);

        /// <summary>
        /// 获取会员储值专区可储值商品列表
        /// </summary>
        /// <returns></returns>
        MemberClientDepositProductListResponse GetMemberClientDepositProductDetails(long storeId, long memberUserId, string keywords, int skipCount, int maxResultCount);

        /// <summary>
        /// 获取会员客显储值记录明细
        /// </summary>
        /// <returns></returns>
        MemberDepositDetailsItems GetMemberClientDepositDetails(MemberClientDepositDetailsInput input);

        #endregion

        /// <summary>
        /// 获取会员记账支付详情
        /// </summary>
        /// <param name="memberUserId"></param>
        /// <param name="storeId"></param>
        /// <param name="skipCount"></param>
        /// <param name="maxResultCount"></param>
        /// <returns></returns>
        MemberCreditUnSettlePayItemResponse GetMemberCreditPayPaged(long memberUserId, long storeId,
            int skipCount, int maxResultCount);

        /// <summary>
        /// 会员偿还记账余额
        /// </summary>
        /// <param name="cParameter"></param>
        /// <returns></returns>
        MemberPersonEntity MemberCreditRepay(MemberCreditRepayRequest cParameter);

        /// <summary>
        /// 会员分段退款接口
        /// </summary>
        /// <param name="cParameter"></param>
        /// <returns></returns>
        List<SectionRefundMemberMoneyResponse> SectionRefundMemberMoeny(List<SectionRefundMemberPayRequest> cParameter);

        /// <summary>
        /// 积分订单(积分商城兑换获取消费商品的库存)
        /// </summary>
        /// <param name="cParameter"></param>
        /// <returns></returns>
        JTMemberIntegralOrderResDto JTMemberIntegralOrder(JTMemberIntegralOrderInput cParameter);

        /// <summary>
        /// 消费通知（积分商城兑换扣库存）
        /// </summary>
        /// <param name="cParameter"></param>
        void ConsumerNotification(JTMemberConsumerNotificationInput cParameter);

        #region 人脸识别

        /// <summary>
        /// 人脸识别-人脸收藏
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        CalmebexFaceRecogOutput<FaceRecogCollectDataEntity> FaceRecogCollect(FaceRecogCreateInput input);

        /// <summary>
        /// 人脸识别-人脸更新
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        CalmebexFaceRecogOutput<FaceRecogCollectDataEntity> FaceRecogUpdate(FaceRecogCreateInput input);

        /// <summary>
        /// 人脸识别-人脸删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        CalmebexFaceRecogOutput<bool> FaceRecogDelete(long id);

        /// <summary>
        /// 人脸识别-获取已收藏数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        PagedResultDto<FaceRecogCollectDataEntity> GetFaceRecogCollectList(FaceRecogGetInput input);

        /// <summary>
        /// 人脸识别-根据图像获取某个分类下的数据
        /// </summary>
        /// <param name="faceRecogType"></param>
        /// <param name="imgBase64"></param>
        /// <returns></returns>
        CalmebexFaceRecogOutput<List<FaceRecogCollectDataEntity>> GetFaceRecogList(FaceRecogTypeEnum faceRecogType, string imgBase64);

        /// <summary>
        /// 人脸识别-获取已存在的数据
        /// </summary>
        /// <param name="faceRecogType"></param>
        /// <param name="bDatas"></param>
        /// <returns></returns>
        List<string> GetExistDatas(FaceRecogTypeEnum faceRecogType, List<string> bDatas);

        #endregion
    }
}
