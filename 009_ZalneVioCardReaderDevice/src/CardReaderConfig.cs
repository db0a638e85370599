/*
 * Loads and saves the reader settings as an XML file in the application config folder, through the
 * GetConfig and SaveConfig extension calls.
 */
using System;
using System.IO;

using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.CardReaderDevice
{
    /// <summary>
    /// 硬件Function配置类
    /// </summary>
    public class CardReaderConfig
    {
        /// <summary>
        /// 配置文件路径
        /// </summary>
        static string _configPath = System.IO.Path.Combine(GlobalField.AppConfigPath, "CardReaderConfig.xml");

        /// <summary>
        /// 获取读卡器配置
        /// </summary>
        /// <returns></returns>
        public static CardReaderEntity GetCardReaderConfig()
        {
            CardReaderEntity cEntity = null;
            // Without the file the result is null, as it is when the stored DeviceName equals the
            // None enum name; callers treat both cases as no reader configured.
            if (File.Exists(_configPath))
            {
                cEntity = _configPath.GetConfig<CardReaderEntity>();
                if (cEntity.DeviceName.Equals(CardReaderTypeEnum.None.ToString()))
                {
                    return null;
                }
            }
            return cEntity;
        }

        /// <summary>
        /// 保存读卡器配置信息
        /// </summary>
        /// <param name="cEntity"></param>
        /// <returns></returns>
        public static bool SaveCardReaderConfig(CardReaderEntity cEntity)
        {
            // Any exception raised while saving is reported as false rather than thrown.
            try
            {
                return cEntity.SaveConfig(_configPath);
            }
            catch (Exception)
            {

                return false;
            }
        }
    }
}
