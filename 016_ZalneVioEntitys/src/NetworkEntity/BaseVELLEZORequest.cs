using ZalneVio.CommonLibrary;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 已连锁请求类
    /// </summary>
    public class VELLEZOBuyBillQtyUpdateDealRequest
    { 

        /// <summary>
        ///ID 
        /// </summary>
        public int BillNumberId { get; set; }
        /// <summary>
        /// 1=修改完毕
        /// </summary>
        public int IsCheck { get; set; }
        /// <summary>
        /// Detail lines of the chained purchase bill whose quantities are being corrected. Each
        /// line states its own OperationType, 1 edit, 2 add, 3 delete, so one request can mix all
        /// three. DetailId names the line to edit or delete. MQty is in the smallest unit, and
        /// GoodsCostPrice is the purchase price per that unit. Production and valid dates travel as
        /// strings, not DateTime, so the sender must already format them the way the receiving
        /// service expects. IsCheck on the parent set to 1 marks the correction as finished.
        /// </summary>
        public List<VELLEZOBuyBillQtyUpdateDealDetailRequest> Details { get; set; }
    }
    /// <summary>
    /// 已连锁请求类
    /// </summary>
    public class VELLEZOBuyBillQtyUpdateDealDetailRequest
    {
        /// <summary>
        ///明细ID
        /// </summary>
        public int DetailId { get; set; }
        /// <summary>
        /// 最小单位（基本规格）
        /// </summary>
        public decimal MQty { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string GoodsNumber { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }
        /// <summary>
        /// 有效期至
        /// </summary>
        public string ValidDate { get; set; }
        /// <summary>
        /// 最小单位及进货价格
        /// </summary>
        public decimal GoodsCostPrice { get; set; }
        /// <summary>
        /// 操作类型 1=修改 2=增加 3=删除
        /// </summary>
        public int OperationType { get; set; }
    }

    /// <summary>
    /// 已连锁请求类
    /// </summary>
    public class VELLEZOBuyBillOrderListRequest
    {
        /// <summary>
        /// 门店编码多个之间下划线隔开
        /// </summary>
        public string KTypeStr { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public string StartDate { get; set; }
        /// <summary>
        ///结束日期
        /// </summary>
        public string EndDate { get; set; }
        /// <summary>
        /// Bill code to search for. It works together with SearchType, where -1 asks for all bill
        /// kinds, 0 purchase receipts and 10 purchase returns or rejections, and with KTypeStr,
        /// which packs several store codes into one string joined by underscores, for example
        /// "S01_S02". PageNumber and PageSize are optional; when they are left unset they go out as
        /// 0, since they are plain ints.
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 搜索类型 0=采购入库单 10=采购退货单(采购拒收单) -1=所有单据
        /// </summary>
        public int SearchType { get; set; }
        /// <summary>
        ///页号(非必填)
        /// </summary>
        public int PageNumber { get; set; }
        /// <summary>
        /// 每页行数(非必填)
        /// </summary>
        public int PageSize { get; set; }
    }
    /// <summary>
    /// 已连锁请求类
    /// </summary>
    public class VELLEZODeleteBillRequest
    {
        /// <summary>
        /// -1=采购拒收单 0=采购入库单 1=采购退货单 99999=销售单
        /// </summary>
        public int BillType { get; set; }
        /// <summary>
        /// 待删除的单号ID
        /// </summary>
        public int BillId { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string ECode { get; set; }
    }
    /// <summary>
    /// 已连锁 
    /// </summary>
    public class FenreRiaBuyOrderGoodsDetailRequest
    {
        /// <summary>
        /// 商品编号 必须
        /// </summary>
        public string GoodsCode { get; set; }
        /// <summary>
        /// 商品名称 
        /// </summary>
        public string GoodsName { get; set; }
        /// <summary>
        /// 采购单位名称 门店订货单位名称
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// 采购数量 门店订货数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 单位折扣率 
        /// </summary>
        public decimal DisCount { get; set; }


        /// <summary>
        /// The backing field stores the value already passed through Price() on set, and the getter
        /// runs it through ExtensionLibrary.Price again, so callers always read the rounded form,
        /// never the raw input. Rate is how many purchase units make one order unit: with 1 box = 5
        /// bottles, Rate is 5, so Qty 2 boxes corresponds to MQty 10 bottles. CurMDisCountPrice,
        /// CurMTaxPrice, MQty, GoodsCode and WhsCode are marked required by the receiving side.
        /// IsGift is an int flag, not a bool.
        /// </summary>
        private decimal _preBuyPrice1;
        /// <summary>
        /// 实际购价  门店订货价格
        /// </summary>
        public decimal PreBuyPrice1 { get { return ExtensionLibrary.Price(_preBuyPrice1); } set { _preBuyPrice1 = value.Price(); } }

        /// <summary>
        /// 备注  门店订货备注
        /// </summary>
        public string Comment { get; set; }
         

        /// <summary>
        /// 批次号   
        /// </summary>
        public string GoodsNumber { get; set; }

        /// <summary>
        ///  生产日期  
        /// </summary>
        public string ProduceDate { get; set; }

        /// <summary>
        ///  有效期
        /// </summary>
        public string ValidDate { get; set; }

        /// <summary>
        /// 仓库编号  必须
        /// </summary>
        public string WhsCode { get; set; }

        /// <summary>
        /// 零售价  
        /// </summary>
        public decimal NSalePrice { get; set; }

        /// <summary>
        /// 零售金额  
        /// </summary>
        public decimal NSaleTotal { get; set; }

        /// <summary>
        /// 折扣后实际单价  
        /// </summary>
        public decimal NDisCountPrice { get; set; }

        /// <summary>
        /// 总金额  
        /// </summary>
        public decimal NTotal { get; set; }

        /// <summary>
        /// 单位内码 
        /// </summary>
        public string UnitsCode { get; set; }

        /// <summary>
        /// 进货数量 必须
        /// </summary>
        public decimal MQty { get; set; }
 

        /// <summary>
        /// 商品规格     采购单位与进货单位的转换关系为1箱=5瓶，则换算率为5
        /// </summary>
        public decimal Rate { get; set; }
         

        /// <summary>
        /// 零售价  
        /// </summary>
        public decimal CurMSalePrice { get; set; }

        /// <summary>
        /// 折扣价 必须  
        /// </summary>
        public decimal CurMDisCountPrice { get; set; }

        /// <summary> 
        /// 进货价   必须
        /// </summary>
        public decimal CurMTaxPrice { get; set; }
        /// <summary>
        /// 进货价
        /// </summary>
        public decimal NTaxPrice { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal NTaxTotal { get; set; }

        /// <summary>
        /// 是否赠品
        /// </summary>
        public int IsGift { get; set; }
    }

    /// <summary>
    /// 已连锁
    /// </summary>
    public class FenreRiaBuyOrderRequest
    {
        /// <summary>
        /// 采购进货单         
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 到货日期 
        /// </summary>
        public string BillDate { get; set; }

        /// <summary>
        /// 进货方式编号 必须
        /// </summary>
        public string SettlementCode { get; set; }

        /// <summary>
        /// 进货方式名称    与PoeSettlement有关，必须的
        /// </summary>
        public string SettlementName { get; set; }

        /// <summary>
        /// 业务员编号   
        /// </summary>
        public string EmployeeCode { get; set; }

        /// <summary>
        /// 业务员名称    
        /// </summary>
        public string EmployeeName { get; set; }

        /// <summary>
        ///仓位编号   
        /// </summary>
        public string WhsCode { get; set; }

        /// <summary>
        ///部门编号    
        /// </summary>
        public string DeptCode { get; set; }

        /// <summary>
        /// 供应商编号    必须
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// 供应商名称  
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 是否审核 
        /// </summary>
        public int IsCheck { get; set; }

        /// <summary>
        /// 审核人  
        /// </summary>
        public string Checke { get; set; }

        /// <summary>
        /// 采购进货单的进货金额（不含税处理）,即：不包含税额，通常取明细的NTAXTOTAL，
        /// 总后结算时，金额不参加计算。但如果有税额处理，TOTALMONEY=TOTALINMONEY+NALLTAX
        /// </summary>
        public decimal TotalMoney { get; set; }

        /// <summary>
        /// 采购进货单的进货金额（含不含税），通常取明细的NTAXTOTAL的和.总后结算时，金额加数
        /// </summary>
        public decimal TotalInMoney { get; set; }

        /// <summary>
        /// 采购进货单的进货数量
        /// </summary>
        public decimal TotalQty { get; set; }

        /// <summary>
        /// 备注 
        /// </summary>
        public string Explain { get; set; }

        /// <summary>
        /// 优惠金额  
        /// </summary>
        public decimal Preferencemoney { get; set; }

        /// <summary>
        /// 进货单明细     必须
        /// </summary> 
        public List<FenreRiaBuyOrderGoodsDetailRequest> SaleDetails { get; set; }

        /// <summary>
        /// 应付项目
        /// </summary>
        public List<FenreRiaBuyBillPayDetailRequest> AccountDetail { get; set; }
    }
}
