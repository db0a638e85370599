using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Full detail of a gift card and where it may be used. The Allow lists are filled separately
    /// and are not columns; SurplusAmount is normally CardAmount minus UsageAmount, so 100 face
    /// value with 30 used leaves 70.
    /// </summary>
    public class GiftCardBatchDetailResponse
    {
        /// <summary>
        /// id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 持卡人ID
        /// </summary>
        public long MemberUserId { get; set; }
        /// <summary>
        /// 持卡人
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 持卡电话
        /// </summary>
        public string MemberPhone { get; set; }

        /// <summary>
        /// Id of the card code master row.
        /// </summary>
        public long GiftCardMasterId { get; set; }
        /// <summary>
        /// 卡批次ID
        /// </summary>
        public long GiftCardBatchId { get; set; }
        /// <summary>
        /// 券号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 券面额
        /// </summary>
        public decimal CardAmount { get; set; }
        /// <summary>
        /// 已使用金额
        /// </summary>
        public decimal UsageAmount { get; set; }

        /// <summary>
        /// 剩余金额
        /// </summary>
        public decimal SurplusAmount { get; set; }
       
        /// <summary>
        /// 状态(1领用，2挂失，3计划)
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatusName { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        [Description("开始日期")]
        public DateTime BeginDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        [Description("结束日期")]
        public DateTime EndDate { get; set; }
        /// <summary>
        /// 制卡时间
        /// </summary>
        [Description("制卡时间")]
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// 失效时间
        /// </summary>
        [Description("失效时间")]
        public DateTime InvalidTime { get; set; }


        /// <summary>
        /// 用户ID(领用时才有)
        /// </summary>
        public long UseUserId { get; set; }

        /// <summary>
        /// 券名称（冗余字段，避免连表查询）
        /// </summary>
        public string CardName { get; set; }


        /// <summary>
        /// 是否适用于全部门店
        /// </summary>
        public bool IsAllStore { get; set; }

        /// <summary>
        /// 是否适用于全部产品
        /// </summary>
        public bool IsAllProduct { get; set; }
        /// <summary>
        /// 是否按商品类别
        /// </summary>
        public bool IsSetProductCategory { get; set; }
        /// <summary>
        /// 是否按商品品牌
        /// </summary>
        public bool IsSetBrand { get; set; }
        /// <summary>
        /// 线上商品范围 0：全部商品，1：不是全场通用的商品
        /// </summary>
        public int OnlineGoodsUseRangeType { get; set; }
        /// <summary>
        /// 商品类型，逗号分隔的枚举IDStringFormat
        /// </summary>
        public string ProductType { get; set; }


        /// <summary>
        /// 允许使用的商品规格
        /// </summary>
        [NotMapped]
        public List<GiftCardStandard> AllowProductStandards { get;  set; }

        /// <summary>
        /// 允许使用的商品品类
        /// </summary>
        [NotMapped]
        public List<GiftCardProductCategory> AllowProductCategories { get;  set; }

        /// <summary>
        /// 允许使用的品牌
        /// </summary>
        [NotMapped]
        public List<GiftCardBrand> AllowBrands { get;  set; }
    }
}
