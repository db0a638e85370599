/*
 * Maps a ProductBrand row, adding a sort order, IsDeleted and IsActive flags, a brand code, a name
 * and a pinyin code to the base Id, GUID and time fields.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("ProductBrand")]
    public class ProductBrandEntity : BaseEntity
    {
        public long Sort { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// 品牌编码
        /// </summary>
        public string BrandCode { get; set; }

        /// <summary>
        /// 品牌名
        /// </summary>
        public string BrandName { get; set; }

        /// <summary>
        /// 拼音
        /// </summary>
        public string PyCode { get; set; }
    }
}
