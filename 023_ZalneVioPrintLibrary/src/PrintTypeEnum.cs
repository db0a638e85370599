using System;
using System.ComponentModel;
using ZalneVio.CommonLibrary;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 打印模板种类
    /// </summary>
    public enum ModelTypeEnum
    {
        /// <summary>
        /// 小票打印
        /// </summary>
        BillPrint = 0,
        /// <summary>
        /// 条码打印
        /// </summary>
        BarcodePrint = 1,
        /// <summary>
        /// 报表打印
        /// </summary>
        GridPrint = 2
    }

    /// <summary>
    /// 打印类型枚举
    /// </summary>
    [Flags]
    public enum PrintTypeEnum : long
    {
        /// <summary>
        /// 无
        /// </summary>
        [PrintModel]
        [Description("无")]
        None = 0,

        /// <summary>
        /// 商品价签|PriceTitle
        /// </summary>
        [PrintModel(TableTypeEnum.SheetPrint, ModelTypeEnum.BarcodePrint, 1)]
        [BarTitle()]
        [Description("商品价签|PriceTitle")]
        [PrintTypePrintEntity(typeof(PriceTitleBillPrintEntity))]
        PriceTitle = 1,
        /// <summary>
        /// 结账单|SettleAccount
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint, new string[] { "销售票头", "商品信息", "支付信息", "付款详情", "优惠信息", "优惠券信息", "销售票尾" }, 7)]
        [Description("结账单|SettleAccount")]
        [PrintTypePrintEntity(typeof(SettleAccountBillPrintEntity))]
        SettleAccount = 2,
        /// <summary>
        /// 结账单A4|SettleAccountA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint, new string[] { "销售票头", "商品信息", "支付信息", "付款详情", "优惠信息" }, 5)]
        [Report()]
        [Description("结账单A4|SettleAccountA4")]
        [PrintTypePrintEntity(typeof(SettleAccountBillPrintEntity))]
        SettleAccountA4 = SettleAccount << 1,
        /// <summary>
        /// 会员消费单|MemberConsume
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint)]
        [Description("会员消费单|MemberConsume")]
        [PrintTypePrintEntity(typeof(MemberConsumeBillPrintEntity))]
        MemberConsume = SettleAccountA4 << 1,
        /// <summary>
        /// 会员消费单A4|MemberConsumeA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint)]
        [Report()]
        [Description("会员消费单A4|MemberConsumeA4")]
        [PrintTypePrintEntity(typeof(MemberConsumeBillPrintEntity))]
        MemberConsumeA4 = MemberConsume << 1,
        /// <summary>
        /// 退款单|Refund
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint, new string[] { "退货票头", "商品信息", "支付信息", "付款详情", "优惠信息", "退货票尾" }, 6)]
        [Description("退款单|Refund")]
        [PrintTypePrintEntity(typeof(RefundBillPrintEntity))]
        Refund = MemberConsumeA4 << 1,
        /// <summary>
        /// 退款单A4|RefundA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint, new string[] { "退货票头", "商品信息", "支付信息", "付款详情", "优惠信息" }, 5)]
        [Report()]
        [Description("退款单A4|RefundA4")]
        [PrintTypePrintEntity(typeof(RefundBillPrintEntity))]
        RefundA4 = Refund << 1,
        /// <summary>
        /// 厨打小票|KitchenPrint
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint, new string[] { "厨打表头", "商品信息", "厨打票尾" }, 3)]
        [Description("厨打小票|KitchenPrint")]
        [PrintTypePrintEntity(typeof(KitchenPrintEntity))]
        KitchenPrint = RefundA4 << 1,
        /// <summary>
        /// 厨打小票A4|KitchenPrintA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint, new string[] { "厨打表头", "商品信息", "厨打票尾" }, 3)]
        [Report()]
        [Description("厨打小票A4|KitchenPrintA4")]
        [PrintTypePrintEntity(typeof(KitchenPrintEntity))]
        KitchenPrintA4 = KitchenPrint << 1,
        /// <summary>
        /// 商品寄存|ProductRegister
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint, new string[] { "寄存表头", "商品信息", "寄存票尾" }, 3)]
        [Description("商品寄存|ProductRegister")]
        [PrintTypePrintEntity(typeof(ProductRegisterBillPrintEntity))]
        ProductRegister = KitchenPrintA4 << 1,
        /// <summary>
        /// 商品寄存A4|ProductRegisterA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint, new string[] { "寄存表头", "商品信息", "寄存票尾" }, 3)]
        [Report()]
        [Description("商品寄存A4|ProductRegisterA4")]
        [PrintTypePrintEntity(typeof(ProductRegisterBillPrintEntity))]
        ProductRegisterA4 = ProductRegister << 1,
        /// <summary>
        /// 寄存取货|ProductExtract
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint, new string[] { "取货表头", "商品信息", "取货票尾" }, 3)]
        [Description("寄存取货|ProductExtract")]
        [PrintTypePrintEntity(typeof(ProductExtractBillPrintEntity))]
        ProductExtract = ProductRegisterA4 << 1,
        /// <summary>
        /// 寄存取货A4|ProductExtractA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint, new string[] { "取货表头", "商品信息", "取货票尾" }, 3)]
        [Description("寄存取货A4|ProductExtractA4")]
        [PrintTypePrintEntity(typeof(ProductExtractBillPrintEntity))]
        ProductExtractA4 = ProductExtract << 1,
        /// <summary>
        /// 礼品卡列表|GiftCardListPrint
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint)]
        [Description("礼品卡列表|GiftCardListPrint")]
        [PrintTypePrintEntity(typeof(GiftCardListPrintEntity))]
        GiftCardListPrint = ProductExtractA4 << 1,
        /// <summary>
        /// 礼品卡列表A4|GiftCardListPrintA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint)]
        [Report()]
        [Description("礼品卡列表A4|GiftCardListPrintA4")]
        [PrintTypePrintEntity(typeof(GiftCardListPrintEntity))]
        GiftCardListPrintA4 = GiftCardListPrint << 1,
        /// <summary>
        /// 交班单|ChangeShift
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint, new string[] { "交班票头", "收银明细", "优惠明细", "会员储值明细", "交班票尾" }, 5)]
        [Description("交班单|ChangeShift")]
        [PrintTypePrintEntity(typeof(ChangeShiftBillPrintEntity))]
        ChangeShift = GiftCardListPrintA4 << 1,
        /// <summary>
        /// 交班单A4|ChangeShiftA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint, new string[] { "交班票头", "收银明细", "优惠明细", "会员储值明细", "交班票尾" }, 5)]
        [Report()]
        [Description("交班单A4|ChangeShiftA4")]
        [PrintTypePrintEntity(typeof(ChangeShiftBillPrintEntity))]
        ChangeShiftA4 = ChangeShift << 1,
        /// <summary>
        /// 会员储值单|MemberStorage
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint)]
        [Description("会员储值单|MemberStorage")]
        [PrintTypePrintEntity(typeof(MemberStorageBillPrintEntity))]
        MemberStorage = ChangeShiftA4 << 1,
        /// <summary>
        /// 会员储值单A4|MemberStorageA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint)]
        [Report()]
        [Description("会员储值单A4|MemberStorageA4")]
        [PrintTypePrintEntity(typeof(MemberStorageBillPrintEntity))]
        MemberStorageA4 = MemberStorage << 1,
        /// <summary>
        /// 传称数据打印|TransmitDataPrint
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint)]
        [Description("传称数据打印|TransmitDataPrint")]
        [PrintTypePrintEntity(typeof(TransmitDataPrintEntity))]
        TransmitDataPrint = MemberStorageA4 << 1,
        /// <summary>
        /// 传称数据打印A4|TransmitDataPrintA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint)]
        [Report()]
        [Description("传称数据打印A4|TransmitDataPrintA4")]
        [PrintTypePrintEntity(typeof(TransmitDataPrintEntity))]
        TransmitDataPrintA4 = TransmitDataPrint << 1,
        /// <summary>
        /// 商品条码|ProductTitle
        /// </summary>
        [PrintModel(TableTypeEnum.SheetPrint, ModelTypeEnum.BarcodePrint, 1)]
        [BarTitle()]
        [Description("商品条码|ProductTitle")]
        [PrintTypePrintEntity(typeof(ProductTitleBillPrintEntity))]
        ProductTitle = TransmitDataPrintA4 << 1,

        /// <summary>
        /// 销售日报|DayReport
        /// </summary>
        [PrintModel(TableTypeEnum.SheetPrint, ModelTypeEnum.GridPrint, 1)]
        [Description("销售日报|DayReport")]
        [PrintTypePrintEntity(typeof(DayReportPrintEntity))]
        [Report()]
        DayReport = ProductTitle << 1,
        /// <summary>
        /// 商品销售排行|RankingList
        /// </summary>
        [PrintModel(TableTypeEnum.SheetPrint, ModelTypeEnum.GridPrint, 1)]
        [Description("商品销售排行|RankingList")]
        [PrintTypePrintEntity(typeof(SalesReportPrintEntity))]
        [Report()]
        RankingList = DayReport << 1,
        /// <summary>
        /// 收银统计|CashReport
        /// </summary>
        [PrintModel(TableTypeEnum.SheetPrint, ModelTypeEnum.GridPrint, 1)]
        [Description("收银统计|CashReport")]
        [PrintTypePrintEntity(typeof(CashReportPrintEntity))]
        [Report()]
        CashReport = RankingList << 1,
        /// <summary>
        /// 外卖配送单|TakeoutOrder
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint, new string[] { "商品信息" }, 1)]
        [Description("外卖配送单|TakeoutOrder")]
        [PrintTypePrintEntity(typeof(TakeoutOrderPrintEntity))]
        TakeoutOrder = CashReport << 1,
        /// <summary>
        /// 外卖配送单A4|TakeoutOrderA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint, 1)]
        [Description("外卖配送单A4|TakeoutOrderA4")]
        [PrintTypePrintEntity(typeof(TakeoutOrderPrintEntity))]
        [Report()]
        TakeoutOrderA4 = TakeoutOrder << 1,
        /// <summary>
        /// 外卖退货单|TakeoutRefund
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint)]
        [Description("外卖退货单|TakeoutRefund")]
        [PrintTypePrintEntity(typeof(TakeoutRefundPrintEntity))]
        TakeoutRefund = TakeoutOrderA4 << 1,
        /// <summary>
        /// 外卖退货单A4|TakeoutRefundA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint, 1)]
        [Description("外卖退货单A4|TakeoutRefundA4")]
        [PrintTypePrintEntity(typeof(TakeoutRefundPrintEntity))]
        [Report()]
        TakeoutRefundA4 = TakeoutRefund << 1,
        /// <summary>
        /// 采购入库单|ErpProcurementOrder
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint, new string[] { "单据票头", "商品信息", "支付信息", "付款详情", "单据票尾" }, 5)]
        [Description("采购入库单|ErpProcurementOrder")]
        [PrintTypePrintEntity(typeof(VELNOLIAErpProcurementOrderPrintEntity))]
        ErpProcurementOrder = TakeoutRefundA4 << 1,
        /// <summary>
        /// 采购入库单A4|ErpProcurementOrderA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint, new string[] { "单据票头", "商品信息", "支付信息", "付款详情", "单据票尾" }, 5)]
        [Report()]
        [Description("采购入库单A4|ErpProcurementOrderA4")]
        [PrintTypePrintEntity(typeof(VELNOLIAErpProcurementOrderPrintEntity))]
        ErpProcurementOrderA4 = ErpProcurementOrder << 1,
        /// <summary>
        /// 采购退货单|ErpRefundOrder
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint, new string[] { "单据票头", "商品信息", "支付信息", "付款详情", "单据票尾" }, 5)]
        [Description("采购退货单|ErpRefundOrder")]
        [PrintTypePrintEntity(typeof(VELNOLIAErpRefundOrderPrintEntity))]
        ErpRefundOrder = ErpProcurementOrderA4 << 1,
        /// <summary>
        /// 采购退货单A4|ErpRefundOrderA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint, new string[] { "单据票头", "商品信息", "支付信息", "付款详情", "单据票尾" }, 5)]
        [Report()]
        [Description("采购退货单A4|ErpRefundOrderA4")]
        [PrintTypePrintEntity(typeof(VELNOLIAErpRefundOrderPrintEntity))]
        ErpRefundOrderA4 = ErpRefundOrder << 1,
        /// <summary>
        /// 销售出库单|ErpSaleBill
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint, new string[] { "单据票头", "商品信息", "支付信息", "付款详情", "单据票尾" }, 5)]
        [Description("销售出库单|ErpSaleBill")]
        [PrintTypePrintEntity(typeof(ErpSaleBillPrintEntity))]
        ErpSaleBill = ErpRefundOrderA4 << 1,
        /// <summary>
        /// 销售出库单A4|ErpSaleBillA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint, new string[] { "单据票头", "商品信息", "支付信息", "付款详情", "单据票尾" }, 5)]
        [Report()]
        [Description("销售出库单A4|ErpSaleBillA4")]
        [PrintTypePrintEntity(typeof(ErpSaleBillPrintEntity))]
        ErpSaleBillA4 = ErpSaleBill << 1,
        /// <summary>
        /// 销售退货单|ErpBackSaleBill
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint, new string[] { "单据票头", "商品信息", "支付信息", "付款详情", "单据票尾" }, 5)]
        [Description("销售退货单|ErpBackSaleBill")]
        [PrintTypePrintEntity(typeof(ErpSaleBackBillPrintEntity))]
        ErpBackSaleBill = ErpSaleBillA4 << 1,
        /// <summary>
        /// 销售退货单A4|ErpBackSaleBillA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint, new string[] { "单据票头", "商品信息", "支付信息", "付款详情", "单据票尾" }, 5)]
        [Report()]
        [Description("销售退货单A4|ErpBackSaleBillA4")]
        [PrintTypePrintEntity(typeof(ErpSaleBackBillPrintEntity))]
        ErpBackSaleBillA4 = ErpBackSaleBill << 1,
        /// <summary>
        /// 同价调拨单|ErpTransfersOrder
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint)]
        [Description("同价调拨单|ErpTransfersOrder")]
        [PrintTypePrintEntity(typeof(VELNOLIAErpTransfersOrderPrintEntity))]
        ErpTransfersOrder = ErpBackSaleBillA4 << 1,
        /// <summary>
        /// 同价调拨单A4|ErpTransfersOrderA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint)]
        [Report()]
        [Description("同价调拨单A4|ErpTransfersOrderA4")]
        [PrintTypePrintEntity(typeof(VELNOLIAErpTransfersOrderPrintEntity))]
        ErpTransfersOrderA4 = ErpTransfersOrder << 1,
        /// <summary>
        /// 要货单|ErpDemandGoodsOrder
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint)]
        [Description("要货单|ErpDemandGoodsOrder")]
        [PrintTypePrintEntity(typeof(VELNOLIAErpDemandGoodsOrderPrintEntity))]
        ErpDemandGoodsOrder = ErpTransfersOrderA4 << 1,
        /// <summary>
        /// 要货单A4|ErpDemandGoodsOrderA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint)]
        [Report()]
        [Description("要货单A4|ErpDemandGoodsOrderA4")]
        [PrintTypePrintEntity(typeof(VELNOLIAErpDemandGoodsOrderPrintEntity))]
        ErpDemandGoodsOrderA4 = ErpDemandGoodsOrder << 1,
        /// <summary>
        /// 配送单|ErpDeliveryBill
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint)]
        [Description("配送单|ErpDeliveryBill")]
        [PrintTypePrintEntity(typeof(ErpDeliveryBillPrintEntity))]
        ErpDeliveryBill = ErpDemandGoodsOrderA4 << 1,
        /// <summary>
        /// 配送单A4|ErpDeliveryBillA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint)]
        [Report()]
        [Description("配送单A4|ErpDeliveryBillA4")]
        [PrintTypePrintEntity(typeof(ErpDeliveryBillPrintEntity))]
        ErpDeliveryBillA4 = ErpDeliveryBill << 1,
        /// <summary>
        /// 报损单|ErpLoseOrder
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint)]
        [Description("报损单|ErpLoseOrder")]
        [PrintTypePrintEntity(typeof(VELLEZOErpLoseOrderPrintEntity))]
        ErpLoseOrder = ErpDeliveryBillA4 << 1,
        /// <summary>
        /// 报损单A4|ErpLoseOrderA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint)]
        [Report()]
        [Description("报损单A4|ErpLoseOrderA4")]
        [PrintTypePrintEntity(typeof(VELLEZOErpLoseOrderPrintEntity))]
        ErpLoseOrderA4 = ErpLoseOrder << 1,
        /// <summary>
        /// 报溢单|ErpOverflowOrder
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint)]
        [Description("报溢单|ErpOverflowOrder")]
        [PrintTypePrintEntity(typeof(VELNOLIAErpStockOverflowOrderPrintEntity))]
        ErpOverflowOrder = ErpLoseOrderA4 << 1,
        /// <summary>
        /// 报溢单A4|ErpOverflowOrderA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint)]
        [Report()]
        [Description("报溢单A4|ErpOverflowOrderA4")]
        [PrintTypePrintEntity(typeof(VELNOLIAErpStockOverflowOrderPrintEntity))]
        ErpOverflowOrderA4 = ErpOverflowOrder << 1,
        /// <summary>
        /// 配送验收单|ErpDeliveryCheckOrder
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint)]
        [Description("配送验收单|ErpDeliveryCheckOrder")]
        [PrintTypePrintEntity(typeof(VELNOLIAErpDeliveryCheckOrderPrintEntity))]
        ErpDeliveryCheckOrder = ErpOverflowOrderA4 << 1,
        /// <summary>
        /// 配送验收单A4|ErpDeliveryCheckOrderA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint)]
        [Report()]
        [Description("配送验收单A4|ErpDeliveryCheckOrderA4")]
        [PrintTypePrintEntity(typeof(VELNOLIAErpDeliveryCheckOrderPrintEntity))]
        ErpDeliveryCheckOrderA4 = ErpDeliveryCheckOrder << 1,
        /// <summary>
        /// 计次卡购买|BuyTallyCard
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint)]
        [Description("计次卡购买|BuyTallyCard")]
        [PrintTypePrintEntity(typeof(BuyTallyCardBillPrintEntity))]
        BuyTallyCard = ErpDeliveryCheckOrderA4 << 1,
        /// <summary>
        /// 计次卡购买A4|BuyTallyCardA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint)]
        [Report()]
        [Description("计次卡购买A4|BuyTallyCardA4")]
        [PrintTypePrintEntity(typeof(BuyTallyCardBillPrintEntity))]
        BuyTallyCardA4 = BuyTallyCard << 1,
        /// <summary>
        /// 计次卡消费|ConsumeTallyCard
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.BillPrint)]
        [Description("计次卡消费|ConsumeTallyCard")]
        [PrintTypePrintEntity(typeof(ConsumeTallyCardBillPrintEntity))]
        ConsumeTallyCard = BuyTallyCardA4 << 1,
        /// <summary>
        /// 计次卡消费A4|ConsumeTallyCardA4
        /// </summary>
        [PrintModel(TableTypeEnum.GridsPrint, ModelTypeEnum.GridPrint)]
        [Report()]
        [Description("计次卡消费A4|ConsumeTallyCardA4")]
        [PrintTypePrintEntity(typeof(ConsumeTallyCardBillPrintEntity))]
        ConsumeTallyCardA4 = ConsumeTallyCard << 1,
        /// <summary>
        /// 商品销售统计|ChangeShiftProductStatisticalReport
        /// </summary>
        [PrintModel(TableTypeEnum.SheetPrint, ModelTypeEnum.GridPrint, 1)]
        [Description("商品销售统计|ChangeShiftProductStatisticalReport")]
        [PrintTypePrintEntity(typeof(ChangeShiftProductStatisticalPrintEntity))]
        [Report()]
        ChangeShiftProductStatistical = ConsumeTallyCardA4 << 1,
    }

    /// <summary>
    /// 表格种类
    /// </summary>
    public enum TableTypeEnum
    {
        /// <summary>
        /// 单表格
        /// </summary>
        SheetPrint = 0,
        /// <summary>
        /// 多表格
        /// </summary>
        GridsPrint = 1
    }

}
