/*
 * Holds one bill through checkout and keeps its totals in step as marketing discounts, buy-gift
 * picks, manual full-reduction choices and rounding-off are applied. SetBillData (or
 * SetUnfinishedBillData when restoring a settlement left open) loads the bill into _nowBill.
 * GetSettleAccountsBill then shows the form and, after an OK result, shares the discounts across
 * lines and returns the bill. Totals depend on state shared with the static BusinessDataCalculate
 * (share lists, coupon data, ignored projects) and on _marketingDiscountTotal and _gotRidOfMoney.
 * InitControlField resets the form's own fields but leaves _nowBill as it is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using ZalneVio.WeighLibrary;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    ///  结算账户窗体-无UI，用于引用
    /// </summary>
    public partial class BaseSettleAccountsForm : FilletedCornerForm
    {
        /// <summary>
        /// InitControl has an empty body, so the constructor's work is the designer setup plus the
        /// FormClosed hook.
        /// </summary>
        public BaseSettleAccountsForm()
        {
            InitializeComponent();

            InitControl();

            InitEvent();
        }

        /// <summary>
        /// 营销活动优惠金额
        /// </summary>
        protected decimal _marketingDiscountTotal = decimal.Zero;

        /// <summary>
        /// 账单记录
        /// </summary>
        protected BillMasterEntity _nowBill = null;

        /// <summary>
        /// 账单记录
        /// </summary>
        public BillMasterEntity NowBill
        {
            get { return _nowBill; }
            set { _nowBill = value; }
        }

        /// <summary>
        /// 抹零金额
        /// </summary>
        protected decimal _gotRidOfMoney = decimal.Zero;

        /// <summary>
        /// 买赠商品集合（防止重复买赠）
        /// </summary>
        protected List<BillOrderDetailEntity> _buyGiftProducts = new List<BillOrderDetailEntity>();

        /// <summary>
        /// 是否为恢复的未完成账单
        /// </summary>
        protected bool _unfinishedBill = false;

        private void InitControl()
        {
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Every close, whether OK or cancelled, is logged through this handler.
            this.FormClosed += BaseSettleAccountsForm_FormClosed;
        }

        /// <summary>
        /// 窗体关闭时-记录结算日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void BaseSettleAccountsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The default text covers every result other than OK, including Cancel and a close
            // from the window's close button.
            string content = "未结算关闭窗体";
            if (this.DialogResult == DialogResult.OK)
            {
                content = "正常结算关闭窗体";
            }
            // GetPayInfoContent reads _nowBill, so the logged summary uses whichever bill was last
            // set on this form.
            LogLibrary.InfoLoggerWrite(string.Format("{0} 结算窗体关闭，{1}", this, this.DialogResult), content + "，" + GetPayInfoContent());
        }

        /// <summary>
        /// 支付信息改变事件
        /// </summary>
        public event EventHandler<decimal[]> PayInfoChanged;

        /// <summary>
        /// 支付信息改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="payInfo"></param>
        protected void OnPayInfoChanged(object sender, decimal[] payInfo)
        {
            // The null check keeps the call from throwing when no listener has subscribed.
            if (PayInfoChanged != null)
            {
                PayInfoChanged(sender, payInfo);
            }
        }

        #region 账户分摊流程-参考-优惠时要计算的数据（优惠金额、赠送金额、优惠券、满减等）

        /// <summary>
        /// 账单优惠处理（当账单类型为 加购 或 加服务 时 直接退出 ）
        /// </summary>
        /// <param name="args">处理账单数据之前的 操作</param>
        protected void HandleBillDiscount(params object[] args)
        {
            // Bills whose BillType is Refund or RefundBackBill are left as they are, so no
            // marketing activity is applied to them.
            if (_nowBill.BillType == (int)BillTypeEnum.Refund || _nowBill.BillType == (int)BillTypeEnum.RefundBackBill)
            {
                return;
            }
            // The returned bill replaces _nowBill, and _marketingDiscountTotal is updated by ref.
            // args is forwarded as given; SetBillData passes the delegate that opens the gift
            // picker.
            _nowBill = BusinessDataCalculate.HandleMarketingActivity(_nowBill, ref _marketingDiscountTotal, args);
        }

        /// <summary>
        /// 手动选赠品
        /// </summary>
        /// <param name="datas"></param>
        /// <returns></returns>
        protected virtual bool SetGiftStandards(Dictionary<long, Tuple<string, ProjectMasterEntity, List<ProjectMaster4BuyGiftsDetailEntity>>> datas)
        {
            // Lets the cashier pick gifts from the offered buy-gift data. Returns false when the
            // dialog is not confirmed, and in that case the bill is left as it was.
            BuyGiftSelectProductForm buyGiftFrm = new BuyGiftSelectProductForm();
            if (_nowBill.ClientBillPayDetailList != null && _nowBill.ClientBillPayDetailList.Count > 0)
            {
                // The dialog gets the highest existing pay-detail row index, and it keeps this
                // value at its default when there are no pay details.
                buyGiftFrm.OrderPayDetailMaxRowIndex = _nowBill.ClientBillPayDetailList.Max(p => p.RowIndex);
            }
            buyGiftFrm.GiftDatas = datas;
            if (buyGiftFrm.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            // Gift lines from the dialog replace any earlier selection held in _buyGiftProducts.
            _buyGiftProducts = buyGiftFrm.BillOrderDatas;
            //因为退出时没有生成订单实体。所以只能在IsOk后进行行号处理
            for (int buyIndex = 0; buyIndex < this._buyGiftProducts.Count; buyIndex++)
            {
                // The gifts are added only after the loop, so this maximum is the same on every
                // pass. With an existing maximum of 5, three gifts get rows 6, 7 and 8.
                int maxIndex = _nowBill.ClientBillOrderDetailList.Max(p1 => p1.RowIndex);
                _buyGiftProducts[buyIndex].RowIndex = maxIndex + buyIndex + 1;
            }
            // The gift order lines and their pay details are both appended, so the recomputed
            // totals below include them.
            _nowBill.ClientBillOrderDetailList.AddRange(_buyGiftProducts);
            _nowBill.ClientBillPayDetailList.AddRange(buyGiftFrm.BillPayDetailDatas);

            // OriginalTotal is rebuilt from RetailPrice times Qty on every order line, including
            // the new gift lines.
            _nowBill.OriginalTotal = _nowBill.ClientBillOrderDetailList.Sum(p => (p.RetailPrice * p.Qty).Total());
            // Marketing discount is taken out of DiscountTotal and then subtracted again on its
            // own in FinalTotal. With Original 100, pay details 30 and marketing 10, Discount is
            // 20 and Final is 70.
            _nowBill.DiscountTotal = _nowBill.ClientBillPayDetailList.Sum(p => p.Amount) - _marketingDiscountTotal;
            _nowBill.FinalTotal = _nowBill.OriginalTotal - _nowBill.DiscountTotal - _marketingDiscountTotal;
            return true;
        }

        /// <summary>
        /// 账单剩余金额
        /// </summary>
        /// <returns></returns>
        protected decimal GetSurplusMoney()
        {
            // Amount still unpaid, as OriginalTotal minus the sum of pay-detail amounts. For
            // example, 58.00 minus 50.00 leaves 8.00.
            var paymentWayTotal = _nowBill.ClientBillPayDetailList.Sum(p => p.Amount);
            return _nowBill.OriginalTotal - paymentWayTotal;
        }

        /// <summary>
        /// 获取抹零金额
        /// </summary>
        /// <param name="surplusMoney"></param>
        /// <returns></returns>
        protected decimal GetGotRidOfMoney(decimal surplusMoney)
        {
            //如果有选择的忽略抹零的支付方式，直接返回
            if (BusinessDataCalculate.IgnoreProjects.Any(s => s.IsGotRidOfPaymentWay))
            {
                // When any ignored project is flagged as the rounding-off way, no rounding is
                // applied. _gotRidOfMoney and the pay details are then left untouched.
                return decimal.Zero;
            }

            // The amount is computed only when GotRidOfType is 1. For other types, or for a rule
            // the switch does not list, the value already held in _gotRidOfMoney is used, such as
            // one restored from an unfinished bill.
            if (CommonBasicData.ServerConfig.GotRidOfType == 1)
            {
                // The text form always has two decimals, so the last one or two characters are the
                // fen digit or the jiao and fen digits.
                var gotRidResult = surplusMoney.ToString("F2");
                switch (CommonBasicData.ServerConfig.GotRidOfRule)
                {
                    case GotRidOfTypeEnum.DropFenRemains:
                        // Keeps only the fen digit. For 12.37 this gives 0.07.
                        _gotRidOfMoney = Convert.ToInt32(gotRidResult.Substring(gotRidResult.Length - 1, 1)) / 100M;
                        break;
                    case GotRidOfTypeEnum.DropJiaoRemains:
                        // Keeps jiao and fen. For 12.37 this gives 0.37.
                        _gotRidOfMoney = Convert.ToInt32(gotRidResult.Substring(gotRidResult.Length - 2, 2)) / 100M;
                        break;
                    case GotRidOfTypeEnum.DropFenBy4ComeOn6:
                        // Rounds to one decimal, away from zero at the midpoint. For 12.34 this
                        // gives 0.04. For 12.37 it gives -0.03, a negative amount that rounds the
                        // bill up.
                        _gotRidOfMoney = surplusMoney - Math.Round(surplusMoney, 1, MidpointRounding.AwayFromZero);
                        break;
                    case GotRidOfTypeEnum.DropJiaoBy4ComeOn6:
                        // Rounds to a whole yuan. For 12.37 this gives 0.37, and for 12.50 it
                        // gives -0.50.
                        _gotRidOfMoney = surplusMoney - Math.Round(surplusMoney, 0, MidpointRounding.AwayFromZero);
                        break;
                }
            }

            // Looks for a pay detail that already uses the rounding-off payment way, so the bill
            // holds at most one such line from this method.
            var billPay = BusinessDataCalculate.GetBillPayDetail(_nowBill, CommonBasicData.GotRidOfPaymentWay.Id);

            // A negative result is also non-zero, so it is stored as a negative pay amount.
            if (_gotRidOfMoney != decimal.Zero)
            {
                if (billPay == null)
                {
                    billPay = BusinessDataCalculate.CreateBillPayDetail(_nowBill, CommonBasicData.GotRidOfPaymentWay, _gotRidOfMoney, null);
                    _nowBill.ClientBillPayDetailList.Add(billPay);
                }
                else
                {
                    billPay.Amount = _gotRidOfMoney;
                }
                // The line is marked as rounding-off. It is marked as closed only when
                // GotRidOfType is 2.
                billPay.IsGotRidOfPaymentWay = true;
                billPay.IsClosePayDetail = CommonBasicData.ServerConfig.GotRidOfType == 2;
            }
            else
            {
                // With no rounding, any earlier rounding line is dropped so it no longer lowers
                // the surplus.
                if (billPay != null)
                {
                    _nowBill.ClientBillPayDetailList.Remove(billPay);
                }
            }
            // The field is returned as well as stored, so a later call with another type falls
            // back to this value.
            return _gotRidOfMoney;
        }
        #endregion

        /// <summary>
        /// 获得支付信息
        /// </summary>
        /// <returns></returns>
        public virtual string GetPayInfoContent()
        {
            var bill = _nowBill;

            // The displayed original amount adds each line's subjoin amount on top of
            // OriginalTotal, and is formatted to two decimals.
            var original = (bill.OriginalTotal + bill.ClientBillOrderDetailList.Sum(p => BusinessDataCalculate.GetSubjoinAmount(p))).ToString("0.00");
            var discount = bill.DiscountTotal.ToString("0.00");
            var finial = bill.FinalTotal.ToString("0.00");

            return "流水金额：" + original + "，优惠金额：" + discount + "，实收金额：" + finial;
        }

        /// <summary>
        /// 初始化控制字段
        /// </summary>
        public virtual void InitControlField()
        {
            // Resets only the per-settlement control fields. _nowBill keeps its value until
            // SetBillData or SetUnfinishedBillData replaces it.
            _marketingDiscountTotal = decimal.Zero;
            _buyGiftProducts = new List<BillOrderDetailEntity>();
            _gotRidOfMoney = decimal.Zero;
            _unfinishedBill = false;
        }

        /// <summary>
        /// 设置账单
        /// </summary>
        /// <param name="bill"></param>
        public bool SetBillData(BillMasterEntity bill)
        {
            // A null bill, a null order list or an empty order list throws before any state is
            // changed.
            if (bill == null || bill.ClientBillOrderDetailList == null || bill.ClientBillOrderDetailList.Count <= 0)
            {
                throw new Exception("账单数据为空，请添加商品后重试");
            }
            // The form works on the result of DeepCopy, not on the reference passed in.
            _nowBill = bill.DeepCopy<BillMasterEntity>();
            BusinessDataCalculate.HandleBillBuyFreeActivity(_nowBill);

            //判断是否存在同样的商品做合并处理
            decimal tallyQty = 0M;
            // Builds the merged order list. Each line either starts a new entry or is added into
            // an earlier entry that Equals it.
            List<BillOrderDetailEntity> resultProducts = new List<BillOrderDetailEntity>();
            foreach (var oldProduct in _nowBill.ClientBillOrderDetailList)
            {
                var tempOldProduct = oldProduct;
                // Lines with PricingMode 2 or 3 count as one package whatever their Qty. For
                // example, a mode 2 line of 1.35 plus a mode 1 line of 3 gives a count of 4.
                if (tempOldProduct.PricingMode == 2 || tempOldProduct.PricingMode == 3)
                {
                    tallyQty += 1;
                }
                else
                {
                    tallyQty += tempOldProduct.Qty;
                }
                // The taste and ProductAttribute checks apply to the earlier entry. The match is
                // found before the gift changes below are made to the current line.
                var oldProductGroup = resultProducts.Find(p => p.Equals(tempOldProduct) && p.Tastes.Count <= 0 && p.ProductAttribute != 4);
                                                                                                                                                                                                                                                                        //如果该项是买赠状态，则判断是否历史中是否存在赠送，有 则 汇总，没有则抛出新的数据
                if (tempOldProduct.IsGift)
                {
                    // A gift line's final amount, plus its subjoin amount, moves into
                    // DiscountTotal. Its final total becomes zero and its project link is cleared.
                    tempOldProduct.DiscountTotal += tempOldProduct.FinalTotal + BusinessDataCalculate.GetSubjoinAmount(tempOldProduct);
                    tempOldProduct.FinalTotal = decimal.Zero;

                    tempOldProduct.ProjectMasterId = 0;
                    tempOldProduct.ProjectMasterName = string.Empty;
                }
                // Lines stay separate when the matching entry is a transmit product or uses serial
                // numbers.
                if (oldProductGroup == null || oldProductGroup.IsTransmitProduct || oldProductGroup.IsEnableSerialNumber)
                {
                    resultProducts.Add(tempOldProduct);
                }
                else
                {
                    // When merging, quantity and all three totals are added into the earlier
                    // entry, and the current line is dropped.
                    oldProductGroup.Qty += oldProduct.Qty;
                    oldProductGroup.OriginalTotal += oldProduct.OriginalTotal;
                    oldProductGroup.DiscountTotal += oldProduct.DiscountTotal;
                    oldProductGroup.FinalTotal += oldProduct.FinalTotal;
                }
            }
            // Clear and AddRange put the merged lines back into the bill's list.
            _nowBill.ClientBillOrderDetailList.Clear();
            _nowBill.ClientBillOrderDetailList.AddRange(resultProducts);

            // Steps run in a set order: buy-free, merge, standard handling, pay cleanup, parameter
            // init, marketing, gifts, full reduction, then recomputing the totals.
            BusinessDataCalculate.HandleBillN2StandardSpecial(_nowBill);

            //去掉金额为零的支付明细
            for (int i = _nowBill.ClientBillPayDetailList.Count - 1; i >= 0; i--)
            {
                // The loop runs backwards so that removing an item does not shift the indexes
                // still to be visited.
                var payDetail = _nowBill.ClientBillPayDetailList[i];
                if (payDetail.Amount == decimal.Zero)
                {
                    _nowBill.ClientBillPayDetailList.Remove(payDetail);
                }
            }
            //替换部分数据
            _nowBill.DiscountTotal = _nowBill.ClientBillPayDetailList.Sum(p => p.Amount);
            // Interim totals are set here, before the marketing discount is applied.
            _nowBill.FinalTotal = _nowBill.OriginalTotal - _nowBill.DiscountTotal;
            //根据抹零进行条件 初始化数据
            BusinessDataCalculate.InitParameters();
            //处理账单优惠数据
            bool giftExecution = true;
            // The delegate is handed to the marketing step. When buy-gift data comes up, it opens
            // the gift picker and records whether the cashier confirmed.
            HandleBillDiscount(
                    //赠品优惠弹窗数据处理
                    new Action<Dictionary<long, Tuple<string, ProjectMasterEntity, List<ProjectMaster4BuyGiftsDetailEntity>>>>(datas =>
                    {
                        giftExecution = SetGiftStandards(datas);
                    })
                );
            // giftExecution starts as true, so it is false only if the picker was opened and
            // cancelled. In that case the bill stays half-prepared and the caller gets false.
            if (!giftExecution)
            {
                return false;
            }
            //手动执行满减优惠处理-单独存在
            if (_nowBill.BillType == (int)BillTypeEnum.Sales)
            {
                // Manual full-reduction projects are offered only for Sales bills.
                var allDatas = BusinessDataCalculate.GetManualExecutionFullReductionProject(_nowBill);
                if (allDatas.Count > 0)
                {
                    // Cancelling the project picker aborts setup and returns false.
                    SelectFullReductionProjectForm selectProjectFrm = new SelectFullReductionProjectForm();
                    selectProjectFrm.AllProjectDataList = allDatas;
                    if (selectProjectFrm.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    foreach (var projectData in selectProjectFrm.SelectProjectDataList)
                    {
                        // Each chosen key selects the entity type for the activity. Keys other
                        // than standard, category or brand are skipped.
                        switch (projectData.Key)
                        {
                            case "standard":
                                BusinessDataCalculate.HandleFullReductionActivity<ProjectProductStandard4FullReductionEntity>(_nowBill, projectData.Value, false, ref _marketingDiscountTotal);
                                break;
                            case "category":
                                BusinessDataCalculate.HandleFullReductionActivity<ProjectProductCategoryEntity>(_nowBill, projectData.Value, false, ref _marketingDiscountTotal);
                                break;
                            case "brand":
                                BusinessDataCalculate.HandleFullReductionActivity<ProjectProductBrandEntity>(_nowBill, projectData.Value, false, ref _marketingDiscountTotal);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            //计算原价总和  添加过优惠后需要重置 OriginalTotal
            decimal totalCost = 0;
            // OriginalTotal is rebuilt after the discounts. Each line adds its OriginalTotal plus
            // its subjoin amount, except transmit products, which use RetailPrice times Qty.
            for (var i = 0; i < _nowBill.ClientBillOrderDetailList.Count; ++i)
            {
                var itemOrder = _nowBill.ClientBillOrderDetailList[i];
                var temporderSubtotal = itemOrder.OriginalTotal + BusinessDataCalculate.GetSubjoinAmount(itemOrder);
                if (itemOrder.IsTransmitProduct)
                {
                    temporderSubtotal = (itemOrder.RetailPrice * itemOrder.Qty).Total();
                }
                totalCost += temporderSubtotal;
            }
            // PackagesTotal gets the count made before merging, so merged lines still count once
            // per original line.
            _nowBill.PackagesTotal = tallyQty;
            _nowBill.OriginalTotal = totalCost;
            // Uses the same relation as SetGiftStandards, so FinalTotal equals OriginalTotal minus
            // the sum of pay amounts.
            _nowBill.DiscountTotal = _nowBill.ClientBillPayDetailList.Sum(p => p.Amount) - _marketingDiscountTotal;
            _nowBill.FinalTotal = _nowBill.OriginalTotal - _nowBill.DiscountTotal - _marketingDiscountTotal;
            return true;
        }

        /// <summary>
        /// 根据账单编号设置账单
        /// </summary>
        /// <param name="unfinishedData"></param>
        /// <param name="bill"></param>
        public virtual bool SetUnfinishedBillData(BillUnfinishedEntity unfinishedData, BillMasterEntity bill)
        {
            try
            {
                // Logs the bill number and the payment way names before any state is changed.
                LogLibrary.InfoLoggerWrite("恢复意外关闭软件时，正在结算的账单", "结算时未完成订单，订单编号：" + bill.BillNumber + "，支付方式：" + string.Join("，", bill.ClientBillPayDetailList?.Select(s => s.PaymentWayName)));
                string cause = "";
                // Builds one description per pay detail from the first non-null log in this order:
                // project, member card, points, credit, the VeltaTro log, coupon, gift card,
                // otherwise just the way name.
                for (int i = 0; i < bill.ClientBillPayDetailList.Count; i++)
                {
                    var payDetail = bill.ClientBillPayDetailList[i];
                    if (payDetail.ProjectPayLog != null)
                    {
                        cause += string.Format("{0}({1})", payDetail.ProjectPayLog.ProjectMasterName, payDetail.ProjectPayLog.ProjectMasterId);
                    }
                    else if (payDetail.MemberCardPayLog != null)
                    {
                        cause += string.Format("{0}[{1}({2})-{3}]", payDetail.PaymentWayName, payDetail.MemberCardPayLog.MemberPayName, payDetail.MemberCardPayLog.MemberUserId, payDetail.MemberCardPayLog.MemberPayId);
                    }
                    else if (payDetail.MemberPointPayLog != null)
                    {
                        cause += string.Format("{0}[{1}({2})-{3}]", payDetail.PaymentWayName, payDetail.MemberPointPayLog.MemberPayName, payDetail.MemberPointPayLog.MemberUserId, payDetail.MemberPointPayLog.MemberPayId);
                    }
                    else if (payDetail.MemberCreditPayLog != null)
                    {
                        cause += string.Format("{0}[{1}({2})-{3}]", payDetail.PaymentWayName, payDetail.MemberCreditPayLog.MemberPayName, payDetail.MemberCreditPayLog.MemberUserId, payDetail.MemberCreditPayLog.MemberCreditPayId);
                    }
                    else if (payDetail.VeltaTroLog != null)
                    {
                        cause += payDetail.PaymentWayName + "-" + payDetail.VeltaTroLog.BillNumber + "[" + payDetail.VeltaTroLog.BusinessId + "(" + payDetail.VeltaTroLog.PayMode + ")-" + payDetail.VeltaTroLog.TradeNo + "]";
                    }
                    else if (payDetail.CouponPayLog != null)
                    {
                        cause += payDetail.PaymentWayName + "[" + payDetail.CouponPayLog.CouponName + "(" + payDetail.CouponPayLog.CouponNo + ")]";
                    }
                    else if (payDetail.GiftCardPayLog != null)
                    {
                        cause += payDetail.PaymentWayName + "[" + payDetail.GiftCardPayLog.GiftCardName + "(" + payDetail.GiftCardPayLog.GiftCardCode + ")]";
                    }
                    else
                    {
                        cause += payDetail.PaymentWayName;
                    }
                    // Separators go only between entries, not after the last one.
                    if (i < bill.ClientBillPayDetailList.Count - 1)
                    {
                        cause += "，";
                    }
                }
                var content = "结算时未完成订单，订单编号：" + bill.BillNumber + "，" + cause;

                LogLibrary.DebugLoggerWrite("恢复意外关闭软件时，正在结算的账单", content);
                //数据设置
                _unfinishedBill = true;
                // Restores the bill and flags it as unfinished. The shared BusinessDataCalculate
                // share and coupon data are then rebuilt from the saved JSON, so later discount
                // sharing continues from where it stopped.
                _nowBill = bill.DeepCopy<BillMasterEntity>();
                BusinessDataCalculate.BuyFullShare = unfinishedData.BuyFullShareJson.JsonToEntity<List<BillOrderDetailEntity>>();
                BusinessDataCalculate.CombinationShare = unfinishedData.CombinationShareJson.JsonToEntity<List<BillOrderDetailEntity>>();
                BusinessDataCalculate.FullReductionShare = unfinishedData.FullReductionShareJson.JsonToEntity<List<BillOrderDetailEntity>>();
                BusinessDataCalculate.GiftCardShare = unfinishedData.GiftCardShareJson.JsonToEntity<Dictionary<Guid, List<BillOrderDetailEntity>>>();
                BusinessDataCalculate.CouponMaxUseCount = unfinishedData.CouponMaxUseCountJson.JsonToEntity<Dictionary<long, int>>();
                BusinessDataCalculate.CouponProductSplitGoodsDatas = unfinishedData.CouponProductSplitGoodsDatasJson.JsonToEntity<Dictionary<string, List<Tuple<Guid, decimal>>>>();
                BusinessDataCalculate.CouponProductSalesDatas = unfinishedData.CouponProductSalesDatasJson.JsonToEntity<Dictionary<string, Tuple<decimal, List<BillOrderDetailEntity>>>>();
                BusinessDataCalculate.CouponSalesDatas = unfinishedData.CouponSalesDatasJson.JsonToEntity<Dictionary<string, Tuple<decimal, List<BillOrderDetailEntity>>>>();
                // The form's discount and rounding fields come from the saved record, so
                // GetGotRidOfMoney can reuse the restored rounding amount.
                _marketingDiscountTotal = unfinishedData.MarketingDiscountTotal;
                _gotRidOfMoney = unfinishedData.GotRidOfMoney;
                return true;
            }
            catch (Exception ex)
            {
                // Fields are assigned in order, so if a later step throws, the earlier assignments
                // remain. The error is shown to the user and false is returned.
                MessageBoxEx.ShowException("恢复账单时出现错误，请联系系统管理员", ex);
            }
            return false;
        }

        public string GetProductListJson()
        {
            return string.Empty;
        }

        /// <summary>
        /// 获取结算后的账单
        /// </summary>
        /// <returns></returns>
        public virtual BillMasterEntity GetSettleAccountsBill()
        {
            //结算窗体显示.执行分摊优惠
            if (this.ShowDialog() != DialogResult.OK)
            {
                // A result other than OK returns null, and nothing is shared or opened.
                return null;
            }
            try
            {
                // Shares the discounts across lines. The third argument is true only when
                // BillDiscountProcessMode is 2.
                _nowBill = BusinessDataCalculate.HandleBillDiscountSharePrice(_nowBill, false, _nowBill.BillDiscountProcessMode == 2);
            }
            catch (Exception ex)
            {
                // After a sharing error, the error is shown and the bill is logged as JSON. The
                // method then goes on with the bill unchanged and still returns it.
                MessageBoxEx.ShowException("优惠金额分摊异常，账单存在错误数据", ex);
                LogLibrary.DebugLoggerWrite("账单分摊时出现错误", _nowBill.TryToJson());
            }

            // Member details are copied onto the bill only when a member user is currently set.
            if (CommonBasicData.MemberPerson != null && CommonBasicData.MemberPerson.IsMemberUser)
            {
                _nowBill.MemberUserId = CommonBasicData.MemberPerson.MemberUser.Id;
                _nowBill.MemberUserCardNumber = CommonBasicData.MemberPerson.MemberUser.CardNumber;
                _nowBill.MemberPersonName = CommonBasicData.MemberPerson.PersonName;
            }
            //打开钱箱
            foreach (var payDetail in _nowBill.ClientBillPayDetailList)
            {
                // Each pay detail's way is looked up in the configured payment ways. Ways that are
                // not found are skipped.
                var pay = CommonBasicData.PaymentWays.Find(p => p.Id == payDetail.PaymentWayId);
                if (pay != null && pay.IsOpenMoneyBox)
                {
                    PrintManager.OpenCashBox();
                    // break makes the cash box open at most once, even when several pay details
                    // use ways that open it.
                    break;
                }
            }

            // The returned object is the form's own _nowBill, so later changes through NowBill
            // affect the same bill.
            return _nowBill;
        }
    }
}
