/*
 * Runs the checks made before a cart becomes a cashier bill, and restores an unfinished bill.
 * ValidateSerialNumbers and CheckInventory both clear the cart lines' IsHighlighted flags and send
 * a request built from the cart through IocService.NetworkRequestAsync inside
 * LoadingWaitForm.ShowLoadingForm. They then mark offending lines as highlighted, refresh
 * panelShoppingCart and treat any remaining highlight as a failed check. Both read shared settings
 * in CommonBasicData and the _billState field, which HandleUnfinishedBill overwrites with the
 * restored bill's type. HandleUnfinishedBill loads the bill from the local database, reloads its
 * member, then passes the non-gift lines to the cart.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 收银主题模式的控件
    /// </summary>
    public partial class BaseThemeModelControl : BaseUserControl
    {
        /// <summary>
        /// 验证购物车内所有启用序列号的商品是否都有序列码，且是否符合系统设置（都有才能进收银单据）
        /// 只在非正常单据上使用
        /// </summary>
        /// <param name="nowBill"></param>
        /// <returns></returns>
        private bool ValidateSerialNumbers(ZalneVio.Entitys.ClientEntity.BillMasterEntity nowBill)
        {
            // The check only runs while _billState is Return and the bill has at least one line
            // with IsEnableSerialNumber; in every other case it returns true without touching the
            // cart.
            if (this._billState == BillStateEnum.Return)
            {
                if (nowBill.ClientBillOrderDetailList.Find(p => p.IsEnableSerialNumber) != null)
                {
                    List<ValidateInSequenceNumberRequest> vParameters = new List<ValidateInSequenceNumberRequest>();
                    // Walks the cart's displayed lines rather than nowBill's list; each line's
                    // highlight is cleared first, so only problems found in this pass stay marked.
                    this.panelShoppingCart.Datas.ForEach(delegate (ZalneVio.Entitys.ClientEntity.BillOrderDetailEntity p)
                    {
                        p.IsHighlighted = false;
                        if (p.IsEnableSerialNumber)
                        {
                            // A line holding serial numbers adds one request per number and is not
                            // highlighted here; the return only ends this line's delegate, acting
                            // like continue.
                            if (!string.IsNullOrWhiteSpace(p.SequenceNumber))
                            {
                                // SequenceNumber holds several numbers joined by the separator
                                // character; two numbers joined this way give two requests that
                                // share the line's GUID and ProductId, and RemoveEmptyEntries
                                // drops the empty pieces left by doubled or trailing separators.
                                string[] sequenceNumbers = p.SequenceNumber.Split(new char[]
                                {
                                'я'
                                }, StringSplitOptions.RemoveEmptyEntries);
                                for (int i = 0; i < sequenceNumbers.Length; i++)
                                {
                                    vParameters.Add(new ValidateInSequenceNumberRequest
                                    {
                                        ProductGUID = p.GUID,
                                        ProductId = p.ProductId,
                                        ShopId = CommonBasicData.PosBindInfo.StoreId,
                                        SequenceNumber = sequenceNumbers[i]
                                    });
                                }
                                return;
                            }
                            // A serial-enabled line with no number is flagged only when the
                            // server's SerialNumberManageType is "Strict"; under any other setting
                            // it passes.
                            p.IsHighlighted = (CommonBasicData.ServerConfig.SerialNumberManageType == "Strict");
                        }
                    });
                    // The network call is waited on with .Result inside the loading form; the
                    // tuple's second item carries the list of serial numbers that the server
                    // returned.
                    List<string> list = LoadingWaitForm.ShowLoadingForm<List<string>>(() => new Tuple<Func<List<string>>, List<string>>(null, IocService.NetworkRequestAsync<ISerialNumberAPI, List<string>>(NetworkRequestEnum.ValidateInSequenceNumber, new object[]
                    {
                        vParameters
                    }).Result), null);
                    if (list != null && list.Count > 0)
                    {
                        // Each returned number is mapped back to the first request with an equal
                        // SequenceNumber, then to the cart line with that GUID, which is
                        // highlighted; a number that matches no request is ignored.
                        for (int j = 0; j < list.Count; j++)
                        {
                            string tempNumber = list[j];
                            ValidateInSequenceNumberRequest vp = vParameters.Find(p => p.SequenceNumber.Equals(tempNumber));
                            if (vp != null)
                            {
                                ZalneVio.Entitys.ClientEntity.BillOrderDetailEntity checkProduct = this.panelShoppingCart.Datas.Find((ZalneVio.Entitys.ClientEntity.BillOrderDetailEntity sc) => sc.GUID == vp.ProductGUID);
                                if (checkProduct != null)
                                {
                                    checkProduct.IsHighlighted = true;
                                }
                            }
                        }
                    }
                    // Redraws the cart so the highlighted lines show before the result is
                    // returned.
                    this.panelShoppingCart.Refresh();
                    // Any highlighted line blocks the bill, whether its number is missing under
                    // Strict or was returned by the server.
                    if (this.panelShoppingCart.Datas.Find(p => p.IsHighlighted) != null)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 校验库存
        /// </summary>
        /// <returns>是否销售通过</returns>
        private bool CheckInventory(ZalneVio.Entitys.ClientEntity.BillMasterEntity nowBill)
        {
            // Builds a log text of the five gating conditions; it is written to the debug log only
            // on the path where the check is skipped.
            string value = string.Format("校验库存签参数：\r\n         单据：{0}，\r\n         网络：{1},\r\n         ERP绑定：{2},\r\n         是否校验库存：{3},\r\n         商品数：{4}", new object[]
            {
                (this._billState == BillStateEnum.Normal) ? "正常" : "异常",
                CommonBasicData.NetworkState ? "正常" : "异常",
                (CommonBasicData.PosBindInfo.ErpType != ErpTypeEnum.单机版) ? "正常" : "异常",
                CommonBasicData.ServerConfig.IsStockZeroNoSale ? "是" : "否",
                nowBill.ClientBillOrderDetailList.Count
            });
            // Stock is checked only for a normal bill with the network up, an ERP type other than
            // 单机版, IsStockZeroNoSale on and at least one line; if any of these fails, the sale
            // goes through.
            if (this._billState == BillStateEnum.Normal && CommonBasicData.NetworkState && CommonBasicData.PosBindInfo.ErpType != ErpTypeEnum.单机版 && CommonBasicData.ServerConfig.IsStockZeroNoSale && nowBill.ClientBillOrderDetailList.Count > 0)
            {
                value += "\n执行结果：执行校验";
                return LoadingWaitForm.ShowLoadingForm<bool>(delegate
                {
                    List<GetNoEnoughProductRequest> checkProducts = new List<GetNoEnoughProductRequest>();
                    // Highlights are reset and the cart is redrawn through Invoke, which runs
                    // Refresh on the thread that owns the cart control, because this delegate is
                    // handed to the loading form.
                    this.panelShoppingCart.Datas.ForEach(p => p.IsHighlighted = false);
                    this.panelShoppingCart.Invoke(new Action(() => this.panelShoppingCart.Refresh()));
                    GetNoEnoughRequest noEnough = null;
                    nowBill.ClientBillOrderDetailList.ForEach(delegate (ZalneVio.Entitys.ClientEntity.BillOrderDetailEntity p)
                    {
                        // A package line is expanded into its components and the package line
                        // itself is not sent; each component's quantity is
                        // PackageProductStandardRelation times its Qty, so relation 2 and Qty 3
                        // give 6.
                        if (p.ProductAttribute == (int)ProductAttributeEnum.组合)
                        {
                            foreach (BillOrderDetail4PackageEntity item in p.PackageProducts)
                            {
                                var qty = item.PackageProductStandardRelation * item.Qty;
                                InsertData(new GetNoEnoughProductRequest()
                                {
                                    ProductId = item.PackageProductId,
                                    StandardId = item.PackageProductStandardId,
                                    Qty = qty,
                                }, checkProducts);
                            }
                            return;
                        }
                        // Other lines are converted as Qty times StandardRelation, so 2 units with
                        // a relation of 12 give 24; for 整物流商品 and 称重商品 lines the Qty is sent
                        // unchanged.
                        var tempqty = p.Qty * p.StandardRelation;
                        if (p.ProductAttribute == (int)ProductAttributeEnum.整物流商品 || p.ProductAttribute == (int)ProductAttributeEnum.称重商品)
                        {
                            tempqty = p.Qty;
                        }
                        // Unlike package components, plain lines also carry their batch and date
                        // fields in the request.
                        InsertData(new GetNoEnoughProductRequest()
                        {
                            ProductId = p.ProductId,
                            StandardId = p.ProductStandardId,
                            Qty = tempqty,
                            BatchNoProductionDutDateMainId = p.BatchNoProductionDutDateMainId,
                            BatchNo = p.BatchNo,
                            ProductionDate = p.ProductionDate,
                            DueDate = p.DueDate,
                        }, checkProducts);
                        return;
                    });
                    // Starts as an empty list, so if the request throws, the exception is caught
                    // and logged and processing continues with nothing to highlight.
                    List<long> checkReturnProductStandardIds = new List<long>();
                    try
                    {
                        noEnough = new GetNoEnoughRequest
                        {
                            ShopId = CommonBasicData.PosBindInfo.StoreId,
                            Products = checkProducts
                        };
                        LogLibrary.DebugLoggerWrite("用户 " + CommonBasicData.UserInfo.Name + " 结账时，执行库存校验操作。");
                        // The returned values are treated as product standard IDs and matched
                        // against the cart below.
                        checkReturnProductStandardIds = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<long>>(NetworkRequestEnum.CheckStocks, new object[]
                        {
                            noEnough
                        }).Result;
                    }
                    catch (Exception e)
                    {
                        LogLibrary.ErrorLoggerWrite("校验零库存销售时出现错误", e);
                    }
                    if (checkReturnProductStandardIds != null)
                    {
                        string notFindIds = string.Empty;
                        checkReturnProductStandardIds.ForEach(delegate (long sId)
                        {
                            // Each ID marks every cart line whose own ProductStandardId matches it
                            // or whose package has a component with that standard ID; the
                            // null-conditional skips lines without PackageProducts.
                            List<ZalneVio.Entitys.ClientEntity.BillOrderDetailEntity> findDatas = this.panelShoppingCart.Datas.FindAll((ZalneVio.Entitys.ClientEntity.BillOrderDetailEntity p) => p.ProductStandardId == sId || p.PackageProducts?.Find(p1 => p1.PackageProductStandardId == sId) != null);
                            if (findDatas != null && findDatas.Count > 0)
                            {
                                findDatas.ForEach(p => p.IsHighlighted = true);
                                return;
                            }
                            // IDs with no matching line are collected, each on a new line, and
                            // logged together once.
                            notFindIds = string.Format("{0}{1}服务器返回的{2}商品Id在购物车中没有找到", notFindIds, Environment.NewLine, sId);
                        });
                        if (!string.IsNullOrEmpty(notFindIds))
                        {
                            LogLibrary.DebugLoggerWrite("购物车未找到服务器返回的商品编码信息", notFindIds);
                        }
                    }
                    // When any line is highlighted, the cart is redrawn, the request is logged as
                    // JSON and an OK message box is shown with Result set to false.
                    if (this.panelShoppingCart.Datas.Find(p => p.IsHighlighted) != null)
                    {
                        this.panelShoppingCart.Invoke(new Action(() => this.panelShoppingCart.Refresh()));
                        LogLibrary.DebugLoggerWrite("有校验库存不足商品", noEnough.TryToJson(false, "", false));
                        return this.LoadingMessageBoxEx<bool>(new TipContentEntity<bool>
                        {
                            MessageBoxType = MessageTypeEnum.OK,
                            MessageTitle = "购物车标红商品库存不足，请处理",
                            Result = false
                        });
                    }
                    // With no highlights the cart is still redrawn so the earlier reset is
                    // visible, and true is returned as the tuple's second item.
                    this.panelShoppingCart.Invoke(new Action(() => this.panelShoppingCart.Refresh()));
                    return new Tuple<Func<bool>, bool>(null, true);
                }, null);
            }
            value += "\n执行结果：未校验库存";
            LogLibrary.DebugLoggerWrite(value);
            return true;
        }

        private BillMasterEntity HandleUnfinishedBill(BillUnfinishedEntity unfinishedData)
        {
            // The unfinished record only supplies the bill number; the full bill is read from the
            // local database using this POS's Id and that number.
            BillMasterEntity tempBill = IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBill, new object[]
            {
                CommonBasicData.PosBindInfo.Id,
                unfinishedData.BillNumber,
                1
            });
            // When the bill no longer exists, the unfinished record pointing to it is deleted and
            // null tells the caller that nothing was restored.
            if (tempBill == null)
            {
                IocService.DBOperaion<IBillBLL>(DatabaseOperationEnum.DeleteBillUnfinished, new object[]
                {
                    unfinishedData.BillNumber
                });
                return null;
            }
            // Both the bill and this control take the state stored with the unfinished record,
            // which later decides whether the checks above run.
            tempBill.BillState = unfinishedData.BillType;
            this._billState = unfinishedData.BillType;
            // A null or zero MemberUserId means no member; otherwise the member is fetched into
            // CommonBasicData.MemberPerson, and a failed fetch is only logged, leaving
            // MemberPerson as it was.
            if (tempBill.MemberUserId != null && tempBill.MemberUserId != 0L)
            {
                LoadingWaitForm.ShowLoadingForm(delegate
                {
                    try
                    {
                        CommonBasicData.MemberPerson = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, new object[]
                        {
                            tempBill.MemberUserId.ToString()
                        }).Result;
                    }
                    catch (Exception e)
                    {
                        LogLibrary.ErrorLoggerWrite("还原账单数据时，获取会员数据异常", e);
                    }
                }, null);
            }
            // These run after the fetch, so the member panel and the category panel reflect the
            // restored member.
            this.panelMember.SetMember();
            this.panelCategory.SetMemberCategory(this.panelMember.MemberStandards);
            // Lines whose OrderDetailId appears in the stored gift products JSON are left out, and
            // only the remaining lines are loaded into the cart.
            List<BillOrderDetailEntity> gProducts = unfinishedData.BuyGiftProductsJson.JsonToEntity<List<BillOrderDetailEntity>>();
            this.panelShoppingCart.SetUnfinishedBillProductDatas(tempBill.ClientBillOrderDetailList.FindAll(p => gProducts.Find((BillOrderDetailEntity gp) => gp.OrderDetailId == p.OrderDetailId) == null));
            return tempBill;
        }
    }
}
