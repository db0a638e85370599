using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 礼品卡销售方案
    /// </summary>
    public class PayCouponMasterResponse
    {
        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 方案名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 拼音码
        /// </summary>
        public string PyCode { get; set; }

        /// <summary>
        /// 指定排序
        /// </summary>
        public long Sort { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 购买价格
        /// </summary>
        public decimal BuyPrice { get; set; }

        /// <summary>
        /// 每会员限购数量
        /// </summary>
        public int PerMemberLimitQty { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>
        public int TotalQty { get; set; }


        /// <summary>
        /// 已售数量
        /// </summary>
        public int SoldQty { get; set; }

        /// <summary>
        /// 已售金额
        /// </summary>
        public decimal SoldAmount { get; set; }

        /// <summary>
        /// 剩余数量
        /// </summary>
        public int Surplus { get; set; }

        /// <summary>
        /// 多条优惠券发放明细
        /// </summary>
        public List<PayCouponCorrelationCouponResponse> PayCouponCorrelationCouponList { get; set; }

    }
}
