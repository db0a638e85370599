/*
 * Loads and saves the IO serial device settings as an XML file in the application config folder.
 * The manager reads these settings to decide which device driver to create.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.IO;

namespace ZalneVio.IOSerialDevice
{
    public class IOSerialDeviceConfig
    {
        private static string _configPath = Path.Combine(GlobalField.AppConfigPath, "IOSerialDeviceConfig.xml");

        /// <summary>
        /// 获取IO设备信息
        /// </summary>
        /// <returns></returns>
        public static IOSerialDeviceEntity GetIODeviceConfig()
        {
            IOSerialDeviceEntity entity = null;
            if (File.Exists(_configPath))
            {
                entity = _configPath.GetConfig<IOSerialDeviceEntity>();
                // A stored name equal to the enum's zero value counts as no device configured, so
                // callers get null, just as when the file is missing.
                if (entity.DeviceName.Equals(default(IOSerialDeviceTypeEnum).ToString()))
                {
                    return null;
                }
            }
            return entity;
        }

        /// <summary>
        /// 保存IO设备信息
        /// </summary>
        /// <param name="cEntity"></param>
        /// <returns></returns>
        public static bool SaveIODeviceConfig(IOSerialDeviceEntity cEntity)
        {
            try
            {
                // Any exception while saving is swallowed and reported as false.
                return cEntity.SaveConfig(_configPath);
            }
            catch (Exception)
            {
            }
            return false;
        }

    }
}
