using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// One issued gift card as shown when a card return is being considered, with the refund figure
    /// and whether the return is allowed.
    /// </summary>
    public class GiftCardGetBatchDetailWhenReturnOutput
    {
        /// <summary>
        /// ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 发卡用户ID
        /// </summary>
        public long MemberUserId { get; set; }
        
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName { get; set; }  
        /// <summary>
        /// 会员电话,手机
        /// </summary>
        public string MemberPhone { get; set; }

        /// <summary>
        /// 礼品卡主档ID
        /// </summary>
        public long GiftCardMasterId { get; set; }

        /// <summary>
        /// 礼品卡批次ID
        /// </summary>
        public long GiftCardBatchId { get; set; }

        /// <summary>
        /// 礼品卡号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 礼品卡总额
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
        /// 状态:1-正常,2-失效
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 状态:1-正常,2-失效
        /// </summary>
        public string StatusName { get; set; }
        /// <summary>
        /// 生效时间
        /// </summary>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 失效时间
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// 发卡时间
        /// </summary>
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// 实际失效时间(被回收则为回收时间)
        /// ,回收时间
        /// </summary>
        public DateTime InvalidTime { get; set; }

        
        /// <summary>
        /// 礼品卡名称
        /// </summary>
        public string CardName { get; set; }
        /// <summary>
        /// 返还退卡金额=ReturnCardPayAmount/UsageAmount*SurplusAmount
        /// </summary>
        public decimal ReturnCardDiscount { get; set; }
        /// <summary>
        /// 原支付金额累计
        /// </summary>
        public decimal ReturnCardPayAmount { get; set; }
        
        /// <summary>
        /// 是否允许退卡
        /// </summary>
        public bool IsAllowRetunCard { get; set; }

        /// <summary>
        /// 不允许退卡原因
        /// </summary>
        public string NotAllowRetunCardMessage { get; set; }
    }
}
