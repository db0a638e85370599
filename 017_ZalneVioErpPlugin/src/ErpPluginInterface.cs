/*
 * Declares the ERP plugin's screen catalogue as attribute-tagged enums. Each ModelTypeEnum member
 * carries a ModelTypeAttribute with its name, caption, ModelGroupTypeEnum group, a version-code
 * list and a business-code list. Each MoreButtonEnum member carries a MoreButtonAttribute whose
 * last argument names, by ModelTypeEnum member name, the screens that offer that button. The two
 * enums are linked only through those strings, so ModelTypeEnum member names act as keys.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore;
using ZalneVio.Resources;
using ZalneVio.Services;
using ZalneVio.Controls;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 业务类型
    /// </summary>
    public enum ModelGroupTypeEnum
    {
        /// <summary>
        /// No explicit values are given, so Repertory is 0, Business 1, BillOrder 2,
        /// BranchBillOrder 3 and None 4 in declaration order; inserting or reordering members
        /// shifts these numbers for anything that stores or compares them as integers.
        /// </summary>
        [Description("报  表")]
        Repertory,
        [Description("业  务")]
        Business,
        [Description("单  据")]
        BillOrder,
        [Description("分支机构")]
        BranchBillOrder,
        [Description("其  它")]
        None
    };

    /// <summary>
    /// 单据类型
    /// </summary>
    public enum ModelTypeEnum
    {
        /// <summary>
        /// Arguments are, in order, the name (equal to the member name in every entry here), the
        /// caption, the group, the comma-separated version codes and the comma-separated business
        /// codes; for BuyOrder the business list is the single code "24".
        /// </summary>
        [ModelType("BuyOrder", "采购订单", ModelGroupTypeEnum.BillOrder, "1002,1004,1007,2002,2003", "24")]
        BuyOrder,
        [ModelType("ProcurementOrder", "采购入库", ModelGroupTypeEnum.BillOrder, "1002,1004,1005,1006,1007,2002,2003", "1,24")]
        ProcurementOrder,
        [ModelType("RefundOrder", "采购退货", ModelGroupTypeEnum.BillOrder, "1002,1004,1005,1006,1007,2002,2003", "1,24")]
        RefundOrder,
        [ModelType("CalmebexSaleBill", "销售出库", ModelGroupTypeEnum.BillOrder, "1002,1004,1007,2001,2002,2003,2004", "1,21,25")]
        CalmebexSaleBill,
        [ModelType("CalmebexSaleBackBill", "销售退货", ModelGroupTypeEnum.BillOrder, "1002,1004,1007", "1")]
        CalmebexSaleBackBill,
        [ModelType("TransfersOrder", "同价调拨", ModelGroupTypeEnum.BillOrder, "1002,1004,1005,1006,1007,2002,2003", "1,24")]
        TransfersOrder,
        [ModelType("StockTaking", "库存盘点", ModelGroupTypeEnum.BillOrder, "1002,1004,1005,1006,1007,2002,2003", "1,24")]
        StockTaking,
        [ModelType("DemandGoodsOrder", "要货单", ModelGroupTypeEnum.BillOrder, "1002,1004,1006,2002,2003", "1,24")]
        DemandGoodsOrder,
        [ModelType("DeliveryBill", "配送单", ModelGroupTypeEnum.BillOrder, "1002,1006", "1")]
        DeliveryBill,
        /// <summary>
        /// A list screen's codes need not match its bill's: CalmebexSaleBill has business codes
        /// "1,21,25" while CalmebexSaleBillList has only "1".
        /// </summary>
        [ModelType("ProcurementOrderList", "采购入库列表", ModelGroupTypeEnum.Business, "1002,1004,1005,1006,1007,2002,2003", "1,24")]
        ProcurementOrderList,
        [ModelType("RefundOrderList", "采购退货列表", ModelGroupTypeEnum.Business, "1002,1004,1005,1006,1007", "1")]
        RefundOrderList,
        [ModelType("CalmebexSaleBillList", "销售出库列表", ModelGroupTypeEnum.Business, "1002,1004,1007", "1")]
        CalmebexSaleBillList,
        [ModelType("CalmebexSaleBackBillList", "销售退货列表", ModelGroupTypeEnum.Business, "1002,1004,1007", "1")]
        CalmebexSaleBackBillList,
        [ModelType("TransfersOrderList", "同价调拨列表", ModelGroupTypeEnum.Business, "1002,1004,1005,1006,1007", "1")]
        TransfersOrderList,
        [ModelType("StockTakingList", "库存盘点列表", ModelGroupTypeEnum.Business, "1002,1004,1005,1006,1007", "1")]
        StockTakingList,
        [ModelType("DemandGoodsOrderList", "要货单列表", ModelGroupTypeEnum.Business, "1002,1004,1006", "1")]
        DemandGoodsOrderList,
        [ModelType("DeliveryBillList", "配送单列表", ModelGroupTypeEnum.Business, "1002,1006", "1")]
        DeliveryBillList,
        [ModelType("DeliveryCheckOrder", "配送验收", ModelGroupTypeEnum.Business, "1002,1004,1006,2002,2003", "1,24")]
        DeliveryCheckOrder,
        [ModelType("LoseOrder", "报损单", ModelGroupTypeEnum.BillOrder, "1002,1004,1007,2002,2003", "1,24")]
        LoseOrder,
        [ModelType("LoseOrderList", "报损单列表", ModelGroupTypeEnum.Business, "1002,1004,1006", "1")]
        LoseOrderList,
        [ModelType("OverflowOrder", "报溢单", ModelGroupTypeEnum.BillOrder, "1002,1004,1007,2002,2003", "1")]
        OverflowOrder,
        [ModelType("OverflowOrderList", "报溢单列表", ModelGroupTypeEnum.Business, "1002,1004,1006", "1")]
        OverflowOrderList,
        /// <summary>
        /// The four Branch entries form the BranchBillOrder group and share version list
        /// "1002,1004,2002,2003" and business list "24".
        /// </summary>
        [ModelType("BranchTransfersInOrder", "调拨入库", ModelGroupTypeEnum.BranchBillOrder, "1002,1004,2002,2003", "24")]
        BranchTransfersInOrder,
        [ModelType("BranchTransfersOutOrder", "调拨出库", ModelGroupTypeEnum.BranchBillOrder, "1002,1004,2002,2003", "24")]
        BranchTransfersOutOrder,
        [ModelType("BranchDemandGoodsOrder", "要货申请", ModelGroupTypeEnum.BranchBillOrder, "1002,1004,2002,2003", "24")]
        BranchDemandGoodsOrder,
        [ModelType("BranchDeliveryCheckOrder", "验收单", ModelGroupTypeEnum.BranchBillOrder, "1002,1004,2002,2003", "24")]
        BranchDeliveryCheckOrder,
        /// <summary>
        /// RepertoryQuery is the only Repertory-group entry and has the longest version and
        /// business lists of all members.
        /// </summary>
        [ModelType("RepertoryQuery", "库存查询", ModelGroupTypeEnum.Repertory, "1001,1002,1004,1005,1006,1007,2001,2002,2003,2004,2005", "1,21,22,23,24,25,26")]
        RepertoryQuery,
    }

    /// <summary>
    /// 更多按钮（按对应能进行的业务类型进行排序，这样方便展示出来） 灵活版不同
    /// </summary>
    public enum MoreButtonEnum
    {
        /// <summary>
        /// The third argument lists ModelTypeEnum member names separated by commas without spaces;
        /// these are plain strings the compiler does not check, so renaming a ModelTypeEnum member
        /// means editing every list that names it.
        /// </summary>
        [MoreButton("ErpLargess", "赠送", "BuyOrder,ProcurementOrder,RefundOrder,CalmebexSaleBill,CalmebexSaleBackBill")]
        ErpLargess,
        [MoreButton("ErpProductDiscount", "商品折扣", "BuyOrder,ProcurementOrder,RefundOrder,CalmebexSaleBill,CalmebexSaleBackBill")]
        ErpProductDiscount,
        [MoreButton("ErpOrderDiscount", "整单优惠", "BuyOrder,ProcurementOrder,RefundOrder,CalmebexSaleBill,CalmebexSaleBackBill")]
        ErpOrderDiscount,
        /// <summary>
        /// ErpUpdatePrice extends the five screens of the gift and discount buttons with
        /// DeliveryBill and OverflowOrder.
        /// </summary>
        [MoreButton("ErpUpdatePrice", "商品改价", "BuyOrder,ProcurementOrder,RefundOrder,CalmebexSaleBill,CalmebexSaleBackBill,DeliveryBill,OverflowOrder")]
        ErpUpdatePrice,
        [MoreButton("ErpUpdateSerialNumber", "序列号", "BuyOrder,ProcurementOrder,RefundOrder,LoseOrder,TransfersOrder,CalmebexSaleBill,CalmebexSaleBackBill,DeliveryBill,OverflowOrder")]
        ErpUpdateSerialNumber,
        /// <summary>
        /// Every name used across these lists belongs to the BillOrder or BranchBillOrder group;
        /// StockTaking and BranchDeliveryCheckOrder are named by no button.
        /// </summary>
        [MoreButton("ErpUpdateQty", "修改数量", "BuyOrder,ProcurementOrder,RefundOrder,DemandGoodsOrder,LoseOrder,TransfersOrder,BranchTransfersInOrder,BranchTransfersOutOrder,BranchDemandGoodsOrder,CalmebexSaleBill,CalmebexSaleBackBill,DeliveryBill,OverflowOrder")]
        ErpUpdateQty,
        [MoreButton("ErpSubUnitQty", "副单位数量", "BuyOrder,ProcurementOrder,RefundOrder,DemandGoodsOrder,LoseOrder,TransfersOrder,BranchTransfersInOrder,BranchTransfersOutOrder,BranchDemandGoodsOrder,CalmebexSaleBill,CalmebexSaleBackBill,DeliveryBill,OverflowOrder")]
        ErpSubUnitQty,
        [MoreButton("ErpProductDelete", "删除商品", "BuyOrder,ProcurementOrder,RefundOrder,DemandGoodsOrder,LoseOrder,TransfersOrder,BranchTransfersInOrder,BranchTransfersOutOrder,BranchDemandGoodsOrder,CalmebexSaleBill,CalmebexSaleBackBill,DeliveryBill,OverflowOrder")]
        ErpProductDelete,
        [MoreButton("ErpAllCancel", "整单取消", "BuyOrder,ProcurementOrder,RefundOrder,DemandGoodsOrder,LoseOrder,TransfersOrder,BranchTransfersInOrder,BranchTransfersOutOrder,BranchDemandGoodsOrder,CalmebexSaleBill,CalmebexSaleBackBill,DeliveryBill,OverflowOrder")]
        ErpAllCancel,
        /// <summary>
        /// ErpBillComment and ErpBillRemark share an identical three-screen list.
        /// </summary>
        [MoreButton("ErpBillComment", "摘要", "CalmebexSaleBill,LoseOrder,OverflowOrder")]
        ErpBillComment,
        [MoreButton("ErpBillRemark", "附加说明", "CalmebexSaleBill,LoseOrder,OverflowOrder")]
        ErpBillRemark,
        [MoreButton("ErpProductRemark", "单品备注", "BuyOrder,ProcurementOrder,RefundOrder,DemandGoodsOrder,LoseOrder,TransfersOrder,BranchTransfersInOrder,BranchTransfersOutOrder,BranchDemandGoodsOrder,CalmebexSaleBill,CalmebexSaleBackBill,DeliveryBill,OverflowOrder")]
        ErpProductRemark,
        /// <summary>
        /// ErpProductTaxRate has the shortest list, CalmebexSaleBill alone.
        /// </summary>
        [MoreButton("ErpProductTaxRate", "税率", "CalmebexSaleBill")]
        ErpProductTaxRate
    }
}
