using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
	/// 交班单实体类
	/// </summary>			 
    [Serializable]
    [Dapper.Contrib.Extensions.Table("ChangeShiftBill")]
    public class ChangeShiftBillEntity : BaseEntity
    {
        /// <summary>
        /// Backing fields: the refund is stored as an absolute value, and the cash total is
        /// recomputed on every read.
        /// </summary>
        private decimal _refundTotal;
        private decimal _cashPayTotal;

        /// <summary>
        /// 班次编号
        /// </summary>		
        public string ShiftKey { get; set; }


        /// <summary>
        /// 备用金
        /// </summary>		
        public decimal PettyCash { get; set; }


        /// <summary>
        /// 实收金额
        /// </summary>		
        public decimal FinalTotal { get; set; }


        /// <summary>
        /// 原价金额
        /// </summary>		
        public decimal OriginalTotal { get; set; }


        /// <summary>
        /// 优惠金额
        /// </summary>		
        public decimal DiscountTotal { get; set; }

        /// <summary>
        /// 赠送金额 (赠送商品产生的总金额 不是赠送支付方式付出的金额)
        /// </summary>		
        public decimal GiftTotal { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>	
        public decimal RefundTotal
        {
            get { return this._refundTotal; }
            // Refunds may come in negative; the sign is dropped so that CashPayTotal always
            // subtracts the refund. For example, -30 is stored as 30.
            set { this._refundTotal = Math.Abs(value); }
        }

        /// <summary>
        /// 退出时暂收款
        /// </summary>		
        public decimal QuickCashTotal { get; set; }

        /// <summary>
        /// 账单笔数
        /// </summary>		
        public int BillCount { get; set; }

        /// <summary>
        /// 商品件数
        /// </summary>		
        public int SellCount { get; set; }

        /// <summary>
        /// 销售金额
        /// </summary>		
        public decimal SellMoneyTotal { get; set; }

        /// <summary>
        /// 退货单数
        /// </summary>		
        public int RefundCount { get; set; }

        /// <summary>
        /// 会员消费
        /// </summary>		
        public decimal MemberConsumeTotal { get; set; }

        /// <summary>
        /// 会员充值人数
        ///  </summary>		
        public int MemberAddCount { get; set; }

        /// <summary>
        /// 会员充值笔数
        ///  </summary>		
        public int MemberStorageCount { get; set; }

        /// <summary>
        /// 充值金额
        /// </summary>		
        public decimal MemberStorageTotal { get; set; }

        /// <summary>
        /// 赠送
        /// </summary>		
        public decimal MemberGiftTotal { get; set; }

        /// <summary>
        /// 计次笔数
        /// </summary>		
        public int MemberBuyTallyCount { get; set; }

        /// <summary>
        /// 购卡金额
        /// </summary>		
        public decimal MemberBuyTallyTotal { get; set; }

        /// <summary>
        /// 优惠劵充值金额
        /// </summary>		
        public decimal MemberPayCouponTotal { get; set; }

        /// <summary>
        /// 礼品卡充值金额
        /// </summary>
        public decimal MemberPayGiftCardTotal { get; set; }

        /// <summary>
        /// 礼品卡退款金额
        /// </summary>
        public decimal MemberPayGiftCardRefundTotal { get; set; }

        /// <summary>
        /// 实际金额
        /// </summary>		
        public decimal CashPayTotal
        {
            get
            {
                // Computed, with no setter. Example: final 100 + top-up 50 + tally 0 - refund 30 +
                // repay 20 - repay discount 5 + quick cash 0 + coupon 0 = 135.
                _cashPayTotal = FinalTotal + MemberStorageTotal + MemberBuyTallyTotal - RefundTotal + CreditRepayTotal - CreditRepayDiscountTotal + QuickCashTotal + MemberPayCouponTotal;
                return _cashPayTotal;
            }
        }

        /// <summary>
        /// 实收金额(对账依据)
        /// </summary>		
        public decimal ActuallyAmount { get; set; }

        /// <summary>
        /// 挂账还款
        /// </summary>		
        public decimal CreditRepayTotal { get; set; }

        /// <summary>
        /// 挂账还款扣减
        /// </summary>		
        public decimal CreditRepayDiscountTotal { get; set; }

        /// <summary>
        /// 班次支付方式集合
        /// </summary>
        [NotMapped]
        public List<ChangeShiftPaymentwayEntity> ShiftPaymentWays { get; set; } = new List<ChangeShiftPaymentwayEntity>();
    }
}
