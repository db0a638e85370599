using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 新掌柜发货验收单数据模型响应
    /// </summary>
    public class VELNOLIADeliveryCheckOrderDataResponse
    {
        /// <summary>
        /// 发货验收单Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 发货门店Id
        /// </summary>
        public long FromShopId { get; set; }
        /// <summary>
        /// 发货门店名称
        /// </summary>
        public string FromShopName { get; set; }
        /// <summary>
        /// 发货仓库Id
        /// </summary>
        public long FromWhsId { get; set; }
        /// <summary>
        /// 发货仓库名称
        /// </summary>
        public string FromWhsName { get; set; }
        /// <summary>
        /// 接收门店Id
        /// </summary>
        public long ToShopId { get; set; }
        /// <summary>
        /// 接收仓库Id
        /// </summary>
        public long ToWhsId { get; set; }
        /// <summary>
        /// 接收仓库名称
        /// </summary>
        public string ToWhsName { get; set; }
        /// <summary>
        /// 源调拨单据ID
        /// </summary>
        public long FromBillId { get; set; }
        /// <summary>
        /// 调拨单据ID,只是数据存储用,验收单不使用
        /// </summary>
        public long BillId { get; set; }
        /// <summary>
        /// 发货验收日期
        /// </summary>
        public DateTime BillDate { get; set; }
        /// <summary>
        /// 发货验收时间
        /// </summary>
        public DateTime BillTime { get; set; }
        /// <summary>
        /// 发货验收编码
        /// </summary>
        public string BillCode { get; set; }
        /// <summary>
        /// 1发货验收、4：市场管理员验货、5：市场管理员验收
        /// </summary>
        public int BillType { get; set; }
        /// <summary>
        /// 0新规  1待接收 2部分验收  3验收完成
        /// </summary>
        public int BillState { get; set; }
        /// <summary>
        /// 1：保存标记,0:提交保存
        /// </summary>
        public bool Draft { get; set; }
        /// <summary>
        /// 负数标识 0 正单,1负单
        /// </summary>
        public int RedWord { get; set; }
        /// <summary>
        /// 负数原因
        /// </summary>
        public string RedReason { get; set; }
        /// <summary>
        /// 负单数生成时间;仅负单有效
        /// </summary>
        public DateTime RedTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 单据明细
        /// </summary>
        public List<VELNOLIADeliveryCheckBillSerialResponse> BillSerial { get; set; }
    }
}
