/*
 * Wraps the coupon calls on the shared request base. Lookups by coupon number or member keyword go
 * through Get with a single query key. Use, revoke, gift and bind actions go through Post, with an
 * anonymous object or a list as the body. The class holds no fields, so its methods share no state
 * and need no call order.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using System.Collections.Generic;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// 优惠券接口
    /// </summary>
    [BusinessInterface(typeof(ICouponAPI))]
    public class CouponAPI : NetworkRequestBase, ICouponAPI
    {
        public CouponAPI(NetworkRequestEnum request) : base(request)
        { }

        /// <summary>
        /// 获取优惠券
        /// </summary>
        /// <param name="couponNo">优惠券号</param>
        /// <returns></returns>
        public CouponMasterEntity GetCouponMaster(string couponNo)
        {
            var pram = new Dictionary<string, string>()
            {
                { "CouponNo",  couponNo },
            };

            return this.Get<CouponMasterEntity>(pram);
        }

        /// <summary>
        /// 获取会员优惠券
        /// </summary>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public List<CouponMasterEntity> GetMemberCouponMaster(string keyword)
        {
            var pram = new Dictionary<string, string>()
            {
                { "Keyword",  keyword },
            };

            // The list is returned exactly as Get yields it; no empty list is substituted here.
            return Get<List<CouponMasterEntity>>(pram);
        }

        /// <summary>
        /// 使用优惠券
        /// </summary>
        /// <param name="couponNo">优惠券号</param>
        /// <returns></returns>
        public bool UseCoupon(string couponNo)
        {
            // A null reply becomes false, so the caller always receives a plain bool.
            return this.Post<bool?>(new { CouponNo = couponNo }) ?? false;
        }

        /// <summary>
        /// 退回优惠券
        /// </summary>
        /// <param name="couponNo">优惠券号</param>
        public bool? RevokeCoupon(string couponNo)
        {
            // Unlike UseCoupon, a null reply is passed through, so callers must handle null
            // separately from false.
            return this.Post<bool?>(new { CouponNo = couponNo });
        }

        /// <summary>
        /// 优惠券转赠活动
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public List<GiftCouponResponse> ProjectPackageGiftCoupons(List<MemberGiftCouponRequest> parameters)
        {
            // The whole request list goes out in one post, and the reply list is returned
            // unchanged.
            return this.Post<List<GiftCouponResponse>>(parameters);
        }

        /// <summary>
        /// 优惠券转赠活动
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public List<GiftCouponResponse> ProjectGiftCoupons(List<GiftCouponDTO> parameters)
        {
            // Same single-post flow as ProjectPackageGiftCoupons, but with GiftCouponDTO items as
            // the body.
            return this.Post<List<GiftCouponResponse>>(parameters);
        }

        /// <summary>
        /// 会员绑定优惠券
        /// </summary>
        /// <param name="memberUserId">会员主键</param>
        /// <param name="couponNo">优惠券号</param>
        public void CouponBindMember(long memberUserId, string couponNo)
        {
            // The reply is discarded. The body uses the property name MemmberUserId exactly as
            // written, so changing that name changes the key that is sent.
            this.Post<object>(new { MemmberUserId = memberUserId, CouponNo = couponNo });
        }
    }
}
