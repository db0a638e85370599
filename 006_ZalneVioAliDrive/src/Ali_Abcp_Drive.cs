/*
 * Wraps the native bpaas_api.dll so managed code can run ABCP commands and get their results as
 * events. A caller first runs Initialize, which loads the library from the configured folder and
 * calls abcp_init. The finish callback for that call sets IniSuccess from the reported connection
 * status, and cashier service calls are dropped until it is true. Each call pins a small context
 * dictionary in a GCHandle and passes its pointer as p_arg. The native side echoes that pointer to
 * the callbacks, and HandleFinish uses it to learn the request type and then frees it. Process
 * results raise OnProcess, and finish results, parsed for the cashier service, raise OnFinish.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZalneVio.CommonLibrary;
using ZalneVio.AliDrive.Outputs;

namespace ZalneVio.AliDrive
{
    /// <summary>
    /// 蚂蚁支付宝-ABCP小指令驱动
    /// </summary>
    public class Ali_Abcp_Drive : IDisposable
    {
        #region 字段

        /// <summary>
        /// Cdecl and this parameter list must match what the native library expects for on_process
        /// and on_finish, or the stack is corrupted when it calls back.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void OnProcessDelegate(IntPtr p_arg, int code, string sub_code, string sub_msg, string result);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void OnFinishDelegate(IntPtr p_arg, int code, string sub_code, string sub_msg, string result);
        /// <summary>
        /// Kept in fields so the delegates outlive each call; the native side holds only raw
        /// function pointers, which stop working if the delegate is collected.
        /// </summary>
        private OnProcessDelegate _processCallback;
        private OnFinishDelegate _finishCallback;
        private IntPtr _processPtr;
        private IntPtr _finishPtr;
        /// <summary>
        /// Extra references that keep both delegates alive until Dispose frees them.
        /// </summary>
        private GCHandle _processHandle;
        private GCHandle _finishHandle;
        /// <summary>
        /// 当前传参
        /// </summary>
        private Dictionary<string, object> _curParam = null;
        #endregion

        #region 引用

        /// <summary>
        /// Used to load bpaas_api.dll by full path from the configured folder, so later calls
        /// through the bpaas_api.dll imports below bind to that module already in the process.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
        public static extern IntPtr LoadLibrary(string library);

        [DllImport("kernel32.dll", EntryPoint = "GetLastError")]
        public static extern uint GetLastError();

        [DllImport("bpaas_api.dll", EntryPoint = "abcp_init", CallingConvention = CallingConvention.Cdecl)]
        private static extern void abcp_init(IntPtr p_arg, string app_id, string app_version, string json_param, IntPtr on_process, IntPtr on_finish);

        [DllImport("bpaas_api.dll", EntryPoint = "abcp_start_service", CallingConvention = CallingConvention.Cdecl)]
        private static extern void abcp_start_service(IntPtr p_arg, string app_id, string service_code, string json_param, IntPtr on_process, IntPtr on_finish);

        #endregion

        #region 事件

        /// <summary>
        /// 一般为处理中
        /// </summary>
        public event Action<AliAbcpDto> OnProcess;
        /// <summary>
        /// 一般为完成，也可能是处理中
        /// </summary>
        public event Action<AliAbcpDto> OnFinish;

        #endregion

        #region 属性

        /// <summary>
        /// 初始化成功
        /// </summary>
        public bool IniSuccess { get; set; }

        #endregion

        /// <summary>
        /// Creates both delegates and their function pointers once; the same two pointers go to
        /// every abcp_init and abcp_start_service call this instance makes.
        /// </summary>
        public Ali_Abcp_Drive()
        {
            _processCallback = new OnProcessDelegate(HandleProcess);
            _finishCallback = new OnFinishDelegate(HandleFinish);

            _processPtr = Marshal.GetFunctionPointerForDelegate(_processCallback);
            _finishPtr = Marshal.GetFunctionPointerForDelegate(_finishCallback);

            _processHandle = GCHandle.Alloc(_processCallback);
            _finishHandle = GCHandle.Alloc(_finishCallback);
        }

        #region 公共方法

        /// <summary>
        /// 执行小指令
        /// </summary>
        /// <param name="input"></param>
        public void AbcpExecute(BaseAbcpInput input, AbcpServiceTypeEnum type = AbcpServiceTypeEnum.CashierStatus)
        {
            try
            {
                // Until an Initialize finish has reported a connected device, cashier requests
                // return at once, with no log and no callback.
                if (type == AbcpServiceTypeEnum.CashierStatus && !IniSuccess)
                {
                    return;
                }
                var app_id = input.app_id;
                // Serialized once and shared by both branches; the cashier branch also stores it
                // in the context dictionary.
                var json_param = input.json_param.TryToJson(false, "", false);
                switch (type)
                {
                    case AbcpServiceTypeEnum.Initialize:
                        {
                            var iniInput = input as IniAbcpInput;
                            if (iniInput != null)
                            {
                                var dllPath = System.IO.Path.Combine(GlobalField.Ant_AbcpPath, "bpaas_api.dll");
                                LogLibrary.DebugLoggerWrite($"加载小指令bpaas_api地址：{dllPath}");
                                //动态加载abcp动态库地址
                                if (LoadLibrary(dllPath) == IntPtr.Zero)
                                {
                                    LogLibrary.ErrorLoggerWrite($"加载动态库{dllPath}失败，错误代码：{GetLastError()}");
                                    // Leaves the switch without calling abcp_init, so no callback
                                    // comes and IniSuccess keeps its value.
                                    break;
                                }
                                // Also kept in _curParam, which is replaced on every call and
                                // serves as the context when a finish callback arrives with no
                                // usable p_arg.
                                _curParam = new Dictionary<string, object>
                                {
                                    { "type","Ini"}
                                };
                                // The handle makes the dictionary reachable from an opaque pointer
                                // that the native side passes back as p_arg; the map holds it
                                // until HandleFinish frees it.
                                var handle = GCHandle.Alloc(_curParam);
                                var ptr = GCHandle.ToIntPtr(handle);
                                if (!_transHandleMap.ContainsKey(ptr))
                                {
                                    _transHandleMap.Add(ptr, handle);
                                }
                                abcp_init(ptr, app_id, iniInput.app_version, json_param, _processPtr, _finishPtr);
                            }
                        }
                        break;
                    case AbcpServiceTypeEnum.CashierStatus:
                        {
                            var serInput = input as StartServiceInput;
                            if (serInput != null)
                            {

                                // "type" takes the service code, which HandleFinish compares
                                // against BPAASCASHIER to decide whether to parse the result.
                                _curParam = new Dictionary<string, object>
                                {
                                    { "type",serInput.service_code},
                                    { "param",json_param}
                                };
                                LogLibrary.DebugLoggerWrite("请求入参：" + json_param);
                                var handle = GCHandle.Alloc(_curParam);
                                var ptr = GCHandle.ToIntPtr(handle);
                                if (!_transHandleMap.ContainsKey(ptr))
                                {
                                    _transHandleMap.Add(ptr, handle);
                                }
                                abcp_start_service(ptr, app_id, serInput.service_code, json_param, _processPtr, _finishPtr);
                            }
                        }
                        break;
                    // The throw is caught below and only logged. An input of the wrong subclass
                    // for its type also does nothing, because the cast yields null.
                    default:
                        throw new Exception("没有找到相关处理类型");
                }
            }
            catch (Exception ex)
            {
                // Every failure ends here as a log entry; callers get no exception and no event.
                LogLibrary.ErrorLoggerWrite($"执行小指令{type}时出现异常，{input.TryToJson(false, "", false)}", ex);
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Maps each p_arg pointer to the GCHandle behind it, so the handle can be found and
        /// removed when its finish callback arrives.
        /// </summary>
        private Dictionary<IntPtr, GCHandle> _transHandleMap = new Dictionary<IntPtr, GCHandle>();

        /// <summary>
        /// 处理中
        /// </summary>
        /// <param name="p_arg"></param>
        /// <param name="code"></param>
        /// <param name="sub_code"></param>
        /// <param name="sub_msg"></param>
        /// <param name="result"></param>
        private void HandleProcess(IntPtr p_arg, int code, string sub_code, string sub_msg, string result)
        {
            try
            {
                // Codes 0 and 1000 are not logged, to keep routine progress out of the log; any
                // other code is debug-logged before the event is raised.
                switch (code)
                {
                    case 0:
                        {
                            //成功，不记录日志
                        }
                        break;
                    case 1000:
                        {
                            //指令+人声播报在播放的时候本身就需要2s~3s的时间，所以就已经处于处理中，这里精简处理中的日志
                        }
                        break;
                    default:
                        LogLibrary.DebugLoggerWrite($"处理中：code:{code},sub_code:{sub_code},sub_msg:{sub_msg},result:{result}");
                        break;
                }
                // service_type is left unset here, because HandleProcess does not read p_arg.
                var proDto = new AliAbcpDto()
                {
                    code = code,
                    sub_code = sub_code,
                    sub_msg = sub_msg,
                    result = result,
                };
                OnProcess?.Invoke(proDto);
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("小指令HandleProcess时出现异常", ex);
            }
        }

        /// <summary>
        /// 处理完成
        /// </summary>
        /// <param name="p_arg"></param>
        /// <param name="code"></param>
        /// <param name="sub_code"></param>
        /// <param name="sub_msg"></param>
        /// <param name="result"></param>
        private void HandleFinish(IntPtr p_arg, int code, string sub_code, string sub_msg, string result)
        {
            try
            {
                // Falls back to the latest request's context when p_arg is zero or does not point
                // to a dictionary.
                var tempCurParam = _curParam;
                if (p_arg != IntPtr.Zero)
                {
                    var handle = GCHandle.FromIntPtr(p_arg);
                    var handleTarget = handle.Target;
                    if (handleTarget is Dictionary<string, object>)
                    {
                        tempCurParam = handleTarget as Dictionary<string, object>;
                        try
                        {
                            // Each request's handle is freed only here, on its finish callback;
                            // errors while freeing are ignored.
                            handle.Free();
                            _transHandleMap.Remove(p_arg);
                        }
                        catch { }
                    }
                }
                var type = tempCurParam["type"].ToString();
                LogLibrary.DebugLoggerWrite($"处理完成：code:{code},sub_code:{sub_code},sub_msg:{sub_msg},result:{result}");

                if (type == "Ini")
                {
                    //初始化成功
                    if (code == 0 || code == 1000)
                    {
                        var iniAbcpResult = result.JsonToEntity<IniAbcpDto>();
                        IniSuccess = iniAbcpResult.NConnecterStatus == 1;//连接状态为1，已连接；为0，未连接
                    }
                }

                var dto = new AliAbcpDto()
                {
                    service_type = type,
                    code = code,
                    sub_code = sub_code,
                    sub_msg = sub_msg,
                    result = result,
                };
                // A parse failure is logged, but OnFinish still fires, with data and extInfoData
                // left null.
                try
                {
                    if (type == AbcpServiceCodeType.BPAASCASHIER)
                    {
                        dto.data = result.JsonToEntity<BaseAliResultDto>();
                        // Two-stage parse: result gives BaseAliResultDto, and its result.extInfo
                        // string gives BPaaSCashierResultDto. A null extInfo leaves extInfoData
                        // null.
                        dto.extInfoData = dto.data.result.extInfo?.JsonToEntity<BPaaSCashierResultDto>();
                    }
                }
                catch (Exception ex)
                {
                    LogLibrary.ErrorLoggerWrite("小指令转换对象时错误：" + result, ex);
                }
                OnFinish?.Invoke(dto);
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("小指令HandleFinish时出现异常", ex);
            }
        }
        #endregion

        /// <summary>
        /// Frees only the two delegate handles. The IsAllocated checks let Dispose run more than
        /// once without error.
        /// </summary>
        public void Dispose()
        {
            if (_processHandle.IsAllocated)
                _processHandle.Free();
            if (_finishHandle.IsAllocated)
                _finishHandle.Free();
        }
    }
}
