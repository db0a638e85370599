using System;
using System.ComponentModel.DataAnnotations;

namespace ZalneVio.Entitys.NetworkEntity.RequestEntity.Member
{
    /// <summary>
    /// 会员账单查询输入值
    /// </summary>
    public class ClientBillMasterGetAllInput
    {
        /// <summary>
        /// 会员账单编号或注释
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 需要查询的开始时间
        /// </summary>
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// 需要查询的结束时间
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 需要查询的单据类型： 0 购物单据(DalvoRio.BaseResource.Constant.MemberBillType)
        /// </summary>
        public int BillType { get; set; } = 0;

        /// <summary>
        /// 会员账单注释
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 跳过前面几条
        /// </summary>
        [Range(0, Int32.MaxValue)]
        public int SkipCount { get; set; }

        /// <summary>
        /// 一共需要返回的结果集数量：10
        /// </summary>
        [Range(1, 100)]
        public int MaxResultCount { get; set; } = 10;

        /// <summary>
        /// 会员Id
        /// </summary>
        public long? MemberUserId { get; set; }

        /// <summary>
        /// 是否适用出入库
        /// </summary>
        public bool IsErpBillQueryBatchNoProductionDutDate { get; set; }
    }
}
