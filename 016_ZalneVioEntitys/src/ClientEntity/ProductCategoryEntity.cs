/*
 * Maps a ProductCategory row: sort order, IsDeleted and IsActive flags, PId, code, name, pinyin
 * code, a quick-category flag and a nullable show flag.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("ProductCategory")]
    public class ProductCategoryEntity : BaseEntity
    {
        public long Sort { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsActive { get; set; }

        public long PId { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 分类名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 拼音
        /// </summary>
        public string PyCode { get; set; }

        public bool IsQuickCategory { get; set; }

        /// <summary>
        /// Nullable, so an unset value stays distinct from false.
        /// </summary>
        public bool? IsShowCategory { get; set; }
    }
}
