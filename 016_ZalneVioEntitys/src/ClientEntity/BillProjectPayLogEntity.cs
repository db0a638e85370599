using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{   /// <summary>
    /// 支付消费记录 节假日 
    /// </summary>
    [Serializable]
    [Table("BillProjectPayLog")]
    public class BillProjectPayLogEntity : BaseEntity
    {

        #region 属性
        /// <summary>
        /// 单号
        /// </summary>
        public string BillNumber { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public int RowIndex { get; set; }

        #region 节假日属性

        /// <summary>
        /// 主体Id
        /// </summary>		
        public long ProjectMasterId { get; set; }

        /// <summary>
        /// 主体名称
        /// </summary>
        public string ProjectMasterName { get; set; }

        #endregion

        #endregion

    }
}
