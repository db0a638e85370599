/*
 * Keyboard-shortcut handlers for the cashier page's cart, each marked with KeyboardMethod so it
 * can be bound to a key. Most handlers act on panelShoppingCart.CurrentSelectData in the same
 * order: they require a selected line, check a UserPermission flag, apply guards specific to that
 * line, change it, recompute OriginalTotal, FinalTotal and DiscountTotal, log the action and call
 * OnShoppingCartChanged. The gift and delete handlers can instead ask a higher-privileged user to
 * verify through AuthorityForm. State shared with the rest of the class includes _billState, which
 * tightens quantity rules during a refund, _assistantUser, _handlerUser and weightControl's list
 * of continuous-weighing products. The -1 handler passes a line at quantity 1 to the delete
 * handler, and deleting the last line during a refund calls KeyboardRefund.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;
using ZalneVio.WeighLibrary;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    partial class BaseThemeModelControl
    {
        #region 购物车商品操作快捷键
        #region 商品折扣(F1)
        /// <summary>
        /// 购物车商品操作快捷键 - 商品折扣(F1)
        /// </summary>
        [KeyboardMethod("CalmebexCashPage.CalmebexCashPageContentUI." + nameof(KeyboardProductDiscount))]
        protected bool KeyboardProductDiscount()
        {
            // Every line-level shortcut starts from the selected cart line; with nothing selected
            // a tip is shown and false is returned, so the caller knows the cart was not changed.
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要折扣的商品");
                return false;
            }
            if (!UserPermission.PosRight_CheckOut_Discount)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "商品折扣(KeyboardProductDiscount)");
                return false;
            }
            var info = panelShoppingCart.CurrentSelectData;
            // A line that disallows discount is rejected. For package items the secondary message
            // text is set to empty, so only the main message is shown.
            if (!info.IsAllowDiscount)
            {
                string sReason = "服务器修改商品属性为允许折扣";
                if (info.ProductAttribute == (int)ProductAttributeEnum.Package)
                {
                    sReason = string.Empty;
                }
                MessageBoxEx.ShowMessage("当前商品不允许折扣", sReason);
                return false;
            }
            // When TransmitExecuteDiscount is false, discounting is blocked and the message says
            // the scale price applies.
            if (!info.TransmitExecuteDiscount)
            {
                MessageBoxEx.ShowMessage("商品以秤价格为准，不允许折扣", "生鲜商品不允许打折");
                return false;
            }
            // The dialog is seeded with the line's quantity and its retail price. After OK, Result
            // is used as the new unit price and DiscountRate as the stored rate.
            var dlg = new InputDiscountForm
            {
                FormTitle = "商品折扣",
                DiscountQty = info.Qty,
                DiscountValue = info.RetailPrice,
            };
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            // A result that differs from RetailPrice marks the line with the Manual discount type
            // and that type's Description attribute. Returning exactly the retail price clears the
            // discount id, name and rate, so F1 also undoes a manual discount.
            if (dlg.Result != info.RetailPrice)
            {
                info.ProjectMasterId = (long)DiscountTypeEnum.Manual;
                info.ProjectMasterName = ((DiscountTypeEnum)info.ProjectMasterId).GetEnumAttribute<DescriptionAttribute>().Description;
                info.DiscountRate = dlg.DiscountRate;
            }
            else
            {
                info.ProjectMasterId = 0;
                info.ProjectMasterName = string.Empty;
                info.DiscountRate = 0M;
            }

            // Totals are rebuilt from the unit prices. For example, RetailPrice 10, Qty 3 and a
            // new price of 8 give OriginalTotal 30, FinalTotal 24 and DiscountTotal 6, with each
            // product passed through Total() before the subtraction.
            info.FinalPrice = dlg.Result;
            info.OriginalTotal = (info.RetailPrice * info.Qty).Total();
            info.FinalTotal = (info.FinalPrice * info.Qty).Total();
            info.DiscountTotal = info.OriginalTotal - info.FinalTotal;
            string productDetail = $"商品编号：{info.ProductId}," +
                              $"名称：{info.ProductName}," +
                              $"数量：{info.Qty}";
            LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}对商品进行折扣",
                                  $"{productDetail},折后金额：{info.FinalPrice * info.Qty},打折时间：{CommonBasicData.AppDateTime}");
            // The cart is notified only after every price field on the line has been updated.
            panelShoppingCart.OnShoppingCartChanged();
            return true;
        }
        #endregion 商品折扣(F1)

        #region 商品赠送(F2)
        /// <summary>
        /// 购物车商品操作快捷键 - 商品赠送(F2)
        /// </summary>
        [KeyboardMethod("CalmebexCashPage.CalmebexCashPageContentUI." + nameof(KeyboardLargess))]
        protected bool KeyboardLargess()
        {
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要赠送的商品");
                return false;
            }
            // Without the present right the cashier may hand over to a user holding
            // PosRight.CheckOut.Present. iret stays null if they decline, becomes true on a passed
            // check and false on a failed one, which also shows the warning. Any value other than
            // true aborts.
            if (!UserPermission.PosRight_CheckOut_Present)
            {
                bool? iret = null;
                if (MessageBoxEx.ShowQuestion("赠送权限不足,是否录入更高权限的用户?"))
                {
                    iret = AuthorityForm.VerificationAuthority("PosRight.CheckOut.Present");
                    if (iret == false)
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "商品赠送(KeyboardLargess)");
                }
                if (iret != true)
                {
                    return false;
                }
            }
            var info = panelShoppingCart.CurrentSelectData;
            if (!info.IsAllowGive)
            {
                MessageBoxEx.ShowMessage("当前商品不允许赠送", "服务器修改商品属性为允许赠送");
                return false;
            }
            // F2 toggles the gift flag, so pressing it on a line that is already a gift cancels
            // the gift. giftType only chooses the log wording, and no totals are recomputed here.
            info.IsGift = !info.IsGift;
            string giftType = "赠送";
            if (!info.IsGift)
            {
                giftType = "取消赠送";
            }
            string productDetail = $"商品编号：{info.ProductId}," +
                                    $"名称：{info.ProductName}";
            LogLibrary.InfoLoggerWrite(
                $"{CommonBasicData.UserInfo.UserName}进行商品{giftType}操作",
                $"{productDetail},操作时间：{CommonBasicData.AppDateTime}");

            panelShoppingCart.OnShoppingCartChanged();
            return true;
        }
        #endregion 商品赠送(F2)

        #region 修改数量(F3)
        /// <summary>
        /// 购物车商品操作快捷键 - 修改数量(F3)
        /// </summary>
        [KeyboardMethod("CalmebexCashPage.CalmebexCashPageContentUI." + nameof(KeyboardUpdateCount))]
        protected bool KeyboardUpdateCount()
        {
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要修改数量的商品");
                return false;
            }
            if (!UserPermission.PosRight_CheckOut_ModifiedQuantity)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "修改数量(KeyboardUpdateCount)");
                return false;
            }
            var info = panelShoppingCart.CurrentSelectData;
            // Lines tracked by serial number never take a quantity change, whatever the pricing
            // mode.
            if (info.IsEnableSerialNumber)
            {
                MessageBoxEx.ShowCommonTip(this, "序列号商品禁止修改数量");
                return false;
            }
            // In a refund bill, package lines and non-package lines with tastes keep their
            // quantity. The check order makes a taste line get the taste message and a package get
            // the package message.
            if (_billState == BillStateEnum.RefundProduct)
            {
                if (info.ProductAttribute != (int)ProductAttributeEnum.Package)
                {
                    if (info.Tastes?.Count > 0)
                    {
                        MessageBoxEx.ShowCommonTip(this, "退口味商品时禁止修改数量");
                        return false;
                    }
                }

                if (info.ProductAttribute == (int)ProductAttributeEnum.Package)
                {
                    MessageBoxEx.ShowCommonTip(this, "退套餐商品禁止修改数量");
                    return false;
                }
            }

            //当前数量值
            decimal lastQty = info.Qty;

            //计量方式--秤
            if (info.PricingMode == (int)ProductPricingModeEnum.Weight)
            {
                // For a weighed item the quantity is keyed in by hand, like a counted item, in
                // three cases: there is no scale config, the device is named "None", or quick
                // weighing and auto-confirm are on without continuous weighing. Any other scale
                // setup takes the scale branch.
                var weighConfig = WeighConfig.GetWeighConfig();
                if (weighConfig == null || weighConfig.DeviceName.Equals("None") ||
                    (!weighConfig.DeviceName.Equals("None") && weighConfig.IsQuickWight != (int)IsQuickWeightEnum.No && weighConfig.IsAutoOk != (int)IsAutoOkEnum.No && weighConfig.IsSeriesWeight == (int)IsSeriesWeightEnum.No))
                {
                    #region 无称、快速称重、自动确认
                    // Manual entry depends on the server's IsAllowManualEnter setting.
                    // GetProductQty writes straight into info.Qty, so a cancelled entry, or a
                    // result of zero or below, restores lastQty before returning false.
                    if (CommonBasicData.ServerConfig.IsAllowManualEnter)
                    {
                        if (!GetProductQty(info) || info.Qty <= 0M)
                        {
                            info.Qty = lastQty;
                            return false;
                        }
                    }
                    else
                    {
                        MessageBoxEx.ShowMessage("后台门店机构配置-零售设置下不允许修改商品数量", "");
                        return false;
                    }
                    #endregion
                }
                else
                {
                    #region 连续称重
                    // Continuous weighing forbids the edit. Other scale modes read the new
                    // quantity through weightControl.SetWeightQty, and a false result returns
                    // before any total is recomputed.
                    if (weighConfig.IsSeriesWeight != (int)IsSeriesWeightEnum.No)
                    {
                        MessageBoxEx.ShowMessage("连续称重模式下，禁止修改数量", "");
                        return false;
                    }
                    if (!weightControl.SetWeightQty(info))
                    {
                        return false;
                    }
                    #endregion
                }
            }
            else
            {
                // Counted items follow the same manual-entry rule as the no-scale weighed case.
                if (CommonBasicData.ServerConfig.IsAllowManualEnter)
                {
                    if (!GetProductQty(info) || info.Qty <= 0M)
                    {
                        info.Qty = lastQty;
                        return false;
                    }
                }
                else
                {
                    MessageBoxEx.ShowMessage("后台门店机构配置-零售设置下不允许修改商品数量", "");
                    return false;
                }
            }
            // Unit prices are unchanged, so only the line totals move with the new quantity. For
            // example, raising Qty from 2 to 5 at FinalPrice 8 gives FinalTotal 40.
            info.OriginalTotal = (info.RetailPrice * info.Qty).Total();
            info.FinalTotal = (info.FinalPrice * info.Qty).Total();
            info.DiscountTotal = (info.OriginalTotal - info.FinalTotal).Total();
            // When the original bill was paid with points (ScorePay), the refunded cash equals
            // FinalTotal and the points returned are Qty × IntegralAvg. For example, Qty 2 and
            // IntegralAvg 150 give 300 points, and the Remark states both figures.
            if (panelShoppingCart.OldBillMaster != null && panelShoppingCart.OldBillMaster.BillType == (int)BillTypeEnum.ScorePay)
            {
                info.ConsumeAmount = info.FinalTotal;//实际消费现金=商品价值
                info.ConsumeIntegral = (info.Qty * info.IntegralAvg).Total();
                info.Remark = $"共退回{info.ConsumeIntegral:0}积分，退款金额{info.ConsumeAmount:0.0#}元";
            }

            // 当口味金额修改后，调用以下方法统一根据规则重新计算价格
            BusinessDataCalculate.RecalculationTasteFinalTotal(info, info.Qty);

            // 当商品金额修改后，调用以下方法统一根据规则重新计算套餐价格
            BusinessDataCalculate.RecalculationPackageTotal(info);

            string productDetail = $"商品编号：{info.ProductId}," +
                                   $"名称：{info.ProductName}," +
                                   $"数量：{info.Qty}";

            // Taste names and their totals, joined with 、, are added to the log only when the line
            // has tastes.
            string tasteDetail = string.Empty;
            if (info.Tastes?.Count > 0)
            {
                tasteDetail = ". 口味：" + string.Join("、", info.Tastes?.Select(t => $"{t.TasteName}:{t.FinalTotal}")) + " ";
            }
            // The logged amount is FinalPrice × Qty taken directly, not the FinalTotal that was
            // passed through Total().
            LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}修改了商品数量",
                                       $"{productDetail},修改后金额：{info.FinalPrice * info.Qty}{tasteDetail},修改时间：{CommonBasicData.AppDateTime}");
            panelShoppingCart.OnShoppingCartChanged();
            return true;
        }
        #endregion 修改数量(F3)
        #region 商品删除(F4)
        /// <summary>
        /// 购物车商品操作快捷键 - 商品删除(F4)
        /// </summary>
        [KeyboardMethod("CalmebexCashPage.CalmebexCashPageContentUI." + nameof(KeyboardDelete))]
        protected bool KeyboardDelete()
        {
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要删除的商品");
                return false;
            }
            if (!UserPermission.PosRight_CheckOut_DeleteProduct)
            {
                bool? iret = null;
                if (MessageBoxEx.ShowQuestion("删除商品权限不足,是否录入更高权限的用户?"))
                {
                    iret = AuthorityForm.VerificationAuthority("PosRight.CheckOut.DeleteProduct");
                    if (iret == false)
                        MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "商品删除(KeyboardDelete)");
                }
                if (iret != true)
                {
                    return false;
                }
            }
            // The selected line and whether it is the cart's only line are captured before
            // DeleteOrderProduct runs, because both describe the cart as it was before the
            // removal.
            var pDetail = panelShoppingCart.CurrentSelectData;
            var isShowNoneProduct = panelShoppingCart.Datas.Count == 1;
            if (panelShoppingCart.DeleteOrderProduct(pDetail))
            {
                // A deleted line is also removed from weightControl.SeriesWeightProducts, matched
                // by GUID, so continuous weighing stops tracking it. Lines that are not in that
                // list are skipped.
                var wproduct = weightControl.SeriesWeightProducts.Find(p => p.GUID == pDetail.GUID);
                if (wproduct != null)
                {
                    weightControl.SeriesWeightProducts.Remove(wproduct);
                }
                string productDetail = $"商品编号：{pDetail.ProductId}," +
                                  $"名称：{pDetail.ProductName}," +
                                  $"数量：{pDetail.Qty:0.0##}," +
                                  $"金额：{pDetail.FinalTotal:0.00}," +
                                  $"删除时间：{CommonBasicData.AppDateTime}";
                LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}删除商品",
                                      $"{productDetail}");
                panelShoppingCart.OnShoppingCartChanged();
                if (_billState == BillStateEnum.RefundProduct && isShowNoneProduct)
                {
                    //退货状态下，当所有商品都删除时，自动执行一次退货结束操作
                    KeyboardRefund();
                }
                // Once the cart's last line is gone, _handlerUser is reset to null so it does not
                // carry over to whatever is added next.
                if (isShowNoneProduct && _handlerUser != null)
                {
                    _handlerUser = null;
                }
                // The cart layout is rebuilt, not only notified, in four cases: the removed line
                // used serial numbers, it was a package, composition items are shown on an
                // original bill, or the store is in the electronics industry and a package line is
                // still in the cart.
                if (pDetail.IsEnableSerialNumber ||
                    (CommonBasicData.AppConfig.ShowCompositionProduct && _billState == BillStateEnum.OriginalBill) ||//原单拆分套餐展示时，套餐模式下系统无法感知原套餐，只有以前都是套餐的情况下，才进行重绘
                    pDetail.ProductAttribute == (int)ProductAttributeEnum.Package ||
                    (CommonBasicData.PosBindInfo.IndustryType == IndustryTypeEnum.Electronics && panelShoppingCart.Datas.Find(p => p.ProductAttribute == (int)ProductAttributeEnum.Package) != null))
                {
                    RefreshShoppingCartControlLayout();
                }
            }
            else
            {
                // When the cart refuses the deletion, none of the follow-up steps above run.
                MessageBoxEx.ShowMessage("删除选中商品失败，请稍后重试", "");
            }
            return true;
        }
        #endregion 商品删除(F4)

        #region 购物车商品操作快捷键 - 商品加一(+)
        /// <summary>
        /// 购物车商品操作快捷键 - 商品加一(+)
        /// </summary>
        [KeyboardMethod("CalmebexCashPage.CalmebexCashPageContentUI." + nameof(KeyboardProductAdd))]
        protected bool KeyboardProductAdd()
        {
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要+1的商品");
                return false;
            }

            if (!UserPermission.PosRight_CheckOut_ModifiedQuantity)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "商品改量(KeyboardProductAdd)");
                return false;
            }
            var info = panelShoppingCart.CurrentSelectData;
            if (info.IsEnableSerialNumber)
            {
                MessageBoxEx.ShowCommonTip(this, "序列号商品禁止修改数量");
                return false;
            }
            if (_billState == BillStateEnum.RefundProduct)
            {
                if (info.ProductAttribute != (int)ProductAttributeEnum.Package)
                {
                    if (info.Tastes?.Count > 0)
                    {
                        MessageBoxEx.ShowCommonTip(this, "退口味商品时禁止修改数量");
                        return false;
                    }
                }

                if (info.ProductAttribute == (int)ProductAttributeEnum.Package)
                {
                    MessageBoxEx.ShowCommonTip(this, "退套餐商品禁止修改数量");
                    return false;
                }
            }
            // For weighed items, only continuous weighing blocks +1. Other scale modes still allow
            // it, whereas F3 on a weighed item can read from the scale.
            if (info.PricingMode == (int)ProductPricingModeEnum.Weight)
            {
                var weighConfig = WeighConfig.GetWeighConfig();
                if (weighConfig != null && !weighConfig.DeviceName.Equals("None") && weighConfig.IsSeriesWeight != (int)IsSeriesWeightEnum.No)
                {
                    MessageBoxEx.ShowMessage("连续称重模式下，禁止修改数量", "");
                    return false;
                }
            }
            
            // The quantity rises by exactly one unit, even for a fractional weight. For example,
            // Qty 2.5 at FinalPrice 8 becomes 3.5 with FinalTotal 28.
            info.Qty += 1M;
            info.OriginalTotal = (info.RetailPrice * info.Qty).Total();
            info.FinalTotal = (info.FinalPrice * info.Qty).Total();
            info.DiscountTotal = (info.OriginalTotal - info.FinalTotal).Total();

            // 当口味金额修改后，调用以下方法统一根据规则重新计算价格
            BusinessDataCalculate.RecalculationTasteFinalTotal(info, info.Qty);

            // 当商品金额修改后，调用以下方法统一根据规则重新计算套餐价格
            BusinessDataCalculate.RecalculationPackageTotal(info);

            string productDetail = $"商品编号：{info.ProductId}," +
                                   $"名称：{info.ProductName}," +
                                   $"数量：{info.Qty}";

            string tasteDetail = string.Empty;
            if (info.Tastes?.Count > 0)
            {
                tasteDetail = ". 口味：" + string.Join("、", info.Tastes?.Select(t => $"{t.TasteName}:{t.FinalTotal}")) + " ";
            }
            // Unlike the F3 log, this log reports the rounded FinalTotal as the amount.
            LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}进行商品+1操作",
                                       $"{productDetail},操作后金额：{(info.FinalTotal)}{tasteDetail},操作时间：{CommonBasicData.AppDateTime}");
            panelShoppingCart.OnShoppingCartChanged();
            return true;
        }
        #endregion 商品加一(+)

        #region 购物车商品操作快捷键 - 商品减一(-)
        /// <summary>
        /// 购物车商品操作快捷键 - 商品减一(-)
        /// </summary>
        [KeyboardMethod("CalmebexCashPage.CalmebexCashPageContentUI." + nameof(KeyboardProductRemove))]
        protected bool KeyboardProductRemove()
        {
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要-1的商品");
                return false;
            }

            if (!UserPermission.PosRight_CheckOut_ModifiedQuantity)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "商品改量(KeyboardProductRemove)");
                return false;
            }
            var info = panelShoppingCart.CurrentSelectData;
            if (info.IsEnableSerialNumber)
            {
                MessageBoxEx.ShowCommonTip(this, "序列号商品禁止修改数量");
                return false;
            }

            if (_billState == BillStateEnum.RefundProduct)
            {
                if (info.ProductAttribute != (int)ProductAttributeEnum.Package)
                {
                    if (info.Tastes?.Count > 0)
                    {
                        MessageBoxEx.ShowCommonTip(this, "退口味商品时禁止修改数量");
                        return false;
                    }
                }

                if (info.ProductAttribute == (int)ProductAttributeEnum.Package)
                {
                    MessageBoxEx.ShowCommonTip(this, "退套餐商品禁止修改数量");
                    return false;
                }
            }
            // Continuous weighing is checked the same way as in the +1 handler, so both shortcuts
            // refuse a weighed line that the scale tracks.
            if (info.PricingMode == (int)ProductPricingModeEnum.Weight)
            {
                var weighConfig = WeighConfig.GetWeighConfig();
                if (weighConfig != null && !weighConfig.DeviceName.Equals("None") && weighConfig.IsSeriesWeight != (int)IsSeriesWeightEnum.No)
                {
                    MessageBoxEx.ShowMessage("连续称重模式下，禁止修改数量", "");
                    return false;
                }
            }
            // Above 1 the quantity drops by one and the totals are rebuilt. At 1 or below, for
            // example a weighed 0.6, the line is handed to KeyboardDelete, which applies its own
            // delete permission check, refund ending and layout refresh.
            if (info.Qty > 1M)
            {
                info.Qty -= 1M;
                info.OriginalTotal = (info.RetailPrice * info.Qty).Total();
                info.FinalTotal = (info.FinalPrice * info.Qty).Total();
                info.DiscountTotal = (info.OriginalTotal - info.FinalTotal).Total();
                // 当口味金额修改后，调用以下方法统一根据规则重新计算价格
                BusinessDataCalculate.RecalculationTasteFinalTotal(info, info.Qty);

                // 当商品金额修改后，调用以下方法统一根据规则重新计算套餐价格
                BusinessDataCalculate.RecalculationPackageTotal(info);

                string productDetail = $"商品编号：{info.ProductId}," +
                                       $"名称：{info.ProductName}," +
                                       $"数量：{info.Qty}";

                string tasteDetail = string.Empty;
                if (info.Tastes?.Count > 0)
                {
                    tasteDetail = ". 口味：" + string.Join("、", info.Tastes?.Select(t => $"{t.TasteName}:{t.FinalTotal}")) + " ";
                }
                LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}进行商品-1操作",
                                      $"{productDetail},操作后金额：{info.FinalTotal}{tasteDetail},操作时间：{CommonBasicData.AppDateTime}");
                panelShoppingCart.OnShoppingCartChanged();
            }
            else
            {
                KeyboardDelete();
            }
            return false;
        }
        #endregion 商品减一(-)

        #region 购物车商品操作快捷键 - 修改营业员

        /// <summary>
        /// 购物车商品操作快捷键 - 修改营业员
        /// </summary>
        [KeyboardMethod("CalmebexCashPage.CalmebexCashPageContentUI." + nameof(KeyboardAssistant))]
        protected bool KeyboardAssistant()
        {
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择商品再选营业员");
                return false;
            }

            if (!UserPermission.PosRight_CheckOut_ModifyBusinessMan)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "营业员(KeyboardAssistant)");
                return false;
            }

            // The assistant form opens with the current _assistantUser preselected.
            var iFrm = new AssistantForm
            {
                SelectUser = _assistantUser
            };

            if (iFrm.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            // _assistantUser is cleared first, so choosing no user or the entry whose Id is -999
            // leaves no assistant. Lines then get id 0 and an empty name.
            _assistantUser = null;

            if (iFrm.SelectUser != null && iFrm.SelectUser.Id != -999L)
            {
                _assistantUser = iFrm.SelectUser;
            }

            // Only repainting is requested in both branches, because assigning an assistant
            // changes no amounts. Either the whole panel or only the selected line's control is
            // redrawn.
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("FixedAssistant").IsSelected)//绑定标准商品并勾选--全单通配营业员
            {
                foreach (var item in panelShoppingCart.Datas)
                {
                    item.BusinessManId = _assistantUser?.Id ?? 0;
                    item.BusinessManName = _assistantUser?.Name ?? string.Empty;
                }
                panelShoppingCart.Invalidate();
            }
            else
            {
                var info = panelShoppingCart.CurrentSelectData;
                info.BusinessManId = _assistantUser?.Id ?? 0;
                info.BusinessManName = _assistantUser?.Name ?? string.Empty;
                panelShoppingCart.CurrentSelectControl.Invalidate();
            }
            return true;
        }
        #endregion 购物车商品操作快捷键 - 修改营业员

        #region 选收银员
        /// <summary>
        /// 购物车商品操作快捷键 - 选收银员
        /// </summary>
        [KeyboardMethod("CalmebexCashPage.CalmebexCashPageContentUI." + nameof(KeyboardHandler))]
        protected bool KeyboardHandler()
        {
            // A handler can be chosen only when the server enables IsSetRetailBillHandler.
            // Otherwise the shortcut does nothing and returns false.
            if (!CommonBasicData.ServerConfig.IsSetRetailBillHandler)
            {
                return false;
            }
            return GetHandlerUser();
        }
        #endregion 选收银员

        #region 备注
        /// <summary>
        /// 购物车商品操作快捷键 - 备注
        /// </summary>
        [KeyboardMethod("CalmebexCashPage.CalmebexCashPageContentUI." + nameof(KeyboardRemark))]
        protected bool KeyboardRemark()
        {
            // A whole-bill remark needs at least one line in the cart.
            if (panelShoppingCart.Datas.Count <= 0)
            {
                MessageBoxEx.ShowMessage("购物车无商品信息，禁止添加整单备注", "");
                return false;
            }
            // RemarkForm is seeded with the current BillRemark. On OK its text replaces the
            // remark, so clearing the text clears the bill's remark.
            var step1 = new RemarkForm()
            {
                RemarkType = 1,
                RemarkString = panelNowOrder.BillRemark
            };
            if (step1.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            panelNowOrder.BillRemark = step1.RemarkString;
            return true;
        }
        #endregion 备注

        #region 商品添加(F9)
        /// <summary>
        /// 购物车商品操作快捷键 - 商品添加(F9)
        /// </summary>
        [KeyboardMethod("CalmebexCashPage.CalmebexCashPageContentUI." + nameof(KeyboardAddProduct))]
        protected bool KeyboardAddProduct()
        {
            // The permission check receives this method's name.
            if (!ChechkAddProductPermission(nameof(KeyboardAddProduct)))
            {
                return false;
            }
            // The form gets an empty string through SetData before it is shown. After OK, the
            // category click handler runs again with the currently selected category and null
            // event arguments.
            AddProductForm addProducts = new AddProductForm();
            addProducts.SetData("");
            if (addProducts.ShowDialog() == DialogResult.OK)
            {
                PanelCategory_RepeatContentControlClick(panelCategory.CurrentSelectData, null);

                MessageBoxEx.ShowCommonTip(this, "商品添加成功！");
            }
            return true;
        }
        #endregion 商品添加(F9)

        #endregion 购物车商品操作快捷键
    }
}
