using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// One member deposit movement; when used as the totals row only the quantity fields hold
    /// meaningful sums.
    /// </summary>
    public class MemberDepositDetailsResponse
    {
        /// <summary>
        /// 单据类型 
        /// </summary>
        public int ClientDepositBillType { get; set; }
        /// <summary>
        /// 单据类型名称
        /// </summary>
        public string ClientDepositBillTypeName { get; set; }
        /// <summary>
        /// 门店编码
        /// </summary>
        public string StoreCode { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string StoreName { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        public string BillNumber { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNumber { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string PersonName { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string PersonPhone { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// 操作人员
        /// </summary>
        public string CashierName { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        public long ProductId{ get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 规格Id
        /// </summary>
        public long StandardId { get; set; }
        /// <summary>
        /// 规格名称
        /// </summary>
        public string StandardName { get; set; }
        /// <summary>
        /// 单据消费数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 领出数量
        /// </summary>
        public decimal OutQty { get; set; }
        /// <summary>
        /// 剩余数量
        /// </summary>
        public decimal SurplusQty { get; set; }



    }
    /// <summary>
    /// One page of deposit movements with a totals row and the full row count for paging.
    /// </summary>
    public class MemberDepositDetailsItems
    {
        /// <summary>
        /// 统计
        /// </summary>
        public MemberDepositDetailsResponse Sum { get; set; }
        /// <summary>
        /// 总条数
        /// </summary>
        public int TotalCount { get; set; }


        /// <summary>
        /// 结果集
        /// </summary>
        public List<MemberDepositDetailsResponse> Items { get; set; }
    }
}
