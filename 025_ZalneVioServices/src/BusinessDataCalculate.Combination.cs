/*
 * Applies combination promotions to a bill. It first gathers the eligible, undiscounted, non-gift
 * order lines into a working pool, then walks the promotions in ascending Sort order, and each
 * promotion claims units from that pool, so a later promotion sees only what earlier ones left.
 * For each promotion, a list of combination details is either taken from the configuration or
 * built by SalesDiscountDetails4Combination, and the pool lines in scope are checked against the
 * promotion style. Sets of units are then carved out repeatedly while candidates remain: sets that
 * lower the price add to the promotion's discount, and sets that save nothing are put back into
 * the pool. A positive discount becomes a marketing payment line on the bill, is added to the
 * caller's running total and is shared over the lines that earned it.
 */
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Linq;
using System.Collections.Generic;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.IOSerialDevice;
using ZalneVio.CardReaderDevice;
using ZalneVio.CommonData;

namespace ZalneVio.Services
{
    /// <summary>
    /// 扩展帳單方法
    /// </summary>
    public static partial class BusinessDataCalculate
    {
       

        /// <summary>
        /// 执行组合促销及活动
        /// </summary>
        /// <param name="billMaster">账单信息</param>
        /// <param name="projectMasters">促销及活动</param>
        /// <param name="discountTotal">优惠总额</param>
        public static void HandleCombinationActivity(this BillMasterEntity billMaster, List<ProjectMasterEntity> projectMasters, ref decimal discountTotal)
        {
            // The pool holds only lines that are not gifts, take part in projects, are not
            // hand-priced, have no project yet (ProjectMasterId 0) and allow discount execution;
            // lines whose GUID is already in BuyFullShare are left out.
            List<BillOrderDetailEntity> originalStandards = billMaster.ClientBillOrderDetailList.Where(p => !p.IsGift && p.IsJoinProject && !BuyFullShare.Any(bf => bf.GUID == p.GUID)
            && !p.HandUpdatePrice && p.ProjectMasterId == 0 && p.TransmitExecuteDiscount).ToList();

            // There is nothing to do when no line qualifies or the qualifying lines total zero or
            // less; discountTotal is then left unchanged.
            if (originalStandards.Count() <= 0 || originalStandards.Sum(s => s.FinalTotal) <= 0) { return; }


            // From here on the method works on the list DeepCopy returns, and quantities are
            // reduced on that list or lines removed from it as promotions claim units.
            originalStandards = originalStandards.DeepCopy();
            // The pool is reversed relative to the order of ClientBillOrderDetailList.
            originalStandards.Reverse();


            // Promotions run in ascending Sort order; because each one removes the units it uses
            // from the pool, a lower Sort value gets first claim on lines the promotions share.
            projectMasters = projectMasters.OrderBy(p => p.Sort).ToList();


            foreach (ProjectMasterEntity sDiscount in projectMasters)
            {
                // Once every pool unit has been claimed, the remaining promotions are not tried.
                if (originalStandards.Count <= 0)
                {
                    return;
                }

                // Promotions rejected by CheckProjectMaster are skipped without touching the pool.
                if (!CheckProjectMaster(sDiscount))
                {
                    continue;
                }

                // Combination details for this promotion: each entry names a product standard and
                // the quantity of it that one set needs.
                List<ProjectMaster4CombinationDetailEntity> combinationStandards = new List<ProjectMaster4CombinationDetailEntity>();

                // Starts as the same list object as the pool; it is replaced below only when the
                // promotion is limited to listed products or the SingleOrMore trimming applies.
                List<BillOrderDetailEntity> tempStandards = originalStandards;

                // DetailType selects where the combination details come from. For Categorys and
                // Brand they are built from pool lines whose category or brand id appears in the
                // promotion's detail lists.
                switch (sDiscount.Combination.DetailType)
                {
                    case "Standards":
                        //单品
                        if (!sDiscount.Combination.IsAllProduct)
                        {
                            // A single-product promotion with no configured details cannot form a
                            // set, so it is skipped.
                            if (sDiscount.Combination.ProjectMaster4CombinationDetailList == null || sDiscount.Combination.ProjectMaster4CombinationDetailList.Count <= 0)
                            {
                                continue;
                            }
                            combinationStandards = sDiscount.Combination.ProjectMaster4CombinationDetailList;
                        }
                        else
                        {
                            // With all products in scope, every distinct standard in the pool
                            // becomes a detail needing one unit.
                            SalesDiscountDetails4Combination(p => true, ref originalStandards, sDiscount, ref combinationStandards);
                        }
                        break;
                    case "Categorys":
                        //类别
                        SalesDiscountDetails4Combination(p => sDiscount.Combination.CategoreySalesPromotionDetail.Any(c => c.ProjectProductCategoryId == p.ProductCategoryId), ref originalStandards, sDiscount, ref combinationStandards);
                        break;
                    case "Brand":
                        //品牌
                        SalesDiscountDetails4Combination(p => sDiscount.Combination.BrandSalesPromotionDetail.Any(b => b.ProjectBrandId == p.BrandId), ref originalStandards, sDiscount, ref combinationStandards);
                        break;
                    // Any other DetailType leaves the details empty, and the Count check before
                    // execution then stops the promotion.
                    default:
                        break;
                }

                if (!sDiscount.Combination.IsAllProduct)
                {
                    // Narrows the candidates to pool lines whose standard appears in the details;
                    // with IsAllProduct the whole pool stays in play.
                    tempStandards = originalStandards.Where(p => combinationStandards.Any(c => c.ProductStandardId == p.ProductStandardId)).ToList();
                }

                bool isExecution = false;

                if (sDiscount.Combination.PromotionStyle == (int)PromotionStyle.SingleOrMore)
                {
                    // SingleOrMore needs every detail standard to be present. The pool lines are
                    // grouped per standard, and the promotion can run only when there are at least
                    // as many distinct standards as details.
                    var qtyModel = tempStandards.GroupBy(c => c.ProductStandardId);

                    isExecution = qtyModel.Count() >= combinationStandards.Count;
                    // When the line count differs from the detail count, some standard is spread
                    // over several lines. Each group is then cut to the size of the smallest
                    // group, keeping its highest-ServerPrice lines: for example, groups of 3 lines
                    // and 1 line keep the dearest line of the first and the single line of the
                    // second.
                    if (isExecution && tempStandards.Count != combinationStandards.Count)
                    {
                        var listTemp = new List<BillOrderDetailEntity>();
                        var min = qtyModel.Min(g => g.Count());

                        foreach (var group in qtyModel)
                        {
                            var groupStandard = group.OrderByDescending(s => s.ServerPrice).ToList();
                            listTemp.AddRange(groupStandard.GetRange(0, min));
                        }
                        tempStandards = listTemp;
                    }
                }
                else if (sDiscount.Combination.PromotionStyle == (int)PromotionStyle.Total)
                {
                    // Total: the promotion runs when the candidates hold at least ChooseNumber
                    // units in all, whatever their mix.
                    isExecution = tempStandards.Sum(s => s.Qty) >= sDiscount.Combination.ChooseNumber;
                }


                // All three must hold: candidates exist, details exist (an unknown DetailType or
                // an empty scope fails here), and the style check passed.
                if (tempStandards.Count > 0 && combinationStandards.Count > 0 && isExecution)
                {

                    // For a SingleOrMore special price, the retail value must reach
                    // SpecialPriceOrDiscount before the promotion is tried. A discount rate is not
                    // an amount and is not compared.
                    if (sDiscount.Combination.PromotionStyle == (int)PromotionStyle.Total || sDiscount.Combination.Type == (int)CombineStyle.DiscountPrice
                        || tempStandards.Sum(s => s.Qty * s.RetailPrice) >= sDiscount.Combination.SpecialPriceOrDiscount)
                    {
                        // Sum of the savings of every set that lowered the price; it becomes the
                        // promotion's payment amount.
                        decimal discount = 0;

                        // Lines taken out of the pool during set building that are given back
                        // after the loop, merged by GUID.
                        List<BillOrderDetailEntity> restoreStandards = new List<BillOrderDetailEntity>();

                        // Lines, merged by GUID, whose units belong to sets that produced a
                        // saving; the discount is shared over them.
                        List<BillOrderDetailEntity> newAchieveStandards = new List<BillOrderDetailEntity>();

                        decimal subQty = 0;

                        // Each pass builds one set. Claimed units leave the pool, and
                        // tempStandards is rebuilt from the pool at the end of the pass, so the
                        // loop ends when no candidates remain or a pass claims nothing.
                        while (tempStandards.Count > 0)
                        {
                            // Units still needed to complete a Total set; it counts down as lines
                            // are taken.
                            decimal limitQty = sDiscount.Combination.ChooseNumber;

                            List<BillOrderDetailEntity> achieveStandards = new List<BillOrderDetailEntity>();
                           

                            // Works on the list DeepCopy returns, so a set entry's quantity can be
                            // cut to what the set takes while the pool line keeps the remainder.
                            List<BillOrderDetailEntity> cStandards = tempStandards.DeepCopy();

                            if(sDiscount.Combination.PromotionStyle == (int)PromotionStyle.Total)
                            {
                                // Candidates are sorted by ServerPrice ascending; the first one is
                                // the cheapest line, used as the filler in the price check below.
                                var orderList = cStandards.OrderBy(s => s.ServerPrice).ToList();
                                var minStandard = orderList.FirstOrDefault();

                                var combineStandardsList =new List<BillOrderDetailEntity>();

                                // Starts with the dearest ChooseNumber minus one lines; for
                                // example, ChooseNumber 3 gives 2 rows, and the rest of the set is
                                // to come from the cheapest line.
                                var rowIndex = Convert.ToInt32(Math.Ceiling(limitQty - 1));

                                // Widens the window of dearest lines one row at a time until their
                                // units plus the cheapest line's units reach ChooseNumber; a
                                // window wider than the list uses the whole list. Example: with
                                // ChooseNumber 3 and single units priced 5, 8, 10 and 12, the
                                // window 10, 12 holds 2 units, and adding 1 from the 5 line makes
                                // 3, so 10 and 12 are kept.
                                while (orderList.Sum(o => o.Qty) >= sDiscount.Combination.ChooseNumber) {
                                    var nextRowIndex = orderList.Count - rowIndex;
                                    var getCurrentRow = orderList;
                                    if (nextRowIndex >= 0)
                                    {
                                         getCurrentRow = orderList.GetRange(orderList.Count - rowIndex, rowIndex);
                                    }
                                    if(getCurrentRow.Sum(o=>o.Qty)+ minStandard.Qty >= sDiscount.Combination.ChooseNumber)
                                    {
                                        combineStandardsList.AddRange(getCurrentRow);
                                        break;
                                    }
                                    else
                                    {
                                        rowIndex++;
                                    }
                                }

                                // Prices the window up to ChooseNumber units. Whole lines add
                                // their FinalTotal, and a line that would overshoot adds
                                // ServerPrice only for the units still needed. In the example, 10
                                // + 12 gives 22 with one unit still open.
                                decimal orginalTotal = 0;
                                decimal currentSurplus = sDiscount.Combination.ChooseNumber;
                                foreach (var standards in combineStandardsList)
                                {
                                    if(standards.Qty <= currentSurplus)
                                    {
                                        orginalTotal += standards.FinalTotal;
                                        currentSurplus -= standards.Qty;
                                    }
                                    else
                                    {
                                        orginalTotal += standards.ServerPrice * currentSurplus;
                                        currentSurplus = 0;
                                    }

                                    if (currentSurplus == 0)
                                    {
                                        break;
                                    }
                                }

                                // If these units plus one unit of the cheapest line already cost
                                // no more than the special price, the special price would not
                                // lower the bill. The cheapest line is then taken out of the pool
                                // and queued to be returned after the loop.
                                if (sDiscount.Combination.Type == (int)CombineStyle.SpeicalPrice && (orginalTotal + minStandard.ServerPrice) <= sDiscount.Combination.SpecialPriceOrDiscount)
                                {
                                    BillOrderDetailEntity restoreStandard = cStandards.Find(ts => ts.GUID == minStandard.GUID);

                                    cStandards.RemoveAll(r => r.GUID == restoreStandard.GUID);
                                    // The line is also removed from the pool, so the claim loop
                                    // and later passes do not see it until it is restored after
                                    // the loop.
                                    originalStandards.RemoveAll(r => r.GUID == restoreStandard.GUID);

                                    if(!restoreStandards.Any(r => r.GUID == restoreStandard.GUID))
                                    {
                                        restoreStandards.Add(restoreStandard);
                                    }
                                }
                            }


                            // With two or more lines, the order is rebuilt so that dear and cheap
                            // lines alternate; this decides which lines the claim loop below
                            // reaches first.
                            if (cStandards.Count >= 2)
                            {
                                    var changeCstandards = cStandards.OrderByDescending(s => s.ServerPrice).ToList(); 

                                    // The dearer half gets the extra line when the count is odd.
                                    // For ServerPrices 50, 40, 30, 20 and 10, the dear half is 50,
                                    // 40, 30 and the cheap half sorted ascending is 10, 20;
                                    // inserting those at positions 1 and 3 gives 50, 10, 40, 20,
                                    // 30.
                                    int divide = changeCstandards.Count() /2;
                                    int doDivide = divide;

                                    if (changeCstandards.Count() % 2 != 0)
                                    {
                                        doDivide++;
                                    }

                                    List<BillOrderDetailEntity> doMasterList = changeCstandards.GetRange(0, doDivide);
                                    List<BillOrderDetailEntity> unMasterList = changeCstandards.GetRange(doDivide, divide).OrderBy(s => s.ServerPrice).ToList();

                                    var startIndex = 1;

                                    while (unMasterList.Count > 0) {
                                        doMasterList.Insert(startIndex, unMasterList.FirstOrDefault());
                                        unMasterList.RemoveAt(0);

                                        startIndex += 2;
                                    }

                                cStandards = doMasterList;

                            }



                            // Claims units for this set from each ordered line in turn.
                            foreach (BillOrderDetailEntity s in cStandards)
                            {
                                // The pool line with the same GUID; it holds the quantity that
                                // stays available after this set.
                                BillOrderDetailEntity tStandard = originalStandards.Find(ts => ts.GUID == s.GUID);

                                decimal currentCalcQty = 0;


                                if (sDiscount.Combination.PromotionStyle == (int)PromotionStyle.Total)
                                {
                                    // Total: a line may give up to the units still missing from
                                    // the set.
                                    currentCalcQty = limitQty;
                                }
                                else
                                {
                                    // SingleOrMore: a line gives the quantity that its standard's
                                    // detail asks for.
                                    currentCalcQty = combinationStandards.Find(cs => cs.ProductStandardId == s.ProductStandardId).Qty;
                                }


                                // If the line has no more than is needed, it is used up, leaves
                                // the pool, and its whole pool quantity counts toward the set.
                                // Otherwise the pool keeps the surplus and the set is complete.
                                // Example: with 2 units needed, a line of 5 leaves 3 in the pool
                                // and puts 2 in the set.
                                if (s.Qty <= currentCalcQty)
                                {
                                    originalStandards.RemoveAll(t => t.GUID == tStandard.GUID);
                                    currentCalcQty = tStandard.Qty;
                                    limitQty -= currentCalcQty;
                                }
                                else
                                {
                                    tStandard.Qty -= currentCalcQty;
                                    limitQty = 0;
                                }

                                // The copy now carries only the claimed units, priced at
                                // RetailPrice; for example, 2 units at 15 give an OriginalTotal
                                // and FinalTotal of 30.
                                s.Qty = currentCalcQty;
                                s.OriginalTotal = s.RetailPrice * s.Qty;
                                s.FinalTotal = s.OriginalTotal;


                                // Entries with the same GUID are merged into one set entry by
                                // adding their quantities.
                                if (achieveStandards.Any(rs => rs.GUID == s.GUID))
                                {
                                    BillOrderDetailEntity rStandard = achieveStandards.Find(rs => rs.GUID == s.GUID);
                                    rStandard.Qty += s.Qty;
                                    rStandard.OriginalTotal = rStandard.RetailPrice * rStandard.Qty;
                                    rStandard.FinalTotal = rStandard.OriginalTotal;
                                }
                                else
                                {
                                    achieveStandards.Add(s);
                                }

                                // A Total set stops as soon as ChooseNumber units are taken, while
                                // a SingleOrMore set goes through every ordered line.
                                if (sDiscount.Combination.PromotionStyle == (int)PromotionStyle.Total && limitQty == decimal.Zero)
                                {
                                    break;
                                }
                            }





                            // No units could be claimed, so no further set can be built for this
                            // promotion.
                            if (achieveStandards.Count <= 0)
                            {
                                break;
                            }


                            decimal orginalTotalPrice = 0;

                            #region 计算原价，是否满足执行条件

                            // Retail value of the set before the promotion: the claimed entries
                            // for Total, and all copies for SingleOrMore, whose quantities were
                            // set in the claim loop.
                            if (sDiscount.Combination.PromotionStyle == (int)PromotionStyle.Total)
                            {
                                orginalTotalPrice = achieveStandards.Sum(s => s.RetailPrice * s.Qty);
                            }
                            else
                            {
                                orginalTotalPrice = cStandards.Sum(s => s.RetailPrice * s.Qty);
                            }

                            #endregion

                            decimal discountTextTotal = 0;

                            switch ((CombineStyle)sDiscount.Combination.Type)
                            {
                                case CombineStyle.SpeicalPrice:
                                    // Special price: the saving is the retail value minus the
                                    // fixed set price, for example 120 - 99 = 21.
                                    discountTextTotal = orginalTotalPrice - sDiscount.Combination.SpecialPriceOrDiscount;
                                    break;
                                case CombineStyle.DiscountPrice:
                                    // Discount rate in percent: the set is charged the rate's
                                    // share of the retail value, passed through Total(), and the
                                    // saving is the rest. For example, 200 at a rate of 80 is
                                    // charged 160 and saves 40.
                                    decimal reductionTotal = (orginalTotalPrice * sDiscount.Combination.SpecialPriceOrDiscount / 100).Total();
                                    discountTextTotal = orginalTotalPrice - reductionTotal;
                                    break;
                            }

                            if (discountTextTotal <= 0)
                            {
                                subQty += achieveStandards.Sum(s => s.Qty);
                            }

                            // Rebuilds the candidates from what is left in the pool. These are
                            // lines that are not gifts, are not hand-priced, are not in the
                            // buy-full share and, unless the promotion covers all products, are in
                            // the combination list.
                            tempStandards = originalStandards.Where(s => !(s.IsGift) && (s.IsJoinProject) && !(s.HandUpdatePrice) && !BuyFullShare.Any(bf => bf.GUID == s.GUID)
                            && (sDiscount.Combination.IsAllProduct || combinationStandards.Any(c => c.ProductStandardId == s.ProductStandardId))).ToList();
                            

                            // A set that saves nothing is undone when the rebuilt candidates still
                            // number at least ChooseNumber lines; otherwise its units stay claimed
                            // and bring no discount.
                            if (discountTextTotal <= 0 && tempStandards.Count > 0 && tempStandards.Count >= sDiscount.Combination.ChooseNumber)
                            {
                                var updateStandards = achieveStandards.DeepCopy();

                                #region 還原該方案執行後的多餘庫存

                                if (sDiscount.Combination.PromotionStyle == (int)PromotionStyle.Total)
                                {
                                    if (updateStandards != null && updateStandards.Count > 0)
                                    {
                                        // Total: the set's cheapest line by RetailPrice goes back
                                        // to the end of the pool, and the other set lines go to
                                        // the front.
                                        BillOrderDetailEntity minPriceStandard = updateStandards.OrderBy(s => s.RetailPrice).FirstOrDefault();
                                        BillOrderDetailEntity rStandard = originalStandards.Find(rs => rs.GUID == minPriceStandard.GUID);
                                        if (rStandard != null)
                                        {
                                            // The pool remainder of that GUID is pulled out first
                                            // and re-added below with the set's units included, so
                                            // the GUID is listed only once.
                                            originalStandards.RemoveAll(r => r.GUID == rStandard.GUID);
                                            rStandard.Qty += minPriceStandard.Qty;
                                            rStandard.OriginalTotal = rStandard.RetailPrice * rStandard.Qty;
                                            rStandard.FinalTotal = rStandard.OriginalTotal;
                                            minPriceStandard = rStandard;
                                        }
                                     
                                        originalStandards.Add(minPriceStandard);
                                        updateStandards.RemoveAll(r => r.GUID == minPriceStandard.GUID);

                                        // Each other set line absorbs any pool remainder of its
                                        // GUID before being put back, again keeping one pool entry
                                        // per GUID.
                                        foreach (BillOrderDetailEntity s in updateStandards)
                                        {
                                            BillOrderDetailEntity afterStandard = originalStandards.Find(rs => rs.GUID == s.GUID);
                                            if (afterStandard != null)
                                            {
                                                originalStandards.RemoveAll(r => r.GUID == afterStandard.GUID);
                                                s.Qty += afterStandard.Qty;
                                                s.OriginalTotal = s.RetailPrice * s.Qty;
                                                s.FinalTotal = s.OriginalTotal;
                                            }


                                        }
                                        originalStandards.InsertRange(0, updateStandards);
                                        // Candidates are recomputed from the pool now that the
                                        // units are back, using the same scope rule as at the end
                                        // of the pass.
                                        tempStandards = originalStandards.FindAll(p => !(p.IsGift) && (p.IsJoinProject) && !(p.HandUpdatePrice) && !BuyFullShare.Any(bf => bf.GUID == p.GUID));
                                        tempStandards = tempStandards.Where(s => !(s.IsGift) && (s.IsJoinProject) && !(s.HandUpdatePrice) && !BuyFullShare.Any(b => b.GUID == s.GUID)
                                        && (sDiscount.Combination.IsAllProduct || combinationStandards.Any(c => c.ProductStandardId == s.ProductStandardId))).ToList();
                                    }

                                }
                                else
                                {
                                    // SingleOrMore: the set's lines are queued for return after
                                    // the loop instead of being put back now.
                                    foreach (BillOrderDetailEntity s in updateStandards)
                                    {
                                        if (!restoreStandards.Any(s1 => s1.GUID == s.GUID))
                                        {
                                            restoreStandards.Add(s);
                                        }
                                    }
                                }

                                #endregion
                            }
                            else if (discountTextTotal > 0)
                            {
                                // A saving set: its lines are merged by GUID into the achieved
                                // list, and its saving is added to the promotion total.
                                foreach (BillOrderDetailEntity s in achieveStandards)
                                {
                                    if (newAchieveStandards.Any(rs => rs.GUID == s.GUID))
                                    {
                                        BillOrderDetailEntity rStandard = newAchieveStandards.Find(rs => rs.GUID == s.GUID);
                                        rStandard.Qty += s.Qty;
                                        rStandard.OriginalTotal = rStandard.RetailPrice * rStandard.Qty;
                                        rStandard.FinalTotal = rStandard.OriginalTotal;
                                    }
                                    else
                                    {
                                        newAchieveStandards.Add(s);
                                    }
                                }

                                discount += discountTextTotal;
                            }


                        }

                        #region 还原多余的实物库存

                        // Lines set aside during the passes go back to the pool for later
                        // promotions. Each quantity is added to the pool line with the same GUID,
                        // or the line is appended, with totals recomputed at RetailPrice.
                        if (restoreStandards != null && restoreStandards.Count > 0)
                        {
                            foreach (BillOrderDetailEntity s in restoreStandards)
                            {
                                if (originalStandards.Any(rs => rs.GUID == s.GUID))
                                {
                                    BillOrderDetailEntity rStandard = originalStandards.Find(rs => rs.GUID == s.GUID);
                                    rStandard.Qty += s.Qty;
                                    rStandard.OriginalTotal = rStandard.RetailPrice * rStandard.Qty;
                                    rStandard.FinalTotal = rStandard.OriginalTotal;
                                }
                                else
                                {
                                    originalStandards.Add(s);
                                }
                            }

                        }



                        #endregion



                        // A promotion that saved nothing adds no payment line; it is only written
                        // to the debug log.
                        if (discount <= 0)
                        {
                            LogLibrary.DebugLoggerWrite("执行促销时 " + sDiscount.Name + "(" + sDiscount.Code + ") 未采纳", string.Format("此方案优惠执行后，优惠金额为 {0} 元，处理此方案后重试", discount));
                        }
                        else
                        {


                            // The saving is passed through Price() and recorded on the bill as a
                            // marketing payment for this combination, then flagged as a
                            // combination payment.
                            BillPayDetailEntity alterPayList = CreateMarketingActivity(ref billMaster, discount.Price(), sDiscount.Combination.Id, sDiscount.Name);
                            alterPayList.IsCombinationPaymentWay = true;
                            // The caller's running total grows by the Amount on the created
                            // payment line, not by the raw discount.
                            discountTotal += alterPayList.Amount;

                            List<BillOrderDetailEntity> achieveStandardsList = newAchieveStandards.Select(rs => rs).ToList();

                            // That Amount is shared over the lines of the saving sets, and those
                            // lines are then added to CombinationShare.
                            DiscountMoneyShare(achieveStandardsList, alterPayList.Amount);
                            CombinationShare.AddRange(achieveStandardsList);
                        }
                    }
                  

                }
            }
        }

