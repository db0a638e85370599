using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Dapper.Contrib.Extensions;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 销售促销方案
    /// </summary>
    [Serializable]
    [TableAttribute("ProjectMaster")]
    public class ProjectMasterEntity : BaseEntity
    {
        /// <summary>
        /// 排序 
        /// </summary>
        public long Sort { get; set; }

        /// <summary>
        /// 编号 
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称 
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 拼音码 
        /// </summary>
        public string PyCode { get; set; }

        /// <summary>
        /// 促销类型
        /// 5：满减
        /// 6：折扣
        /// 13:买赠
        /// </summary>
        public int ProjectType { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public string BeginDate { get; set; }

        /// <summary>
        /// 截止日期
        /// </summary>
        public string EndDate { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginTime { get; set; }

        /// <summary>
        /// 截止时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 简述
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 周期类型，日期范围（每天有效，每月有效，每周有效）
        /// </summary>
        public int PeriodType { get; set; }

        /// <summary>
        /// PeriodDays与周期类型搭配使用，每月的几号或周几（1至28，周一至周日）
        /// 仅在周期类型不是每天有效的情况下使用
        /// </summary>
        public string PeriodDays { get; set; }

        /// <summary>
        /// 有些日期不适合使用此种促销
        /// </summary>
        public string ExceptDays { get; set; }

        /// <summary>
        /// 使用范围
        /// </summary>
        public int UseRangeType { get; set; }

        /// <summary>
        /// 是否允许和会员卡折扣叠加
        /// </summary>
        public bool IsMemberDiscountUp { get; set; }

        /// <summary>
        /// 是否限制会员消费次数
        /// </summary>
        public bool IsLimitMemberConsumeTimes { get; set; }

        /// <summary>
        /// 消费次数类型
        /// </summary>
        public int? ConsumeTimeType { get; set; }

        /// <summary>
        /// 会员消费次数
        /// </summary>
        public int? ConsumeTimes { get; set; }

        /// <summary>
        /// 是否可以共同享受满减
        /// </summary>
        public bool IsJoinMoneyCompute { get; set; }

        /// <summary>
        /// 是否可以共享受满减
        /// </summary>
        public bool IsJoinQuantityCompute { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 专属会员等级
        /// </summary>
        [NotMapped]
        public List<ProjectMemberCardTypeLevelEntity> MemberMaster { get; set; }

        /// <summary>
        /// 专属会员类型
        /// 5（满减）
        /// </summary>
        [NotMapped]
        public ProjectMaster4SpecialPriceEntity Special { get; set; }

        /// <summary>
        /// 折扣方案
        /// 6（折扣）
        /// </summary>
        [NotMapped]
        public ProjectMaster4DiscountEntity Discount { get; set; }

        /// <summary>
        /// 买赠整单赠送组织机构方案
        /// 13（满赠整单赠）
        /// </summary>
        [NotMapped]
        public ProjectMaster4BuyFullEntity BuyFull { get; set; }

        /// <summary>
        /// 满减方案
        /// 7（全单满减）
        /// </summary>
        [NotMapped]
        public ProjectMaster4FullReductionEntity FullReduction { get; set; }

        /// <summary>
        /// 买赠方案
        /// 13（买赠）
        /// </summary>
        [NotMapped]
        public ProjectMaster4BuyGiftsEntity BuyGift { get; set; }

        /// <summary>
        /// N件N折活动方案
        /// 8（N件特价）
        /// </summary>
        [NotMapped]
        public ProjectMaster4N2SpecialPriceEntity N2Special { get; set; }

        /// <summary>
        /// 组合套餐
        /// 11(组合套餐)
        /// </summary>
        [NotMapped]
        public ProjectMaster4CombinationEntity Combination { get; set; }

        /// <summary>
        /// 优惠券方案
        /// 15(赠券)
        /// </summary>
        [NotMapped]
        public ProjectMaster4CouponGiftsEntity Coupon { get; set; }

        /// <summary>
        /// 买赠满免方案
        /// 9（买赠满免）
        /// </summary>
        [NotMapped]
        public ProjectMaster4BuyFreeEntity BuyFree { get; set; }
    }
}
