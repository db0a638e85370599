using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
namespace ZalneVio.Entitys.NetworkEntity
{
    #region 
    /// <summary>
    /// 基础商品订单实体类
    /// </summary>
    public class BaseOrderProduct
    {
        /// <summary>
        /// 商品明细Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 配送入仓ID
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 来源单据Id
        /// </summary>
        public long FromBillId { get; set; }

        /// <summary>
        /// 来源单据明细Id
        /// </summary>
        public long FromBillSerialId { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ProductId { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// Spec
        /// </summary>
        public string Spec { get; set; }

        /// <summary>
        /// 规格Id
        /// </summary>
        public string StandardId { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 计价单位为基本计价单位
        /// </summary>
        public bool IsBasicStandardId { get; set; }

        /// <summary>
        /// 主单位转换副单位数量
        /// </summary>
        public decimal BasicStandardQty { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 折后单价
        /// </summary>
        public decimal DiscountPrice { get; set; }

        /// <summary>
        /// 折后金额
        /// </summary>
        public decimal DiscountTotal { get; set; }

        /// <summary>
        /// 行备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 是否是赠品
        /// </summary>
        public bool IsGiveaway { get; set; } = false;

        /// <summary>
        /// 商品来源分类 商品分类:10-结算商品，11-套餐商品，13-卡且商品
        /// </summary>
        public int ProductAttribute { get; set; }

       
        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 这里需要记录选中商品序列号顺序和序列号
        /// 使用json传输
        /// 销售商品明细
        /// </summary>
        public System.Collections.Generic.List<string> SequenceNumberArray { get; set; }

        /// <summary>
        /// 辅助计价规格名称
        /// </summary>
        public string SubUnitName { get; set; }

        /// <summary>
        /// 辅助计价规格与主计价规格换算比率
        /// 1个主计价单位可以计算几个辅助计价单位
        /// </summary>
        public decimal? SubUnitQty { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Discount { get; set; } = decimal.One;
    }

    /// <summary>
    /// 销售单列表请求，废弃，供erp参考
    /// </summary>
    public class BaseBusinessOrderListRequest : LimitedResultRequest
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        public long? ShopId { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public long? WhsId { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public System.DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public System.DateTime EndTime { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        public string BillCode { get; set; }
    }
    /// <summary>
    /// 采购单列表请求
    /// </summary>
    public class ProcurementBillOrderListRequest : BaseBusinessOrderListRequest { }
    /// <summary>
    /// 码堆单列表请求
    /// </summary>
    public class DemandGoodsOrderListRequest : BaseBusinessOrderListRequest
    {
        /// <summary>
        /// 单据状态:0-草稿 1-待审核
        /// </summary>
        public ErpBillState? BillState { get; set; } = null;
    }
    /// <summary>
    /// 库存盘点回显列表请求
    /// </summary>
    public class CalmebexStockTakingOrderListRequest : BaseBusinessOrderListRequest { }
    /// <summary>
    /// 销售退货回显列表请求
    /// </summary>
    public class SaleBackBillListRequest : BaseBusinessOrderListRequest { }
    /// <summary>
    /// 销售单回显列表请求
    /// </summary>
    public class SaleBillListRequest : BaseBusinessOrderListRequest { }
    /// <summary>
    /// 门店调出单回显列表请求
    /// </summary>
    public class TransfersOrderListRequest : BaseBusinessOrderListRequest { }
    /// <summary>
    /// 门店调入单回显列表请求
    /// </summary>
    public class RefundBillOrderListRequest : BaseBusinessOrderListRequest { }
    /// <summary>
    /// 配送出库
    /// 需要注意对Id进行处理,客户端单据ID用FromBillId字段客户端单据明细ID用FromBillSerialId字段
    /// 客户端重新使用Id字段并且作为本地自增主键
    /// </summary>
    public class VELNOLIADeliveryCheckOrderRequest
    {
        /// <summary>
        /// 客户端单据主键ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 调出门店ID
        /// </summary>
        public long FromShopId { get; set; }

        /// <summary>
        /// 调出门店
        /// </summary>
        public string FormShopName { get; set; }

        /// <summary>
        /// 调出仓库ID
        /// </summary>
        public long FromWhsId { get; set; }

        /// <summary>
        /// 调入门店ID
        /// </summary>
        public long ToShopId { get; set; }

        /// <summary>
        /// 调入门店
        /// </summary>
        public string ToShopName { get; set; }

        /// <summary>
        /// 调入仓库ID
        /// </summary>
        public long ToWhsId { get; set; }

        /// <summary>
        /// 来源单据ID，客户端单据编号
        /// </summary>
        public long FromBillId { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public System.DateTime BillDate { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 是否草稿
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 备述
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        public System.DateTime MakeTime { get; set; }

        /// <summary>
        /// 制单人姓名
        /// </summary>
        public string MakerName { get; set; }

        /// <summary>
        /// 经手人
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// 经手人姓名
        /// </summary>
        public string HandlerName { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public long Reviser { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public System.DateTime ReviseTime { get; set; }

        /// <summary>
        /// 修改人姓名
        /// </summary>
        public string ReviserName { get; set; }

        /// <summary>
        /// 过账人
        /// </summary>
        public long Poster { get; set; }

        /// <summary>
        /// 过账时间
        /// </summary>
        public System.DateTime PostTime { get; set; }

        /// <summary>
        /// 过账人姓名
        /// </summary>
        public string PosterName { get; set; }

        /// <summary>
        /// 商品详情
        /// </summary>
        public System.Collections.Generic.List<VELNOLIADeliveryCheckOrderSerialRequest> BillSerial { get; set; }
    }

    /// <summary>
    /// 配送出库单据明细请求
    /// </summary>
    public class VELNOLIADeliveryCheckOrderSerialRequest : IBatchNo
    {
        /// <summary>
        /// 明细Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// ProductId
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 规格ID
        /// </summary>
        public long StandardId { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 计价单位为基本计价单位
        /// </summary>
        public bool IsBasicStandardId { get; set; }
        /// <summary>
        /// 验收数量-主计价单位
        /// </summary>
        public decimal CheckedQty { get; set; }

        /// <summary>
        /// 主单位转换副单位数量
        /// </summary>
        public decimal BasicStandardCheckedQty { get; set; }

        /// <summary>
        /// 配送数量-主计价单位
        /// </summary>
        public decimal DeliveryQty { get; set; }

        /// <summary>
        /// 主单位转换副单位数量
        /// </summary>
        public decimal BasicStandardDeliveryQty { get; set; }

        /// <summary>
        /// 辅助计价规格与主计价规格换算比率
        /// 1个主计价单位可以计算几个辅助计价单位
        /// </summary>
        public decimal? SubUnitQty { get; set; }

        /// <summary>
        /// 验收辅数量
        /// </summary>
        public decimal? CheckedSubUnitQty { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 合计
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public int RowIndex { get; set; }

        /// <summary>
        /// 这里需要记录选中商品的序列号顺序和序列号
        /// 使用json传输
        /// 配送商品序列号
        /// </summary>
        public System.Collections.Generic.List<string> SequenceNumberArray
        {
            // Never returns null: the field starts as an empty list and the setter swaps null for
            // an empty list.
            get
            {
                // The live list is returned, so callers that add to it change this row directly.
                return _sequenceNumberArray;
            }
            // A null from deserialising a missing JSON array becomes an empty list, so callers can
            // enumerate without a null check.
            set
            {
                // A non-null value is stored as given, not copied.
                _sequenceNumberArray = value ?? new System.Collections.Generic.List<string>();
            }
        }

        /// <summary>
        /// 这里需要记录选中商品的序列号顺序和序列号
        /// 使用json传输
        /// 验收商品序列号
        /// </summary>
        public System.Collections.Generic.List<string> CheckedSequenceNumberArray
        {
            // Never returns null, because of the same initialiser and null guard as the delivery
            // serial list.
            get
            {
                // The live list is returned, so changes made by callers stay on this row.
                return _checkedSequenceNumberArray;
            }
            // Null from JSON becomes an empty list.
            set
            {
                // Guarding null here keeps later counts and loops over checked serials from
                // failing.
                _checkedSequenceNumberArray = value ?? new System.Collections.Generic.List<string>();
            }
        }

        /// <summary>
        /// 这里需要记录选中商品的序列号顺序和序列号
        /// 使用json传输
        /// 验收的回归总部的商品箱码
        /// </summary>
        public System.Collections.Generic.List<string> CheckedBackSequenceNumberArray
        {
            // Never returns null, because of the same initialiser and null guard as the other
            // serial lists.
            get
            {
                // The live list is returned, so changes made by callers stay on this row.
                return _checkedBackSequenceNumberArray;
            }
            // Null from JSON becomes an empty list.
            set
            {
                // A non-null value is stored as given, not copied.
                _checkedBackSequenceNumberArray = value ?? new System.Collections.Generic.List<string>();
            }
        }

        /// <summary>
        /// 生产日期和过期日期主表Id
        /// 委托ZalneVio.Dal.NetWorkServiceRepository.VELNOLIA.DeliveryCheckOrderRepository
        /// 直接操作数据库记录
        /// </summary>
        public long? BatchNoProductionDutDateMainId { get; set; }
        /// <summary>
        /// 批次号
        /// 用于生产日期和过期日期
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 简单类型字段,生成日期
        /// </summary>
        public System.DateTime? ProductionDate { get; set; }
        /// <summary>
        /// 简单类型字段,过期日期
        /// <remarks>
        /// 由于旧服务器逻辑没有修改并好考虑,直接修改会报错,此属性目前没用适配自动同步逻辑(主要用于第二次同步单据不进行批次管理操作,只使用批次对应ID,
        ///            以及最后一次修改日期才启动另一个线程进行算批次管理)
        /// </remarks>
        /// </summary>
        public System.DateTime? DueDate { get; set; }

        /// <summary>
        /// 辅助计价规格名称
        /// </summary>
        public string SubUnitName { get; set; }

        /// <summary>
        /// Starting each backing list empty keeps the getters non-null even when the setter is
        /// never called.
        /// </summary>
        private System.Collections.Generic.List<string> _sequenceNumberArray = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Starts empty for the same reason, so a row built in code exposes an empty checked serial
        /// list.
        /// </summary>
        private System.Collections.Generic.List<string> _checkedSequenceNumberArray = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Starts empty for the same reason, so a row built in code exposes an empty list of
        /// checked box codes sent back.
        /// </summary>
        private System.Collections.Generic.List<string> _checkedBackSequenceNumberArray = new System.Collections.Generic.List<string>();
    }

    /// <summary>
    /// 码堆订单请求
    /// </summary>
    public class DemandGoodsOrderRequest
    {
        /// <summary>
        /// 单据Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 仓库编号
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public System.DateTime BillDate { get; set; }

        /// <summary>
        /// 经手人
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        public System.DateTime MakeTime { get; set; }

        /// <summary>
        /// 草稿
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 备述
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 单据明细
        /// </summary>
        public System.Collections.Generic.List<DemandGoodsOrderProductRequest> BillSerial { get; set; } = new System.Collections.Generic.List<DemandGoodsOrderProductRequest>();
    }

    /// <summary>
    /// 码堆订单商品明细请求
    /// </summary>
    public class DemandGoodsOrderProductRequest
    {
        /// <summary>
        /// 商品明细Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 配送入仓ID
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ProductId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 规格Id
        /// </summary>
        public string StandardId { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 计价单位为基本计价单位
        /// </summary>
        public bool IsBasicStandardId { get; set; }
        /// <summary>
        /// 主单位转换副单位数量
        /// </summary>
        public decimal BasicStandardQty { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 折后单价
        /// </summary>
        public decimal DiscountPrice { get; set; }

        /// <summary>
        /// 折后金额
        /// </summary>
        public decimal DiscountTotal { get; set; }

        /// <summary>
        /// 行备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 是否是赠品
        /// </summary>
        public bool IsGiveaway { get; set; } = false;

        /// <summary>
        /// 商品来源分类 商品分类:10-结算商品，11-套餐商品，13-卡且商品
        /// </summary>
        public int ProductAttribute { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 辅助计价规格名称
        /// </summary>
        public string SubUnitName { get; set; }

        /// <summary>
        /// 辅助计价规格与主计价规格换算比率
        /// 1个主计价单位可以计算几个辅助计价单位
        /// </summary>
        public decimal? SubUnitQty { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Discount { get; set; } = decimal.One;
    }

    /// <summary>
    /// 客户端销售退货单请求体
    /// </summary>
    public class SaleBackBillRequest
    {
        /// <summary>
        /// 客户端单据主键ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 公司Id
        /// </summary>
        public string CompanyId { get; set; }

        /// <summary>
        /// 公司编码
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 配送入仓ID
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WhsCode { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WhsName { get; set; }

        /// <summary>
        /// 来源单据ID，客户端单据编号
        /// </summary>
        public long FromBillId { get; set; }
        
        /// <summary>
        /// 单据类型
        /// </summary>
        public ErpBillBusinessType BusinessType { get; set; }

        /// <summary>
        /// 总合计
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 未税合计
        /// </summary>
        public decimal UnTotal { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal RealTotal { get; set; }

        /// <summary>
        /// 折后金额
        /// </summary>
        public decimal DiscountTotal { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public System.DateTime BillDate { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        public System.DateTime MakeTime { get; set; }

        /// <summary>
        /// 经手人
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// 是否草稿
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 备述
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 确认严格执行零售价格管控
        /// 当此属性值为true时强制转换商品单价和折后单价到最近的不会管控的单价
        /// 注意计算商品之间的差额,在调整支付合计
        /// </summary>
        public bool IsConfirmZeroPriceControl { get; set; }

        /// <summary>
        /// 销售退货口令密码
        /// </summary>
        public string RefundPassword { get; set; }

        /// <summary>
        /// 单据明细
        /// </summary>
        public System.Collections.Generic.List<SaleBackBillProductRequest> BillSerial { get; set; } = new System.Collections.Generic.List<SaleBackBillProductRequest>();

        /// <summary>
        /// 支付方式
        /// </summary>
        public System.Collections.Generic.List<VELNOLIAOrderPayDetailRequest> PaySerial { get; set; } = new System.Collections.Generic.List<VELNOLIAOrderPayDetailRequest>();
    }

    /// <summary>
    /// 销售退货单商品明细请求
    /// </summary>
    public class SaleBackBillProductRequest : BaseOrderProduct, IBatchNo
    {
        /// <summary>
        /// 执行价-返回客户端付款结余等处理
        /// </summary>
        public decimal ImplementCostPrice { get; set; }

        /// <summary>
        /// 生产日期和过期日期主表Id
        /// </summary>
        public long? BatchNoProductionDutDateMainId { get; set; }
        /// <summary>
        /// 批次号
        /// 用于生产日期和过期日期
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 简单类型字段,生成日期
        /// </summary>
        public System.DateTime? ProductionDate { get; set; }
        /// <summary>
        /// 简单类型字段,过期日期
        /// <remarks>
        /// 由于旧服务器逻辑没有修改并好考虑,直接修改会报错,此属性目前没用适配自动同步逻辑(主要用于第二次同步单据不进行批次管理操作,只使用批次对应ID,
        ///            以及最后一次修改日期才启动另一个线程进行算批次管理)
        /// </remarks>
        /// </summary>
        public System.DateTime? DueDate { get; set; }

        /// <summary>
        /// 来源客户端单据Id
        /// </summary>
        public long? ClientBillId { get; set; }

        /// <summary>
        /// 来源客户端单据明细Id
        /// </summary>
        public long? ClientBillSerialId { get; set; }
    }
    #endregion
}