        /// <summary>
        /// 组合促销的参与商品（全部商品、类别、品牌范围）：商品池中满足条件的每个商品规格作为一项组合明细，
        /// 每套组合需要该规格 1 件。
        /// </summary>
        /// <param name="predicate">商品明细行是否在方案范围内</param>
        /// <param name="originalStandards">参与组合促销的商品池</param>
        /// <param name="sDiscount">组合促销方案</param>
        /// <param name="combinationStandards">组合明细</param>
        private static void SalesDiscountDetails4Combination(Func<BillOrderDetailEntity, bool> predicate, ref List<BillOrderDetailEntity> originalStandards,
            ProjectMasterEntity sDiscount, ref List<ProjectMaster4CombinationDetailEntity> combinationStandards)
        {
            // Groups the matching pool lines by standard, so a standard spread over several lines
            // gives a single detail entry.
            foreach (var group in originalStandards.Where(predicate).GroupBy(p => p.ProductStandardId))
            {
                // The product and price fields of the detail are copied from the first line of the
                // group; entries are appended to the list passed in.
                BillOrderDetailEntity standard = group.First();
                combinationStandards.Add(new ProjectMaster4CombinationDetailEntity
                {
                    ProjectId = sDiscount.Combination.Id,
                    ProductStandardId = standard.ProductStandardId,
                    Qty = 1,
                    ProductCode = standard.ProductCode,
                    ProductName = standard.ProductName,
                    ProductStandardName = standard.StandardName,
                    RetailPrice = standard.RetailPrice,
                    MemberPrice = standard.MemberPrice
                });
            }
        }
    }
}
