using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// Coupon campaign. At most one of the four typed sub-configurations is expected to match
    /// CouponType. The id lists are kept as strings, and CouponProductStandards holds the excluded
    /// products.
    /// </summary>
    public class CouponMasterEntity
    {
        public CouponMasterEntity()
        {

        }

        /// <summary>
		/// 编号
		/// </summary>
		public long Id { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 优惠券活动名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 拼音码
        /// </summary>
        public string PyCode { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public long Sort { get; set; }

        /// <summary>
        /// 优惠券活动类型
        /// </summary>
        public int CouponType { get; set; }

        /// <summary>
        /// 优惠券类型名称
        /// </summary>
        public string CouponTypeName { get; set; }

        /// <summary>
        /// 优惠券编号字符串
        /// </summary>
        public string CouponNo { get; set; }

        /// <summary>
        /// 有效期开始时间
        /// </summary>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 有效期截止时间
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 优惠券有效期类型
        /// </summary>
        public int PeriodType { get; set; }

        /// <summary>
        /// 优惠券有效期类型名称
        /// </summary>
        public string PeriodTypeName { get; set; }

        /// <summary>
        /// 优惠券可用星期设置
        /// </summary>
        public string PeriodDays { get; set; }

        /// <summary>
        /// 优惠券可用日期排除设置
        /// </summary>
        public string ExceptDays { get; set; }


        /// <summary>
        /// 是否所有产品可用
        /// </summary>
        public bool IsAllProduct { get; set; }

        /// <summary>
        /// 是否启用品类筛选
        /// </summary>
        public bool IsSetProductCategory { get; set; }

        /// <summary>
        /// 是否启用品牌筛选
        /// </summary>
        public bool IsSetBrand { get; set; }

        /// <summary>
        /// 会员约束Id 0 代表没有约束
        /// </summary>
        public long MemberUserId { get; set; }


        /// <summary>
        /// 产品分类编码
        /// </summary>
        public string CouponProductCategoryIds { get; set; }



        /// <summary>
        /// 品牌编码
        /// </summary>
        public string CouponBrandIds { get; set; }
        /// <summary>
        /// 产品编码
        /// </summary>
        public string CouponProductStandardIds { get; set; }

        /// <summary>
        /// 排除产品信息
        /// </summary>
        public List<CouponProductStandardExtendEntity> CouponProductStandards { get; set; }

        /// <summary>
        /// 现金优惠券
        /// </summary>
        public CouponMaster4CashEntity CouponMaster4Cash { get; set; }

        /// <summary>
        /// 折扣优惠券
        /// </summary>
        public CouponMaster4DiscountEntity CouponMaster4Discount { get; set; }

        /// <summary>
        /// 换购优惠券
        /// </summary>
        public CouponMaster4GoodsExchangeEntity CouponMaster4GoodsExchange { get; set; }

        /// <summary>
        /// 随机立减优惠券
        /// </summary>
        public CouponMaster4RandomCashEntity CouponMaster4RandomCash { get; set; }

       
    }

    /// <summary>
    /// Fields shared by every coupon kind. It is usable when spend is at least MinConsumeAmount, so
    /// a threshold of 0 means no threshold.
    /// </summary>
    public class CouponMasterInheritBaseEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 使用门槛 当消费金额大于等于使用门槛 可用
        /// </summary>
        public decimal MinConsumeAmount { get; set; }

        /// <summary>
        /// 优惠券面值 使用此优惠券折扣能减多少钱
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        ///  每个订单限用数量 领取后实际可用的数量
        /// </summary>
        public int MaxNum { get; set; }
    }

    public class CouponMaster4CashEntity : CouponMasterInheritBaseEntity
    {
        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal DiscountAmount { get; set; }
    }

    public class CouponProductStandardExtendEntity
    {
        /// <summary>
        ///规格Id
        /// </summary>
        public string StandardId { get; set; }

        /// <summary>
        /// 每单最大消费该品类的折抵金额
        /// </summary>
        public decimal DeductionQty { get; set; }
    }

    public class CouponMaster4DiscountEntity : CouponMasterInheritBaseEntity
    {
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Discount { get; set; }

        /// <summary>
        /// 最大折扣金额
        /// </summary>
        public decimal MaxDiscountAmount { get; set; }
    }

    /// <summary>
    /// How DeductionOption is read depends on DeductionType: with 1 it is a quantity, with 2 it is
    /// a discount.
    /// </summary>
    public class CouponMaster4GoodsExchangeEntity : CouponMasterInheritBaseEntity
    {
        /// <summary>
        /// 最大折扣金额
        /// </summary>
        public decimal MaxDiscountAmount { get; set; }

        /// <summary>
        /// 换购方式（1=支付概格；2=折扣）
        /// </summary>
        public int DeductionType { get; set; }

        /// <summary>
        /// 换购数量（DeductionType=1）/ 折扣（DeductionType=2）
        /// </summary>
        public decimal DeductionOption { get; set; }
    }

    public class CouponMaster4RandomCashEntity : CouponMasterInheritBaseEntity
    {
        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal DiscountAmount { get; set; }
    }
}
