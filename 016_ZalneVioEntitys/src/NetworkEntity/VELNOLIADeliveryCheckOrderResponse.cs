using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 发货验收单响应项
    /// </summary>
    public class VELNOLIADeliveryCheckOrderResponse
    {
        /// <summary>
        /// 主表Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 调拨单Id
        /// </summary>
        public long BillId { get; set; }
        /// <summary>
        /// 调拨单编码
        /// </summary>
        public string BillCode { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }
        /// <summary>
        /// 单据时间
        /// </summary>
        public DateTime BillTime { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public int BillType { get; set; }
        /// <summary>
        /// '单据类型
        /// </summary>
        public string BillTypeName { get; set; }
        /// <summary>
        /// 验收状态
        /// </summary>
        public int AcceptanceState { get; set; }
        /// <summary>
        /// 验收状态
        /// </summary>
        public string AcceptanceStateName { get; set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        public int BillState { get; set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        public string BillStateName { get; set; }
        /// <summary>
        /// 接收门店Id
        /// </summary>
        public long ToShopId { get; set; }
        /// <summary>
        /// 接收门店编码
        /// </summary>
        public string ToShopCode { get; set; }
        /// <summary>
        /// 接收门店名称
        /// </summary>
        public string ToShopName { get; set; }
        /// <summary>
        /// 发货门店Id
        /// </summary>
        public long FromShopId { get; set; }
        /// <summary>
        /// 发货门店编码
        /// </summary>
        public string FromShopCode { get; set; }
        /// <summary>
        /// 发货门店名称
        /// </summary>
        public string FromShopName { get; set; }
        /// <summary>
        /// 发货总额
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// 发货主数量
        /// </summary>
        public decimal DeliveryQty { get; set; }
        /// <summary>
        /// 发货辅助数量
        /// </summary>
        public Nullable<decimal> SubUnitQty { get; set; }
        /// <summary>
        /// 发货标准数量
        /// </summary>
        public decimal BasicStandardDeliveryQty { get; set; }
        /// <summary>
        /// 验收主数量
        /// </summary>
        public decimal CheckedQty { get; set; }
        /// <summary>
        /// 验收标准数量
        /// </summary>
        public decimal BasicStandardCheckedQty { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public long Maker { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string MakerName { get; set; }
        /// <summary>
        /// 业务员
        /// </summary>
        public long Handler { get; set; }
        /// <summary>
        /// 业务员
        /// </summary>
        public string HandlerName { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public long Poster { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string PosterName { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime PostTime { get; set; }
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime MakeTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// 备 注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 负数标识 0 正单,1负单
        /// </summary>
        public int RedWord { get; set; }
        /// <summary>
        /// 负数原因
        /// </summary>
        public string RedReason { get; set; }
        /// <summary>
        /// 负数生成时间;仅负单有效
        /// </summary>
        public DateTime RedTime { get; set; }
        /// <summary>
        /// 打印次数
        /// </summary>
        public int PrintedCount { get; set; }
    }
}
