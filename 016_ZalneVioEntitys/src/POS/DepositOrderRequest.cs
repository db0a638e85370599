using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 寄存单
    /// </summary>
    public class DepositOrderRequest 
    {
        /// <summary>
        /// 单据票号
        /// </summary>
        public string BillNumber { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public int ClientDepositBillType { get; set; }

        /// <summary>
        /// 交接班Id
        /// </summary>
        public long ClientPosBindId { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 班次，只有班次的单据才会进入交接班报表
        /// </summary>
        public string ClientShiftKey { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 创建人Id
        /// </summary>
        public long CreatorUserId { get; set; }

        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 店铺Id
        /// </summary>
        public long StoreId { get; set; }

        /// <summary>
        /// 到店自取的商铺Id
        /// </summary>
        public long PickupStoreId { get; set; }

        /// <summary>
        /// 单据从表
        /// </summary>
        public List<DepositProductDetailRequest> ClientDepositBillDetailList { get; set; }
    }
}
