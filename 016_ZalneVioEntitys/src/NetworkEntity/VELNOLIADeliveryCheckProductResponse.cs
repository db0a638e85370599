using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 发货验收单商品数据
    /// </summary>
    public class VELNOLIADeliveryCheckProductResponse
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 商品名称拼音码
        /// </summary>
        public string PinYinCode { get; set; }
        /// <summary>
        /// 商品规格
        /// </summary>
        public string Spec { get; set; }
        /// <summary>
        /// 商品类别名称
        /// </summary>
        public string CategoryName { get; set; }
        /// <summary>
        /// '品牌名称
        /// </summary>
        public string BrandName { get; set; }
        /// <summary>
        /// 商品属性
        /// </summary>
        public int ProductAttribute { get; set; }
        /// <summary>
        /// 商品属性名称
        /// </summary>
        public string ProductAttributeName { get; set; }
        /// <summary>
        /// 计价模式
        /// </summary>
        public int PricingMode { get; set; }
        /// <summary>
        /// 计价模式
        /// </summary>
        public string PricingModeName { get; set; }
        /// <summary>
        /// 生产产地
        /// </summary>
        public string ProducingArea { get; set; }
        /// <summary>
        /// 保质天数
        /// </summary>
        public int ShelfLife { get; set; }
        /// <summary>
        /// 商品型号
        /// </summary>
        public string Model { get; set; }
        /// <summary>
        /// 图片 Url
        /// </summary>
        public string ImgUrl { get; set; }
        /// <summary>
        /// 是否序列号管理
        /// </summary>
        public bool IsEnableSerialNumber { get; set; }
        /// <summary>
        /// 管理商品的批号
        /// </summary>
        public bool IsBatchNo { get; set; } = true;
        /// <summary>
        /// 管理商品的日期
        /// </summary>
        public bool IsShelfLife { get; set; } = true;
        /// <summary>
        /// 商品规格集合
        /// </summary>
        public List<VELNOLIADeliveryCheckStandardResponse> Standards { get; set; }
    }

    /// <summary>
    /// 发货验收单商品规格信息
    /// </summary>
    public class VELNOLIADeliveryCheckStandardResponse
    {
        /// <summary>
        /// 销售规格ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 行Index 内存中临时排序
        /// </summary>
        public int RowIndex { get; set; }
        /// <summary>
        /// '商品销售规格Id
        /// </summary>
        public long StandardId { get; set; }
        /// <summary>
        /// 商品规格状态
        /// </summary>
        public string StandardName { get; set; }
        /// <summary>
        /// 锁定基本单位
        /// </summary>
        public bool IsBasicStandard { get; set; }
        /// <summary>
        /// 规格换算系数
        /// </summary>
        public decimal StandardRelation { get; set; }
        /// <summary>
        /// 商品条码集合
        /// </summary>
        public List<string> ProductBarCodeList { get; set; }
    }
}
