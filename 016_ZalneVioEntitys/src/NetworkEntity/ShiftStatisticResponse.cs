using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Totals for one cashier shift, keyed by ShiftKey. The scalar totals are not recomputed from
    /// the detail lists, so the two can disagree if the server sends inconsistent data.
    /// </summary>
    public class ShiftStatisticResponse
    {
        /// <summary>
        /// 班次
        /// </summary>
        public string ShiftKey { get; set; }

        /// <summary>
        /// 备用金
        /// </summary>
        public decimal PettyCash { get; set; }

        /// <summary>
        /// 账单数量
        /// </summary>
        public int ClientBillNum { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        public int ClientSellNum { get; set; }


        /// <summary>
        /// 原价合计 :销售金额
        /// </summary>
        public decimal OriginalTotal { get; set; }

        /// <summary>
        /// 零售合计
        /// </summary>
        public decimal FinalTotal { get; set; }

        /// <summary>
        /// 折扣合计
        /// </summary>
        public decimal DiscountTotal { get; set; }

        /// <summary>
        /// 退款合计
        /// </summary>
        public decimal RefundTotal { get; set; }

        /// <summary>
        /// 快捷金额
        /// </summary>
        public decimal QuickCashTotal { get; set; }

        /// <summary>
        /// 做卡数量
        /// </summary>
        public int MakeCardCount { get; set; }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 充值总额
        /// </summary>
        public decimal VipRechargeTotal { get; set; }

        /// <summary>
        /// 充值赠送总额
        /// </summary>
        public decimal VipGivenTotal { get; set; }

        /// <summary>
        /// 充值次数
        /// </summary>
        public int VipRechargeCount { get; set; }

        /// <summary>
        /// 次卡金额
        /// </summary>
        public decimal MemberCounterCardTotal { get; set; }
        /// <summary>
        /// 优惠券金额
        /// </summary>
        public decimal PayCouponTotal { get; set; }
        /// <summary>
        /// 礼品卡金额
        /// </summary>
        public decimal PayGiftCardTotal { get; set; }
        /// <summary>
        /// 退礼品卡金额
        /// </summary>
        public decimal PayGiftCardBackTotal { get; set; }
        /// <summary>
        /// 还账
        /// </summary>
        public decimal MemberCreditRepayTotal { get; set; }
        /// <summary>
        /// 还账折扣
        /// </summary>
        public decimal MemberCreditRepayDiscountTotal { get; set; }
        /// <summary>
        /// 收款汇总
        /// </summary>
        public List<ChangeShiftPayDetailResponse> PayDetailList { get; set; }

        /// <summary>
        /// 折扣汇总
        /// </summary>
        public List<ChangeShiftDiscountDetailResponse> DiscountDetailList { get; set; }

        /// <summary>
        /// 充值汇总
        /// </summary>
        public List<ChangeShiftRechargeDetailResponse> RechargeDetailList { get; set; }
    }

    /// <summary>
    /// 班次结果
    /// </summary>
    public class ShiftUploadResponse
    {
        /// <summary>
        /// 班次数
        /// </summary>
        public string ShiftKey { get; set; }

        /// <summary>
        /// 是否完成
        /// </summary>
        public bool IsOk { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
