using Dapper.Contrib.Extensions;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// Payment row of the BillPayDetail table. The constructor assigns a GUID at once, so
    /// PayDetailId is never empty on a new instance.
    /// </summary>
    [Serializable]
    [Dapper.Contrib.Extensions.Table("BillPayDetail")]
    public class BillPayDetailEntity : BaseEntity
    {

        #region 构造

        /// <summary>
        /// 支付明细
        /// </summary>
        public BillPayDetailEntity()
        {
            // The handler is attached before SetGUID. Calling SetGUID first would leave
            // PayDetailId unset.
            GuidChanged += (sender, e) =>
            {
                this.PayDetailId = this.GUID.ToString();
            };
            this.SetGUID();
        }

        #endregion

        #region 属性

        /// <summary>
        /// 单号
        /// </summary>
        public string BillNumber { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public int RowIndex { get; set; }

        /// <summary>
        /// 支付明细Id
        /// </summary>
        public string PayDetailId { get; set; }

        /// <summary>
        /// 原始支付明细Id(主要用于临时未完成单的恢复)
        /// </summary>
        public string OriginalPayDetailId { get; set; }

        /// <summary>
        /// 支付方式Id
        /// </summary>		
        public long PaymentWayId { get; set; }

        /// <summary>
        /// 消费金额
        /// </summary>		
        public decimal Amount { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>		
        public decimal BackAmount { get; set; }

        /// <summary>
        /// 会员编号
        /// </summary>		
        public long MemberUserId { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PaymentWayName { get; set; }

        /// <summary>
        /// 支付方式编号
        /// </summary>
        public string PaymentWayCode { get; set; }

        /// <summary>
        /// 支付方式类型
        /// </summary>
        public int PaymentWayType { get; set; }

        /// <summary>
        /// 是否订单免单
        /// </summary>
        public bool IsFreeOrderPaymentWay { get; set; }

        /// <summary>
        /// 是否赠品
        /// </summary>
        public bool IsGiftPaymentWay { get; set; }

        /// <summary>
        /// 是否抹零支付
        /// </summary>
        public bool IsGotRidOfPaymentWay { get; set; }

        /// <summary>
        /// 是否满付支付
        /// </summary>
        public bool IsBuyFullPaymentWay { get; set; }

        /// <summary>
        /// 是否组合支付
        /// </summary>
        public bool IsCombinationPaymentWay { get; set; }

        /// <summary>
        /// 是否满减支付
        /// </summary>
        public bool IsFullReductionPaymentWay { get; set; }

        /// <summary>
        /// 是否优惠券支付
        /// </summary>
        public bool IsCouponPaymentWay { get; set; }

        /// <summary>
        /// 是否礼品卡支付
        /// </summary>
        public bool IsGiftCardPaymentWay { get; set; }

        /// <summary>
        /// 是否已封账
        /// </summary>
        public bool IsClosePayDetail { get; set; }

        /// <summary>
        /// 是否积分兑换
        /// </summary>
        public bool IsPointExchange { get; set; }

        #endregion

        #region 扩展属性 不在数据库上创建的属性

        /// <summary>
        /// 节假日充值记录
        /// </summary>
        [NotMapped]
        public BillProjectPayLogEntity ProjectPayLog { get; set; }

        /// <summary>
        ///会员卡充值消费记录
        /// </summary>
        [NotMapped]
        public BillMemberCardPayLogEntity MemberCardPayLog { get; set; }

        /// <summary>
        /// 积分记录
        /// </summary>
        [NotMapped]
        public BillMemberPointPayLogEntity MemberPointPayLog { get; set; }

        /// <summary>
        /// 充值消费记录
        /// </summary>
        [NotMapped]
        public BillMemberCreditPayLogEntity MemberCreditPayLog { get; set; }

        /// <summary>
        /// 付款记录
        /// </summary>
        [NotMapped]
        public BillVeltaTroLogEntity VeltaTroLog { get; set; }

        /// <summary>
        /// 优惠券记录
        /// </summary>
        [NotMapped]
        public BillCouponPayLogEntity CouponPayLog { get; set; }

        /// <summary>
        ///礼品卡记录
        /// </summary>
        [NotMapped]
        public BillGiftCardPayLogEntity GiftCardPayLog { get; set; }


        /// <summary>
        /// 服务卡记录
        /// </summary>
        [NotMapped]
        public BillCustomerCarePayLogEntity CustomerCarePayLog { get; set; }


        /// <summary>
        /// 积分抵现记录
        /// </summary>
        [NotMapped]
        public BillWriteOffPointsPayLogEntity WriteOffPointsPayLog { get; set; }

        #endregion


    }
}
