/*
 * Holds one AI recognition drive for the whole process, chosen by the AIType in an XML config file
 * under the app config folder. InitAIDirve reads the config, keeps the current drive if its type
 * still matches, and otherwise disposes it. It then builds the new drive by reflection from a type
 * in this assembly named after the enum value plus "AIDirve". Creation and disposal share one lock
 * so AIDrive is replaced as a single step. Drives report back through the internal On... methods,
 * which raise the static events with the payload as sender.
 */
using System;
using System.IO;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// AI识别驱动管理：按配置的识别类型创建驱动（类名为 类型+AIDirve，如 ObnorioAIDirve），全程共用一个
    /// </summary>
    public static class WeighPluginAIDrive
    {
        /// <summary>
        /// Shared by InitAIDirve and DisposeAIDirve; C# locks are reentrant, so InitAIDirve can
        /// call DisposeAIDirve while holding it without deadlocking.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// 配置文件路径
        /// </summary>
        private static readonly string _configPath = Path.Combine(GlobalField.AppConfigPath, "WeighPluginAIConfig.xml");

        /// <summary>
        /// 当前AI识别驱动，未配置或初始化失败时为 null
        /// </summary>
        public static BaseAIDirve AIDrive { get; private set; }

        /// <summary>
        /// 驱动状态变化事件，sender 为状态字符串（识别类型_状态）
        /// </summary>
        public static event EventHandler AIDirveStateChanged;

        /// <summary>
        /// 请求结果事件，sender 为响应
        /// </summary>
        public static event EventHandler AIDirveGetRequestResult;

        /// <summary>
        /// 调试日志事件，sender 为 DebugLogEntity
        /// </summary>
        public static event EventHandler AIDriveDebugLogNotification;

        /// <summary>
        /// 获取AI识别配置，未配置时为 null
        /// </summary>
        /// <returns></returns>
        public static WeighPluginAIConfigEntity GetWeighPluginAIConfig()
        {
            // The config is read from disk on every call, so a config saved by
            // SetWeighPluginAIConfig is seen by the next InitAIDirve.
            return _configPath.GetConfig<WeighPluginAIConfigEntity>();
        }

        /// <summary>
        /// 保存AI识别配置
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public static bool SetWeighPluginAIConfig(WeighPluginAIConfigEntity config)
        {
            return config.SaveConfig(_configPath);
        }

        /// <summary>
        /// 按配置初始化AI识别驱动：类型未变时沿用当前驱动；未配置、为 None 或没有该类型的驱动时为 null
        /// </summary>
        /// <param name="isAsync">是否异步初始化</param>
        /// <returns></returns>
        public static BaseAIDirve InitAIDirve(bool isAsync)
        {
            lock (_lock)
            {
                var config = GetWeighPluginAIConfig();
                // A missing config counts as None, so the steps below dispose any current drive
                // and return null.
                var aiType = config?.AIType ?? PluginAITypeEnum.None;
                // Only the type is compared, so changing other settings in the config does not
                // rebuild a drive of the same type here.
                if (AIDrive != null && AIDrive.AIType == aiType)
                {
                    return AIDrive;
                }
                // The old drive is disposed before the new one is created, so if lookup, creation
                // or init fails, AIDrive is left null.
                DisposeAIDirve();
                if (aiType == PluginAITypeEnum.None)
                {
                    return null;
                }
                // For example, the type Obnorio resolves to
                // "ZalneVio.WeighPluginAI.ObnorioAIDirve". Only this assembly is searched.
                var type = typeof(WeighPluginAIDrive).Assembly.GetType($"ZalneVio.WeighPluginAI.{aiType}AIDirve");
                if (type == null)
                {
                    LogLibrary.DebugLoggerWrite($"未找到{aiType}识别驱动");
                    return null;
                }
                // Activator.CreateInstance needs a public parameterless constructor, and the cast
                // throws if the type does not derive from BaseAIDirve.
                var drive = (BaseAIDirve)Activator.CreateInstance(type);
                // When init reports failure, the drive is not stored and null is returned.
                if (!drive.InitDirve(isAsync))
                {
                    return null;
                }
                AIDrive = drive;
                return drive;
            }
        }

        /// <summary>
        /// 重新初始化AI识别驱动：已有驱动时由驱动重启插件，否则按配置初始化
        /// </summary>
        /// <returns></returns>
        public static object ResetInitAIDirve()
        {
            // The drive is read once into a local, outside the lock, so the null check and the
            // call use the same instance.
            var drive = AIDrive;
            if (drive != null)
            {
                return drive.ResetInitAIDirve();
            }
            // The fallback returns a boxed bool telling whether a drive was created, while the
            // branch above returns whatever the drive's own reset returns.
            return InitAIDirve(false) != null;
        }

        /// <summary>
        /// 释放AI识别驱动
        /// </summary>
        public static void DisposeAIDirve()
        {
            lock (_lock)
            {
                var drive = AIDrive;
                // AIDrive is cleared before MyDispose runs, so readers never get a drive that is
                // being disposed.
                AIDrive = null;
                drive?.MyDispose();
            }
        }

        /// <summary>
        /// The state string is passed as the event sender, with empty args.
        /// </summary>
        internal static void OnAIDirveStateChanged(string state)
        {
            AIDirveStateChanged?.Invoke(state, EventArgs.Empty);
        }

        internal static void OnAIDirveGetRequestResult(object result)
        {
            AIDirveGetRequestResult?.Invoke(result, EventArgs.Empty);
        }

        internal static void OnAIDriveDebugLogNotification(DebugLogEntity debugLog)
        {
            AIDriveDebugLogNotification?.Invoke(debugLog, EventArgs.Empty);
        }
    }
}
