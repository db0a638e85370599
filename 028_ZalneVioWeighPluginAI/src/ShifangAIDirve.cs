/*
 * Drives the SFScalePlugin process. InitDirve closes any running copies, starts a new one with "-p
 * port", and waits up to 30 seconds for its TCP port. Only after that does it set Host. Until Host
 * is set, Send returns default, so requests made before initialisation are dropped. Send
 * serialises the request with enum names, posts it to Host, and parses the reply. A static lock
 * makes calls from all instances run one at a time. Each request sends two debug notifications,
 * one before the call and one after, and each parsed reply is also raised as a request result.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// 视方识别驱动：插件 SFScalePlugin 在本机端口上提供服务（Host），
    /// 请求为 ShifangRequestEntity（cmd 为指令名），以 JSON 发到 Host，响应为 ShifangResponseEntity（status 为 0 即成功）
    /// </summary>
    public class ShifangAIDirve : BaseAIDirve
    {
        /// <summary>
        /// The lock is static, so requests from every instance of this driver are serialised
        /// together.
        /// </summary>
        private static object _lock = new object();
        private string _pluginName = "SFScalePlugin";
        private string _pluginPath = string.Empty;
        private int _port = 18103;

        /// <summary>
        /// 插件服务地址
        /// </summary>
        public string Host { get; private set; }

        public ShifangAIDirve()
        {
            AIType = PluginAITypeEnum.Shifang;
            _pluginPath = Path.Combine(GlobalField.AIWeighPluginDirectory, AIType.ToString(), _pluginName + ".exe");
        }

        public override bool InitDirve(bool isAsync)
        {
            // Old plugin instances are closed even when the executable is missing.
            ExtensionLibrary.CloseProcess(_pluginName, true, 0);
            if (!File.Exists(_pluginPath))
            {
                LogLibrary.DebugLoggerWrite(string.Format("未找到{0}识别插件", this));
                return false;
            }
            // Startup runs on the thread pool. When isAsync is true the method returns true before
            // the outcome is known, and a failure shows only in the logs and in the missing
            // InitComplete.
            var t = Task.Run(() =>
            {
                OnAIDirveStateChanged(GetStateChangeString("Initializing"));
                if (IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(p => p.Port == _port))
                {
                    _port = ObnorioAIDirve.GetRandomPort();
                }
                var process = Process.Start(new ProcessStartInfo
                {
                    FileName = _pluginPath,
                    Arguments = $"-p {_port}",
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    WorkingDirectory = Path.GetDirectoryName(_pluginPath)
                });
                if (process == null)
                {
                    LogLibrary.DebugLoggerWrite(string.Format("{0}识别插件启动失败", this));
                    return false;
                }
                // WaitService uses _port, so it checks the same port that was passed to the
                // process.
                if (!WaitService())
                {
                    LogLibrary.DebugLoggerWrite(string.Format("{0}连接服务失败", this));
                    return false;
                }
                // Host is set only after the port accepts connections. The trailing slash means
                // requests post to the service root.
                Host = $"http://127.0.0.1:{_port}/";
                OnAIDirveStateChanged(GetStateChangeString("InitComplete"));
                return true;
            });
            if (!isAsync)
            {
                t.Wait();
                return t.Result;
            }
            return true;
        }

        public override object ResetInitAIDirve()
        {
            // InitDirve already closes the running plugin. Calling it synchronously makes the
            // result reflect the actual restart.
            bool result = InitDirve(false);
            if (result)
            {
                OnAIDirveStateChanged(GetStateChangeString("ResetInitComplete"));
            }
            return result;
        }

        public override void MyDispose()
        {
            ExtensionLibrary.CloseProcess(_pluginName, false, 0);
            OnAIDirveStateChanged(GetStateChangeString("Dispose"));
        }

        public override bool IsActive()
        {
            var reply = Send<ShifangRequestEntity, ShifangResponseEntity>(new ShifangRequestEntity { cmd = CommandTypeEnum.isActive });
            // A status of 0 means active. A failed request returns null, which means inactive.
            return reply != null && reply.status == 0;
        }

        public override TResult Send<T, TResult>(T parm)
        {
            var request = parm as ShifangRequestEntity;
            if (request == null || string.IsNullOrEmpty(Host))
            {
                return default;
            }
            lock (_lock)
            {
                // StringEnumConverter writes cmd by name, for example "isActive" rather than its
                // number.
                string json = JsonConvert.SerializeObject(parm, new StringEnumConverter());
                DebugLogEntity debugLog = new DebugLogEntity
                {
                    CreateDatetime = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                    LogType = DebugLogTypeEnum.AIDrive,
                    OtherContent = json
                };
                // The first notification carries only the request. The one in finally adds the
                // reply, the timing and the completion flag.
                OnAIDriveDebugLogNotification(debugLog);
                Stopwatch swTotal = Stopwatch.StartNew();
                try
                {
                    using (var client = new WebClient())
                    {
                        client.Encoding = Encoding.UTF8;
                        client.Headers[HttpRequestHeader.ContentType] = "application/json";
                        string reply = client.UploadString(Host, json);
                        TResult data = reply.JsonToEntity<TResult>();
                        // 图像数据不记日志
                        if (request.cmd != CommandTypeEnum.shifang_command_get_image)
                        {
                            debugLog.Content = reply;
                        }
                        // If TResult is not a ShifangResponseEntity, the cast gives null, and null
                        // != 0 is true. Such replies are therefore always logged, along with any
                        // non-zero status.
                        if ((data as ShifangResponseEntity)?.status != 0)
                        {
                            LogLibrary.DebugLoggerWrite($"{json}，{debugLog.Content}");
                        }
                        // The result event fires for every parsed reply, including replies with a
                        // non-zero status.
                        OnAIDirveGetRequestResult(data);
                        return data;
                    }
                }
                catch (Exception e)
                {
                    // The message of the innermost exception is recorded, and the method returns
                    // default.
                    debugLog.ErrorContent = e.GetInnerException().Message;
                    LogLibrary.ErrorLoggerWrite("视方：" + json, e);
                    return default;
                }
                finally
                {
                    swTotal.Stop();
                    debugLog.LastUpdateDatetime = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                    debugLog.ElapsedTime = swTotal.ElapsedMilliseconds;
                    debugLog.IsRequestCompleted = true;
                    OnAIDriveDebugLogNotification(debugLog);
                }
            }
        }

        /// <summary>
        /// 等待插件服务开始监听（最多30秒）
        /// </summary>
        /// <returns>true为服务可连接</returns>
        private bool WaitService()
        {
            // Up to 60 attempts are made, 500 ms apart. Connect time adds to the 30 seconds of
            // sleeps, so the total wait can be longer.
            for (int i = 0; i < 30000; i += 500)
            {
                try
                {
                    using (var client = new TcpClient())
                    {
                        // Any listener that accepts on the loopback port counts as ready. The
                        // probe connection is closed immediately when the using block ends.
                        client.Connect(IPAddress.Loopback, _port);
                        return true;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(500);
                }
            }
            return false;
        }
    }
}
