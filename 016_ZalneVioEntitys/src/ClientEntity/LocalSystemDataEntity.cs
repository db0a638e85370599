using System;

using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 本地系统数据表映射
    /// </summary>
    [Serializable]
    [Table("LocalSystemData")]
    public class LocalSystemDataEntity : BaseEntity
    {
        ///<summary>
        /// 键
        /// </summary>
        public string Key { get; set; }
        ///<summary>
        /// 值
        /// </summary>
        public string Value { get; set; }
        ///<summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
