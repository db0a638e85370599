/*
 * Runs an external AI recognition plugin as a child process on a local TCP port and talks to it
 * over gRPC. InitDirve asks for any running plugin process to be closed, picks vendor credentials
 * from config, launches the executable with port and credential arguments, polls until the gRPC
 * channel is Ready, then sends Init. Send routes every request by its RequestType to the matching
 * client call and is serialized by a static lock. The Init reply sets _initSuccess, which decides
 * whether most other requests are let through. MyDispose sends UnInit only after a successful Init
 * and then closes the process, while IsActive checks activation through GetDeviceInfo.
 */
using Google.Protobuf.Collections;
using Grpc.Core;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;

namespace ZalneVio.WeighPluginAI
{
    public class ObnorioAIDirve : BaseAIDirve
    {
        /// <summary>
        /// Static, so Send calls from every instance of this driver share one lock and reach the
        /// plugin one at a time.
        /// </summary>
        private static object _lock = new object();
        /// <summary>
        /// Written on each poll in ConnectGrpcChannel and keeps its last value after the loop,
        /// which is what the Ready check after polling reads.
        /// </summary>
        private volatile ChannelState _channelState;
        /// <summary>
        /// Stays null until ConnectGrpcChannel sees Ready; while it is null, Send returns default
        /// for every request.
        /// </summary>
        private ObnorioSendGrpc.ObnorioSendGrpcClient _grpc;
        /// <summary>
        /// Set only from the reply code of an Init request in Send; until it is true, Send refuses
        /// every request except Init, GetCameraImage, GetCameraListRequest and ActivateRequest.
        /// </summary>
        private bool _initSuccess;
        private string _pluginPath = string.Empty;
        private string _pluginName = "yutooaisdk";
        /// <summary>
        /// Default port passed to the plugin with -p; it is replaced by a random free port when
        /// something already listens on it, and the replacement is kept for later inits.
        /// </summary>
        private int _port = 18101;
        /// <summary>
        /// Passed to the plugin with -c and -k; InitDirve resets the pair on each call and switches
        /// to the channel pair when config allows.
        /// </summary>
        private string _vendorCode = "VENDOR_CODE";
        private string _vendorKey = "VENDOR_KEY";

        public ObnorioAIDirve()
        {
            AIType = PluginAITypeEnum.Obnorio;
            // Path is the AI plugin directory, then a subfolder named after the AIType enum value,
            // then the plugin name with .exe.
            _pluginPath = Path.Combine(GlobalField.AIWeighPluginDirectory, AIType.ToString(), _pluginName + ".exe");
        }

