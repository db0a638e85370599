using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using System.ComponentModel;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 采购商品
    /// </summary>
    public class BaseOrderProductResponse
    {
        /// <summary>
        /// 系统商品Id单据
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 实际成交价
        /// </summary>
        public decimal ImplementCostPrice { get; set; }

        /// <summary>
        /// 店铺Id
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 上一层单据Id
        /// </summary>
        public long FromBillId { get; set; }

        /// <summary>
        /// 上一层单据流水
        /// </summary>
        public long FromBillSerialId { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WhsName { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 商品规格Id
        /// </summary>
        public long StandardId { get; set; }

        /// <summary>
        /// 是否基本单位
        /// </summary>
        public bool IsBasicStandardId { get; set; }

        /// <summary>
        /// 基本单位数量
        /// </summary>
        public decimal BasicStandardQty { get; set; }

        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 单位价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 商品总额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 折扣（折扣20%,填写80）
        /// </summary>
        public decimal Discount { get; set; }

        /// <summary>
        /// 折后价
        /// </summary>
        public decimal DiscountPrice { get; set; }

        /// <summary>
        /// 折后额
        /// </summary>
        public decimal DiscountTotal { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 商品属性
        /// </summary>
        public int ProductAttribute { get; set; }


        /// <summary>
        /// 是否赠品
        /// </summary>
        public bool IsGiveaway { get; set; }

        /// <summary>
        /// 生产Id
        /// </summary>
        public long? BatchNoProductionDutDateMainId { get; set; }

        /// <summary>
        /// 生产批号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? ProductionDate { get; set; }

        /// <summary>
        /// 到期日期
        /// </summary>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// 副单位名称
        /// </summary>
        public string SubUnitName { get; set; }

        /// <summary>
        /// 副单位数量
        /// </summary>
        public decimal? SubUnitQty { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public List<string> SequenceNumberArray { get; set; } = new List<string>();

        /// <summary>
        /// 商品信息
        /// </summary>
        public ErpProductInfo ProductInfo { get; set; }
    }

    /// <summary>
    /// VELNOLIA 商品规格信息
    /// </summary>
    public class ErpProductInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 拼音码
        /// </summary>
        public string PinYinCode { get; set; }

        /// <summary>
        /// ERP 规格列表
        /// </summary>
        public List<ErpStandardInfo> Standards { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Spec { get; set; }

        /// <summary>
        /// 分类名称
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// 品牌名称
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
        /// 定价模式
        /// </summary>
        public int PricingMode { get; set; }
        /// <summary>
        /// 定价模式名称
        /// </summary>
        public string PricingModeName { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        public string ProducingArea { get; set; }

        /// <summary>
        /// 保质期
        /// </summary>
        public int ShelfLife { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// 商品图片地址
        /// </summary>
        public string ImgUrl { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// 启用序列号
        /// </summary>
        public bool IsEnableSerialNumber { get; set; }

        /// <summary>
        /// 生产批号
        /// </summary>
        public bool IsBatchNo { get; set; } = true;

        /// <summary>
        /// 保质期
        /// </summary>
        public bool IsShelfLife { get; set; } = true;
    }



    /// <summary>
    /// Product row used when selecting goods. It extends ErpProductInfo with stock quantity, cost,
    /// state flags and the default buying and selling standards. The default standards are
    /// identified both by StandardId and by the RowIndex of the corresponding ErpStandardInfo
    /// entry.
    /// </summary>
    public class ProductSelectorDto : ErpProductInfo
    {
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        public decimal CostPrice { get; set; }

        /// <summary>
        /// 商品是否删除
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// 商品是否禁用
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string SequenceNumber { get; set; }

        /// <summary>
        /// 默认采购参考规格Id
        /// </summary>
        public long DefaultBuyStandardId { get; set; }

        /// <summary>
        /// 默认采购参考规格序号
        /// </summary>
        public long DefaultBuyStandardRowIndex { get; set; }

        /// <summary>
        /// 默认销售参考规格Id
        /// </summary>
        public long DefaultSaleStandardId { get; set; }

        /// <summary>
        /// 默认销售参考规格序号
        /// </summary>
        public long DefaultSaleStandardRowIndex { get; set; }

        /// <summary>
        /// 参考价
        /// </summary>
        public decimal? ReferencePrice { get; set; }

        /// <summary>
        /// 保质期
        /// </summary>
        [Description("保质期")]
        public int ProductShelfLife { get; set; }

        /// <summary>
        /// 保质期预警
        /// </summary>
        [Description("保质期预警")]
        public int ShelfLifeWarning { get; set; }

    }

    /// <summary>
    /// Carries code, name and pinyin code for a party on the ERP side. Its fields are documented as
    /// customer fields.
    /// </summary>
    public class ErpProjectInfo
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 拼音码
        /// </summary>
        public string PinYinCode { get; set; }
    }


    /// <summary>
    /// Describes one unit standard of an ERP product, with its ratio to the main unit, its barcodes
    /// and up to five tiers for each price type. RetailPrice is the only price that is not
    /// nullable, so an unset retail price reads as 0 instead of null.
    /// </summary>
    public class ErpStandardInfo
    {
        /// <summary>
        /// 行号
        /// </summary>
        public int RowIndex { get; set; }

        /// <summary>
        /// 规格Id
        /// </summary>
        public long StandardId { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 是否基本规格
        /// </summary>
        public bool IsBasicStandard
        {
            // This counts as the basic standard only when the ratio to the main unit is exactly 1,
            // because decimal equality is exact. For example, a ratio of 1.0 gives true, while 12
            // or 0.5 gives false. A ratio stored as 0.9999 also gives false, so data must carry
            // exact values for this check to work.
            get { return this.StandardRelation == 1; }
        }

        /// <summary>
        /// 商品规格与主单位关系
        /// </summary>
        public decimal StandardRelation { get; set; }

        /// <summary>
        /// 条码列表
        /// </summary>
        public List<string> ProductBarCodeList { get; set; }

        /// <summary>
        /// 规格Id
        /// </summary>
        public long Id { get { return StandardId; } }

        /// <summary>
        /// 采购价格
        /// </summary>
        public decimal? BuyingPrice { get; set; }

        /// <summary>
        /// 采购价格2
        /// </summary>
        public decimal? BuyingPrice2 { get; set; }

        /// <summary>
        /// 采购价格3
        /// </summary>
        public decimal? BuyingPrice3 { get; set; }

        /// <summary>
        /// 采购价格4
        /// </summary>
        public decimal? BuyingPrice4 { get; set; }

        /// <summary>
        /// 采购价格5
        /// </summary>
        public decimal? BuyingPrice5 { get; set; }

        /// <summary>
        /// 批发价
        /// </summary>
        public decimal? WholesalePrice { get; set; }

        /// <summary>
        /// 批发价2
        /// </summary>
        public decimal? WholesalePrice2 { get; set; }

        /// <summary>
        /// 批发价3
        /// </summary>
        public decimal? WholesalePrice3 { get; set; }

        /// <summary>
        /// 批发价4
        /// </summary>
        public decimal? WholesalePrice4 { get; set; }

        /// <summary>
        /// 批发价5
        /// </summary>
        public decimal? WholesalePrice5 { get; set; }

        /// <summary>
        /// 配送价
        /// </summary>
        public decimal? DeliveryPrice { get; set; }

        /// <summary>
        /// 配送价2
        /// </summary>
        public decimal? DeliveryPrice2 { get; set; }

        /// <summary>
        /// 配送价3
        /// </summary>
        public decimal? DeliveryPrice3 { get; set; }

        /// <summary>
        /// 配送价4
        /// </summary>
        public decimal? DeliveryPrice4 { get; set; }

        /// <summary>
        /// 配送价5
        /// </summary>
        public decimal? DeliveryPrice5 { get; set; }

        /// <summary>
        /// 零售价
        /// </summary>
        public decimal RetailPrice { get; set; }

        /// <summary>
        /// 零售价2
        /// </summary>
        public decimal? RetailPrice2 { get; set; }

        /// <summary>
        /// 零售价3
        /// </summary>
        public decimal? RetailPrice3 { get; set; }

        /// <summary>
        /// 零售价4
        /// </summary>
        public decimal? RetailPrice4 { get; set; }

        /// <summary>
        /// 零售价5
        /// </summary>
        public decimal? RetailPrice5 { get; set; }

        /// <summary>
        /// 会员价
        /// </summary>
        public decimal? MemberPrice { get; set; }

        /// <summary>
        /// 会员价2
        /// </summary>
        public decimal? MemberPrice2 { get; set; }

        /// <summary>
        /// 会员价3
        /// </summary>
        public decimal? MemberPrice3 { get; set; }

        /// <summary>
        /// 会员价4
        /// </summary>
        public decimal? MemberPrice4 { get; set; }

        /// <summary>
        /// 会员价5
        /// </summary>
        public decimal? MemberPrice5 { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode { get; set; }
    }


    /// <summary>
    /// 采购订单
    /// </summary>
    public class ProcurementOrderRequest
    {
        /// <summary>
        /// 系统单据Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        public string CompanyId { get; set; }

        /// <summary>
        /// 客户简称
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 店铺Id
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 上一层单据Id
        /// </summary>
        public long FromBillId { get; set; }

        /// <summary>
        /// 单据业务类型
        /// </summary>
        public ErpBillBusinessType BusinessType { get; set; }

        /// <summary>
        /// 单据总额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 单据未付金额
        /// </summary>
        public decimal UnTotal { get; set; }

        /// <summary>
        /// 单据实付金额
        /// </summary>
        public decimal RealTotal { get; set; }

        /// <summary>
        /// 单据优惠金额
        /// </summary>
        public decimal DiscountTotal { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 经办人Id
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// 录单人Id
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        /// 录单时间
        /// </summary>
        public DateTime MakeTime { get; set; }

        /// <summary>
        /// 是否挂起，挂起则为月结单
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 批注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 零售订单开启零售价为零
        /// </summary>
        public bool IsConfirmZeroPriceControl { get; set; }

        /// <summary>
        /// 商品信息
        /// </summary>
        public List<ProcurementOrderProductRequest> BillSerial { get; set; } = new List<ProcurementOrderProductRequest>();

        /// <summary>
        /// 结算方式信息
        /// </summary>
        public List<VELNOLIAOrderPayDetailRequest> PaySerial { get; set; } = new List<VELNOLIAOrderPayDetailRequest>();
    }

    /// <summary>
    /// 采购退货订单
    /// </summary>
    public class RefundOrderRequest
    {
        /// <summary>
        /// 系统单据Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        public string CompanyId { get; set; }

        /// <summary>
        /// 客户简称
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 店铺Id
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 上一层单据Id
        /// </summary>
        public long FromBillId { get; set; }

        /// <summary>
        /// 单据业务类型
        /// </summary>
        public ErpBillBusinessType BusinessType { get; set; }

        /// <summary>
        /// 单据总额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 单据未付金额
        /// </summary>
        public decimal UnTotal { get; set; }

        /// <summary>
        /// 单据实付金额
        /// </summary>
        public decimal RealTotal { get; set; }

        /// <summary>
        /// 单据优惠金额
        /// </summary>
        public decimal DiscountTotal { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 经办人Id
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// 录单人
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        /// 录单时间
        /// </summary>
        public DateTime MakeTime { get; set; }

        /// <summary>
        /// 是否挂起，挂起则为月结单
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 批注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 零售订单开启零售价为零
        /// </summary>
        public bool IsConfirmZeroPriceControl { get; set; }


        /// <summary>
        /// 商品信息
        /// </summary>
        public List<RefundOrderProductRequest> BillSerial { get; set; } = new List<RefundOrderProductRequest>();

        /// <summary>
        /// 结算方式信息
        /// </summary>
        public List<VELNOLIAOrderPayDetailRequest> PaySerial { get; set; } = new List<VELNOLIAOrderPayDetailRequest>();
    }

    /// <summary>
    /// 调拨订单
    /// </summary>
    public class TransfersOrderRequest
    {
        /// <summary>
        /// 系统单据Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 调入门店Id
        /// </summary>
        public long InShopId { get; set; }

        /// <summary>
        /// 调入门店名称
        /// </summary>
        public string InShopName { get; set; }

        /// <summary>
        /// 调入仓库Id
        /// </summary>
        public long InWhsId { get; set; }

        /// <summary>
        /// 调出门店Id
        /// </summary>
        public long OutShopId { get; set; }

        /// <summary>
        /// 调出门店名称
        /// </summary>
        public string OutShopName { get; set; }

        /// <summary>
        /// 调出仓库Id
        /// </summary>
        public long OutWhsId { get; set; }

        /// <summary>
        /// 单据总额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public ErpBillTypeEnum BillType { get; set; }


        /// <summary>
        /// 录单人Id
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        /// 录单时间
        /// </summary>
        public DateTime MakeTime { get; set; }

        /// <summary>
        /// 是否挂起，挂起则为月结单
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 批注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 经办人Id
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// 商品信息
        /// </summary>
        public List<TransfersOrderProductRequest> BillSerial { get; set; }
    }

    /// <summary>
    /// 库存盘点 商品列表
    /// </summary>
    public class VELNOLIACheckInventoryProductRequest
    {
        /// <summary>
        /// 仓库Id
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 商品规格Id
        /// </summary>
        public long StandardId { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
    }

    /// <summary>
    /// 库存盘点接口参数
    /// </summary>
    public class VELNOLIACheckInventoryRequest
    {
        /// <summary>
        /// 门店Id
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 商品列表
        /// </summary>
        public List<VELNOLIACheckInventoryProductRequest> Products { get; set; }
    }


    /// <summary>
    /// 新增查询收货验收单参数
    /// </summary>
    public class VELNOLIADeliveryCheckOrderSelectRequest: LimitedResultRequest
    {
        /// <summary>
        /// 制单日期开始
        /// </summary>
        public string StartDate { get; set; }

        /// <summary>
        /// 制单日期结束
        /// </summary>
        public string EndDate { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 收货门店Id
        /// </summary>
        public List<long> FromShopIds { get; set; }

        /// <summary>
        /// 收货仓库Id
        /// </summary>
        public List<long> FormWhsIds { get; set; }

        /// <summary>
        /// 验收门店Id
        /// </summary>
        public List<long> ToShopIds { get; set; }

        /// <summary>
        /// 验收仓库Id
        /// </summary>
        public List<long> ToWhsIds { get; set; }

        /// <summary>
        /// 验收状态
        /// </summary>
        public int AcceptanceState { get; set; }
    }

    /// <summary>
    /// 根据调价方案获取商品价格 参数
    /// </summary>
    public class VELNOLIAGetProductPriceListRequest
    {
        /// <summary>
        /// 单据业务类型 1,采购单 2,销售单 3,采购退货 4,销售退货单 9,零售订单 12,零售退货单
        /// </summary>
        public int BillModule { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        public long CompanyId { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 商品Id列表
        /// </summary>
        public List<long> ProductIds { get; set; }
    }







    /// <summary>
    /// 生成盘点订单 
    /// </summary>
    public class VELNOLIAStockTakingOrderRequest
    {
        /// <summary>
        /// 系统单据Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }

        /// <summary>
        /// 单据时间
        /// </summary>
        public DateTime BillTime { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 录单人
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        /// 录单时间
        /// </summary>
        public DateTime MakeTime { get; set; }

        /// <summary>
        /// 是否挂起
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 批注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 盘点类型
        /// </summary>
        public int CheckType { get; set; }

        /// <summary>
        /// 经手人Id
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// 是否是临时提交的单据
        /// </summary>
        public bool IsTempSave { get; set; }

        /// <summary>
        /// 商品列表
        /// </summary>
        public List<VELNOLIAStockTakeStandardRequest> StockSerial { get; set; } = new List<VELNOLIAStockTakeStandardRequest>();
    }


    /// <summary>
    /// One stocktake line for a product standard. It implements IBatchNo, so batch number,
    /// production date and due date travel together with the counted quantity. Per-standard counts
    /// in other units go in AssistStandardChecks, which starts as an empty list rather than null.
    /// </summary>
    public class VELNOLIAStockTakeStandardRequest : IBatchNo
    {
        /// <summary>
        /// 系统盘点单详情Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 规格Id
        /// </summary>
        public long StandardId { get; set; }

        /// <summary>
        /// 该商品是否是系统基本单位
        /// </summary>
        public bool IsBasicStandardId { get; set; }

        /// <summary>
        /// 基本单位数量
        /// </summary>
        public decimal BasicStandardQty { get; set; }

        /// <summary>
        /// 账面数量
        /// </summary>
        public decimal StockQty { get; set; }

        /// <summary>
        /// 盘点数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 盈亏数量
        /// </summary>
        public decimal ProfitAndLossQty { get; set; }

        /// <summary>
        /// 副单位名称
        /// </summary>
        public string SubUnitName { get; set; }

        /// <summary>
        /// 副单位数量
        /// </summary>
        public decimal? SubUnitQty { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 生产Id
        /// </summary>
        public long? BatchNoProductionDutDateMainId { get; set; }

        /// <summary>
        /// 生产批号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? ProductionDate { get; set; }

        /// <summary>
        /// 到期日期
        /// </summary>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// 换算规格列表
        /// </summary>
        public List<VELNOLIAStockTakeAssistStandardRequest> AssistStandardChecks { get; set; } = new List<VELNOLIAStockTakeAssistStandardRequest>();
    }


    /// <summary>
    /// A count taken in a non-basic standard. StandardRelation is that standard's ratio to the main
    /// unit, in the same sense as ErpStandardInfo.StandardRelation, so converting Qty to basic
    /// units depends on it.
    /// </summary>
    public class VELNOLIAStockTakeAssistStandardRequest
    {
        /// <summary>
        /// 系统盘点单详情主表Id
        /// </summary>
        public long BillId { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 规格Id
        /// </summary>
        public long StandardId { get; set; }

        /// <summary>
        /// 规格比例
        /// </summary>
        public decimal StandardRelation { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 盘点数量
        /// </summary>
        public decimal Qty { get; set; }
    }

    /// <summary>
    /// 新增盘点单 参数
    /// </summary>
    public class PosStockCheckBillRequest
    {
        /// <summary>
        /// 盘点日期
        /// </summary>
        public string BillDate { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        public string EmployeeCode { get; set; }


        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WhsCode { get; set; }

        /// <summary>
        /// 审核
        /// </summary>
        public string Checke { get; set; }

        /// <summary>
        /// 商品列表
        /// </summary>

        public List<PosStockCheckBillGoodsDetailRequest> Detail { get; set; }
    }

    /// <summary>
    /// 单据推送请求参数
    /// </summary>
    public class VELLEZOBranchBillPostRequest
    {
        /// <summary>
        /// 0:采购进货  2:采购退货  3:调拨出库  4:调拨入库  5:领用出库  6:领用退库  7:零售销售  8:零售退货  9:盘点
        /// </summary>
        public int BillType { get; set; }

        /// <summary>
        /// 单据内码
        /// </summary>
        public int BillNumberId { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string OperatorCode { get; set; }
    }

    /// <summary>
    /// 单据验收请求参数
    /// </summary>
    public class VELLEZOBranchDeliveryCheckRequest
    {
        /// <summary>
        /// 操作员
        /// </summary>
        public string OperatorCode { get; set; }

        /// <summary>
        /// 单据内码
        /// </summary>
        public int BillNumberId { get; set; }

        /// <summary>
        /// 验收结果 1是合格，2，不合格
        /// </summary>
        public int IsCheck { get; set; }

        /// <summary>
        /// 商品信息
        /// </summary>
        public List<VELLEZOBranchDeliveryCheckDetailRequest> Details { get; set; } = new List<VELLEZOBranchDeliveryCheckDetailRequest>();
    }

    /// <summary>
    /// 单据验收 商品列表
    /// </summary>
    public class VELLEZOBranchDeliveryCheckDetailRequest

    {
        /// <summary>
        /// 单据详情内码
        /// </summary>
        public int DetailId { get; set; }

        /// <summary>
        /// 要货数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 要货母数量
        /// </summary>
        public decimal MQty { get; set; }
    }

    /// <summary>
    /// A goods line on a transfer-out order raised against a demand order. Dates are sent as
    /// strings, and quantities appear in both sub units (NQty with UnitRate) and basic units (MQty
    /// with MUnitRate and MPrice).
    /// </summary>
    public class VELLEZOBranchTransfersOutOrder4DemandGoodsDetailRequest
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 总额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string Serial { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        public string GoodsNumber { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }

        /// <summary>
        /// 有效日
        /// </summary>
        public string ValidDate { get; set; }

        /// <summary>
        ///商品成本价
        /// </summary>
        public decimal Goodscostprice { get; set; }

        /// <summary>
        /// 副单位编码
        /// </summary>
        public string NUnitCode { get; set; }

        /// <summary>
        /// 副单位数量
        /// </summary>
        public decimal NQty { get; set; }

        /// <summary>
        /// 副单位倍率
        /// </summary>
        public decimal UnitRate { get; set; }

        /// <summary>
        /// 基本单位编码
        /// </summary>
        public string MUnitCode { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 基本单位数量
        /// </summary>
        public decimal MQty { get; set; }

        /// <summary>
        /// 基本单位倍率
        /// </summary>
        public decimal MUnitRate { get; set; }

        /// <summary>
        /// 基本单位单价
        /// </summary>
        public decimal MPrice { get; set; }

        /// <summary>
        /// 入仓位号
        /// </summary>
        public string InCargoCode { get; set; }

        /// <summary>
        /// 出仓位号
        /// </summary>
        public string OutCargoCode { get; set; }

        /// <summary>
        /// 出仓代码
        /// </summary>
        public string OutWhsCode { get; set; }

        /// <summary>
        /// 入仓代码
        /// </summary>
        public string InWhsCode { get; set; }




    }

    /// <summary>
    /// Header of a transfer-out order raised against a demand order. Detail has no initializer, so
    /// it stays null until the caller assigns a list.
    /// </summary>
    public class VELLEZOBranchTransfersOutOrder4DemandGoodsOrderRequest
    {
        /// <summary>
        /// 单据编码
        /// </summary>
        public string BillCode { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public string BillDate { get; set; }
        /// <summary>
        /// 机构名称
        /// </summary>
        public string BranchName { get; set; }

        /// <summary>
        /// 制单人编码
        /// </summary>
        public string EmployeeCode { get; set; }

        /// <summary>
        /// 制单人名称
        /// </summary>
        public string EmployeeName { get; set; }

        /// <summary>
        /// 调出仓库编码
        /// </summary>
        public string OutWhsCode { get; set; }

        /// <summary>
        /// 调出仓库名称
        /// </summary>
        public string OutWhsName { get; set; }

        /// <summary>
        /// 调入仓库编码
        /// </summary>
        public string InWhsCode { get; set; }

        /// <summary>
        /// 调入仓库名称
        /// </summary>
        public string InWhsName { get; set; }

        /// <summary>
        /// 验收结果
        /// </summary>
        public int IsCheck { get; set; }

        /// <summary>
        /// 审核人名称
        /// </summary>
        public string Checke { get; set; }

        /// <summary>
        /// 是否计成本
        /// </summary>
        public int CostSale { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Explain { get; set; }

        /// <summary>
        /// 部门代码
        /// </summary>
        public string DeptCode { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DeptName { get; set; }

        /// <summary>
        /// Goods lines of the order; this is null unless assigned.
        /// </summary>
        public List<VELLEZOBranchTransfersOutOrder4DemandGoodsDetailRequest> Detail { get; set; }


    }

    /// <summary>
    /// A goods line on a transfer-in order raised against a demand order. Its fields match the
    /// transfer-out line one for one, so a line from one can be mapped field by field to the other.
    /// </summary>
    public class VELLEZOBranchTransfersInOrder4DemandGoodsDetailRequest
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 总额
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// 序列号
        /// </summary>
        public string Serial { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string GoodsNumber { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }
        /// <summary>
        /// 有效日
        /// </summary>
        public string ValidDate { get; set; }
        /// <summary>
        /// 商品成本价
        /// </summary>
        public decimal Goodscostprice { get; set; }
        /// <summary>
        /// 副单位编码
        /// </summary>
        public string NUnitCode { get; set; }
        /// <summary>
        /// 副单位数量
        /// </summary>
        public decimal NQty { get; set; }
        /// <summary>
        /// 副单位倍率
        /// </summary>
        public decimal UnitRate { get; set; }
        /// <summary>
        /// 基本单位编码
        /// </summary>
        public string MUnitCode { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string StandardName { get; set; }
        /// <summary>
        /// 基础单位数量
        /// </summary>
        public decimal MQty { get; set; }
        /// <summary>
        /// 基本单位倍率
        /// </summary>
        public decimal MUnitRate { get; set; }
        /// <summary>
        /// 基本单位单价
        /// </summary>
        public decimal MPrice { get; set; }
        /// <summary>
        /// 入仓位号
        /// </summary>
        public string InCargoCode { get; set; }
        /// <summary>
        /// 出仓位号
        /// </summary>
        public string OutCargoCode { get; set; }
        /// <summary>
        /// 出仓代码
        /// </summary>
        public string OutWhsCode { get; set; }
        /// <summary>
        /// 入仓代码
        /// </summary>
        public string InWhsCode { get; set; }

    }

    /// <summary>
    /// Header of a transfer-in order raised against a demand order. Unlike the transfer-out header
    /// it carries TotalMoney and a read-only IsAudit, and it has no CostSale field.
    /// </summary>
    public class VELLEZOBranchTransfersInOrder4DemandGoodsOrderRequest
    {
        /// <summary>
        /// 单据编码
        /// </summary>
        public string BillCode { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public string BillDate { get; set; }
        /// <summary>
        /// 机构名称
        /// </summary>
        public string BranchName { get; set; }
        /// <summary>
        /// 制单人编码
        /// </summary>
        public string EmployeeCode { get; set; }
        /// <summary>
        /// 制单人名称
        /// </summary>
        public string EmployeeName { get; set; }
        /// <summary>
        /// 调出仓库编码
        /// </summary>
        public string OutWhsCode { get; set; }
        /// <summary>
        /// 调出仓库名称
        /// </summary>
        public string OutWhsName { get; set; }
        /// <summary>
        /// 调入仓库编码
        /// </summary>
        public string InWhsCode { get; set; }
        /// <summary>
        /// 调入仓库名称
        /// </summary>
        public string InWhsName { get; set; }
        /// <summary>
        /// 验收结果
        /// </summary>
        public int IsCheck { get; set; }
        /// <summary>
        /// 审核结果，固定为2
        /// </summary>
        public int IsAudit { get { return 2; } }
        /// <summary>
        /// 审核人名称
        /// </summary>
        public string Checke { get; set; }
        /// <summary>
        /// 合计金额
        /// </summary>
        public decimal TotalMoney { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Explain { get; set; }
        /// <summary>
        /// 部门编码
        /// </summary>
        public string DeptCode { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DeptName { get; set; }

        /// <summary>
        /// Goods lines of the order; this is null unless assigned.
        /// </summary>
        public List<VELLEZOBranchTransfersInOrder4DemandGoodsDetailRequest> Detail { get; set; }
    }


    /// <summary>
    /// Receiving-check order header. Supplier, department and warehouses are identified by short
    /// code fields (SCode, DCode, KCode, InKCode), and Detail starts as an empty list.
    /// </summary>
    public class VELLEZODeliveryCheckOrderRequest
    {
        /// <summary>
        /// 单据编码
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string Checke { get; set; }

        /// <summary>
        /// 申请人编码
        /// </summary>
        public string ApplyECode { get; set; }

        /// <summary>
        /// 申请人名称
        /// </summary>
        public string ApplyEName { get; set; }

        /// <summary>
        /// 供应商内码
        /// </summary>
        public string SCode { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SName { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        public string DCode { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DName { get; set; }

        /// <summary>
        /// 收货仓库编码
        /// </summary>
        public string KCode { get; set; }

        /// <summary>
        /// 收货仓库名称
        /// </summary>
        public string KName { get; set; }

        /// <summary>
        /// 验收仓库
        /// </summary>
        public string InKCode { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Explain { get; set; }

        /// <summary>
        /// 商品列表
        /// </summary>
        public List<VELLEZODeliveryCheckProductRequest> Detail { get; set; } = new List<VELLEZODeliveryCheckProductRequest>();

    }


    /// <summary>
    /// Demand (goods request) order header. Here KCode is the warehouse goods are transferred out
    /// of and InKCode the warehouse they are transferred into. Detail has no initializer and stays
    /// null until assigned.
    /// </summary>
    public class VELLEZODemandGoodsOrderRequest
    {
        /// <summary>
        /// 单据编码
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public string BillDate { get; set; }


        /// <summary>
        /// Code field with no description of its own; in VELLEZODeliveryCheckOrderRequest the field
        /// with the same name holds the supplier code.
        /// </summary>
        public string SCode { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        public string BranchName { get; set; }

        /// <summary>
        /// 申请人编码
        /// </summary>
        public string ApplyECode { get; set; }

        /// <summary>
        /// 申请人名称
        /// </summary>
        public string EmployeeName { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        public string DCode { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DeptName { get; set; }

        /// <summary>
        /// 调出仓库编码
        /// </summary>
        public string KCode { get; set; }

        /// <summary>
        /// 调出仓库名称
        /// </summary>
        public string OutWhsName { get; set; }

        /// <summary>
        /// 调入仓库编码
        /// </summary>
        public string InKCode { get; set; }

        /// <summary>
        /// 调入仓库名称
        /// </summary>
        public string InWhsName { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string Checke { get; set; }

        /// <summary>
        /// 要货商品列表
        /// </summary>
        public List<VELLEZODemandGoodsDetailRequest> Detail { get; set; }
    }

    /// <summary>
    /// A goods line of a purchase bill. The N-prefixed prices are per entered unit, and the
    /// CurM-prefixed prices are per basic unit, linked by Rate. For example, with Rate 12 and
    /// NSalePrice 24, the basic-unit price would be 2.
    /// </summary>
    public class FenreRiaBuyBillGoodsDetailRequest
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        public string GoodsCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        ///单位名称，可录
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 单位折扣
        /// </summary>
        public decimal DisCount { get; set; }

        /// <summary>
        /// 批注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        public string GoodsNumber { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }

        /// <summary>
        /// 有效日
        /// </summary>
        public string ValidDate { get; set; }

        /// <summary>
        ///入库仓库内码
        /// </summary>
        public string WhsCode { get; set; }


        /// <summary>
        /// 零售单价，含税
        /// </summary>
        public decimal NSalePrice { get; set; }

        /// <summary>
        /// 零售金额
        /// </summary>
        public decimal NSaleTotal { get; set; }

        /// <summary>
        /// 折后价，含税
        /// </summary>
        public decimal NDisCountPrice { get; set; }

        /// <summary>
        /// 折后金额
        /// </summary>
        public decimal NTotal { get; set; }

        /// <summary>
        /// 基础单位内码
        /// </summary>
        public string UnitsCode { get; set; }

        /// <summary>
        /// 基础单位数，不可录
        /// </summary>
        public decimal MQty { get; set; }

        /// <summary>
        /// 基础单位与副单位换算比例
        /// </summary>
        public decimal Rate { get; set; }

        /// <summary>
        /// 基础单位零售价，含税
        /// </summary>
        public decimal CurMSalePrice { get; set; }

        /// <summary>
        /// 基础单位折后价，含税
        /// </summary>
        public decimal CurMDisCountPrice { get; set; }

        /// <summary>
        /// 基础单位折后价,含税
        /// </summary>
        public decimal CurMTaxPrice { get; set; }

        /// <summary>
        /// 赠品 1 是 0 否
        /// </summary>
        public int IsGift { get; set; }

        /// <summary>
        /// 软件可以忽略,此处单据明细的成交价为折后价，自有产品取的售价,含税
        /// </summary>
        private decimal _preBuyPrice1;
        /// <summary>
        /// Reads and writes both pass through the Price() extension, so the stored value and the
        /// returned value are normalised the same way; a value set here may not read back identical
        /// to what was assigned if Price() rounds or otherwise adjusts it.
        /// </summary>
        public decimal PreBuyPrice1
        {
            get
            {
                // Price() is applied again on read, so the getter stays consistent even if the
                // backing field is ever assigned without going through the setter.
                return this._preBuyPrice1.Price();
            }

            set
            {
                // The value is normalised before it is stored, so every later read sees the
                // already-adjusted amount rather than the raw input.
                this._preBuyPrice1 = value.Price();
            }
        }
    }


    /// <summary>
    /// One settlement line of a purchase bill: the subject, the amount and the payment method name.
    /// </summary>
    public class FenreRiaBuyBillPayDetailRequest
    {
        /// <summary>
        /// The creation time comes from the shared CurrentDateTimeProvider rather than the system
        /// clock, so any code that replaces that provider also controls the timestamp stamped on
        /// each new pay detail.
        /// </summary>
        public FenreRiaBuyBillPayDetailRequest()
        {
            // CreateDatetime is filled in when the object is constructed; a serializer that
            // populates properties after construction will overwrite it with the incoming value.
            this.CreateDatetime = ClientEntity.BaseEntity.CurrentDateTimeProvider();
        }
        /// <summary>
        /// Identifier of the settlement subject for this payment line.
        /// </summary>
        public int SubjectID { get; set; }
        public string SubjectCode { get; set; }
        /// <summary>
        /// Amount paid through this settlement subject.
        /// </summary>
        public decimal NTotalMoney { get; set; }
        public string PaymentWayName { get; set; }
        /// <summary>
        /// A new pay detail starts out closed unless the caller sets this to false.
        /// </summary>
        public bool IsClosePayDetail { get; set; } = true;
        public DateTime CreateDatetime { get; set; }
    }
}
