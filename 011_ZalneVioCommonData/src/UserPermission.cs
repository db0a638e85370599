/*
 * Answers yes-or-no permission questions against one shared static list of granted permission
 * keys. Each property passes a dotted key such as "PosRight.CheckOut.Discount" to
 * GetUserPermission, which scans UserPermissionList for an entry equal to that key using ordinal,
 * case-sensitive string comparison. Nothing is cached: every property read walks the current list
 * again, so replacing or editing the list takes effect on the next read. The list starts empty, so
 * callers must fill it before reading any property, or every property answers false. Keys are
 * matched whole, so a granted parent key grants none of its children, and a child grants no
 * parent.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.CommonData {
    /// <summary>
    /// Being static, the class holds one list for the whole process. Whatever code last assigned or
    /// modified UserPermissionList decides the answer for every caller, and nothing in the class
    /// clears it between users.
    /// </summary>
    public static class UserPermission {
        #region  收银权限列表

        /// <summary>
        /// Top-level key. Granting it alone makes only this property true, because
        /// GetUserPermission compares whole strings and never treats "PosRight" as a prefix of
        /// "PosRight.CheckOut" or any deeper key.
        /// </summary>
        public static bool PosRight => GetUserPermission("PosRight");

        /// <summary>
        /// Group key for checkout. To gate the children behind the group, a caller must test both,
        /// for example PosRight_CheckOut &amp;&amp; PosRight_CheckOut_Discount, because neither key
        /// implies the other here.
        /// </summary>
        public static bool PosRight_CheckOut => GetUserPermission("PosRight.CheckOut");

        /// <summary>
        /// Each key is the property name with every underscore turned into a dot. Keep that pattern
        /// when adding entries: a typo in the string simply yields false, with no error or warning.
        /// </summary>
        public static bool PosRight_CheckOut_WholesaleMode => GetUserPermission("PosRight.CheckOut.WholesaleMode");

        /// <summary>
        /// Traced: with the list ["PosRight", "PosRight.CheckOut.SupplementaryOrder"], this reads
        /// true while PosRight_CheckOut reads false, since the intermediate group key is absent.
        /// </summary>
        public static bool PosRight_CheckOut_SupplementaryOrder => GetUserPermission("PosRight.CheckOut.SupplementaryOrder");

        /// <summary>
        /// Comparison is case-sensitive. An entry "posright.checkout.merchandisereturn" does not
        /// match, so this reads false.
        /// </summary>
        public static bool PosRight_CheckOut_MerchandiseReturn => GetUserPermission("PosRight.CheckOut.MerchandiseReturn");

        /// <summary>
        /// Whitespace counts too. An entry with a trailing space, "PosRight.CheckOut.PrintSwitch ",
        /// fails the equality test and leaves this false.
        /// </summary>
        public static bool PosRight_CheckOut_PrintSwitch => GetUserPermission("PosRight.CheckOut.PrintSwitch");

        /// <summary>
        /// Each read costs one linear scan of the list. With n granted keys and no match, all n
        /// entries are compared before false is returned.
        /// </summary>
        public static bool PosRight_CheckOut_MoneyBox => GetUserPermission("PosRight.CheckOut.MoneyBox");

        /// <summary>
        /// Evaluated on every access. If the list is swapped between two reads in one flow, the two
        /// reads can disagree, so code that needs one consistent answer should read it once into a
        /// local.
        /// </summary>
        public static bool PosRight_CheckOut_RestingOrder => GetUserPermission("PosRight.CheckOut.RestingOrder");

        /// <summary>
        /// Duplicated entries change nothing. Any stops at the first match, so two copies of the
        /// key give the same true as one.
        /// </summary>
        public static bool PosRight_CheckOut_Present => GetUserPermission("PosRight.CheckOut.Present");

        /// <summary>
        /// An empty list, which is the initial value, makes this false, as it does every property
        /// in the class.
        /// </summary>
        public static bool PosRight_CheckOut_ModifiedQuantity => GetUserPermission("PosRight.CheckOut.ModifiedQuantity");

        /// <summary>
        /// Item-level discount key. PosRight_CheckOut_BillDiscount uses a different string, so
        /// granting one does not grant the other.
        /// </summary>
        public static bool PosRight_CheckOut_Discount => GetUserPermission("PosRight.CheckOut.Discount");

        /// <summary>
        /// With the list ["PosRight.CheckOut.Discount"], this reads false. The two keys share only
        /// their "PosRight.CheckOut." prefix, and the comparison takes no account of shared
        /// prefixes.
        /// </summary>
        public static bool PosRight_CheckOut_PriceRevision => GetUserPermission("PosRight.CheckOut.PriceRevision");

        /// <summary>
        /// If UserPermissionList has been set to null, reading this throws ArgumentNullException
        /// from Enumerable.Any rather than returning false.
        /// </summary>
        public static bool PosRight_CheckOut_DeleteProduct => GetUserPermission("PosRight.CheckOut.DeleteProduct");

        /// <summary>
        /// A null entry placed in the list before the matching key makes up.Equals throw
        /// NullReferenceException on this read. A null placed after the match is never reached,
        /// since Any stops at the first true.
        /// </summary>
        public static bool PosRight_CheckOut_AddProduct => GetUserPermission("PosRight.CheckOut.AddProduct");

        /// <summary>
        /// Entries are compared in list order, so keys near the front are found with fewer
        /// comparisons. Apart from the null-entry case, the result does not depend on order.
        /// </summary>
        public static bool PosRight_CheckOut_UpdateProduct => GetUserPermission("PosRight.CheckOut.UpdateProduct");

        /// <summary>
        /// Tied to no other key. A list that grants PosRight_CheckOut_DeleteProduct but not this
        /// key reads true there and false here.
        /// </summary>
        public static bool PosRight_CheckOut_CancelWholeOrder => GetUserPermission("PosRight.CheckOut.CancelWholeOrder");

        /// <summary>
        /// Start of the four Bill keys. Each is looked up on its own, so a role must list
        /// explicitly every one it should hold.
        /// </summary>
        public static bool PosRight_CheckOut_BillInquiry => GetUserPermission("PosRight.CheckOut.BillInquiry");

        /// <summary>
        /// Traced: ["PosRight.CheckOut.BillInquiry"] leaves this false, because the two keys differ
        /// after the shared prefix and only full equality counts.
        /// </summary>
        public static bool PosRight_CheckOut_BillFree => GetUserPermission("PosRight.CheckOut.BillFree");

        public static bool PosRight_CheckOut_BillReduction => GetUserPermission("PosRight.CheckOut.BillReduction");

        /// <summary>
        /// Distinct from PosRight_CheckOut_Discount. A list with only one of the two keys makes
        /// exactly one of these properties true.
        /// </summary>
        public static bool PosRight_CheckOut_BillDiscount => GetUserPermission("PosRight.CheckOut.BillDiscount");

        /// <summary>
        /// Last checkout key, with its own string. The keys in this checkout block are all
        /// different, so each property answers for exactly one grant.
        /// </summary>
        public static bool PosRight_CheckOut_ModifyBusinessMan => GetUserPermission("PosRight.CheckOut.ModifyBusinessMan");

        /// <summary>
        /// Member group key. Like the checkout group, it is checked as its own string and is
        /// independent of every "PosRight.Member." child below.
        /// </summary>
        public static bool PosRight_Member => GetUserPermission("PosRight.Member");

        /// <summary>
        /// Traced: with ["PosRight.Member"], this reads false and PosRight_Member reads true. With
        /// ["PosRight.Member.Search"], the result is the reverse.
        /// </summary>
        public static bool PosRight_Member_Search => GetUserPermission("PosRight.Member.Search");

        public static bool PosRight_Member_CreateCard => GetUserPermission("PosRight.Member.CreateCard");

        public static bool PosRight_Member_Deposit => GetUserPermission("PosRight.Member.Deposit");

        /// <summary>
        /// One key covers this property. The words joined in the name are not split into separate
        /// checks, so a list either grants the whole key or nothing.
        /// </summary>
        public static bool PosRight_Member_ModifyMoneyAndGivenMoney => GetUserPermission("PosRight.Member.ModifyMoneyAndGivenMoney");

        /// <summary>
        /// Separate from PosRight_Member_IntegralConvert. A list granting one of the two reads
        /// false for the other.
        /// </summary>
        public static bool PosRight_Member_ModifyPoint => GetUserPermission("PosRight.Member.ModifyPoint");

        public static bool PosRight_Member_IntegralConvert => GetUserPermission("PosRight.Member.IntegralConvert");

        public static bool PosRight_Member_BuyCounterCard => GetUserPermission("PosRight.Member.BuyCounterCard");

        /// <summary>
        /// Coupon and gift-card payment use separate keys. Holding "PosRight.Member.PayCoupon"
        /// leaves PosRight_Member_PayGiftCard false.
        /// </summary>
        public static bool PosRight_Member_PayCoupon => GetUserPermission("PosRight.Member.PayCoupon");

        public static bool PosRight_Member_PayGiftCard => GetUserPermission("PosRight.Member.PayGiftCard");

        /// <summary>
        /// Separate from PosRight_Member_BuyCounterCard and PosRight_Member_CounterCardTradeDetail.
        /// The shared "CounterCard" text in the keys plays no part in matching.
        /// </summary>
        public static bool PosRight_Member_CounterCardManage => GetUserPermission("PosRight.Member.CounterCardManage");

        public static bool PosRight_Member_MemberCreditRepay => GetUserPermission("PosRight.Member.MemberCreditRepay");

        /// <summary>
        /// MemberDepositStore and MemberDepositOutStore are two whole keys. A list holding one
        /// reads false for the other, because no substring or pattern test is made.
        /// </summary>
        public static bool PosRight_Member_MemberDepositStore => GetUserPermission("PosRight.Member.MemberDepositStore");

        public static bool PosRight_Member_MemberDepositOutStore => GetUserPermission("PosRight.Member.MemberDepositOutStore");

        public static bool PosRight_Member_MemberClientDepositDetails => GetUserPermission("PosRight.Member.MemberClientDepositDetails");

        /// <summary>
        /// A separate key. The card-specific detail keys below neither satisfy it nor are satisfied
        /// by it.
        /// </summary>
        public static bool PosRight_Member_TransactionDetail => GetUserPermission("PosRight.Member.TransactionDetail");

        public static bool PosRight_Member_CounterCardTradeDetail => GetUserPermission("PosRight.Member.CounterCardTradeDetail");

        public static bool PosRight_Member_GiftCardTradeDetail => GetUserPermission("PosRight.Member.GiftCardTradeDetail");

        /// <summary>
        /// A single key covers both parts of the name. Granting it makes this true, with no
        /// separate check for type or level.
        /// </summary>
        public static bool PosRight_Member_ModifyCardTypeAndLevel => GetUserPermission("PosRight.Member.ModifyCardTypeAndLevel");

        public static bool PosRight_Member_ModifyMemberInfo => GetUserPermission("PosRight.Member.ModifyMemberInfo");

        public static bool PosRight_Member_ModifyPersonPhone => GetUserPermission("PosRight.Member.ModifyPersonPhone");

        public static bool PosRight_Member_ModifyCardNumber => GetUserPermission("PosRight.Member.ModifyCardNumber");

        public static bool PosRight_Member_ModifyCardEffectiveDate => GetUserPermission("PosRight.Member.ModifyCardEffectiveDate");
        
        /// <summary>
        /// Modify and reset password use distinct keys, so a list can hold one and read false for
        /// the other.
        /// </summary>
        public static bool PosRight_Member_ModifyCardPassword => GetUserPermission("PosRight.Member.ModifyCardPassword");

        public static bool PosRight_Member_ResetCardPassword => GetUserPermission("PosRight.Member.ResetCardPassword");

        public static bool PosRight_Member_ChangeIsActive => GetUserPermission("PosRight.Member.ChangeIsActive");

        public static bool PosRight_Member_ReturnCard => GetUserPermission("PosRight.Member.ReturnCard");

        public static bool PosRight_Member_MemberLabel => GetUserPermission("PosRight.Member.MemberLabel");

        /// <summary>
        /// Coupon binding and gift-card binding are separate keys, as are PayCoupon and PayGiftCard
        /// above. None of the four implies another.
        /// </summary>
        public static bool PosRight_Member_CouponBindMember => GetUserPermission("PosRight.Member.CouponBindMember");

        public static bool PosRight_Member_GiftCardBindMember => GetUserPermission("PosRight.Member.GiftCardBindMember");

        /// <summary>
        /// Final member key. Like the others, it reads the shared list at call time, not at type
        /// initialization.
        /// </summary>
        public static bool PosRight_Member_WriteCard => GetUserPermission("PosRight.Member.WriteCard");

        /// <summary>
        /// Report group key. Holding only this key leaves the three report children below reading
        /// false.
        /// </summary>
        public static bool PosRight_Report => GetUserPermission("PosRight.Report");

        /// <summary>
        /// Traced: ["PosRight.Report", "PosRight.Report.SalesDaily"] gives true for PosRight_Report
        /// and for this property, and false for ProductSalesRanking and CashierStatistics.
        /// </summary>
        public static bool PosRight_Report_SalesDaily => GetUserPermission("PosRight.Report.SalesDaily");

        public static bool PosRight_Report_ProductSalesRanking => GetUserPermission("PosRight.Report.ProductSalesRanking");

        public static bool PosRight_Report_CashierStatistics => GetUserPermission("PosRight.Report.CashierStatistics");

        /// <summary>
        /// Group key for the "More" block. Its nine direct child keys and the three deeper
        /// WeighingSetup keys are each matched on their own.
        /// </summary>
        public static bool PosRight_More => GetUserPermission("PosRight.More");

        public static bool PosRight_More_CashBoxSetup => GetUserPermission("PosRight.More.CashBoxSetup");

        public static bool PosRight_More_DoubleScreenSettings => GetUserPermission("PosRight.More.DoubleScreenSettings");

        /// <summary>
        /// Separate from UploadTemplate and DownloadTemplate further down. Sharing the word
        /// "Template" gives no overlap.
        /// </summary>
        public static bool PosRight_More_PrintTemplate => GetUserPermission("PosRight.More.PrintTemplate");

        public static bool PosRight_More_PriceTagPrinting => GetUserPermission("PosRight.More.PriceTagPrinting");

        /// <summary>
        /// Itself a full key and also the parent of the three keys below. Holding
        /// "PosRight.More.WeighingSetup" gives true here and false for Update, UpdatePrice and
        /// UpdateQty.
        /// </summary>
        public static bool PosRight_More_WeighingSetup => GetUserPermission("PosRight.More.WeighingSetup");

        /// <summary>
        /// Four-level key. Under exact matching, neither "PosRight.More" nor
        /// "PosRight.More.WeighingSetup" stands in for it.
        /// </summary>
        public static bool PosRight_More_WeighingSetup_Update => GetUserPermission("PosRight.More.WeighingSetup.Update");

        /// <summary>
        /// Traced: the list ["PosRight.More.WeighingSetup.UpdateQty"] gives false here, false for
        /// Update and WeighingSetup, and true only for PosRight_More_WeighingSetup_UpdateQty.
        /// </summary>
        public static bool PosRight_More_WeighingSetup_UpdatePrice => GetUserPermission("PosRight.More.WeighingSetup.UpdatePrice");

        /// <summary>
        /// Has no link to PosRight_CheckOut_ModifiedQuantity. The key strings differ entirely, so a
        /// grant for one leaves the other false.
        /// </summary>
        public static bool PosRight_More_WeighingSetup_UpdateQty => GetUserPermission("PosRight.More.WeighingSetup.UpdateQty");

        /// <summary>
        /// Only a key lookup. Nothing here checks which user the list belongs to, so this reflects
        /// whatever list was last assigned or filled.
        /// </summary>
        public static bool PosRight_More_ChangePassword => GetUserPermission("PosRight.More.ChangePassword");

        /// <summary>
        /// Upload and download of templates are separate keys, and neither implies
        /// PosRight_More_PrintTemplate.
        /// </summary>
        public static bool PosRight_More_UploadTemplate => GetUserPermission("PosRight.More.UploadTemplate");

        public static bool PosRight_More_DownloadTemplate => GetUserPermission("PosRight.More.DownloadTemplate");

        /// <summary>
        /// Same lookup as every property above. A key that matches no entry, including one
        /// misspelled when the list was filled, reads false silently instead of raising an error.
        /// </summary>
        public static bool PosRight_More_UploadLog => GetUserPermission("PosRight.More.UploadLog");

        #endregion

        #region  手机POS权限列表

        /// <summary>
        /// 快捷收银权限，只有此权限才可进行快捷收银
        /// </summary>
        public static bool PosRight_CheckOut_QuickCashier => GetUserPermission("PosRight.CheckOut.QuickCashier");

        /// <summary>
        /// 强制结货权限
        /// </summary>
        public static bool PosRight_CheckOut_CompulsorySettle => GetUserPermission("PosRight.CheckOut.CompulsorySettle");

        /// <summary>
        /// 门店存货查询
        /// </summary>
        public static bool PosRight_Erp_PosStockQuery => GetUserPermission("PosRight.Erp.PosStockQuery");

        /// <summary>
        /// 新建调拨单
        /// </summary>
        public static bool PosRight_Erp_PosTJMoveBill_Create => GetUserPermission("PosRight.Erp.PosTJMoveBill.Create");

        /// <summary>
        /// 新建调拨单-保存草稿
        /// </summary>
        public static bool PosRight_Erp_PosTJMoveBill_SaveDraft => GetUserPermission("PosRight.Erp.PosTJMoveBill.SaveDraft");

        /// <summary>
        /// 新建调拨单-过账
        /// </summary>
        public static bool PosRight_Erp_PosTJMoveBill_DoPosting => GetUserPermission("PosRight.Erp.PosTJMoveBill.DoPosting");

        /// <summary>
        /// 调拨单列表-查询
        /// </summary>
        public static bool PosRight_Erp_PosTJMoveBillList_Query => GetUserPermission("PosRight.Erp.PosTJMoveBillList.Query");

        /// <summary>
        /// 调拨单列表-删除
        /// </summary>
        public static bool PosRight_Erp_PosTJMoveBillList_Delete => GetUserPermission("PosRight.Erp.PosTJMoveBillList.Delete");

        /// <summary>
        /// 采购单-新建
        /// </summary>
        public static bool PosRight_Erp_PosBuyBill_Create => GetUserPermission("PosRight.Erp.PosBuyBill.Create");

        /// <summary>
        /// 采购单-保存草稿
        /// </summary>
        public static bool PosRight_Erp_PosBuyBill_SaveDraft => GetUserPermission("PosRight.Erp.PosBuyBill.SaveDraft");

        /// <summary>
        /// 采购单-过账
        /// </summary>
        public static bool PosRight_Erp_PosBuyBill_DoPosting => GetUserPermission("PosRight.Erp.PosBuyBill.DoPosting");

        /// <summary>
        /// 采购单列表-查询
        /// </summary>
        public static bool PosRight_Erp_PosBuyBillList_Query => GetUserPermission("PosRight.Erp.PosBuyBillList.Query");

        /// <summary>
        /// 采购单列表-删除
        /// </summary>
        public static bool PosRight_Erp_PosBuyBillList_Delete => GetUserPermission("PosRight.Erp.PosBuyBillList.Delete");

        /// <summary>
        /// 采购退货单-新建
        /// </summary>
        public static bool PosRight_Erp_PosBuyBackBill_Create => GetUserPermission("PosRight.Erp.PosBuyBackBill.Create");

        /// <summary>
        /// 采购退货单-过账
        /// </summary>
        public static bool PosRight_Erp_PosBuyBackBill_DoPosting => GetUserPermission("PosRight.Erp.PosBuyBackBill.DoPosting");

        /// <summary>
        /// 采购退单列表-查询
        /// </summary>
        public static bool PosRight_Erp_PosBuyBackBillList_Query => GetUserPermission("PosRight.Erp.PosBuyBackBillList.Query");

        /// <summary>
        /// 采购退单列表-删除
        /// </summary>
        public static bool PosRight_Erp_PosBuyBackBillList_Delete => GetUserPermission("PosRight.Erp.PosBuyBackBillList.Delete");

        /// <summary>
        /// 销售单-新建
        /// </summary>
        public static bool PosRight_Erp_PosSaleBill_Create => GetUserPermission("PosRight.Erp.PosSaleBill.Create");

        /// <summary>
        /// 销售单-保存草稿
        /// </summary>
        public static bool PosRight_Erp_PosSaleBill_SaveDraft => GetUserPermission("PosRight.Erp.PosSaleBill.SaveDraft");

        /// <summary>
        /// 销售单-过账
        /// </summary>
        public static bool PosRight_Erp_PosSaleBill_DoPosting => GetUserPermission("PosRight.Erp.PosSaleBill.DoPosting");

        /// <summary>
        /// 销售单列表-查询
        /// </summary>
        public static bool PosRight_Erp_PosSaleBillList_Query => GetUserPermission("PosRight.Erp.PosSaleBillList.Query");

        /// <summary>
        /// 销售单列表-删除
        /// </summary>
        public static bool PosRight_Erp_PosSaleBillList_Delete => GetUserPermission("PosRight.Erp.PosSaleBillList.Delete");

        /// <summary>
        /// 销售退单-新建
        /// </summary>
        public static bool PosRight_Erp_PosSaleBackBill_Create => GetUserPermission("PosRight.Erp.PosSaleBackBill.Create");

        /// <summary>
        /// 销售退单-保存草稿
        /// </summary>
        public static bool PosRight_Erp_PosSaleBackBill_SaveDraft => GetUserPermission("PosRight.Erp.PosSaleBackBill.SaveDraft");

        /// <summary>
        /// 销售退单-过账
        /// </summary>
        public static bool PosRight_Erp_PosSaleBackBill_DoPosting => GetUserPermission("PosRight.Erp.PosSaleBackBill.DoPosting");

        /// <summary>
        /// 销售退单列表-查询
        /// </summary>
        public static bool PosRight_Erp_PosSaleBackBillList_Query => GetUserPermission("PosRight.Erp.PosSaleBackBillList.Query");

        /// <summary>
        /// 销售退单列表-删除
        /// </summary>
        public static bool PosRight_Erp_PosSaleBackBillList_Delete => GetUserPermission("PosRight.Erp.PosSaleBackBillList.Delete");

        /// <summary>
        /// 报溢单-新建
        /// </summary>
        public static bool PosRight_Erp_PosStockBilll_Create => GetUserPermission("PosRight.Erp.PosStockBilll.Create");

        /// <summary>
        /// 报溢单列表-查询
        /// </summary>
        public static bool PosRight_Erp_PosStockBilllList_Query => GetUserPermission("PosRight.Erp.PosStockBilllList.Query");

        /// <summary>
        /// 报溢单列表-删除
        /// </summary>
        public static bool PosRight_Erp_PosStockBilllList_Delete => GetUserPermission("PosRight.Erp.PosStockBilllList.Delete");

        /// <summary>
        /// 要货单-新建
        /// </summary>
        public static bool PosRight_Erp_PosDemandGoodsBill_Create => GetUserPermission("PosRight.Erp.PosDemandGoodsBill.Create");

        /// <summary>
        /// 要货单-过账
        /// </summary>
        public static bool PosRight_Erp_PosDemandGoodsBill_DoPosting => GetUserPermission("PosRight.Erp.PosDemandGoodsBill.DoPosting");

        /// <summary>
        /// 要货单列表-查询
        /// </summary>
        public static bool PosRight_Erp_PosDemandGoodsBillList_Query => GetUserPermission("PosRight.Erp.PosDemandGoodsBillList.Query");

        /// <summary>
        /// 要货单列表-删除
        /// </summary>
        public static bool PosRight_Erp_PosDemandGoodsBillList_Delete => GetUserPermission("PosRight.Erp.PosDemandGoodsBillList.Delete");

        /// <summary>
        /// 配送单-新建
        /// </summary>
        public static bool PosRight_Erp_PosDeliveryBill_Create => GetUserPermission("PosRight.Erp.PosDeliveryBill.Create");

        /// <summary>
        /// 配送单-过账
        /// </summary>
        public static bool PosRight_Erp_PosDeliveryBill_DoPosting => GetUserPermission("PosRight.Erp.PosDeliveryBill.DoPosting");

        /// <summary>
        /// 配送单列表-查询
        /// </summary>
        public static bool PosRight_Erp_PosDeliveryBillList_Query => GetUserPermission("PosRight.Erp.PosDeliveryBillList.Query");

        /// <summary>
        /// 配送单列表-删除
        /// </summary>
        public static bool PosRight_Erp_PosDeliveryBillList_Delete => GetUserPermission("PosRight.Erp.PosDeliveryBillList.Delete");

        /// <summary>
        /// 配送验收单-分页查询
        /// </summary>
        public static bool PosRight_Erp_PosDeliveryCheckBill_GetPaged => GetUserPermission("PosRight.Erp.PosDeliveryCheckBill.GetPaged");

        /// <summary>
        /// 配送验收单-过账
        /// </summary>
        public static bool PosRight_Erp_PosDeliveryCheckBill_DoPosting => GetUserPermission("PosRight.Erp.PosDeliveryCheckBill.DoPosting");

        /// <summary>
        /// 报损单-新建
        /// </summary>
        public static bool PosRight_Erp_PosStockLoseBill_Create => GetUserPermission("PosRight.Erp.PosStockLoseBill.Create");

        /// <summary>
        /// 报损单-过账
        /// </summary>
        public static bool PosRight_Erp_PosStockLoseBill_DoPosting => GetUserPermission("PosRight.Erp.PosStockLoseBill.DoPosting");

        /// <summary>
        /// 报损单列表-查询
        /// </summary>
        public static bool PosRight_Erp_PosStockLoseBillList_Query => GetUserPermission("PosRight.Erp.PosStockLoseBillList.Query");

        /// <summary>
        /// 报损单列表-删除
        /// </summary>
        public static bool PosRight_Erp_PosStockLoseBillList_Delete => GetUserPermission("PosRight.Erp.PosStockLoseBillList.Delete");

        /// <summary>
        /// 报溢单-新建
        /// </summary>
        public static bool PosRight_Erp_PosStockOverflowBill_Create => GetUserPermission("PosRight.Erp.PosStockOverflowBill.Create");

        /// <summary>
        /// 报溢单-过账
        /// </summary>
        public static bool PosRight_Erp_PosStockOverflowBill_DoPosting => GetUserPermission("PosRight.Erp.PosStockOverflowBill.DoPosting");

        /// <summary>
        /// 报溢单列表-查询
        /// </summary>
        public static bool PosRight_Erp_PosStockOverflowBillList_Query => GetUserPermission("PosRight.Erp.PosStockOverflowBillList.Query");

        /// <summary>
        /// 报溢单列表-删除
        /// </summary>
        public static bool PosRight_Erp_PosStockOverflowBillList_Delete => GetUserPermission("PosRight.Erp.PosStockOverflowBillList.Delete");

        /// <summary>
        /// 采购订单
        /// </summary>
        public static bool PosRight_Erp_ObneniaBuyOrder => GetUserPermission("PosRight.Erp.ObneniaBuyOrder");

        /// <summary>
        /// 采购订单-新增
        /// </summary>
        public static bool PosRight_Erp_ObneniaBuyOrder_Create => GetUserPermission("PosRight.Erp.ObneniaBuyOrder.Create");

        /// <summary>
        /// 采购订单-过账
        /// </summary>
        public static bool PosRight_Erp_ObneniaBuyOrder_DoPosting => GetUserPermission("PosRight.Erp.ObneniaBuyOrder.DoPosting");

        /// <summary>
        /// 采购申请单
        /// </summary>
        public static bool PosRight_Erp_ObneniaBuyBill => GetUserPermission("PosRight.Erp.ObneniaBuyBill");

        /// <summary>
        /// 采购申请单-新增
        /// </summary>
        public static bool PosRight_Erp_ObneniaBuyBill_Create => GetUserPermission("PosRight.Erp.ObneniaBuyBill.Create");

        /// <summary>
        /// 采购申请单-过账
        /// </summary>
        public static bool PosRight_Erp_ObneniaBuyBill_DoPosting => GetUserPermission("PosRight.Erp.ObneniaBuyBill.DoPosting");

        /// <summary>
        /// 采购申请单列表-查询
        /// </summary>
        public static bool PosRight_Erp_ObneniaBuyBillList_Query => GetUserPermission("PosRight.Erp.ObneniaBuyBillList.Query");

        /// <summary>
        /// 采购申请单列表-删除
        /// </summary>
        public static bool PosRight_Erp_ObneniaBuyBillList_Delete => GetUserPermission("PosRight.Erp.ObneniaBuyBillList.Delete");

        /// <summary>
        /// 采购退货单
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosBuyBackBill => GetUserPermission("PosRight.Erp.ObneniaPosBuyBackBill");

        /// <summary>
        /// 采购退货单-新增
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosBuyBackBill_Create => GetUserPermission("PosRight.Erp.ObneniaPosBuyBackBill.Create");

        /// <summary>
        /// 采购退货单-过账
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosBuyBackBill_DoPosting => GetUserPermission("PosRight.Erp.ObneniaPosBuyBackBill.DoPosting");

        /// <summary>
        /// 盘点单
        /// </summary>
        public static bool PosRight_Erp_ObneniaStockCheckBill => GetUserPermission("PosRight.Erp.ObneniaStockCheckBill");

        /// <summary>
        /// 盘点单-新增
        /// </summary>
        public static bool PosRight_Erp_ObneniaStockCheckBill_Create => GetUserPermission("PosRight.Erp.ObneniaStockCheckBill.Create");

        /// <summary>
        /// 调拨单
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosTJMoveBill_Create => GetUserPermission("PosRight.Erp.ObneniaPosTJMoveBill.Create");

        /// <summary>
        /// 调拨单-保存草稿
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosTJMoveBill_SaveDraft => GetUserPermission("PosRight.Erp.ObneniaPosTJMoveBill.SaveDraft");

        /// <summary>
        /// 调拨单-过账
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosTJMoveBill_DoPosting => GetUserPermission("PosRight.Erp.ObneniaPosTJMoveBill.DoPosting");

        /// <summary>
        /// 要货申请单
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosDemandGoodsBill => GetUserPermission("PosRight.Erp.ObneniaPosDemandGoodsBill");

        /// <summary>
        /// 要货申请单-新增
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosDemandGoodsBill_Create => GetUserPermission("PosRight.Erp.ObneniaPosDemandGoodsBill.Create");

        /// <summary>
        /// 配送验收单
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosDeliveryCheckBill => GetUserPermission("PosRight.Erp.ObneniaPosDeliveryCheckBill");

        /// <summary>
        /// 配送验收单-新增
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosDeliveryCheckBill_Create => GetUserPermission("PosRight.Erp.ObneniaPosDeliveryCheckBill.Create");

        /// <summary>
        /// 报损单
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosLoseBill_Create => GetUserPermission("PosRight.Erp.ObneniaPosLoseBill.Create");

        /// <summary>
        /// 报损单-过账
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosLoseBill_DoPosting => GetUserPermission("PosRight.Erp.ObneniaPosLoseBill.DoPosting");

        /// <summary>
        /// 借货入库单
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosSTypeInBill => GetUserPermission("PosRight.Erp.ObneniaPosSTypeInBill");

        /// <summary>
        /// 借货入库单-新增
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosSTypeInBill_Create => GetUserPermission("PosRight.Erp.ObneniaPosSTypeInBill.Create");

        /// <summary>
        /// 借货入库单-过账
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosSTypeInBill_DoPosting => GetUserPermission("PosRight.Erp.ObneniaPosSTypeInBill.DoPosting");

        /// <summary>
        /// 借货出库单
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosSTypeOutBill => GetUserPermission("PosRight.Erp.ObneniaPosSTypeOutBill");

        /// <summary>
        /// 借货出库单-新增
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosSTypeOutBill_Create => GetUserPermission("PosRight.Erp.ObneniaPosSTypeOutBill.Create");

        /// <summary>
        /// 借货出库单-过账
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosSTypeOutBill_DoPosting => GetUserPermission("PosRight.Erp.ObneniaPosSTypeOutBill.DoPosting");

        /// <summary>
        /// 借货申请单
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosSTypeDemandBill => GetUserPermission("PosRight.Erp.ObneniaPosSTypeDemandBill");

        /// <summary>
        /// 借货申请单-新增
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosSTypeDemandBill_Create => GetUserPermission("PosRight.Erp.ObneniaPosSTypeDemandBill.Create");

        /// <summary>
        /// 借货验收单
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosSTypeCheckBill => GetUserPermission("PosRight.Erp.ObneniaPosSTypeCheckBill");

        /// <summary>
        /// 借货验收单-验收
        /// </summary>
        public static bool PosRight_Erp_ObneniaPosSTypeCheckBill_Check => GetUserPermission("PosRight.Erp.ObneniaPosSTypeCheckBill.Check");

        /// <summary>
        /// 销售单-新建
        /// </summary>
        public static bool PosRight_Erp_EvtaNixPosSaleBill_Create => GetUserPermission("PosRight.Erp.EvtaNixPosSaleBill.Create");

        /// <summary>
        /// 销售单-保存草稿
        /// </summary>
        public static bool PosRight_Erp_EvtaNixPosSaleBill_SaveDraft => GetUserPermission("PosRight.Erp.EvtaNixPosSaleBill.SaveDraft");

        /// <summary>
        /// 销售单-过账
        /// </summary>
        public static bool PosRight_Erp_EvtaNixPosSaleBill_DoPosting => GetUserPermission("PosRight.Erp.EvtaNixPosSaleBill.DoPosting");

        /// <summary>
        /// 销售单-新建
        /// </summary>
        public static bool PosRight_Erp_LorveviaPosSaleBill_Create => GetUserPermission("PosRight.Erp.LorveviaPosSaleBill.Create");

        /// <summary>
        /// 销售单-保存草稿
        /// </summary>
        public static bool PosRight_Erp_LorveviaPosSaleBill_SaveDraft => GetUserPermission("PosRight.Erp.LorveviaPosSaleBill.SaveDraft");

        /// <summary>
        /// 销售单-过账
        /// </summary>
        public static bool PosRight_Erp_LorveviaPosSaleBill_DoPosting => GetUserPermission("PosRight.Erp.LorveviaPosSaleBill.DoPosting");

        #endregion

        /// <summary>
        /// 用户权限列表，内容是许可的权限名
        /// </summary>
        public static List<string> UserPermissionList { get; set; } = new List<string>();

        /// <summary>
        /// 获取用户权限是否许可
        /// </summary>
        /// <param name="permissionName"></param>
        /// <returns></returns>
        public static bool GetUserPermission(string permissionName) => UserPermissionList.Any(up => up.Equals(permissionName));

    }
}
