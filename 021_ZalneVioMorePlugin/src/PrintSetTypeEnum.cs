/*
 * Defines the print templates that can be configured and the groups they fall under.
 * PrintSetGroupTypeEnum gives each group a Chinese name through System.ComponentModel's
 * DescriptionAttribute, which is why that namespace is imported. PrintSetTypeEnum tags every
 * template with a PrintSetType attribute holding a key, a display label, an empty third string,
 * one group from PrintSetGroupTypeEnum and one paper type from PrintPaperTypeEnum, so a template's
 * group and paper can be read from its member alone. Most templates come in pairs: a bill version
 * with PrintPaperTypeEnum.None, which is the same value as Bill, and an A4 version whose key is
 * the bill key plus "A4".
 */
using System.ComponentModel;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// Each group value from 0 to 4 is set explicitly and carries a Description, for example Deal =
    /// 0 with "交易类" and ErpBill = 2 with "Erp打印类". The description, not the member name, is the
    /// text a reader of the attribute gets. Because the numbers are explicit, adding a group at the
    /// end or reordering the members leaves existing values intact.
    /// </summary>
    public enum PrintSetGroupTypeEnum
    {
        /// <summary>
        /// 交易类单据
        /// </summary>
        [Description("交易类")]
        Deal = 0,

        /// <summary>
        /// 会员类单据
        /// </summary>
        [Description("会员类")]
        Member = 1,

        /// <summary>
        /// 单据打印
        /// </summary>
        [Description("Erp打印类")]
        ErpBill = 2,


        /// <summary>
        /// 分支机构单据打印
        /// </summary>
        [Description("Erp分支机构打印类")]
        ErpBranchBill = 3,

        /// <summary>
        /// 模板类单据
        /// </summary>
        [Description("模板类")]
        Model = 4



    }
    /// <summary>
    /// Only SettleAccount is set to 0; every later member takes the previous value plus one. The 47
    /// members therefore run from 0 to 46, for example Refund = 2, MemberConsume = 23 and
    /// DownPrinModel = 46, and inserting a member anywhere but the end shifts every value after it.
    /// Members are ordered by group: Deal from 0 to 22, Member from 23 to 26, ErpBill from 27 to 42
    /// and Model from 43 to 46. The pairing rule has three exceptions: ProductTitle uses Label with
    /// no A4 partner, and UploadPrinModel and DownPrinModel use Common. Each first attribute string
    /// repeats the member name.
    /// </summary>
    public enum PrintSetTypeEnum
    {
        /// <summary>
        /// 结账小票
        /// </summary>
        [PrintSetType("SettleAccount", "结账小票", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.None)]
        SettleAccount = 0,
        /// <summary>
        /// A4结账小票
        /// </summary>
        [PrintSetType("SettleAccountA4", "结账小票A4", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.PaperA4)]
        SettleAccountA4,
        /// <summary>
        /// 退款小票
        /// </summary>
        [PrintSetType("Refund", "退款小票", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.None)]
        Refund,
        /// <summary>
        /// A4退款小票
        /// </summary>
        [PrintSetType("RefundA4", "退款小票A4", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.PaperA4)]
        RefundA4,
        /// <summary>
        /// 交班小票
        /// </summary>
        [PrintSetType("ChangeShift", "交班小票", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.None)]
        ChangeShift,
        /// <summary>
        /// A4交班小票
        /// </summary>
        [PrintSetType("ChangeShiftA4", "交班小票A4", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.PaperA4)]
        ChangeShiftA4,
        /// <summary>
        /// 商品标签
        /// </summary>
        [PrintSetType("ProductTitle", "商品标签", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.Label)]
        ProductTitle,
        /// <summary>
        /// 外卖配送单
        /// </summary>
        [PrintSetType("TakeoutOrder", "外卖配送单", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.None)]
        TakeoutOrder,
        /// <summary>
        /// A4外卖配送单
        /// </summary>
        [PrintSetType("TakeoutOrderA4", "外卖配送单A4", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.PaperA4)]
        TakeoutOrderA4,
        /// <summary>
        /// 外卖退货单
        /// </summary>
        [PrintSetType("TakeoutRefund", "外卖退货单", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.None)]
        TakeoutRefund,
        /// <summary>
        /// A4外卖退货单
        /// </summary>
        [PrintSetType("TakeoutRefundA4", "外卖退货单A4", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.PaperA4)]
        TakeoutRefundA4,
        /// <summary>
        /// 计次卡
        /// </summary>
        [PrintSetType("BuyTallyCard", "计次卡购卡", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.None)]
        BuyTallyCard,
        /// <summary>
        /// 计次卡A4购卡
        /// </summary>
        [PrintSetType("BuyTallyCardA4", "计次卡购卡A4", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.PaperA4)]
        BuyTallyCardA4,
        /// <summary>
        /// 计次卡消费
        /// </summary>
        [PrintSetType("ConsumeTallyCard", "计次卡消费", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.None)]
        ConsumeTallyCard,
        /// <summary>
        /// A4计次卡消费
        /// </summary>
        [PrintSetType("ConsumeTallyCardA4", "计次卡消费A4", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.PaperA4)]
        ConsumeTallyCardA4,

        /// <summary>
        /// 厨打小票
        /// </summary>
        [PrintSetType("KitchenPrint", "厨打小票", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.None)]
        KitchenPrint,

        /// <summary>
        /// 厨打A4小票
        /// </summary>
        [PrintSetType("KitchenPrintA4", "厨打小票A4", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.PaperA4)]
        KitchenPrintA4,

        /// <summary>
        /// 商品寄存
        /// </summary>
        [PrintSetType("ProductRegister", "商品寄存", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.None)]
        ProductRegister,
        /// <summary>
        /// A4商品寄存
        /// </summary>
        [PrintSetType("ProductRegisterA4", "商品寄存A4", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.PaperA4)]
        ProductRegisterA4,

        /// <summary>
        /// 寄存取货
        /// </summary>
        [PrintSetType("ProductExtract", "寄存取货", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.None)]
        ProductExtract,
        /// <summary>
        /// A4寄存取货
        /// </summary>
        [PrintSetType("ProductExtractA4", "寄存取货A4", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.PaperA4)]
        ProductExtractA4,

        /// <summary>
        /// 礼品卡
        /// </summary>
        [PrintSetType("GiftCardListPrint", "礼品卡", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.None)]
        GiftCardListPrint,
        /// <summary>
        /// 礼品卡A4
        /// </summary>
        [PrintSetType("GiftCardListPrintA4", "礼品卡A4", "", PrintSetGroupTypeEnum.Deal, PrintPaperTypeEnum.PaperA4)]
        GiftCardListPrintA4,

        /// <summary>
        /// 会员消费
        /// </summary>
        [PrintSetType("MemberConsume", "会员消费", "", PrintSetGroupTypeEnum.Member, PrintPaperTypeEnum.None)]
        MemberConsume,
        /// <summary>
        /// A4会员消费
        /// </summary>
        [PrintSetType("MemberConsumeA4", "会员消费A4", "", PrintSetGroupTypeEnum.Member, PrintPaperTypeEnum.PaperA4)]
        MemberConsumeA4,
        /// <summary>
        /// 会员储值订单
        /// </summary>
        [PrintSetType("MemberStorage", "会员储值", "", PrintSetGroupTypeEnum.Member, PrintPaperTypeEnum.None)]
        MemberStorage,
        /// <summary>
        /// A4会员储值订单
        /// </summary>
        [PrintSetType("MemberStorageA4", "会员储值A4", "", PrintSetGroupTypeEnum.Member, PrintPaperTypeEnum.PaperA4)]
        MemberStorageA4,
        /// <summary>
        /// 采购入库单
        /// </summary>
        [PrintSetType("ErpProcurementOrder", "采购入库", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.None)]
        ErpProcurementOrder,
        /// <summary>
        /// A4采购入库单
        /// </summary>
        [PrintSetType("ErpProcurementOrderA4", "采购入库A4", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.PaperA4)]
        ErpProcurementOrderA4,
        /// <summary>
        /// 采购退货单
        /// </summary>
        [PrintSetType("ErpRefundOrder", "采购退货", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.None)]
        ErpRefundOrder,
        /// <summary>
        /// A4采购退货单
        /// </summary>
        [PrintSetType("ErpRefundOrderA4", "采购退货A4", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.PaperA4)]
        ErpRefundOrderA4,
        /// <summary>
        /// 销售出库单
        /// </summary>
        [PrintSetType("ErpSaleBill", "销售出库", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.None)]
        ErpSaleBill,
        /// <summary>
        /// A4销售出库单
        /// </summary>
        [PrintSetType("ErpSaleBillA4", "销售出库A4", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.PaperA4)]
        ErpSaleBillA4,
        /// <summary>
        /// 销售退货单
        /// </summary>
        [PrintSetType("ErpBackSaleBill", "销售退货", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.None)]
        ErpBackSaleBill,
        /// <summary>
        /// A4销售退货单
        /// </summary>
        [PrintSetType("ErpBackSaleBillA4", "销售退货A4", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.PaperA4)]
        ErpBackSaleBillA4,
        /// <summary>
        /// 同价调拨
        /// </summary>
        [PrintSetType("ErpTransfersOrder", "同价调拨", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.None)]
        ErpTransfersOrder,
        /// <summary>
        /// A4同价调拨
        /// </summary>
        [PrintSetType("ErpTransfersOrderA4", "同价调拨A4", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.PaperA4)]
        ErpTransfersOrderA4,

        /// <summary>
        /// 要货单
        /// </summary>
        [PrintSetType("ErpDemandGoodsOrder", "要货单", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.None)]
        ErpDemandGoodsOrder,
        /// <summary>
        /// A4要货单
        /// </summary>
        [PrintSetType("ErpDemandGoodsOrderA4", "要货单A4", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.PaperA4)]
        ErpDemandGoodsOrderA4,

        /// <summary>
        /// 配送单
        /// </summary>
        [PrintSetType("ErpDeliveryBill", "配送单", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.None)]
        ErpDeliveryBill,
        /// <summary>
        /// A4配送单
        /// </summary>
        [PrintSetType("ErpDeliveryBillA4", "配送单A4", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.PaperA4)]
        ErpDeliveryBillA4,

        /// <summary>
        /// 配送验收单
        /// </summary>
        [PrintSetType("ErpDeliveryCheckOrder", "配送验收", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.None)]
        ErpDeliveryCheckOrder,
        /// <summary>
        /// A4配送验收
        /// </summary>
        [PrintSetType("ErpDeliveryCheckOrderA4", "配送验收A4", "", PrintSetGroupTypeEnum.ErpBill, PrintPaperTypeEnum.PaperA4)]
        ErpDeliveryCheckOrderA4,


        /// <summary>
        /// 传称数据打印
        /// </summary>
        [PrintSetType("TransmitDataPrint", "传称数据打印", "", PrintSetGroupTypeEnum.Model, PrintPaperTypeEnum.None)]
        TransmitDataPrint,
        /// <summary>
        /// A4传称数据打印
        /// </summary>
        [PrintSetType("TransmitDataPrintA4", "传称数据打印A4", "", PrintSetGroupTypeEnum.Model, PrintPaperTypeEnum.PaperA4)]
        TransmitDataPrintA4,


        /// <summary>
        /// 上传模板
        /// </summary>
        [PrintSetType("UploadPrinModel", "上传模板", "", PrintSetGroupTypeEnum.Model, PrintPaperTypeEnum.Common)]
        UploadPrinModel,

        /// <summary>
        /// 下载模板
        /// </summary>
        [PrintSetType("DownPrinModel", "下载模板", "", PrintSetGroupTypeEnum.Model, PrintPaperTypeEnum.Common)]
        DownPrinModel

    }
}
