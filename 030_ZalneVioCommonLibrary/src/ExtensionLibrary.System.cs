/*
 * Wraps operating-system services in static helpers that log failures through LogLibrary and
 * return a fallback (false, null, 0, long.MaxValue or true) instead of throwing. The IsWindows
 * check chooses between Win32 P/Invoke calls and portable paths such as /proc/meminfo, DriveInfo
 * or Cursor.Position. ApplicationRunning depends on CloseProcess to end duplicate instances,
 * passing its own process id so the caller survives. The key-name, exception and registry helpers
 * are pure lookups with no shared state.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ZalneVio.CommonLibrary
{
    /// <summary>
    /// 扩展方法库：进程、内存、磁盘、系统时间、网络、键鼠
    /// Windows 专有的调用在其它系统上尽量用可用的方式完成，不抛出异常。
    /// </summary>
    public static partial class ExtensionLibrary
    {
        /// <summary>
        /// 是否运行在 Windows 上
        /// </summary>
        private static bool IsWindows
        {
            // Win32NT is reported on every NT-based Windows, and other values appear elsewhere, so
            // every Windows-only branch in this class keys off this one comparison.
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        #region 进程
        /// <summary>
        /// 是否已有同名的本程序进程在运行
        /// </summary>
        /// <param name="errInfo">运行中的其它进程信息（名称和 Id）</param>
        /// <param name="closeOthers">是否直接关闭其它进程</param>
        /// <returns>有其它进程在运行时为 true</returns>
        public static bool ApplicationRunning(ref string errInfo, bool closeOthers)
        {
            try
            {
                using (var current = Process.GetCurrentProcess())
                {
                    // Processes are matched by name only, so any process with the same name counts
                    // as a duplicate; excluding the own Id means a lone instance yields an empty
                    // list.
                    var others = Process.GetProcessesByName(current.ProcessName).Where(p => p.Id != current.Id).ToList();
                    if (others.Count == 0)
                    {
                        return false;
                    }
                    // errInfo lists the name and the other ids, for example "MyApp(1204,5520)".
                    errInfo = current.ProcessName + "(" + string.Join(",", others.Select(p => p.Id)) + ")";
                    if (closeOthers)
                    {
                        // The current id is passed as the exclusion so CloseProcess never kills
                        // this process; the method then reports false, treating the duplicates as
                        // gone even if a kill failed, since CloseProcess only logs such failures.
                        CloseProcess(current.ProcessName, true, current.Id);
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                // errInfo holds the exception message, but the return value is false just as when
                // no duplicate exists, so callers must inspect errInfo to tell the two apart.
                errInfo = ex.Message;
                LogLibrary.ErrorLoggerWrite("检查程序是否重复运行时出现异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 结束指定名称的进程
        /// </summary>
        /// <param name="processName">进程名称（不含扩展名）</param>
        /// <param name="waitForExit">是否等待进程退出（最多 5 秒）</param>
        /// <param name="excludeProcessId">不结束的进程 Id（0 表示不排除）</param>
        public static void CloseProcess(string processName, bool waitForExit, int excludeProcessId)
        {
            if (string.IsNullOrWhiteSpace(processName))
            {
                return;
            }
            Process[] processes;
            try
            {
                // GetFileNameWithoutExtension lets callers pass "app.exe" or a full path, because
                // process names carry no extension.
                processes = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(processName));
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("获取进程 " + processName + " 时出现异常", ex);
                return;
            }
            foreach (var process in processes)
            {
                try
                {
                    // The finally block still runs after this continue, so the excluded process
                    // object is disposed too.
                    if (process.Id == excludeProcessId)
                    {
                        continue;
                    }
                    // Kill only requests termination, which is why waitForExit optionally waits
                    // afterwards.
                    process.Kill();
                    if (waitForExit)
                    {
                        // A timeout makes WaitForExit return false; that result is ignored and the
                        // loop moves on to the next process.
                        process.WaitForExit(5000);
                    }
                }
                catch (Exception ex)
                {
                    // Failures such as a process that already exited or access being denied are
                    // logged one by one, and the remaining processes are still handled.
                    LogLibrary.ErrorLoggerWrite("结束进程 " + processName + " 时出现异常", ex);
                }
                finally
                {
                    process.Dispose();
                }
            }
        }
        #endregion

        #region 内存、磁盘
        /// <summary>
        /// A class rather than a struct is used so it is passed by reference; with [In, Out] the
        /// filled fields are copied back after the call. The field order must match the native
        /// layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private class MemoryStatusEx
        {
            /// <summary>
            /// The native call requires dwLength to hold the structure size before it fills
            /// anything.
            /// </summary>
            public uint dwLength = (uint)Marshal.SizeOf(typeof(MemoryStatusEx));
            public uint dwMemoryLoad;
            public ulong ullTotalPhys;
            public ulong ullAvailPhys;
            public ulong ullTotalPageFile;
            public ulong ullAvailPageFile;
            public ulong ullTotalVirtual;
            public ulong ullAvailVirtual;
            public ulong ullAvailExtendedVirtual;
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool GlobalMemoryStatusEx([In, Out] MemoryStatusEx lpBuffer);

        /// <summary>
        /// 系统物理内存使用率（百分比），取不到时为 null
        /// </summary>
        /// <returns>使用率</returns>
        public static double? GetMemoryUsedRate()
        {
            try
            {
                if (IsWindows)
                {
                    var status = new MemoryStatusEx();
                    if (GlobalMemoryStatusEx(status) && status.ullTotalPhys > 0)
                    {
                        // Example: 16,000 MB total and 4,000 MB available give
                        // (16000-4000)*100/16000 = 75. The zero check above prevents division by
                        // zero.
                        return (status.ullTotalPhys - status.ullAvailPhys) * 100d / status.ullTotalPhys;
                    }
                    return null;
                }
                if (File.Exists("/proc/meminfo"))
                {
                    // available starts at -1 as a "not seen" marker, so a file without a
                    // MemAvailable line yields null instead of a misleading 100 %.
                    double total = 0, available = -1;
                    foreach (var line in File.ReadAllLines("/proc/meminfo"))
                    {
                        // A line such as "MemTotal:  16384256 kB" splits into MemTotal, 16384256
                        // and kB. Both fields are in kB, so the units cancel in the ratio.
                        var parts = line.Split(new[] { ':', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (parts.Length < 2) continue;
                        if (parts[0] == "MemTotal") total = double.Parse(parts[1]);
                        else if (parts[0] == "MemAvailable") available = double.Parse(parts[1]);
                    }
                    if (total > 0 && available >= 0)
                    {
                        return (total - available) * 100d / total;
                    }
                }
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("获取内存使用率时出现异常", ex);
            }
            // Reached after an exception, on a non-Windows system without /proc/meminfo, or when
            // either field was missing.
            return null;
        }

        /// <summary>
        /// 路径所在磁盘的可用空间（MB），取不到时为 long.MaxValue
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns>可用空间 MB</returns>
        public static long GetDriverSpace(string path)
        {
            try
            {
                // A relative path resolves against the current directory. The drive with the
                // longest matching root is chosen: on Linux "/mnt/data/x" matches both "/" and
                // "/mnt/data", and the latter wins.
                var fullPath = Path.GetFullPath(path);
                // 取挂载点最长匹配的磁盘（Windows 为盘符，其它系统为挂载目录）
                var drive = DriveInfo.GetDrives()
                    .Where(d => fullPath.StartsWith(d.RootDirectory.FullName, IsWindows ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                    .OrderByDescending(d => d.RootDirectory.FullName.Length)
                    .FirstOrDefault();
                // Used when no listed drive root prefixes the path; the DriveInfo is then built
                // from the path's own root.
                if (drive == null)
                {
                    drive = new DriveInfo(Path.GetPathRoot(fullPath));
                }
                // Bytes are converted to whole MB by integer division, so 5,368,709,120 bytes
                // gives 5120. On failure long.MaxValue is returned, which a "free space below
                // limit" check reads as plenty.
                return drive.AvailableFreeSpace / 1024 / 1024;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("获取磁盘空间时出现异常：" + path, ex);
                return long.MaxValue;
            }
        }
        #endregion

        #region 系统时间
        /// <summary>
        /// The eight 16-bit fields must stay in this order to match the native SYSTEMTIME layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct SystemTime
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetLocalTime(ref SystemTime time);

        /// <summary>
        /// 设置本机时间（需要系统权限；只在 Windows 上设置，其它系统不改动本机时钟，返回 false）
        /// </summary>
        /// <param name="dateTime">本地时间</param>
        /// <returns>是否设置成功</returns>
        public static bool SetLocalTimeByStr(DateTime dateTime)
        {
            if (!IsWindows)
            {
                LogLibrary.WarnLoggerWrite("非 Windows 系统不设置本机时间", dateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                return false;
            }
            try
            {
                // Each component fits a ushort. The DayOfWeek enum counts Sunday as 0, and its
                // value is copied straight into wDayOfWeek.
                var st = new SystemTime
                {
                    wYear = (ushort)dateTime.Year,
                    wMonth = (ushort)dateTime.Month,
                    wDayOfWeek = (ushort)dateTime.DayOfWeek,
                    wDay = (ushort)dateTime.Day,
                    wHour = (ushort)dateTime.Hour,
                    wMinute = (ushort)dateTime.Minute,
                    wSecond = (ushort)dateTime.Second,
                    wMilliseconds = (ushort)dateTime.Millisecond
                };
                // The call returns false instead of throwing when the process lacks the right to
                // change the clock; SetLastError is enabled, but the error code is not read here.
                return SetLocalTime(ref st);
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("设置本机时间时出现异常", ex);
                return false;
            }
        }
        #endregion

        #region 网络
        /// <summary>
        /// 本机是否有已连接的网络（回环、隧道网卡不算）
        /// </summary>
        /// <returns>是否连接</returns>
        public static bool GetLocalNetwork()
        {
            try
            {
                // Any interface that is Up, other than loopback or tunnel, counts, including
                // virtual adapters. Whether a remote host is reachable is not checked;
                // GetPingReply covers that.
                return NetworkInterface.GetAllNetworkInterfaces().Any(n =>
                    n.OperationalStatus == OperationalStatus.Up
                    && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                    && n.NetworkInterfaceType != NetworkInterfaceType.Tunnel);
            }
            catch (Exception)
            {
                // Used only when enumerating the interfaces throws.
                return NetworkInterface.GetIsNetworkAvailable();
            }
        }
        #endregion

        #region 键盘、鼠标
        [DllImport("user32.dll")]
        private static extern bool SetCursorPos(int x, int y);

        [DllImport("user32.dll")]
        private static extern void mouse_event(uint dwFlags, uint dx, uint dy, uint dwData, UIntPtr dwExtraInfo);

        /// <summary>
        /// 在指定屏幕位置模拟一次鼠标左键单击（Windows 以外只移动光标）
        /// </summary>
        /// <param name="point">屏幕坐标</param>
        public static void SimulationMouseLeftClick(Point point)
        {
            try
            {
                if (IsWindows)
                {
                    // Flag values from the Win32 mouse_event API.
                    const uint MOUSEEVENTF_LEFTDOWN = 0x0002;
                    const uint MOUSEEVENTF_LEFTUP = 0x0004;
                    SetCursorPos(point.X, point.Y);
                    // Both flags in one call send a press followed by a release. With dx and dy at
                    // 0 and no absolute flag, the click lands where SetCursorPos just placed the
                    // cursor.
                    mouse_event(MOUSEEVENTF_LEFTDOWN | MOUSEEVENTF_LEFTUP, 0, 0, 0, UIntPtr.Zero);
                }
                else
                {
                    // Outside Windows the cursor is only moved and no click is sent.
                    Cursor.Position = point;
                }
            }
            catch (Exception ex)
            {
                // Logged at debug level only, so a failed click stays quiet in normal logs.
                LogLibrary.DebugLoggerWrite("模拟鼠标单击失败", ex);
            }
        }

        /// <summary>
        /// 数字锁定键是否打开（取不到时视为打开）
        /// </summary>
        /// <returns>是否打开</returns>
        public static bool GetNumberLockState()
        {
            try
            {
                return Control.IsKeyLocked(Keys.NumLock);
            }
            catch (Exception)
            {
                // When the state cannot be read it is reported as on, as the summary states.
                return true;
            }
        }

        /// <summary>
        /// 按键显示名称（快捷键设置与匹配用）：Enter、Esc、数字键为数字，小键盘运算键为符号，其它为 Keys 名称
        /// </summary>
        /// <param name="key">按键</param>
        /// <returns>名称</returns>
        public static string GetKeyToString(this Keys key)
        {
            // Modifier bits are masked off, so Ctrl+Enter also yields "Enter" and the returned
            // name never shows modifiers.
            var keyCode = key & Keys.KeyCode;
            switch (keyCode)
            {
                case Keys.Enter:
                    return "Enter";
                case Keys.Escape:
                    return "Esc";
                case Keys.PageUp:
                    return "PageUp";
                case Keys.PageDown:
                    return "PageDown";
                case Keys.Add:
                    return "+";
                case Keys.Subtract:
                    return "-";
                case Keys.Multiply:
                    return "*";
                case Keys.Divide:
                    return "/";
                case Keys.Decimal:
                    return ".";
            }
            if (keyCode >= Keys.D0 && keyCode <= Keys.D9)
            {
                // Example: D7 - D0 = 7 gives "7". NumPad7 also gives "7", so main-row and keypad
                // digits produce the same name and match each other.
                return (keyCode - Keys.D0).ToString();
            }
            if (keyCode >= Keys.NumPad0 && keyCode <= Keys.NumPad9)
            {
                return (keyCode - Keys.NumPad0).ToString();
            }
            // Keys without a special case keep their enum name, for example F5 becomes "F5".
            return keyCode.ToString();
        }
        #endregion

        #region 异常、注册表
        /// <summary>
        /// 取最内层的异常（AggregateException 取第一个内部异常继续向内）
        /// </summary>
        /// <param name="ex">异常</param>
        /// <returns>最内层异常</returns>
        public static Exception GetInnerException(this Exception ex)
        {
            var current = ex;
            while (current != null)
            {
                var aggregate = current as AggregateException;
                // For an AggregateException only the first inner exception is followed and the
                // rest are ignored. Example: Aggregate[IOException(inner Win32Exception)] ends at
                // the Win32Exception.
                var next = aggregate != null && aggregate.InnerExceptions.Count > 0 ? aggregate.InnerExceptions[0] : current.InnerException;
                if (next == null)
                {
                    break;
                }
                current = next;
            }
            // A null argument returns null, and an exception with no inner exception returns
            // itself.
            return current;
        }

        /// <summary>
        /// 读取注册表中 .NET Framework 4.5 及以上的版本号（Release 值），取不到时为 0
        /// </summary>
        /// <returns>Release 值</returns>
        public static int Get45PlusFromRegistry()
        {
            try
            {
                // The 32-bit registry view is opened. On systems without this registry OpenBaseKey
                // throws, and the catch turns that into 0.
                using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                using (var ndpKey = baseKey.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
                {
                    var release = ndpKey?.GetValue("Release");
                    // A missing key (ndpKey null) or a missing Release value both give 0.
                    // Convert.ToInt32 unboxes the DWORD value.
                    return release == null ? 0 : Convert.ToInt32(release);
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
    }
}
