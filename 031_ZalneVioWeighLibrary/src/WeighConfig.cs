using System;
using System.IO;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.WeighLibrary
{
    /// <summary>
    /// 称重设备配置类：读写程序配置目录下的 WeighConfig.xml
    /// </summary>
    public class WeighConfig
    {
        /// <summary>
        /// 配置文件路径
        /// </summary>
        static string _configPath = Path.Combine(GlobalField.AppConfigPath, "WeighConfig.xml");

        /// <summary>
        /// 获取称重设备配置，未配置时为 null
        /// </summary>
        /// <returns></returns>
        public static WeighEntity GetWeighConfig()
        {
            return _configPath.GetConfig<WeighEntity>();
        }

        /// <summary>
        /// 保存称重设备配置
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool SaveWeightConfig(WeighEntity entity)
        {
            try
            {
                return entity.SaveConfig(_configPath);
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("保存称重配置时出现异常", ex);
                return false;
            }
        }
    }
}