        /// <summary>
        /// 绑定由由的智拍插件
        /// 
        /// </summary>
        /// <returns></returns>
        public override bool InitDirve(bool isAsync)
        {
            ExtensionLibrary.CloseProcess(_pluginName, true, 0);
            if (!File.Exists(_pluginPath))
            {
                LogLibrary.DebugLoggerWrite(string.Format("未找到{0}识别插件",this));
                return false;
            }
            // Reset to the default pair on every call, so a channel choice from an earlier init
            // does not carry over after config changes.
            _vendorCode = "VENDOR_CODE";
            _vendorKey = "VENDOR_KEY";
            WeighPluginAIConfigEntity pluginAIConfig = WeighPluginAIDrive.GetWeighPluginAIConfig();
            if (pluginAIConfig.VelnoliaChannel)
            {
                if (!string.IsNullOrEmpty(pluginAIConfig.ObnorioVersion) && Version.TryParse(pluginAIConfig.ObnorioVersion, out Version obnorioVersion) && obnorioVersion >= new Version(4, 2, 4, 1))
                {
                    _vendorCode = "VENDOR_CODE_CHANNEL";
                    _vendorKey = "VENDOR_KEY_CHANNEL";
                }
            }
            LogLibrary.DebugLoggerWrite("绑定AI渠道信息，" + _vendorCode);


            // Startup runs on a worker task; with isAsync true the method returns true at once,
            // and a failure shows only in the log and in the missing InitComplete state change.
            var t = Task.Run(() =>
            {
                OnAIDirveStateChanged(GetStateChangeString("Initializing"));

                // If any active listener already uses the port, GetRandomPort picks a free one
                // before the port is written into the arguments.
                if (IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(p => p.Port == _port))
                {
                    _port = GetRandomPort();
                }

                // With the default port and credentials this yields "-p 18101 -c VENDOR_CODE -k
                // VENDOR_KEY".
                string arguments = string.Format("-p {0} -c {1} -k {2}", _port, _vendorCode, _vendorKey);
                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    FileName = _pluginPath,
                    Arguments = arguments,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardError = true,
                    StandardErrorEncoding = System.Text.Encoding.UTF8,
                    WorkingDirectory = Path.GetDirectoryName(_pluginPath)
                };
                Process process = new Process() { StartInfo = startInfo };
                if (!process.Start())
                {
                    LogLibrary.DebugLoggerWrite(string.Format("{0}识别插件启动失败", this));
                    return false;
                }
                // BeginErrorReadLine keeps reading the redirected stderr in the background, and
                // the handler discards each line.
                process.ErrorDataReceived += (s, e) => { };
                process.BeginErrorReadLine();

                // Blocks for up to about 30 seconds while polling; _grpc is assigned only on
                // success.
                if (!ConnectGrpcChannel())
                {
                    LogLibrary.DebugLoggerWrite(string.Format("{0}连接服务失败", this));
                    return false;
                }
                // Init goes through Send so that its reply sets _initSuccess; the reply is not
                // inspected here, and its code matters only through that flag.
                Send<ObnorioRequestEntity, PublicReply>(new EmptyRequest { RequestType = ObnorioRequestTypeEnum.Init });
                OnAIDirveStateChanged(GetStateChangeString("InitComplete"));
                return true;
            });
            if (!isAsync)
            {
                // In synchronous mode the task's own result is returned: false when the process
                // fails to start or the channel never becomes Ready.
                t.Wait();
                return t.Result;
            }
            return true;
        }

        public override object ResetInitAIDirve()
        {
            // Runs initialization synchronously, so ResetInitComplete is raised only after a true
            // result.
            bool result = InitDirve(false);
            if (result)
            {
                OnAIDirveStateChanged(GetStateChangeString("ResetInitComplete"));
            }
            return result;
        }

        public override void MyDispose()
        {
            // UnInit is sent only when a client exists and Init succeeded; in any other case Send
            // would not reach the plugin.
            if (_grpc != null && _initSuccess)
            {
                PublicReply response = Send<ObnorioRequestEntity, PublicReply>(new EmptyRequest { RequestType = ObnorioRequestTypeEnum.UnInit });
                // A null response, from a missing client or an exception inside Send, counts as
                // failure and is logged with an empty message.
                if (response?.Code != ReplyCodeType.Success)
                {
                    LogLibrary.DebugLoggerWrite(string.Format("{0}释放服务失败。{1}",this,response?.Msg));
                }
            }
            // The process is closed whatever the outcome of UnInit.
            ExtensionLibrary.CloseProcess(_pluginName, false, 0);
            OnAIDirveStateChanged(GetStateChangeString("Dispose"));
        }

