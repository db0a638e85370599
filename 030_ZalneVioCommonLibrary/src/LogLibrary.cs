using System;
using System.IO;
using System.Text;
using System.Threading;

namespace ZalneVio.CommonLibrary
{
    /// <summary>
    /// 日志：写在程序目录 Logs/yyyy-MM-dd/ 下，每个级别一个文件（Error.log、Debug.log ...）。
    /// 写日志不抛出异常。
    /// </summary>
    public static class LogLibrary
    {
        /// <summary>
        /// 写文件锁
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// 写入日志后触发，sender 为日志级别名称（"Error"、"Debug"、"Info"、"Warn"、"Behavior"）
        /// </summary>
        public static event EventHandler LogChanged;

        /// <summary>
        /// 日志根目录
        /// </summary>
        public static string LogDirectory
        {
            get { return Path.Combine(GlobalField.AppPath, "Logs"); }
        }

        #region 错误日志
        /// <summary>
        /// 写错误日志
        /// </summary>
        /// <param name="title">标题</param>
        public static void ErrorLoggerWrite(string title)
        {
            Write("Error", title, null);
        }

        /// <summary>
        /// 写错误日志
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        public static void ErrorLoggerWrite(string title, string content)
        {
            Write("Error", title, content);
        }

        /// <summary>
        /// 写错误日志
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="ex">异常</param>
        public static void ErrorLoggerWrite(string title, Exception ex)
        {
            Write("Error", title, ex?.ToString());
        }
        #endregion

        #region 调试日志
        /// <summary>
        /// 写调试日志
        /// </summary>
        /// <param name="title">标题</param>
        public static void DebugLoggerWrite(string title)
        {
            Write("Debug", title, null);
        }

        /// <summary>
        /// 写调试日志
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        public static void DebugLoggerWrite(string title, string content)
        {
            Write("Debug", title, content);
        }

        /// <summary>
        /// 写调试日志
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="ex">异常</param>
        public static void DebugLoggerWrite(string title, Exception ex)
        {
            Write("Debug", title, ex?.ToString());
        }
        #endregion

        #region 信息日志
        /// <summary>
        /// 写信息日志
        /// </summary>
        /// <param name="title">标题</param>
        public static void InfoLoggerWrite(string title)
        {
            Write("Info", title, null);
        }

        /// <summary>
        /// 写信息日志
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        public static void InfoLoggerWrite(string title, string content)
        {
            Write("Info", title, content);
        }

        /// <summary>
        /// 写信息日志
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="ex">异常</param>
        public static void InfoLoggerWrite(string title, Exception ex)
        {
            Write("Info", title, ex?.ToString());
        }
        #endregion

        #region 警告日志
        /// <summary>
        /// 写警告日志
        /// </summary>
        /// <param name="title">标题</param>
        public static void WarnLoggerWrite(string title)
        {
            Write("Warn", title, null);
        }

        /// <summary>
        /// 写警告日志
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        public static void WarnLoggerWrite(string title, string content)
        {
            Write("Warn", title, content);
        }

        /// <summary>
        /// 写警告日志
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="ex">异常</param>
        public static void WarnLoggerWrite(string title, Exception ex)
        {
            Write("Warn", title, ex?.ToString());
        }
        #endregion

        #region 行为日志
        /// <summary>
        /// 写用户行为日志（点击、按键、窗体切换）
        /// </summary>
        /// <param name="title">标题</param>
        public static void BehaviorLoggerWrite(string title)
        {
            Write("Behavior", title, null);
        }

        /// <summary>
        /// 写用户行为日志
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        public static void BehaviorLoggerWrite(string title, string content)
        {
            Write("Behavior", title, content);
        }
        #endregion

        /// <summary>
        /// 取某级别当天的日志文件路径
        /// </summary>
        /// <param name="level">级别名称</param>
        /// <param name="date">日期</param>
        /// <returns>文件路径</returns>
        public static string GetLogFilePath(string level, DateTime date)
        {
            return Path.Combine(LogDirectory, date.ToString("yyyy-MM-dd"), level + ".log");
        }

        /// <summary>
        /// 追加一条日志并通知 LogChanged
        /// </summary>
        /// <param name="level">级别名称</param>
        /// <param name="title">标题</param>
        /// <param name="content">内容，可空</param>
        private static void Write(string level, string title, string content)
        {
            try
            {
                var now = DateTime.Now;
                var sb = new StringBuilder();
                sb.Append(now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                sb.Append(" [").Append(Thread.CurrentThread.ManagedThreadId).Append("] ");
                sb.Append(title);
                sb.AppendLine();
                if (!string.IsNullOrEmpty(content))
                {
                    sb.AppendLine(content);
                }
                var path = GetLogFilePath(level, now);
                lock (_lock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.AppendAllText(path, sb.ToString(), new UTF8Encoding(false));
                }
            }
            catch (Exception)
            {
                // 日志写不进去时不影响业务
                return;
            }

            try
            {
                LogChanged?.Invoke(level, EventArgs.Empty);
            }
            catch (Exception)
            {
            }
        }
    }
}
