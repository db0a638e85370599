using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 批号属性接口
    /// </summary>
    public partial interface IBatchNo
    {
        /// <summary>
        /// 批号
        /// </summary>
        string BatchNo { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        DateTime? ProductionDate { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        DateTime? DueDate { get; set; }
    }
}
