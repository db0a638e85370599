/*
 * Gates and counts prints of the bill types in BillTypeMap against a server-side limit.
 * EnsurePrintAllowed checks the status before printing; when the limit is exceeded, it loops on a
 * password prompt from the callback set through Initialize. RecordPrint reports each finished
 * print. Cancellations and failures are remembered per bill type and id for five minutes in a
 * concurrent map that ShouldRetry reads and ResetUserCancel clears. Network calls block on their
 * results, and prompts and message boxes are marshalled to the main form's thread.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 打印防护统一入口。
    /// 处理「种类->BillType」映射、服务端预检+密码校验、计次上报。
    /// </summary>
    public static class PrintGuard
    {
        /// <summary>PrintTypeEnum -> 服务端 BillTypeEnum</summary>
        private static readonly Dictionary<PrintTypeEnum, int> BillTypeMap = new Dictionary<PrintTypeEnum, int>
        {
            { PrintTypeEnum.ErpProcurementOrder,     502 },
            { PrintTypeEnum.ErpRefundOrder,          503 },
            { PrintTypeEnum.ErpSaleBill,             102 },
            { PrintTypeEnum.ErpBackSaleBill,         103 },
            { PrintTypeEnum.ErpTransfersOrder,       201 },
            { PrintTypeEnum.ErpDemandGoodsOrder,     801 },
            { PrintTypeEnum.ErpDeliveryBill,         901 },
            { PrintTypeEnum.ErpLoseOrder,            302 },
            { PrintTypeEnum.ErpOverflowOrder,        303 },
            { PrintTypeEnum.ErpDeliveryCheckOrder,   902 },
        };

        /// <summary>终端类型：1=WinPOS</summary>
        public const int TerminalTypeWinPOS = 1;

        /// <summary>
        /// If this is never set, the prompt yields null, which counts as a cancel, so over-limit
        /// prints are refused.
        /// </summary>
        private static Func<string, string> _passwordProvider; // 调用方设置的密码输入回调（可选）

        /// <summary>
        /// 设置密码输入回调。
        /// 由调用方在启动时设置（例如 SOSC 设置为带取消按钮的密码输入框）。
        /// </summary>
        public static void Initialize(Func<string, string> passwordProvider)
        {
            // Replaces any earlier callback; the latest call wins.
            _passwordProvider = passwordProvider;
        }

        /// <summary>用户取消过的单据 Key（billType|billId），短期内不再循环弹框</summary>
        private static readonly ConcurrentDictionary<string, DateTime> _userCancelledKeys = new ConcurrentDictionary<string, DateTime>();

        /// <summary>取消标记过期时间（5 分钟）</summary>
        private static readonly TimeSpan _userCancelExpire = TimeSpan.FromMinutes(5);

        /// <summary>标记用户取消（不再重试）</summary>
        private static void MarkUserCancelled(int billType, string billId)
        {
            // Bills without an id are never marked, so ShouldRetry never holds them back.
            if (string.IsNullOrEmpty(billId)) return;
            _userCancelledKeys[BuildCancelKey(billType, billId)] = DateTime.Now;
        }

        /// <summary>判断是否需要重试：未取消过，或取消已过期</summary>
        public static bool ShouldRetry(int billType, string billId)
        {
            // A bill cancelled three minutes ago returns false; after six minutes the stale entry
            // is removed and true is returned.
            if (string.IsNullOrEmpty(billId)) return true;

            string key = BuildCancelKey(billType, billId);
            if (_userCancelledKeys.TryGetValue(key, out DateTime cancelTime))
            {
                if ((DateTime.Now - cancelTime) < _userCancelExpire)
                {
                    return false; // 在取消期内，不重试
                }
                _userCancelledKeys.TryRemove(key, out _); // 过期清理
            }

            return true;
        }

        /// <summary>重置取消标记（验证通过时调用，允许继续重试）</summary>
        public static void ResetUserCancel(int billType, string billId)
        {
            if (string.IsNullOrEmpty(billId)) return;
            _userCancelledKeys.TryRemove(BuildCancelKey(billType, billId), out _);
        }

        /// <summary>
        /// Joins type and id with a bar, so type 102 and id 88 give 102|88.
        /// </summary>
        private static string BuildCancelKey(int billType, string billId) => $"{billType}|{billId}";

        /// <summary>
        /// 执行单据的「打印预检」：
        ///  - 调用服务端，若超限需要校验密码；
        ///  - 密码缺失、错误、服务端不可用 => 一律返回 false（fail-close）。
        /// </summary>
        public static bool EnsurePrintAllowed(PrintTypeEnum type, string billId)
        {
            // Types missing from the map pass without any server check.
            if (!BillTypeMap.TryGetValue(type, out var billType))
            {
                // 未在映射表中声明的单据种类，向后兼容：视为放行
                return true;
            }

            try
            {
                // 1) 预检
                var status = IocService.NetworkRequestAsync<IPrintControlAPI, PrintStatusResult>(
                    NetworkRequestEnum.GetPrintStatus,
                    new GetPrintStatusInput { BillType = billType, BillId = billId }).Result;

                // A null response throws here and falls into the catch, which refuses the print.
                if (!status.GlobalSwitchEnabled || !status.BillSwitchEnabled)
                {
                    // 功能未启用 => 不限制
                    return true;
                }

                // Under the limit, the print goes ahead without a prompt.
                if (!status.IsOverLimit)
                {
                    return true;
                }

                // 2) 超限 => 必须收银员显式输入密码
                return VerifyWithPassword(billType, billId, status);
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite($"PrintGuard 预检异常 type={type}, billId={billId}", ex);
                ShowMessageBoxOnUIThread("打印校验失败，已拦截打印：" + GetSafeMessage(ex), "打印限制", MessageBoxIcon.Warning);
                // Marking the bill makes ShouldRetry report false for the next five minutes.
                MarkUserCancelled(billType, billId);
                return false; // fail-close
            }
        }

        /// <summary>回调使用密码过验证（循环直到密码正确或取消）。</summary>
        private static bool VerifyWithPassword(int billType, string billId, PrintStatusResult status)
        {
            // There is no attempt limit: a wrong password shows a message and prompts again, and
            // only a correct password, an empty entry or an error ends the loop.
            while (true)
            {
                // 必须在 UI 线程触发密码输入框
                var pwd = InvokeOnUI(() => _passwordProvider?.Invoke("请输入打印密码"));

                // An empty entry and a missing callback both count as a cancel.
                if (string.IsNullOrEmpty(pwd))
                {
                    // 用户取消
                    MarkUserCancelled(billType, billId);
                    return false;
                }

                try
                {
                    var verify = IocService.NetworkRequestAsync<IPrintControlAPI, VerifyPrintPasswordResult>(
                        NetworkRequestEnum.VerifyPrintPassword,
                        new VerifyPrintPasswordInput
                        {
                            BillType = billType,
                            BillId = billId,
                            Password = pwd,
                        }).Result;

                    if (verify.Allowed)
                    {
                        return true;
                    }

                    ShowMessageBoxOnUIThread("密码错误", "打印限制", MessageBoxIcon.Warning);
                    // 循环让用户重试
                }
                catch (Exception ex)
                {
                    LogLibrary.ErrorLoggerWrite($"PrintGuard 密码验证异常 billType={billType}", ex);
                    ShowMessageBoxOnUIThread("密码校验失败：" + GetSafeMessage(ex), "打印限制", MessageBoxIcon.Warning);
                    // An error while verifying refuses the print and marks the bill, the same as a
                    // pre-check failure.
                    MarkUserCancelled(billType, billId);
                    return false; // fail-close
                }
            }
        }

        /// <summary>
        /// 计次上报（打印成功后调用）。
        /// 失败不影响打印流程。
        /// </summary>
        public static void RecordPrint(PrintTypeEnum type, string billId, string billCode)
        {
            // Unmapped types are not counted, matching EnsurePrintAllowed letting them through.
            if (!BillTypeMap.TryGetValue(type, out var billType))
            {
                // 未声明的单据种类，本次跳过
                return;
            }

            LogLibrary.DebugLoggerWrite($"PrintGuard.RecordPrint type={type}(billType={billType}) billId='{billId}' billCode='{billCode}'");

            // Nothing is reported without a bill id, so such prints never count toward the limit.
            if (string.IsNullOrEmpty(billId))
            {
                LogLibrary.DebugLoggerWrite($"PrintGuard.RecordPrint 跳过：billId 为空 (type={type})");
                return;
            }

            try
            {
                // Blocks until the server answers; the returned count is discarded, and failures
                // are only logged and never reach the caller.
                _ = IocService.NetworkRequestAsync<IPrintControlAPI, int?>(
                    NetworkRequestEnum.IncrementPrintCount,
                    new IncrementPrintCountInput
                    {
                        BillType = billType,
                        BillId = billId,
                        BillCode = billCode,
                        Source = 2, // POS
                        TerminalType = PrintGuard.TerminalTypeWinPOS, // 终端类型：1=WinPOS
                    }).Result;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite($"PrintGuard 计次失败 type={type}, billId={billId}, billCode={billCode}", ex);
            }
        }

        private static string GetSafeMessage(Exception ex)
        {
            // Prefers the inner exception's message when one is found.
            var inner = ex.GetInnerException();
            return inner?.Message ?? ex.Message;
        }

        private static Form GetOwnerForm()
        {
            // Owner lookup order: a form whose type name is MainWindow, then the first MDI
            // container, then the first open form, else null.
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                var candidate = Application.OpenForms[i];
                if (candidate.GetType().Name == "MainWindow")
                    return candidate;
            }

            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                if (Application.OpenForms[i].IsMdiContainer)
                    return Application.OpenForms[i];
            }

            return Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
        }

        private static T InvokeOnUI<T>(Func<T> func)
        {
            var owner = GetOwnerForm();
            // With no form, or when already on its thread, the function runs inline. Otherwise
            // Invoke blocks the caller until the UI thread has run it, and the closure carries the
            // result back.
            if (owner == null || !owner.InvokeRequired)
            {
                return func();
            }

            T result = default(T);
            owner.Invoke(new Action(() => { result = func(); }));
            return result;
        }

        private static void ShowMessageBoxOnUIThread(string text, string caption, MessageBoxIcon icon)
        {
            // The box is parented to the same owner form and waits for OK before the caller
            // continues.
            InvokeOnUI(() => MessageBox.Show(GetOwnerForm(), text, caption, MessageBoxButtons.OK, icon));
        }
    }
}
