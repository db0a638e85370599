using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;

namespace ZalneVio.StartupForm
{
    /// <summary>
    /// 外卖消息通道管理
    /// The client holds no address of a takeout message broker (no setting, resource or server
    /// field names one), so no channel is opened and the link is reported as down.
    /// </summary>
    public static class MQTTManager
    {
        /// <summary>
        /// 初始化消息通道连接
        /// </summary>
        public static void InitMQTT()
        {
            LogLibrary.WarnLoggerWrite("外卖消息通道未连接", "未配置外卖消息服务地址");
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.TakeoutMQLinkState, false);
        }
    }
}
