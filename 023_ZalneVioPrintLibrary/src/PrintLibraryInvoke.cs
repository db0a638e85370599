/*
 * Binds exported functions of native print libraries at run time. Each library is loaded with
 * kernel32 LoadLibrary from the application directory at most once and its handle is cached per
 * name. A function is then looked up with GetProcAddress and wrapped in the caller's delegate
 * type. Any failure is logged and returns null, so callers must check the result before invoking
 * it.
 */
using ZalneVio.CommonLibrary;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.InteropServices;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 打印驱动库调用：按库名加载程序目录下的打印动态库（BillPrint.dll、BarcodeDll.dll、Cprint.dll、
    /// PosDriver.dll），取出导出函数并包装成委托
    /// </summary>
    public static class PrintLibraryInvoke
    {
        /// <summary>
        /// SetLastError is true so that Marshal.GetLastWin32Error in the failure branch reports why
        /// the load failed.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr NativeLoadLibrary(string library);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern IntPtr NativeGetProcAddress(IntPtr module, string procName);

        /// <summary>
        /// 已加载的库句柄（库名 -> 句柄），每个库只加载一次
        /// </summary>
        private static readonly ConcurrentDictionary<string, IntPtr> _modules = new ConcurrentDictionary<string, IntPtr>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 获取打印驱动库中的函数
        /// </summary>
        /// <typeparam name="T">与导出函数签名一致的委托类型</typeparam>
        /// <param name="dllName">库文件名（程序目录下）</param>
        /// <param name="functionName">导出函数名</param>
        /// <returns>函数委托；库无法加载或没有该函数时返回 null</returns>
        public static T LoadLibrary<T>(string dllName, string functionName) where T : Delegate
        {
            // The cache uses case-insensitive names, so "BillPrint.dll" and "billprint.dll" share
            // one handle. Under concurrent first calls, ConcurrentDictionary may run the load
            // factory more than once, but only one handle is stored.
            IntPtr module = _modules.GetOrAdd(dllName, name => NativeLoadLibrary(Path.Combine(GlobalField.AppPath, name)));
            if (module == IntPtr.Zero)
            {
                // A failed load is not kept, so the next call tries the library again.
                _modules.TryRemove(dllName, out _);
                LogLibrary.ErrorLoggerWrite($"加载打印库{dllName}失败", $"错误码：{Marshal.GetLastWin32Error()}");
                return null;
            }

            // Names are looked up as ANSI strings and must match the export exactly, with no
            // decoration.
            IntPtr function = NativeGetProcAddress(module, functionName);
            if (function == IntPtr.Zero)
            {
                LogLibrary.ErrorLoggerWrite($"打印库{dllName}中没有函数{functionName}");
                return null;
            }

            // T must match the export's signature and calling convention; a mismatch is not
            // detected here and only shows when the delegate is invoked.
            return Marshal.GetDelegateForFunctionPointer<T>(function);
        }
    }
}
