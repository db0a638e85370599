/*
 * Keeps a single MQTT connection that receives takeout messages for this store. InitMQTT starts it
 * only once and makes the first attempt on the caller's thread. TryConnect resolves the broker
 * address, connects, subscribes, and reports the link state through CommonMethodExecution. A
 * failed connect or a disconnect starts a background thread that retries every five seconds until
 * it connects or the manager is stopped. Incoming payloads are parsed and passed to the takeout
 * data handler. CloseMQTT clears _started, which makes pending retries and in-flight connects drop
 * their client.
 */
using System;
using System.Threading;
using Newtonsoft.Json.Linq;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Stubs.Mqtt;

namespace ZalneVio.StartupForm
{
    /// <summary>
    /// 外卖消息通道管理：连接外卖消息服务，订阅本门店的外卖消息主题，
    /// 把收到的消息（BaseMQTTEntity&lt;JObject&gt;）交给外卖页面处理（TakeoutDataHandle）。
    /// 消息服务地址：环境变量 ZALNEVIO_MQTT（主机:端口）；未设置时为服务器设置 ZALNEVIO_SERVER 的主机、端口 1883。
    /// 主题：takeout/{TenantId}/{StoreId}；客户端标识：本机 MAC（MachineMac）。
    /// 断开后每隔几秒重新连接。
    /// </summary>
    public static class MQTTManager
    {
        /// <summary>
        /// 消息服务地址的设置名（环境变量），值如 127.0.0.1:1883
        /// </summary>
        public const string SettingName = "ZALNEVIO_MQTT";

        /// <summary>
        /// 未单独设置端口时的消息服务端口
        /// </summary>
        public const int DefaultPort = 1883;

        /// <summary>
        /// 重新连接的间隔（毫秒）
        /// </summary>
        private const int RetryMilliseconds = 5000;

        /// <summary>
        /// _lock guards both _started and _client. _started means the channel should run, whether
        /// or not it is connected right now.
        /// </summary>
        private static readonly object _lock = new object();
        private static MqttClient _client;
        private static bool _started;

        /// <summary>
        /// 当前是否已连接
        /// </summary>
        public static bool IsConnected
        {
            // A missing client counts as not connected.
            get { return _client?.IsConnected == true; }
        }

        /// <summary>
        /// 初始化消息通道连接（连接失败时在后台重试）
        /// </summary>
        public static void InitMQTT()
        {
            lock (_lock)
            {
                // Repeated calls do nothing until CloseMQTT resets _started.
                if (_started)
                    return;
                _started = true;
            }
            // The connect runs outside the lock, so a slow broker never blocks CloseMQTT or the
            // event handlers.
            if (!TryConnect())
            {
                ScheduleReconnect();
            }
        }

        /// <summary>
        /// 关闭消息通道
        /// </summary>
        public static void CloseMQTT()
        {
            lock (_lock)
            {
                // Clearing _started first lets a retry thread or a connect still in progress see
                // the stop and discard its client.
                _started = false;
                _client?.Disconnect();
                _client = null;
            }
        }

        /// <summary>
        /// 消息服务地址：ZALNEVIO_MQTT，否则服务器设置的主机与默认端口；都未设置时为 null
        /// </summary>
        public static Tuple<string, int> GetBrokerAddress()
        {
            var setting = Environment.GetEnvironmentVariable(SettingName);
            if (!string.IsNullOrWhiteSpace(setting))
            {
                setting = setting.Trim();
                if (!setting.Contains("://"))
                    setting = "mqtt://" + setting;
                if (Uri.TryCreate(setting, UriKind.Absolute, out Uri uri))
                    return Tuple.Create(uri.Host, uri.Port > 0 ? uri.Port : DefaultPort);
            }
            var server = Environment.GetEnvironmentVariable(ServerHostSetting.VariableName);
            if (!string.IsNullOrWhiteSpace(server) && Uri.TryCreate(server.Trim(), UriKind.Absolute, out Uri serverUri))
                return Tuple.Create(serverUri.Host, DefaultPort);
            return null;
        }

        /// <summary>
        /// 本门店的外卖消息主题
        /// </summary>
        public static string GetTopic()
        {
            // For example, TenantId 12 and StoreId 34 give "takeout/12/34".
            return $"takeout/{CommonBasicData.PosBindInfo.TenantId}/{CommonBasicData.PosBindInfo.StoreId}";
        }

        private static bool TryConnect()
        {
            var address = GetBrokerAddress();
            if (address == null)
            {
                LogLibrary.WarnLoggerWrite("外卖消息通道未连接", "未配置外卖消息服务地址");
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.TakeoutMQLinkState, false);
                return false;
            }
            var client = new MqttClient(address.Item1, address.Item2, CommonBasicData.PosBindInfo.MachineMac);
            try
            {
                // The handlers are attached before connecting, so a message or a drop that comes
                // right after connect is not missed.
                client.MessageReceived += Client_MessageReceived;
                client.Disconnected += Client_Disconnected;
                client.ConnectBroker();
                client.SubscribeTopic(GetTopic(), 1);
            }
            catch (Exception ex)
            {
                // Any failure in connecting or subscribing disconnects the partial client and
                // reports the link as down.
                client.Disconnect();
                LogLibrary.ErrorLoggerWrite($"外卖消息通道连接失败：{address.Item1}:{address.Item2}", ex);
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.TakeoutMQLinkState, false);
                return false;
            }
            lock (_lock)
            {
                // If CloseMQTT ran while this attempt was connecting, the new client is dropped.
                // The method returns true so that a retry loop stops instead of trying again.
                if (!_started)
                {
                    client.Disconnect();
                    return true;
                }
                _client = client;
            }
            LogLibrary.BehaviorLoggerWrite($"外卖消息通道已连接：{address.Item1}:{address.Item2} {GetTopic()}");
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.TakeoutMQLinkState, true);
            return true;
        }

        private static void ScheduleReconnect()
        {
            new Thread(() =>
            {
                while (true)
                {
                    // The thread sleeps before each attempt, so the first retry comes five seconds
                    // after the failure. The thread is a background thread and does not keep the
                    // process alive.
                    Thread.Sleep(RetryMilliseconds);
                    lock (_lock)
                    {
                        if (!_started)
                            return;
                    }
                    // The loop ends only on a successful connect or once the manager is stopped.
                    if (TryConnect())
                        return;
                }
            })
            { IsBackground = true, Name = "MQTTManager reconnect" }.Start();
        }

        private static void Client_Disconnected(object sender, EventArgs e)
        {
            LogLibrary.WarnLoggerWrite("外卖消息通道已断开", "稍后重新连接");
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.TakeoutMQLinkState, false);
            lock (_lock)
            {
                // The field is cleared only when the event comes from the current client. This
                // keeps a stale client's event from wiping out a newer connection. After
                // CloseMQTT, _started is false and no retry is scheduled.
                if (_client == sender)
                    _client = null;
                if (!_started)
                    return;
            }
            ScheduleReconnect();
        }

        private static void Client_MessageReceived(object sender, MqttMessageEventArgs e)
        {
            try
            {
                // A payload that fails to parse, or that has no JsonData, is logged and dropped.
                // Exceptions are caught here so they never leave the receive handler.
                var message = e.PayloadText.JsonToEntity<BaseMQTTEntity<JObject>>();
                if (message == null || message.JsonData == null)
                {
                    LogLibrary.WarnLoggerWrite("外卖消息格式无效", e.PayloadText);
                    return;
                }
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.TakeoutDataHandle, message);
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("外卖消息处理异常：" + e.PayloadText, ex);
            }
        }
    }
}
