using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 口味组
    /// </summary>
    [Serializable]
    [Table("TasteGroups")]
    public class TasteGroupEntity : BaseEntity
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否多选
        /// </summary>
        public bool IsMulti { get; set; }

        /// <summary>
        /// 是否必选
        /// </summary>
        public bool IsMust { get; set; }
    }
}
