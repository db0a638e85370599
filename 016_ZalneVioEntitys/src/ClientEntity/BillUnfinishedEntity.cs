using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
	/// 临时单(未完成的单)状态实体类
	/// </summary>			 
    [Serializable]
    [Table("BillUnfinished")]
    public class BillUnfinishedEntity : BaseEntity
    {
        #region 属性
        /// <summary>
        /// 员工Id
        /// </summary>
        public long UserId { get; set; }



        /// <summary>
        /// 员工名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string BillNumber { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public BillStateEnum BillType { get; set; }

        /// <summary>
        /// 赠送优惠活动共享的库存
        /// </summary>
        public string BuyGiftProductsJson { get; set; }

        /// <summary>
        /// 满付共享的库存
        /// </summary>
        public string BuyFullShareJson { get; set; }

        /// <summary>
        /// 组合共享库存
        /// </summary>
        public string CombinationShareJson { get; set; }

        /// <summary>
        /// 满减活动共享库存
        /// </summary>
        public string FullReductionShareJson { get; set; }

        /// <summary>
        /// 储值卡优惠活动共享库存
        /// </summary>
        public string GiftCardShareJson { get; set; }

        /// <summary>
        /// 优惠券允许的使用数量 每张优惠券的获取数量不能超过此次单允许的优惠总数
        /// 通过剩余领取数-支付对象表里没有上传的优惠券Id数
        /// 如果结果小于等于零 则无法再领取优惠券
        /// </summary>
        public string CouponMaxUseCountJson { get; set; }

        /// <summary>
        /// 拆分优惠券共享编辑拆分组
        /// </summary>
        public string CouponProductSplitGoodsDatasJson { get; set; }

        /// <summary>
        /// 用于记录优惠商品销售情况，达到营销优惠效果
        /// 如 5元换购 限换购5份
        /// </summary>
        public string CouponProductSalesDatasJson { get; set; }

        /// <summary>
        /// 记录优惠券活动的销售情况，用于达到优惠效果
        /// 如 满20减10 上限为5张
        /// </summary>
        public string CouponSalesDatasJson { get; set; }

        /// <summary>
        /// 营销活动优惠金额
        /// </summary>
        public decimal MarketingDiscountTotal { get; set; }


        /// <summary>
        /// 抹零
        /// </summary>
        public decimal GotRidOfMoney { get; set; }

        /// <summary>
        /// 手动抹零
        /// </summary>
        public decimal HandGotRidOfMoney { get; set; }

        /// <summary>
        /// 整单的优惠率
        /// </summary>
        public decimal BillDiscounTotal { get; set; }

        /// <summary>
        /// 整单特殊优惠率
        /// </summary>
        public decimal BillSpecialTotal { get; set; }

        /// <summary>
        /// 当前单的会员
        /// </summary>
        public long MainMemberPersionId { get; set; }

        #endregion
    }
}
