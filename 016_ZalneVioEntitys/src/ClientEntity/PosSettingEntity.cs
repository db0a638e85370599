/*
 * Maps a PosSetting row: a named setting whose value sits either in the integer Value or in the
 * string ValueStr, with Value defaulting to 0.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("PosSetting")]
    public class PosSettingEntity : BaseEntity
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 存储数值类型的值
        /// </summary>
        public int Value { get; set; }
        /// <summary>
        /// 存储字符串类型的值
        /// </summary>
        public string ValueStr { get; set; }
    }
}
