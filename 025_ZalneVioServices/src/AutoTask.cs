/*
 * Runs the client's background sync work. One loop waits until there is a token and the network is
 * up, then uploads pending shift records and pending bills, each under its own lock, and pauses
 * about 30 seconds before the next round. A second loop, started only when takeout is bound, polls
 * the delivery states of unshipped takeout orders, saves any changes and asks the server to
 * complete orders that have been delivered. Every database and network step goes through
 * IocService, and each async request is blocked on with .Result. Bill upload errors are kept per
 * bill number in a shared static dictionary, so an error that repeats writes only a short log
 * line.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZalneVio.Services
{
    /// <summary>
    /// 自动执行的任务类
    /// </summary>
    public static class AutoTask
    {
        /// <summary>
        /// 记录账单上传时出现的错误集合，以订单号分集合
        /// </summary>
        static Dictionary<string, Exception> _billUploadException = new Dictionary<string, Exception>();
        /// <summary>
        /// 用于锁住班次需要执行的对象
        /// </summary>
        static object _shiftKeyLock = new object();
        /// <summary>
        /// 用于锁住账单上传需要执行的对象
        /// </summary>
        static object _billLock = new object();

        /// <summary>
        /// 上传班次变化信息
        /// </summary>
        public static void UploadChangeShift()
        {
            // The outer catch only handles failures of the local read or the final batch update,
            // because each single upload has its own catch.
            try
            {
                // A null or empty result ends the round without any network call.
                List<ClientShiftEntity> shifts = IocService.DBOperaion<IUserInfoBLL, List<ClientShiftEntity>>(DatabaseOperationEnum.GetShiftDatas, new object[] { 0, 100 });
                if (shifts != null && shifts.Count > 0)
                {
                    List<string> idList = new List<string>();
                    foreach (ClientShiftEntity item in shifts)
                    {
                        try
                        {
                            // .Result blocks this background thread until the request ends. A
                            // failed request surfaces as an exception that the inner catch logs,
                            // so one bad shift does not stop the others from uploading.
                            ShiftUploadResponse res = IocService.NetworkRequestAsync<IUserAPI, ShiftUploadResponse>(NetworkRequestEnum.PostShift, new object[] { item }).Result;
                            if (res.IsOk)
                            {
                                // Only the ShiftKey values the server confirms are collected, so
                                // shifts that failed stay unmarked locally and are sent again in a
                                // later round.
                                idList.Add(res.ShiftKey);
                            }
                            else
                            {
                                LogLibrary.ErrorLoggerWrite("班次信息上传失败", "未能成功上传班次号" + res.ShiftKey + "，" + res.ErrorMessage);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogLibrary.ErrorLoggerWrite("上传班次数据时出现错误。", ex);
                        }
                    }
                    if (idList.Count > 0)
                    {
                        // All confirmed shifts are marked uploaded in one batch after the loop,
                        // not one at a time.
                        IocService.DBOperaion<IUserInfoBLL>(DatabaseOperationEnum.UpdateShiftDataUploadState, new object[] { idList });
                    }
                }
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("获取班次数据集合时发生异常。", ex);
            }
        }

        /// <summary>
        /// 上传账单
        /// 由于mac版本小票生成服务，需要以账单对象为参数执行
        /// </summary>
        public static void UploadBills(BillMasterEntity billMaster = null)
        {
            try
            {
                // With a bill passed in, only that bill is uploaded. Otherwise pending bills for
                // this POS binding are read from the local store.
                List<BillMasterEntity> bills = new List<BillMasterEntity>();
                if (billMaster != null)
                {
                    bills = new List<BillMasterEntity>() { billMaster };
                }
                else
                {
                    bills = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetNotUploadedCountBill, new object[] { CommonBasicData.PosBindInfo.Id, 100 }); //值的最大范围在100-1000之间
                }

                if (bills != null && bills.Count > 0)
                {
                    // Maps bill number to the new state (always Uploaded here) and the member
                    // points the server returned. This is what is written back locally in one
                    // batch after the loop.
                    Dictionary<string, Tuple<BillStateEnum, decimal?>> tempList = new Dictionary<string, Tuple<BillStateEnum, decimal?>>();
                    for (int i = 0; i < bills.Count; i++)
                    {
                        // A bill skipped because ClientShiftKey is null is not added to tempList.
                        // It stays unmarked and is picked up again in later rounds until it has a
                        // shift.
                        try
                        {
                            //此处应该再对账单信息进行获取，保证支付方式切换后的多次订来你数据都能被上传
                            var bill = IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBillDetail, new object[] { bills[i] });

                            //未结账订单不上传
                            if (bill.ClientShiftKey == null) continue;

                            // Blocks on the upload. If this throws, the catch below logs it and
                            // nothing is recorded for the bill.
                            BillUploadResponse res = IocService.NetworkRequestAsync<IBillAPI, BillUploadResponse>(NetworkRequestEnum.PostBill, new object[] { bill }).Result;

                            //消除多个支付通知重复的数据
                            if (!tempList.ContainsKey(res.BillNumber) && res.IsOk)
                            {
                                // A successful upload can still carry a server message. That case
                                // is only logged as a warning and the bill still counts as
                                // uploaded.
                                if (!string.IsNullOrEmpty(res.ErrorMessage))
                                {
                                    LogLibrary.WarnLoggerWrite("上传账单成功，但服务器返回了一条消息", string.Concat("订单号为", res.BillNumber, "的消息为", res.ErrorMessage));
                                }
                                tempList.Add(res.BillNumber, new Tuple<BillStateEnum, decimal?>(BillStateEnum.Uploaded, res.Point));
                                // Sets points on the re-read copy only. The points that are saved
                                // locally travel in the tempList tuple.
                                bill.ObtainMemberPoint = res.Point;
                            }
                            else
                            {
                                LogLibrary.ErrorLoggerWrite("账单上传失败", "未能成功上传账单" + res.BillNumber + "，" + res.ErrorMessage);
                            }

                        }
                        catch (Exception ex)
                        {
                            //避免重复账单错误日志不断输出，导致日志文件极速增大
                            try
                            {
                                // Holds back repeated logs. For example, bill A fails with message
                                // M and is logged in full and stored. In the next round the same M
                                // writes only the short line and skips. A different message drops
                                // the old record, so the new error is logged in full and stored.
                                // Once the dictionary holds more than 1000 entries, this check is
                                // skipped and every error is logged in full.
                                if (_billUploadException.Count <= 1000)
                                {
                                    if (_billUploadException.ContainsKey(bills[i].BillNumber))
                                    {
                                        if (_billUploadException[bills[i].BillNumber].Message.Equals(ex.Message))
                                        {
                                            LogLibrary.ErrorLoggerWrite(bills[i].BillNumber + "上传失败", "出现相同错误，忽略日志详情");
                                            continue;
                                        }
                                        else
                                        {
                                            _billUploadException.Remove(bills[i].BillNumber);
                                        }
                                    }
                                }
                                LogLibrary.ErrorLoggerWrite("上传账单数据时出现错误，订单号" + bills[i].BillNumber, ex);
                                // Dictionary.Add throws if the bill number is already a key, which
                                // can happen once the 1000-entry check is bypassed. The catch
                                // below then still writes the full error log.
                                _billUploadException.Add(bills[i].BillNumber, ex);
                            }
                            catch
                            {
                                //有报错的机子，订单会陆续重复（1笔订单产生5条以上重复），此时判断订单是否已经存在错误记录可能会出现错误，导致程序自动停止更新。所以不再做此功能
                                LogLibrary.ErrorLoggerWrite("上传账单数据时出现错误，订单号" + bills[i].BillNumber, ex);
                            }
                        }
                    }
                    // Local state changes only for bills that got a successful response, so every
                    // other bill stays pending and is retried.
                    if (tempList.Count > 0)
                    {
                        bool isSuccess = IocService.DBOperaion<IBillBLL, bool>(DatabaseOperationEnum.UpdateBill, new object[] { tempList });
                        // When the batch update fails, the pending set is logged as JSON, and
                        // those bills remain unmarked locally.
                        if (!isSuccess) LogLibrary.ErrorLoggerWrite("修改账单本地数据状态时出现错误。", tempList.TryToJson());
                        //修改账单上传状态成功则移除错误集合中对应已上传成功的账单
                        try
                        {
                            // Error records are cleared only after the local update succeeds, so a
                            // bill that uploaded but could not be marked keeps its error history.
                            if (isSuccess && _billUploadException.Count > 0)
                            {
                                for (int i = 0; i < tempList.Count; i++)
                                {
                                    var billNumber = tempList.Keys.ToList()[i];
                                    if (_billUploadException.ContainsKey(billNumber))
                                    {
                                        _billUploadException.Remove(billNumber);
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("获取账单数据集合时发生异常。", ex);
            }
        }

        /// <summary>
        /// 初始化定时任务
        /// </summary>
        public static void InitAutoTask()
        {
            //账单上传
            Task.Run(() =>
            {
                // Runs for the life of the process on a thread-pool thread, and Thread.Sleep holds
                // that thread while waiting.
                while (true)
                {
                    //如果客户端没有登陆，则等待1秒重试
                    if (CommonBasicData.Token == null || !CommonBasicData.NetworkState)
                    {
                        // Polls once a second until the client is logged in and online, so no
                        // upload is tried before there is a token.
                        Thread.Sleep(1000);
                        continue;
                    }

                    //使用lock保证班次上传锁只能被加锁一个，保证是没有班次执行修改班次上传状态时账单加入数据以开启上传且还未修改状态，而执行修改上传状态操作问题
                    lock (_shiftKeyLock)
                    {
                        //上传班次变化信息
                        UploadChangeShift();
                    }
                    //使用lock保证账单上传锁只能被加锁一个，保证是没有账单插入未设置标记而被上传然后上传成功修改标记时，该账单已被改为未上传的问题
                    lock (_billLock)
                    {
                        //上传账单
                        UploadBills(billMaster: null);
                    }

                    //自动上传保持30秒明细查询
                    for (int i = 0; i < 30; i++)
                    {
                        // Other code can set PerformOneAutoTask to end the 30-second wait early.
                        // The flag is cleared at once, so one request gives one early round. For
                        // example, if it is set 5 seconds into the wait, the next round starts
                        // within about a second.
                        if (CommonBasicData.PerformOneAutoTask)
                        {
                            CommonBasicData.PerformOneAutoTask = false;
                            break;
                        }
                        else Thread.Sleep(1000);
                    }
                }
            });

            //增加外卖送达功能
            //美团配送，查询送达状态
            if (CommonBasicData.IsBindTakeout)
            {
                // IsBindTakeout is read only once, when InitAutoTask runs, so the delivery loop is
                // started only if it was already true then.
                Task.Run(() =>
                {
                    while (true)
                    {
                        // False means not ready yet (offline, no setting, or no delivery enabled),
                        // so it retries after 1 second. True means a round ran, so it waits about
                        // 30 seconds.
                        if (!GetDistributionStates())
                        {
                            Thread.Sleep(1000);
                            continue;
                        }

                        //自动上传保持30秒明细查询
                        for (int i = 0; i < 30; i++)
                        {
                            Thread.Sleep(1000);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// 查询第三方配送单的配送状态（外卖配送查询任务的一轮）：状态有变化的订单保存并刷新外卖页面，已送达的订单完成出库
        /// </summary>
        /// <returns>未登录、未取得配送设置或未开通配送时为 false（稍后再试）</returns>
        public static bool GetDistributionStates()
        {
            //如果客户端没有登陆，则等待1秒重试
            if (CommonBasicData.Token == null || !CommonBasicData.NetworkState)
            {
                return false;
            }

            // The delivery setting is fetched once and cached in CommonBasicData. After that, this
            // method reuses the cached value and does not fetch it again.
            WaiMaiDistributionSettingEntity dSetting = CommonBasicData.WaiMaiDistributionSetting;
            if (dSetting == null)
            {
                dSetting = IocService.NetworkRequestAsync<ITakeoutAPI, WaiMaiDistributionSettingEntity>(NetworkRequestEnum.GetDistributionSetting, new object[] { CommonBasicData.PosBindInfo.StoreId.ToString() }).Result;
                if (dSetting == null)
                {
                    return false;
                }
                else CommonBasicData.WaiMaiDistributionSetting = dSetting;
            }

            //有开通配送
            if (!dSetting.IsMall && !dSetting.IsMeiTuan && !dSetting.IsMeiTuanShanGou && !dSetting.IsEleme && !dSetting.IsElemeRetail)
            {
                // None of the five delivery flags is on, so there is nothing to poll. Returning
                // false makes the loop retry every second.
                return false;
            }

            //待发货订单
            List<TakeoutDataEntity> tDatas = IocService.DBOperaion<ITakeoutBLL, List<TakeoutDataEntity>>(DatabaseOperationEnum.GetTakeoutDataList, new object[]
            {
                DateTime.MinValue, DateTime.MaxValue, string.Empty, TakeoutTypeEnum.UnKnown, TakeoutStateTypeEnum.UnShip, TakeoutDeliveryTimesTypeEnum.All, 0, int.MaxValue
            });

            // Orders are reloaded from the local store on every call, so a change that was not
            // saved in one round shows up again as a difference in the next.
            if (tDatas.Count > 0)
            {
                // Keeps only the orders whose platform has delivery turned on in the setting. Mall
                // orders also need a MallExtend with DeliveryMode 1 and must come from the WeChat
                // mini program.
                List<TakeoutDataEntity> nSenderTakeouts = tDatas.Where(tData =>
                {
                    if (dSetting != null)
                    {
                        if ((dSetting.IsMall && tData.MallExtend != null && tData.MallExtend.DeliveryMode == 1 && tData.Platform == InsidePlatformTypeEnum.WeiXinMiniProgram)
                            || (dSetting.IsMeiTuan && tData.Platform == InsidePlatformTypeEnum.Meituan)
                            || (dSetting.IsMeiTuanShanGou && tData.Platform == InsidePlatformTypeEnum.MeituanShangou)
                            || (dSetting.IsEleme && tData.Platform == InsidePlatformTypeEnum.Eleme)
                            || (dSetting.IsElemeRetail && tData.Platform == InsidePlatformTypeEnum.ElemeRetail))
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;

                }).ToList();

                if (nSenderTakeouts.Count > 0)
                {
                    try
                    {
                        List<MeiTuanDistributionOrderStateEntity> data = IocService.NetworkRequestAsync<ITakeoutAPI, List<MeiTuanDistributionOrderStateEntity>>(NetworkRequestEnum.GetDistributionStates, new object[] { tDatas.Select(s => s.OrderID).ToList() }).Result;

                        // Each returned state is matched by order id against the filtered list.
                        // Unmatched ids and unchanged states are ignored.
                        if (data.Count > 0)
                        {
                            foreach (var item in data)
                            {
                                TakeoutDataEntity tData = nSenderTakeouts.Find(f => f.OrderID == item.OrderId);
                                if (tData != null && tData.MeituanDistributionState != item.MeituanDistributionState)
                                {
                                    tData.MeituanDistributionState = item.MeituanDistributionState;

                                    // A delivered order is completed on the server first. It is
                                    // saved locally only when that call returns a response, so a
                                    // failed or null response leaves the order unshipped and it is
                                    // tried again next round.
                                    if (item.MeituanDistributionState == MeituanDistributionStateEnum.AlreadySendWaiter)
                                    {
                                        CompleteParameterRequest parameterEntity = new CompleteParameterRequest();
                                        parameterEntity.orderID = tData.OrderID;
                                        parameterEntity.platformType = tData.Platform;
                                        try
                                        {
                                            TakeoutDataResponse res = IocService.NetworkRequestAsync<ITakeoutAPI, TakeoutDataResponse>(NetworkRequestEnum.OutStorageAllOrder, new object[] { parameterEntity }).Result;
                                            if (res != null)
                                            {
                                                tData.TradStatusCode = res.TradeStatus;
                                                // InsertTakeoutData is used to save the changed
                                                // record. Only when that succeeds is the
                                                // StatisticsTakeoutSended method run with the order.
                                                if (IocService.DBOperaion<ITakeoutBLL, bool>(DatabaseOperationEnum.InsertTakeoutData, new object[] { tData }))
                                                {
                                                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.StatisticsTakeoutSended, new object[] { tData });
                                                    LogLibrary.DebugLoggerWrite($"自动完成外卖订单，{item.OrderId}");
                                                }
                                                else LogLibrary.DebugLoggerWrite($"自动完成外卖订单，插入数据库失败。{item.OrderId}");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // The exception is logged and the loop moves on to the
                                            // next returned state.
                                            LogLibrary.ErrorLoggerWrite($"自动完成外卖订单失败{item.OrderId}，ERR：{ex}");
                                        }
                                    }
                                    else
                                    {
                                        //状态有变化则保存
                                        //20210121 修复送达美团任务单会再次把状态恢复到待送达状态后再送达，造成TradeStatus状态异常（完成发货已完成）/也存在配送订单未送达，但在后台就会提示你送达需要完成发货操作的问题。
                                        if (IocService.DBOperaion<ITakeoutBLL, bool>(DatabaseOperationEnum.InsertTakeoutData, new object[] { tData }))
                                        {
                                            // Changes that are not delivered are saved and passed
                                            // to the same StatisticsTakeoutSended method, without
                                            // any server completion call.
                                            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.StatisticsTakeoutSended, new object[] { tData });
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure of the state request, or of anything not caught inside, ends
                        // this round's processing but still returns true, so the loop waits the
                        // full 30 seconds.
                        LogLibrary.ErrorLoggerWrite($"获取美团配送订单状态时出现异常，ERR：{ex}");
                    }
                }
            }
            // True whenever the setting allowed polling, even if there were no unshipped orders.
            return true;
        }

        /// <summary>
        /// Sends the list to the server first and stores it locally only if the server returns
        /// true. When offline or refused, nothing is stored and nothing is retried here.
        /// </summary>
        public static void SaveTransmitDataList(List<TransmitEntity> datas)
        {
            if (!CommonBasicData.NetworkState) return;
            if (IocService.NetworkRequestAsync<IServerBaseDataAPI, bool>(NetworkRequestEnum.SetTransmitDatas, new object[] { datas }).Result)
            {
                IocService.DBOperaion<ITransmitBLL>(DatabaseOperationEnum.InsertList, new object[] { datas });
                return;
            }
        }
        public static void SaveTransmitDataListTask(List<TransmitEntity> datas)
        {
            // Fire-and-forget: the caller does not wait, and an exception inside the task is not
            // seen by the caller.
            Task.Run(() => SaveTransmitDataList(datas));
        }
    }
}
