using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 礼品卡销售方案
    /// </summary>
    public class PayGiftCardSlnResponse
    {
        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        public bool IsActive { get; set; }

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
        /// 适用所有门店
        /// </summary>
        public bool IsAllStore { get; set; }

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
        public int SurplusQty { get; set; }

        /// <summary>
        /// 多条礼品卡发放明细
        /// </summary>
        public List<PayGiftCardCorrelationDto> PayGiftCardCorrelations { get; set; }
    }

    /// <summary>
    /// One gift card master given by a sale scheme; with ValidType 1 the fixed BeginDate and
    /// EndDate apply, with 2 the dates come from ToStartDays and ValidDays.
    /// </summary>
    public class PayGiftCardCorrelationDto
    {
        /// <summary>
        /// Link row id; Qty is how many cards of this master each scheme purchase issues.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 礼品卡销售方案ID
        /// </summary>
        public long PayGiftCardSlnId { get; set; }

        /// <summary>
        /// 礼品卡主档ID
        /// </summary>
        public long GiftCardMasterId { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 有效期类型:1-固定时间区间,2-相对时间
        /// </summary>
        public int ValidType { get; set; }

        /// <summary>
        /// 有效期类型:1-固定时间区间-YYYY-MM-DD 至 YYYY-MM-DD,2-相对时间-YYYY-MM-DD 至YYYY-MM-DD
        /// </summary>
        public string ValidTypeName { get; set; }

        /// <summary>
        /// 生效时间
        /// </summary>
        public System.DateTime? BeginDate { get; set; }

        /// <summary>
        /// 失效时间
        /// </summary>
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// 到期天后开始
        /// </summary>
        public int ToStartDays { get; set; }

        /// <summary>
        /// 有效天数
        /// </summary>
        public int ValidDays { get; set; }

        /// <summary>
        /// 礼品卡券主档编码
        /// </summary>
        public string GiftCardCode { get; set; }

        /// <summary>
        ///礼品卡券主档名称 
        /// </summary>
        public string GiftCardName { get; set; }
    }
}
