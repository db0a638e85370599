/*
 * Drives a local recognition plugin run as a separate process. InitDirve starts the plugin with
 * "-p port", moving to a random port if the default one is already listening, and points Host at
 * that port. It does not wait for the plugin to start listening, so an early Send can fail and
 * return null. Send posts the request's Input as JSON to Host/RequestType and turns the reply into
 * TResult. Every call reports one debug log entry, whether it succeeds or fails. ResetInitAIDirve
 * closes the plugin and starts it again, and MyDispose closes it.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;

namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// 优优5代识别驱动：插件 yoyo_ai_launcher 在本机端口上提供 HTTP 服务（设置页即 Host），
    /// 请求为 BaseObnorio5Input&lt;T&gt;，按 RequestType 发到 Host/RequestType，正文为 Input 的 JSON，响应为 BaseObnorio5Dto
    /// </summary>
    public class Obnorio5AIDirve : BaseAIDirve
    {
        private string _pluginName = "yoyo_ai_launcher";
        private string _pluginPath = string.Empty;
        /// <summary>
        /// This default port can be replaced during InitDirve, and Host always follows the current
        /// value.
        /// </summary>
        private int _port = 18102;

        /// <summary>
        /// 插件服务地址（也是插件的设置页面）
        /// </summary>
        public string Host { get; private set; }

        public Obnorio5AIDirve()
        {
            AIType = PluginAITypeEnum.Obnorio5;
            _pluginPath = Path.Combine(GlobalField.AIWeighPluginDirectory, AIType.ToString(), _pluginName + ".exe");
            // Host is set here so that Send has an address even before InitDirve runs.
            Host = $"http://127.0.0.1:{_port}";
        }

        public override bool InitDirve(bool isAsync)
        {
            if (!File.Exists(_pluginPath))
            {
                LogLibrary.DebugLoggerWrite(string.Format("未找到{0}识别插件", this));
                return false;
            }
            OnAIDirveStateChanged(GetStateChangeString("Initializing"));
            if (IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(p => p.Port == _port))
            {
                _port = ObnorioAIDirve.GetRandomPort();
            }
            // Host is rebuilt after the port is chosen, so it always matches the port passed to
            // the plugin.
            Host = $"http://127.0.0.1:{_port}";
            var process = Process.Start(new ProcessStartInfo
            {
                FileName = _pluginPath,
                Arguments = $"-p {_port}",
                UseShellExecute = false,
                CreateNoWindow = true,
                WorkingDirectory = Path.GetDirectoryName(_pluginPath)
            });
            // A null process counts as a failed start, and no InitComplete is raised.
            if (process == null)
            {
                LogLibrary.DebugLoggerWrite(string.Format("{0}识别插件启动失败", this));
                return false;
            }
            // InitComplete is raised as soon as the process starts, not when its HTTP service is
            // ready.
            OnAIDirveStateChanged(GetStateChangeString("InitComplete"));
            return true;
        }

        public override object ResetInitAIDirve()
        {
            // Running plugin processes are closed by name before InitDirve starts a new one.
            ExtensionLibrary.CloseProcess(_pluginName, true, 0);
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

        /// <summary>
        /// 设备信息带激活码即已激活
        /// </summary>
        public override bool IsActive()
        {
            var reply = Send<BaseObnorio5Input<object>, BaseObnorio5Dto<Obnorio5InfoDto>>(new BaseObnorio5Input<object>() { RequestType = ObnorioRequestTypeEnum.GetDeviceInfoRequest });
            // A failed request returns null, so the driver is reported as inactive. It counts as
            // active only when Code is 0 and an activation code is present.
            return reply != null && reply.Code == 0 && !string.IsNullOrEmpty(reply.Data?.Activation_Code);
        }

        public override TResult Send<T, TResult>(T parm)
        {
            // Only ObnorioRequestEntity instances are sent, and anything else returns null at
            // once. Input is read by reflection, so a type without it sends "{}".
            var request = parm as ObnorioRequestEntity;
            if (request == null)
            {
                return null;
            }
            object input = parm.GetType().GetProperty("Input")?.GetValue(parm);
            var debugLog = new DebugLogEntity()
            {
                LogType = DebugLogTypeEnum.AIDrive,
                Content = $"{Host}/{request.RequestType}",
                OtherContent = input?.TryToJson()
            };
            var watch = Stopwatch.StartNew();
            try
            {
                using (var client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    string json = client.UploadString($"{Host}/{request.RequestType}", input?.TryToJson() ?? "{}");
                    debugLog.IsRequestCompleted = true;
                    return json.JsonToEntity<TResult>();
                }
            }
            catch (Exception ex)
            {
                // Errors are swallowed and return null. IsRequestCompleted stays false only in
                // this case.
                debugLog.ErrorContent = ex.Message;
                return null;
            }
            finally
            {
                debugLog.ElapsedTime = watch.ElapsedMilliseconds;
                // The log is always sent exactly once, with the elapsed time, whether the request
                // succeeded or failed.
                OnAIDriveDebugLogNotification(debugLog);
            }
        }
    }
}
