using ZalneVio.Entitys.ClientEntity;
using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 获取单号返回编码
    /// </summary>
    public class ErpBillCodeResponse
    {
        /// <summary>
        /// 单据类型
        /// </summary>
        /// <remarks>
        /// 1：进货单、2：进货退货单、3：零售出库单、4：零售退货单、5：配送出库单、6：配送退货单、7：调拨出库单、8：报损单、9：采购订货单、10：采购退货单、11：零售换货单,12:调拨单,13:发货验收单,14:零售验货单,
        /// </remarks>
        public ErpBillTypeEnum BillType { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 流水号
        /// </summary>
        public int SerialNo { get; set; }
    }
}
