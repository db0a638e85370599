using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// AI识别驱动基类：每种识别插件（PluginAITypeEnum）一个子类，由 WeighPluginAIDrive 按类型创建
    /// </summary>
    public abstract class BaseAIDirve
    {
        /// <summary>
        /// AI识别类型
        /// </summary>
        public PluginAITypeEnum AIType { get; protected set; }

        /// <summary>
        /// 初始化驱动
        /// </summary>
        /// <param name="isAsync">是否异步初始化</param>
        /// <returns></returns>
        public abstract bool InitDirve(bool isAsync);

        /// <summary>
        /// 重新初始化驱动
        /// </summary>
        /// <returns></returns>
        public abstract object ResetInitAIDirve();

        /// <summary>
        /// 释放驱动
        /// </summary>
        public abstract void MyDispose();

        /// <summary>
        /// 识别插件是否已激活
        /// </summary>
        /// <returns></returns>
        public abstract bool IsActive();

        /// <summary>
        /// 发送请求
        /// </summary>
        /// <typeparam name="T">请求类型</typeparam>
        /// <typeparam name="TResult">响应类型</typeparam>
        /// <param name="parm">请求</param>
        /// <returns>响应，失败时为 null</returns>
        public abstract TResult Send<T, TResult>(T parm) where TResult : class;

        /// <summary>
        /// 状态变化字符串：识别类型_状态，如 Obnorio_InitComplete
        /// </summary>
        /// <param name="state">状态</param>
        /// <returns></returns>
        protected string GetStateChangeString(string state)
        {
            return $"{AIType}_{state}";
        }

        /// <summary>
        /// 通知驱动状态变化
        /// </summary>
        /// <param name="state">GetStateChangeString 生成的状态</param>
        protected void OnAIDirveStateChanged(string state)
        {
            WeighPluginAIDrive.OnAIDirveStateChanged(state);
        }

        /// <summary>
        /// 通知请求结果
        /// </summary>
        /// <param name="result">响应</param>
        protected void OnAIDirveGetRequestResult(object result)
        {
            WeighPluginAIDrive.OnAIDirveGetRequestResult(result);
        }

        /// <summary>
        /// 通知调试日志
        /// </summary>
        /// <param name="debugLog">日志</param>
        protected void OnAIDriveDebugLogNotification(DebugLogEntity debugLog)
        {
            WeighPluginAIDrive.OnAIDriveDebugLogNotification(debugLog);
        }

        public override string ToString()
        {
            return AIType.ToString();
        }
    }
}
