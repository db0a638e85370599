/*
 * Maps a Product row with its display order, category, codes, pricing mode, brand, origin, remarks
 * and many per-product switches for discounts, gifts, points, printing, serial numbers, batches
 * and shelf life. Most members are plain properties, but a few clean their values. Name and PyCode
 * remove line breaks and NUL characters and never hold null. Spec blanks a value that starts with
 * NUL or a backslash, and ShelfLifeWarning reads non-positive values as null.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("Product")]
    public class ProductEntity : BaseEntity
    {
        /// <summary>
        /// 商品显示排序
        /// </summary>
        public long Sort { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// 商品Category
        /// </summary>
        public long ProductCategoryId { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Starts empty, so Name is never null even before it is first set.
        /// </summary>
        private string name = string.Empty;

        /// <summary>
        /// 商品名称
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                //删除换行符与空字符
                name = value ?? string.Empty;
                // Strips every CR, LF and NUL anywhere in the text, not only at the ends. For
                // example, "Milk\r\n1L" becomes "Milk1L", and null becomes an empty string.
                name = System.Text.RegularExpressions.Regex.Replace(name, @"[\r\n\0]", "");
            }
        }

        /// <summary>
        /// Kept non-null and free of CR, LF and NUL by the same two steps as Name.
        /// </summary>
        private string _pyCode = string.Empty;

        /// <summary>
        /// 拼音简码
        /// </summary>
        public string PyCode
        {
            get { return _pyCode; }
            set
            {
                //删除换行符与空字符
                _pyCode = value ?? string.Empty;
                _pyCode = System.Text.RegularExpressions.Regex.Replace(_pyCode, @"[\r\n\0]", "");
            }
        }

        /// <summary>
        /// 型号
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// Unlike Name, Spec has no null guard: assigning null stores null.
        /// </summary>
        private string spec = string.Empty;

        /// <summary>
        /// 规格
        /// </summary>
        public string Spec
        {
            get
            {
                return spec;
            }
            set
            {
                try
                {
                    // Null, empty and whitespace-only values skip the check and are stored as
                    // given; for example, two spaces stay two spaces.
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        // Only the first character is checked: a value beginning with a backslash
                        // or NUL becomes empty, while one with a backslash later in the text, such
                        // as a\bc, is kept unchanged.
                        if (value.ToCharArray()[0] == 0x00 || value.StartsWith("\0") || value.StartsWith("\\"))
                        {
                            value = string.Empty;
                        }
                    }
                }
                catch { }

                // Reached even if the check throws, because the empty catch swallows the
                // exception, so the value is stored on every assignment.
                spec = value;
            }
        }

        /// <summary>
        /// 商品图片
        /// </summary>
        public string ImgUrl { get; set; }

        /// <summary>
        /// 计价方式(0.标品计价，1.计重计价，2计米计价，3随意金额)
        /// </summary>
        public int PricingMode { get; set; }

        /// <summary>
        /// 商品属性(1.普通商品，2.组合商品)
        /// </summary>
        public int ProductAttribute { get; set; }

        /// <summary>
        /// 商品品牌编码
        /// </summary>
        public long BrandId { get; set; }

        /// <summary>
        /// 参与会员折扣
        /// </summary>
        public bool IsJoinMemberDiscount { get; set; }

        /// <summary>
        /// 参与其它活动
        /// </summary>
        public bool IsJoinProject { get; set; }

        /// <summary>
        /// 开启打折
        /// </summary>
        public bool IsAllowDiscount { get; set; }

        /// <summary>
        /// 是否开启赠送
        /// </summary>
        public bool IsAllowGive { get; set; }

        /// <summary>
        /// 是否开启砍价
        /// </summary>
        public bool IsAllowBargain { get; set; }

        /// <summary>
        /// 是否积分
        /// </summary>
        public bool IsPoint { get; set; }

        /// <summary>
        /// 是否加倍积分
        /// </summary>
        public bool IsDoublePoint { get; set; }

        /// <summary>
        /// 是否开启打印价签
        /// </summary>
        public bool IsAllowLabelPrint { get; set; }

        /// <summary>
        /// 是否允许积分抵扣
        /// </summary>
        public bool IsAllowPointDeduction { get; set; }

        /// <summary>
        /// 开启序列号管理(会员卡管理)
        /// </summary>
        public bool IsEnableSerialNumber { get; set; }

        /// <summary>
        /// 开启厨打
        /// </summary>
        public bool IsAllowKitchenPrint { get; set; }

        /// <summary>
        /// 是否隐藏商品
        /// </summary>
        public bool IsHide { get; set; }

        /// <summary>
        /// 保质期
        /// </summary>
        public int ShelfLife { get; set; }

        /// <summary>
        /// 商品产地
        /// </summary>
        public string ProducingArea { get; set; }

        /// <summary>
        /// 订单标识位置(0.表示尾部，2表示头部2位，3表示尾部2位)
        /// </summary>
        public int IdentificationIndex { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 参考价格
        /// </summary>
        public decimal? ReferencePrice { get; set; }

        /// <summary>
        /// 是否开启批次号
        /// </summary>
        public bool IsBatchNo { get; set; }

        /// <summary>
        /// 是否开启保质期管理（效期管理）
        /// </summary>
        public bool IsShelfLife { get; set; }

        /// <summary>
        /// 商品保质期天数：效期管理打开后，接受货物时需要录入保质期（需录入生产日期），商品表中的商品保质期属性，用于注册商品使用，收货时录入的保质期需叠加显示在如下效期说明中
        /// </summary>
        public int? ProductShelfLife { get; set; }

        /// <summary>
        /// Stores any value that is set, including zero and negatives; filtering happens only when
        /// the property is read.
        /// </summary>
        private int? _shelfLifeWarning;
        /// <summary>
        /// 保质期预警，不大于0时返回null
        /// </summary>
        public int? ShelfLifeWarning
        {
            get
            {
                if (!_shelfLifeWarning.HasValue)
                {
                    return null;
                }
                // Only positive values come through: null, 0 and -5 all read as null, while 7
                // reads as 7.
                if (_shelfLifeWarning > 0)
                {
                    return _shelfLifeWarning;
                }
                return null;
            }
            set
            {
                _shelfLifeWarning = value;
            }
        }

        public long AffiliatedStoreId { get; set; }

        public string SubUnitName { get; set; }
    }
}
