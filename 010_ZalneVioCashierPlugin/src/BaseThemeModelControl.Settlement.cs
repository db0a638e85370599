/*
 * Settles a cashier bill and then resets, displays and prints around it. HandleSettleAccounts runs
 * inside a loading form. It finishes the bill's data, links refund lines back to the original
 * bill, and adds gift coupons and a meal card number to sales bills. It then recomputes line
 * totals, saves the bill, and records or sends coupon and points write-off data. SetUIDatas,
 * ClearNowBillDatas and PrintBillMaster then reset the screen state, show the settled totals and
 * print receipts. The taste, package and composition helpers fill in line data while ordering. All
 * of these share the control's fields, chiefly _billState, _handlerUser, _oldBillMaster and the
 * cart and order panels.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 主题模块主界面基类
    /// </summary>
    public partial class BaseThemeModelControl : BaseUserControl
    {

        /// <summary>
        /// 结算账单方法
        /// </summary>
        /// <param name="billMaster">账单对象</param>
        /// <param name="sForm">结算账单控件</param>
        /// <returns></returns>
        private bool HandleSettleAccounts(BillMasterEntity billMaster, BaseSettleAccountsForm sForm)
        {
            // The lambda's returned tuple carries the settlement outcome in its bool. The normal
            // end returns true. The two error paths return the result of LoadingMessageBoxEx built
            // with Result false, and nothing after them runs.
            return LoadingWaitForm.ShowLoadingForm(() =>
             {
                 #region 账单数据加工

                 // The cart remark is prepended with no separator, so a cart remark "A" and a bill
                 // remark "B" give "AB".
                 billMaster.Remark = panelNowOrder.BillRemark + billMaster.Remark;

                 //结算人
                 if (_handlerUser != null)
                 {
                     // The handler is only overwritten when one was chosen; otherwise the bill
                     // keeps whatever HandlerId and HandlerName it already carries.
                     billMaster.HandlerId = _handlerUser.Id;
                     billMaster.HandlerName = _handlerUser.Name;
                 }

                 #region 退款单数据加工

                 // In make-up (refund) mode each new line is tied back to the matching line of the
                 // original bill held by the cart. The original's BackQty values are then written
                 // back to storage.
                 if (_billState == BillStateEnum.MakeUpOrder && panelShoppingCart.OldBillMaster != null)
                 {
                     foreach (var product in billMaster.ClientBillOrderDetailList)
                     {
                         // Lines are matched by OrderDetailId. A line with no match in the
                         // original bill keeps its GUID and gets no OriginalOrderDetailId.
                         var cartProduct = panelShoppingCart.OldBillMaster.ClientBillOrderDetailList.Find(p => p.OrderDetailId.Equals(product.OrderDetailId));
                         if (cartProduct != null)
                         {
                             // The GUID is regenerated before the link is set, so the refund line
                             // no longer shares the original line's GUID but still points at it
                             // through OriginalOrderDetailId.
                             product.SetGUID();//原始单的GUID会相同，需要重新生成GUID
                             product.OriginalOrderDetailId = cartProduct.OrderDetailId;
                             // Abs is used because the quantity may be negative on a refund line;
                             // a quantity of -2 adds 2 to the original's BackQty.
                             cartProduct.BackQty += Math.Abs(product.Qty); //之前退款的数量也更新，避免退重
                         }
                     }

                     // The bill type used to look up the original bill defaults to Sales and
                     // switches to Rounding only when the original bill itself is of Rounding
                     // type.
                     int billType = ((int)BillTypeEnum.Sales);
                     if (panelShoppingCart.OldBillMaster.BillType == (int)BillTypeEnum.Rounding)
                     {
                         billType = ((int)BillTypeEnum.Rounding); //如果是整单抹零需要继续
                     }

                     //关闭原账单的模式，抹零再生单的时候模式3，正常模式1
                     var closeStatus = IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBill, CommonBasicData.PosBindInfo.Id, panelShoppingCart.OldBillMaster.BillNumber, billType);
                     if (closeStatus != null)
                     {
                         // If saving the original fails, settlement stops here, so neither the
                         // refund bill nor anything after it is stored.
                         var updateFlag = IocService.DBOperaion<IBillBLL, bool>(DatabaseOperationEnum.Update, panelShoppingCart.OldBillMaster);
                         if (updateFlag == false)
                         {
                             //如果退款时把原账单的数据更新失败，则退款结算也需提示，防止一直有数据结不了账
                             return LoadingMessageBoxEx(new TipContentEntity<bool> { MessageBoxType = MessageTypeEnum.Error, MessageTitle = "退款时，更新原账单数据出错，请重新结算", Result = false });
                         }
                     }
                 }

                 #endregion
                 #region 退单数据加工

                 // For both refund types the object returned by HandleBillRefundData replaces
                 // billMaster, and every later step works on that returned bill.
                 if (billMaster.BillType == ((int)BillTypeEnum.Refund) || billMaster.BillType == ((int)BillTypeEnum.RefundBackBill))
                 {
                     billMaster = BusinessDataCalculate.HandleBillRefundData(billMaster);
                 }

                 #endregion

                 #endregion

                 //练习模式不走数据库操作数据
                 if (!CommonBasicData.IsPracticeMode)
                 {
                     // Only Sales bills get gift coupons and a meal card number; refund and other
                     // types skip both blocks.
                     if (billMaster.BillType == (int)BillTypeEnum.Sales)
                     {
                         #region 买满活动赠送优惠券

                         // Any exception in the coupon block is only logged, so the bill is still
                         // settled, just without gift coupons.
                         try
                         {
                             // One request list collects the qualifying gifts from three activity
                             // sources in turn: product standard, category and brand. Each
                             // SetGiftCouponRequestData call adds to the same parameters object
                             // through ref.
                             var parameters = new ForRequestGiftCouponDTO();
                             parameters.giftCouponParameters = new List<GiftCouponDTO>();
                             var couponProductGiveDatas = BusinessDataCalculate.HandleCouponActivity<ProjectProductStandard4CouponGiftsEntity>(billMaster, CommonBasicData.CouponSalesPromotion);
                             SetGiftCouponRequestData(couponProductGiveDatas, ref parameters);
                             //没有满足买赠规格条件的记录日志
                             if (CommonBasicData.CouponSalesPromotion.Any() && !couponProductGiveDatas.Any())
                             {
                                 // This log is written only when that kind of activity exists but
                                 // none of its rules matched the bill.
                                 LogLibrary.DebugLoggerWrite("买满规格赠券不满足条件，不赠送优惠券", CommonBasicData.CouponSalesPromotion.TryToJson());
                             }

                             var couponCategoryProductGiveDatas = BusinessDataCalculate.HandleCouponActivity<ProjectProductCategoryEntity>(billMaster, CommonBasicData.CouponCategorySalesPromotion);
                             SetGiftCouponRequestData(couponCategoryProductGiveDatas, ref parameters);
                             //没有满足买赠分类条件的记录日志
                             if (CommonBasicData.CouponCategorySalesPromotion.Any() && !couponCategoryProductGiveDatas.Any())
                             {
                                 LogLibrary.DebugLoggerWrite("买满分类赠券不满足条件，不赠送优惠券", CommonBasicData.CouponCategorySalesPromotion.TryToJson());
                             }

                             var couponBrandProductGiveDatas = BusinessDataCalculate.HandleCouponActivity<ProjectProductBrandEntity>(billMaster, CommonBasicData.CouponBrandSalesPromotion);
                             SetGiftCouponRequestData(couponBrandProductGiveDatas, ref parameters);
                             //没有满足买赠品牌条件的记录日志
                             if (CommonBasicData.CouponBrandSalesPromotion.Any() && !couponBrandProductGiveDatas.Any())
                             {
                                 LogLibrary.DebugLoggerWrite("买满品牌赠券不满足条件，不赠送优惠券", CommonBasicData.CouponBrandSalesPromotion.TryToJson());
                             }

                             // The coupon service is called only when at least one rule matched,
                             // so a bill without qualifying purchases makes no network request.
                             if (parameters.giftCouponParameters.Count > 0)
                             {
                                 // Result blocks until the service answers. The returned coupons
                                 // are appended to the bill before it is saved, so they are stored
                                 // with it.
                                 var response = IocService.NetworkRequestAsync<ICouponAPI, List<GiftCouponResponse>>(NetworkRequestEnum.ProjectGiftCoupons, parameters.giftCouponParameters).Result;
                                 billMaster.GiftCoupons.AddRange(response);

                                 LogLibrary.DebugLoggerWrite("满足优惠券赠送条件，赠送优惠券如下", response.TryToJson());
                             }

                         }
                         catch (Exception ex)
                         {
                             LogLibrary.ErrorLoggerWrite("买满赠送优惠券失败。", ex);
                         }
                         #endregion

                         #region 获取餐牌号并写入账单

                         // A failure to get the meal card number is logged and the bill is saved
                         // without one.
                         try
                         {
                             var posId = CommonBasicData.PosBindInfo.PosCode;
                             billMaster.MealCardNumber = IocService.DBOperaion<ILocalSystemDataBLL, string>(DatabaseOperationEnum.GetMealCardNumber, posId);
                         }
                         catch (Exception ex)
                         {
                             LogLibrary.ErrorLoggerWrite("获取餐牌号失败", ex);
                         }

                         #endregion
                     }

                     // DateTime.MinValue is treated as "not set", so an existing creation time is
                     // kept and only an unset one takes the application time.
                     if (billMaster.CreationTime == DateTime.MinValue)
                     {
                         billMaster.CreationTime = CommonBasicData.AppDateTime;
                     }

                     #region 批发模式单独处理账单类型

                     // In wholesale mode the detail type is forced to WholesaleOrder whatever the
                     // bill type is.
                     if (CommonBasicData.IsWholesaleMode)
                     {
                         billMaster.BillTypeDetail = BillTypeDetailEnum.WholesaleOrder;
                     }

                     #endregion

                     #region 账单菜品数据加工

                     // Per-line pass that fills in package shares, adds taste and package amounts
                     // into the line totals, and zeroes gift sub-items.
                     foreach (var product in billMaster.ClientBillOrderDetailList)
                     {
                         #region 套餐菜品份摊价格 & 退款赠品套餐子项单独处理

                         // A non-gift package has its price shared out over its sub-items. A gift
                         // package has all its sub-item prices and totals set to zero instead.
                         if (product.ProductAttribute == (int)ProductAttributeEnum.MergerPackage)
                         {
                             if (!product.IsGift)
                             {
                                 BusinessDataCalculate.PackageProductShare(product);
                             }
                             else
                             {
                                 //退款的赠品，套餐子项单独处理
                                 foreach (var packageProd in product.PackageProducts)
                                 {
                                     packageProd.InitMakeUpPrice = 0;
                                     packageProd.InitPrice = 0;
                                     packageProd.FinalTotal = 0;
                                 }
                             }
                         }

                         #endregion

                         #region 计算原价和加价原价，单项实计总额以及单项优惠总额

                         //单项计算原价和最终价（菜品加价总额 + 做法加价 + 套餐加价）
                         product.OriginalTotal += BusinessDataCalculate.GetSubjoinAmount(product);  //当前退款单上，需要加上之前销售的附加项的总金额
                         // Both totals are added onto what the line already holds. Example:
                         // OriginalTotal 10 plus a subjoin amount of 2 gives 12, and FinalTotal 8
                         // plus 1 for tastes and 1 for package items gives 10, so DiscountTotal
                         // becomes 2.
                         product.FinalTotal += BusinessDataCalculate.GetProductTasteFinalTotal(product) + BusinessDataCalculate.GetProductPackageFinalTotal(product);
                         //单项的优惠总额
                         product.DiscountTotal = product.OriginalTotal - product.FinalTotal;

                         #region 赠品做法和套餐处理

                         // Gift tastes and package items are zeroed only after their amounts were
                         // added into the line totals above. That zeroing changes the saved
                         // sub-item rows, not this line's totals.
                         if (product.IsGift)
                         {
                             //赠品对应的单价计价的做法，需要修改做法单价和实计总价
                             if (product.Tastes?.Count > 0)
                             {
                                 foreach (var taste in product.Tastes)
                                 {
                                     taste.InitPrice = 0m;
                                     taste.FinalTotal = 0m;
                                 }
                             }
                             //赠品对应的套餐项处理
                             if (product.PackageProducts?.Count > 0)
                             {
                                 foreach (var package in product.PackageProducts)
                                 {
                                     package.FinalTotal = 0m;
                                     package.MakeUpTotal = 0m;
                                 }
                             }
                         }

                         #endregion

                         #endregion 
                     }

                     //账单原价
                     billMaster.OriginalTotal = billMaster.ClientBillOrderDetailList.Sum(p => p.OriginalTotal);

                     #endregion

                     #region 保存账单信息

                     // If the insert fails, an error carrying the bill's JSON is returned and no
                     // coupon or points write-off step runs.
                     if (!IocService.InsertBill(billMaster))
                     {
                         return LoadingMessageBoxEx(new TipContentEntity<bool> { MessageBoxType = MessageTypeEnum.Error, MessageTitle = "保存账单数据时出现错误，请联系系统管理员", OtherMessage = billMaster.TryToJson(), Result = false });
                     }
                     #endregion

                     #region 加工优惠券数据

                     // When any payment used a coupon in Partly process mode, a pending
                     // CouponWriteOff record is stored. It holds JSON snapshots of the coupon data
                     // lists held by BusinessDataCalculate at this moment.
                     if (billMaster.ClientBillPayDetailList.Find(p => p.CouponPayLog != null && p.CouponPayLog.ProcessMode == ((int)CouponProcessModeEnum.Partly)) != null)
                     {
                         string paramaters = string.Empty;
                         BillUnfinishedEntity billUnfinished = new BillUnfinishedEntity
                         {
                             BillNumber = billMaster.BillNumber,
                             BillType = BillStateEnum.CouponWriteOff,
                             CouponProductSplitGoodsDatasJson = BusinessDataCalculate.CouponProductSplitGoodsDatas.TryToJson(),
                             CouponProductSalesDatasJson = BusinessDataCalculate.CouponProductSalesDatas.TryToJson(),
                             CouponSalesDatasJson = BusinessDataCalculate.CouponSalesDatas.TryToJson()
                         };
                         // A failed insert of the pending record is logged with its JSON, and the
                         // settlement still completes.
                         try
                         {
                             IocService.DBOperaion<IBillBLL>(DatabaseOperationEnum.InsertBillUnfinished, billUnfinished);
                         }
                         catch (Exception ex)
                         {
                             paramaters = billUnfinished.TryToJson();

                             LogLibrary.ErrorLoggerWrite("存储账单优惠券参数失败", $"{paramaters}，{ex}");
                         }
                     }

                     #endregion

                     #region 加工京台高速积分核销数据

                     // Find returns only the first payment line with a points write-off log, so
                     // only that line's order number is sent in the notification.
                     var jtbdtProjectDetail = billMaster.ClientBillPayDetailList.Find(p => p.WriteOffPointsPayLog != null);
                     if (jtbdtProjectDetail != null)
                     {
                         string orderNO = jtbdtProjectDetail.WriteOffPointsPayLog.OrderNo;
                         JTMemberConsumerNotificationInput jtbdtInput = new JTMemberConsumerNotificationInput
                         {
                             ServiceAreaId = jtbdtProjectDetail.WriteOffPointsPayLog.AreaId,
                             MerchantId = jtbdtProjectDetail.WriteOffPointsPayLog.MerchantId,
                             OrderNo = orderNO,
                             PayResult = 1
                         };

                         try
                         {
                             // Wait blocks until the notification finishes. A failure is logged
                             // with that payment line's JSON and does not undo the saved bill.
                             IocService.NetworkRequestAsync<IMemberAPI>(NetworkRequestEnum.ConsumerNotification, jtbdtInput).Wait();
                         }
                         catch (Exception ex)
                         {
                             string paramaters = jtbdtProjectDetail.TryToJson();

                             LogLibrary.ErrorLoggerWrite("通知京台高速核销积分失败", $"{paramaters}，{ex}");
                         }
                     }

                     #endregion
                     //账单结算成功，通知自动任务，即时推送账单
                     if (CommonBasicData.NetworkState == true)
                     {
                         var businessOptions = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberBillImmediatelyPost");
                         // The bill is uploaded right away only if the MemberBillImmediatelyPost
                         // option is selected and the bill has a non-null, non-zero MemberUserId.
                         // Otherwise PerformOneAutoTask is set so the next automatic run picks it
                         // up.
                         if (businessOptions.IsSelected && billMaster.MemberUserId != null && billMaster.MemberUserId != 0)
                         {
                             AutoTask.UploadBills(billMaster);
                         }
                         else
                         {
                             CommonBasicData.PerformOneAutoTask = true;
                         }
                     }
                 }

                 // Success result: no follow-up function and true. Practice mode also reaches
                 // here, having skipped every save and network step.
                 return new Tuple<Func<bool>, bool>(null, true);
             });
        }

        /// <summary>
        /// 结算完成的数据清理方法
        /// </summary>
        private void ClearNowBillDatas()
        {
            // Clears the per-bill fields so the next order starts empty. The current member is
            // kept only when the AfterSettRetainMemberInfo option is selected.
            isFreeOrderRefund = false;
            _oldHangUpBill = null;

            panelNowOrder.BillRemark = string.Empty;
            _assistantUser = null;
            _handlerUser = null;
            panelShoppingCart.ClearOrderProduct();
            // The member stays null unless retention is enabled, so by default RefreshMemberInfo
            // below receives null.
            MemberPersonEntity member = null;
            if (CommonBasicData.MemberPerson != null)
            {
                if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AfterSettRetainMemberInfo").IsSelected)
                {
                    member = CommonBasicData.MemberPerson;
                    LogLibrary.DebugLoggerWrite($"会员结算后不清空会员信息-开启，未清空会员信息 {member.PersonName}({ member.IdNumber})，下次开单将继续使用此会员。");
                }
                // The audio flag is reset and the sound played only when a member is present; with
                // no member the flag stays as it was.
                if (_isQueryMemberAutoPay)
                {
                    _isQueryMemberAutoPay = false;
                    AudioPlayManager.PlayAudio(PlayAudioTypeEnum.SalesFinishAndEnjoyMemberInfo, 1);
                }
            }
            RefreshMemberInfo(member);
        }

        /// <summary>
        /// 设置UI账单数据
        /// </summary>
        /// <param name="billMaster"></param>
        private void SetUIDatas(BillMasterEntity billMaster)
        {
            // The state is set to Normal before clearing, so ClearNowBillDatas and later order
            // helpers that check for Normal behave as for a fresh order.
            _billState = BillStateEnum.Normal;

            ClearNowBillDatas();

            // A refund bill only switches the screen to refund style and does not replace
            // _oldBillMaster, so the previous settled bill, if any, is what gets shown below.
            if (billMaster.BillType == (int)BillTypeEnum.Refund || billMaster.BillType == ((int)BillTypeEnum.RefundBackBill))
            {
                //退款账单处理
                SetRefundStyle();
            }
            else
            {
                _oldBillMaster = billMaster;
            }

            if (_oldBillMaster != null)
            {
                // The first argument is the final total plus the change. A final total of 95 with
                // change of 5 passes 100, 95 and 5.
                panelOldOrder.SetOldBillInfo((_oldBillMaster.FinalTotal + _oldBillMaster.OddChangePrice), _oldBillMaster.FinalTotal, _oldBillMaster.OddChangePrice);
                // Non-zero change is shown on the customer screen; with no change the screen shows
                // the settled final total instead.
                if (_oldBillMaster.OddChangePrice != 0)
                {
                    ScreenOut(ShowDetailStateEnum.OddChangePrice, _oldBillMaster.OddChangePrice);
                }
                else
                {
                    ScreenOut(ShowDetailStateEnum.SettledAccountsLast, _oldBillMaster.FinalTotal);
                }

            }

        }

        /// <summary>
        /// 打印账单
        /// </summary>
        /// <param name="billMaster"></param>
        /// <param name="originalBillMaster">重新加载的账单</param>
        private void PrintBillMaster(BillMasterEntity billMaster, BillMasterEntity originalBillMaster)
        {
            // Only Sales bills print the settlement receipt, the product labels and the payment
            // log.
            if (billMaster.BillType == (int)BillTypeEnum.Sales)
            {
                if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintShoppingCartProducts").IsSelected)
                {
                    // The copy lets the receipt list the lines of originalBillMaster while
                    // billMaster keeps its own lines for labels and the kitchen ticket.
                    var printBill = billMaster.DeepCopy();
                    printBill.ClientBillOrderDetailList = originalBillMaster.ClientBillOrderDetailList;
                    PrintManager.PrintBillService<SettleAccountBill>(printBill);
                }
                else
                {
                    PrintManager.PrintBillService<SettleAccountBill>(billMaster);
                }
                //标签打印
                if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintLabel").IsSelected)
                {
                    // One label is printed per line whose IsAllowLabelPrint is set, carrying the
                    // bill's member id and meal card number.
                    foreach (var product in billMaster.ClientBillOrderDetailList)
                    {
                        if (product.IsAllowLabelPrint)
                        {
                            PrintManager.PrintBillService<ProductTitleBill>(product, billMaster.MemberUserId, billMaster.MealCardNumber);
                        }
                    }
                }

                var bill = billMaster;
                string billNumber = bill.BillNumber;
                string creationTime = bill.CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
                string originalTotal = bill.OriginalTotal.ToString("0.00");
                string discountTotal = bill.DiscountTotal.ToString("0.00");
                string finalTotal = bill.FinalTotal.ToString("0.00");
                // paidm gets one bracketed segment per payment line: id, code and name, then
                // fields from whichever pay logs are present, then the amount. It stays empty when
                // there are no payment lines.
                string paidm = string.Empty;
                if (bill.ClientBillPayDetailList != null && bill.ClientBillPayDetailList.Count > 0)
                {
                    foreach (var item in bill.ClientBillPayDetailList)
                    {
                        paidm += $"[{item.PaymentWayId}-{item.PaymentWayCode}-({item.PaymentWayName}";
                        if (item.ProjectPayLog != null)
                            paidm += $",{item.ProjectPayLog.ProjectMasterName}";
                        if (item.MemberCardPayLog != null)
                            paidm += $",{item.MemberCardPayLog.MemberPayId}";
                        if (item.MemberPointPayLog != null)
                            paidm += $",{item.MemberPointPayLog.MemberPayName}|{item.MemberPointPayLog.MemberPayId}";
                        if (item.MemberCreditPayLog != null)
                            paidm += $",{item.MemberCreditPayLog.MemberCreditPayId}";
                        if (item.VeltaTroLog != null)
                            paidm += $",{item.VeltaTroLog.TradeNo}";
                        if (item.CouponPayLog != null)
                            paidm += $",{item.CouponPayLog.CouponId}|{item.CouponPayLog.CouponNo}|{item.CouponPayLog.CouponName}";
                        if (item.GiftCardPayLog != null)
                            paidm += $",{item.GiftCardPayLog.GiftCardCode}|{item.GiftCardPayLog.GiftCardName}";
                        if (item.CustomerCarePayLog != null)
                            paidm += $",{item.CustomerCarePayLog.ProjectMasterId}|{item.CustomerCarePayLog.ProjectMasterName}|{item.CustomerCarePayLog.ConsumPoint}|{item.CustomerCarePayLog.MemberPayId}";
                        // Each segment ends with two spaces, so consecutive payments are written
                        // as "[...]  [...]  " in the log.
                        paidm += $")-{item.Amount:0.00}]  ";
                    }

                }
                LogLibrary.InfoLoggerWrite("结算账单支付明细", paidm);
                string paramater = $"订单号：{billNumber}，订单时间：{creationTime}，流水金额：{originalTotal}，优惠金额：{discountTotal}，实收金额：{finalTotal}";
                LogLibrary.InfoLoggerWrite("结算完成，并打印结算单", paramater);
            }
            else if (billMaster.BillType == (int)BillTypeEnum.Refund || billMaster.BillType == (int)BillTypeEnum.RefundBackBill)
            {
                // Both refund types print the refund receipt; other non-Sales types print no
                // receipt here.
                PrintManager.PrintBillService<RefundBill>(billMaster);
            }
            // The kitchen ticket is printed for any bill type, refunds included, as long as at
            // least one line allows kitchen printing.
            if (billMaster.ClientBillOrderDetailList.Find(p => p.IsAllowKitchenPrint) != null)
            {
                PrintManager.PrintBillService<KitchenPrintBill>(billMaster, "收银点单");
            }
        }

        /// <summary>
        /// 刷新双屏展示数据
        /// </summary>
        /// <param name="bill"></param>
        private void RefreshDoubleUIProductInfo(BillMasterEntity bill)
        {
            // Nothing is pushed to the second screen while in make-up (refund) mode.
            if (_billState == BillStateEnum.MakeUpOrder)
            {
                return;
            }
            // With no bill the cart's current lines are shown with a false flag. With a bill its
            // lines are shown with true, and its discount total is sent with 0m.
            if (bill == null)
            {
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.RefreshPosTwoProductInfo, panelShoppingCart.Datas, false);
            }
            else
            {
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.RefreshPosTwoProductInfo, bill.ClientBillOrderDetailList, true);
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.RefreshPosTwoDiscountInfo, bill.DiscountTotal, 0m);
            }
        }

        /// <summary>
        /// 设置组合商品子明细
        /// </summary>
        /// <param name="pDetail"></param>
        private void SetProductCompositionOfGoods(BillOrderDetailEntity pDetail)
        {
            // Only fixed combination products get their component list, and only in Normal state;
            // otherwise CompositionOfGoods is left untouched.
            if (pDetail != null && pDetail.ProductAttribute == (int)ProductAttributeEnum.MergerFixed)
            {
                //当发现菜品是组合商品，且为规格点单是，对规格内的商品进行数量修改
                if (_billState == BillStateEnum.Normal)//由于退款，撤销等操作连带出需要 组合子项目的产品数量均为0 故需要判断
                {
                    // The components are loaded by the line's ProductStandardId.
                    pDetail.CompositionOfGoods = IocService.DBOperaion<IBaseDataBLL, List<ProductWithBaseProductComponentEntity>>(DatabaseOperationEnum.GetCompositionOfGoods, pDetail.ProductStandardId);
                }
            }
        }

        /// <summary>
        /// 设置商品做法数据
        /// </summary>
        /// <param name="pDetail"></param>
        private bool SetProductTasteList(BillOrderDetailEntity pDetail)
        {
            // The taste dialog only applies to catering POS bindings in Normal state; in every
            // other case the method returns true and leaves the line unchanged.
            if (CommonBasicData.PosBindInfo.IndustryType == IndustryTypeEnum.Catering && _billState == BillStateEnum.Normal)
            {
                var tasteGroupList = IocService.DBOperaion<IBaseDataBLL, List<TasteGroupEntity>>(DatabaseOperationEnum.GetProductTasteGroups, pDetail.ProductId);
                // A null or empty taste group list skips the dialog and counts as success.
                if (tasteGroupList?.Count > 0)
                {
                    //有口味做法，需要显示弹窗
                    var form = new SelectProductTastesForm();
                    form.SetData(pDetail, tasteGroupList);
                    //选择做法时点击取消，返回失败
                    if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        // Cancelling returns false before Tastes is touched, so the caller can
                        // drop the line with its earlier tastes intact.
                        return false;
                    }
                    //选择的做法集赋值
                    pDetail.Tastes = new List<BillOrderDetail4TasteEntity>();
                    foreach (var taste in form.TasteList)
                    {
                        // Each chosen taste copies the line's current quantity, and its total is
                        // quantity times price, so 2 items with a taste priced 3 give 6.
                        pDetail.Tastes.Add(new BillOrderDetail4TasteEntity
                        {
                            ProductDetailGUID = pDetail.GUID,
                            OrderDetailId = pDetail.OrderDetailId,
                            ProductStandardId = pDetail.ProductStandardId,
                            TasteGroupId = taste.GroupId,
                            TasteId = taste.Id,
                            TasteName = taste.Name,
                            InitPrice = taste.Price,
                            Qty = pDetail.Qty,
                            FinalTotal = pDetail.Qty * taste.Price
                        });
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 设置商品套餐数据
        /// </summary>  
        /// <param name="pDetail"></param>
        private bool SetProductPackage(BillOrderDetailEntity pDetail)
        {
            // Only package products open the selection dialog; cancelling returns false, and any
            // other product returns true without a dialog.
            if (pDetail.ProductAttribute == (int)ProductAttributeEnum.MergerPackage)
            {
                var form = new SelectProductPackageForm();
                form.SetData(pDetail);
                if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }
            }

            return true;
        }

    }
}
