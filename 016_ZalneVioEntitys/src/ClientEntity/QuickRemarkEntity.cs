/*
 * Stores one quick remark for a store, grouped by a numeric RemarkType, with that type's display
 * name and the remark text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("QuickRemark")]
    public class QuickRemarkEntity : BaseEntity
    {
        public long StoreId { set; get; }

        public int RemarkType { set; get; }

        public string RemarkTypeName { set; get; }

        public string RemarkContent { set; get; }
    }
}