        public override bool IsActive()
        {
            // Active means a non-null reply, a Success status and a non-empty activation CdKey;
            // GetDeviceInfo is blocked until Init succeeds, so before that this returns false.
            GetDeviceInfoReply reply = Send<ObnorioRequestEntity, GetDeviceInfoReply>(new EmptyRequest { RequestType = ObnorioRequestTypeEnum.GetDeviceInfoRequest });
            if (reply == null)
            {
                return false;
            }
            if (reply.Status.Code != ReplyCodeType.Success)
            {
                return false;
            }
            if (string.IsNullOrEmpty(reply.ActivateInfo.CdKey))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns default when no client exists or the request is blocked by the init check;
        /// otherwise it returns the reply cast with as, which yields null when TResult does not
        /// match the reply's type.
        /// </summary>
        public override TResult Send<T, TResult>(T parm)
        {
            ObnorioResponseEntity response = null;

            if (_grpc == null)
            {
                return default;
            }
            // These four request types may run before Init succeeds, and Init must be among them
            // because only its reply sets the flag; any other ObnorioRequestEntity is refused and
            // logged.
            if ((parm as ObnorioRequestEntity) is ObnorioRequestEntity obnorioRequest
                && obnorioRequest.RequestType != ObnorioRequestTypeEnum.Init
                && obnorioRequest.RequestType != ObnorioRequestTypeEnum.GetCameraImage
                && obnorioRequest.RequestType != ObnorioRequestTypeEnum.GetCameraListRequest
                && obnorioRequest.RequestType != ObnorioRequestTypeEnum.ActivateRequest
                && !_initSuccess)
            {
                LogLibrary.DebugLoggerWrite($"{this} 未初始化成功，{parm.TryToJson(false)}");
                return default;
            }
            // Everything after the init check runs under the lock, including both debug-log
            // notifications, so the start and end entries of one call are not interleaved with
            // another call's.
            lock (_lock)
            {
                DebugLogEntity debugLog = new DebugLogEntity
                {
                    CreateDatetime = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                    LogType = DebugLogTypeEnum.AIDrive,
                    OtherContent = parm.TryToJson(false)
                };
                // The same DebugLogEntity is raised twice: here before the call, and again in
                // finally with timing and IsRequestCompleted filled in.
                OnAIDriveDebugLogNotification(debugLog);
                Stopwatch swTotal = new Stopwatch();
                swTotal.Start();
                try
                {
                    if (parm is ObnorioRequestEntity request)
                    {
                        switch (request.RequestType)
                        {
                            case ObnorioRequestTypeEnum.Init:
                                response = _grpc.Init(request as EmptyRequest);
                                // The flag follows every Init reply, so a later failed Init clears
                                // it and blocks gated requests again.
                                _initSuccess = (response as PublicReply)?.Code == ReplyCodeType.Success;
                                break;
                            case ObnorioRequestTypeEnum.UnInit:
                                response = _grpc.UnInit(request as EmptyRequest);
                                break;
                            case ObnorioRequestTypeEnum.ActivateRequest:
                                response = _grpc.Activate(request as ActivateRequest);
                                break;
                            case ObnorioRequestTypeEnum.PluSync:
                                response = _grpc.PluSync(request as PluSyncRequest);
                                break;
                            case ObnorioRequestTypeEnum.AiMatching:
                                response = _grpc.AiMatching(request as AiMatchingRequest);
                                break;
                            case ObnorioRequestTypeEnum.AiMarkedPlu:
                                response = _grpc.AiMark(request as AiMarkRequest);
                                break;
                            case ObnorioRequestTypeEnum.GetDeviceInfoRequest:
                                response = _grpc.GetDeviceInfo(request as EmptyRequest);
                                break;
                            case ObnorioRequestTypeEnum.StudyModeMatching:
                                response = _grpc.StudyModeMatching(request as EmptyRequest);
                                break;
                            case ObnorioRequestTypeEnum.StudyModeMark:
                                response = _grpc.StudyModeMark(request as StudyModeMarkRequest);
                                break;
                            case ObnorioRequestTypeEnum.GetStudyDataRequest:
                                response = _grpc.GetStudyData(request as EmptyRequest);
                                break;
                            case ObnorioRequestTypeEnum.SetStudyDataRequest:
                                response = _grpc.SetStudyData(request as SetStudyDataRequest);
                                break;
                            case ObnorioRequestTypeEnum.DeletePluData:
                                response = _grpc.DeletePluData(request as DeletePluDataRequest);
                                break;
                            case ObnorioRequestTypeEnum.RemovePluStudyData:
                                response = _grpc.RemovePluStudyData(request as RemovePluStudyDataRequest);
                                break;
                            case ObnorioRequestTypeEnum.GetCameraListRequest:
                                response = _grpc.GetCameraList(request as EmptyRequest);
                                break;
                            case ObnorioRequestTypeEnum.GetCameraAreaRequest:
                                response = _grpc.GetCameraArea(request as EmptyRequest);
                                break;
                            case ObnorioRequestTypeEnum.SetCameraAreaRequest:
                                response = _grpc.SetCameraArea(request as SetCameraAreaRequest);
                                break;
                            case ObnorioRequestTypeEnum.GetCameraImage:
                                response = _grpc.GetCameraImage(request as EmptyRequest);
                                break;
                            case ObnorioRequestTypeEnum.GetCameraStreamRequest:
                                // No call is made, so response stays null and the request is
                                // logged as invalid below.
                                break;
                        }
                        if (response != null)
                        {
                            // Stamps the reply with its request type so that handlers of
                            // OnAIDirveGetRequestResult can tell which call it answers.
                            response.ResponseType = request.RequestType;
                        }
                    }
                    TResult data = response as TResult;
                    if ((parm as ObnorioRequestEntity) is ObnorioRequestEntity r)
                    {
                        var requestType = r.RequestType;
                        // Reply bodies for study-mode matching, study-data reads and camera images
                        // are left out of the debug entry's Content.
                        if (requestType != ObnorioRequestTypeEnum.StudyModeMatching
                            && requestType != ObnorioRequestTypeEnum.GetStudyDataRequest
                            && requestType != ObnorioRequestTypeEnum.GetCameraImage)
                        {
                            debugLog.Content = data.TryToJson(false);
                        }
                    }
                    if (response != null)
                    {
                        if (response is PublicReply publicReply && publicReply.Code != ReplyCodeType.Success)
                        {
                            // Only a PublicReply with a non-Success code is written to the debug
                            // logger, using the serialized reply; for the excluded request types,
                            // Content is still unset at this point.
                            LogLibrary.DebugLoggerWrite(debugLog.Content);
                        }
                    }
                    else
                    {
                        LogLibrary.DebugLoggerWrite($"{parm.TryToJson(false)}，无效");
                    }
                    // Raised for every call that does not throw, including when the response is
                    // null.
                    OnAIDirveGetRequestResult(response);
                    return data;
                }
                catch (Exception e)
                {
                    // On an exception the innermost message goes into the debug entry, and the
                    // returned value is usually null because the failing gRPC call never assigned
                    // response.
                    debugLog.ErrorContent = e.GetInnerException().Message;
                    LogLibrary.ErrorLoggerWrite("由由：" + parm.TryToJson(false), e);
                    return response as TResult;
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
        /// 创建grpc通道
        /// </summary>
        /// <returns>true为创建成功，false为创建失败</returns>
        private bool ConnectGrpcChannel()
        {
            try
            {
                List<ChannelOption> options = new List<ChannelOption>
                {
                    new ChannelOption(ChannelOptions.MaxReceiveMessageLength, 100 * 1024 * 1024),
                    new ChannelOption(ChannelOptions.MaxSendMessageLength, 100 * 1024 * 1024)
                };
                // Plaintext connection to the loopback port the plugin was started with; send and
                // receive limits are each 100 × 1024 × 1024 = 104,857,600 bytes.
                Channel channel = new Channel($"127.0.0.1:{_port}", ChannelCredentials.Insecure, options);
                // ConnectAsync is not awaited; readiness is detected by polling State below.
                channel.ConnectAsync();
                // Up to 60 polls 500 ms apart, about 30 seconds in total, before giving up.
                for (int i = 0; i < 30000; i += 500)
                {
                    _channelState = channel.State;
                    if (_channelState == ChannelState.Ready)
                    {
                        break;
                    }
                    Thread.Sleep(500);
                }
                if (_channelState != ChannelState.Ready)
                {
                    return false;
                }
                _grpc = new ObnorioSendGrpc.ObnorioSendGrpcClient(channel);
                return true;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("gRPC连接异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 获取可用端口（10000-45000）
        /// </summary>
        /// <returns></returns>
        public static int GetRandomPort()
        {
            // Random.Next excludes its upper bound, so candidates run from 10000 to 44999, and
            // drawing repeats until no active TCP listener uses the value.
            Random random = new Random();
            int randomPort = random.Next(10000, 45000);
            // 检查端口是否已被占用
            while (IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(p => p.Port == randomPort))
            {
                randomPort = random.Next(10000, 45000);
            }
            return randomPort;
        }
    }
}
