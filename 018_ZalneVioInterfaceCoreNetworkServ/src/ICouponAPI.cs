using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using System.Collections.Generic;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// 优惠券API接口类
    /// </summary>
    public interface ICouponAPI
    {
        /// <summary>
        /// 获取卡券主体方法
        /// </summary>
        /// <param name="couponNo">卡券号</param>
        [WebRoute.NetworkRequest("GetCouponMaster")]
        CouponMasterEntity GetCouponMaster(string couponNo);

        /// <summary>
        /// 获取会员卡券方法
        /// </summary>
        /// <param name="keyword">会员手机号</param>
        [WebRoute.NetworkRequest("GetMemberCouponMaster")]
        List<CouponMasterEntity> GetMemberCouponMaster(string keyword);

        /// <summary>
        /// 使用优惠券方法
        /// </summary>
        /// <param name="couponNo">卡券号</param>
        [WebRoute.NetworkRequest("UseCoupon")]
        bool UseCoupon(string couponNo);
        /// <summary>
        /// 撤销优惠券使用方法
        /// </summary>
        [WebRoute.NetworkRequest("RevokeCoupon")]
        bool? RevokeCoupon(string couponNo);

        /// <summary>
        /// 购买商品礼包赠送卡券
        /// </summary>
        [WebRoute.NetworkRequest("ProjectPackageGiftCoupons")]
        List<GiftCouponResponse> ProjectPackageGiftCoupons(List<MemberGiftCouponRequest> parameters);

        /// <summary>
        /// 投放礼品卡券
        /// </summary>
        [WebRoute.NetworkRequest("ProjectGiftCoupons")]
        List<GiftCouponResponse> ProjectGiftCoupons(List<GiftCouponDTO> parameters);

        /// <summary>
        /// 第三方卡券绑定会员
        /// </summary>
        [WebRoute.NetworkRequest("CouponBindMember")]
        void CouponBindMember(long memberUserId, string couponNo);
    }
}
