using ZalneVio.CardReaderDevice;
using ZalneVio.CommonLibrary;
using ZalneVio.IOSerialDevice;
using System;

namespace ZalneVio.Services
{
    /// <summary>
    /// 设备管理（启动时预处理读写设备、读卡器）
    /// </summary>
    public static class DeviceManager
    {
        /// <summary>
        /// 预处理读写设备（一卡通等IO串口设备）
        /// </summary>
        public static void InitIOSerialDevice()
        {
            try
            {
                // An unset device ("None") gives null and nothing is started; a later
                // IOSerialDeviceManager.WriteDatas tries again.
                var device = IOSerialDeviceManager.GetIOSerialDeviceObj();
                if (device != null)
                {
                    LogLibrary.DebugLoggerWrite("读写设备初始化成功", device.DeviceConfig?.DeviceName);
                }
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("初始化读写设备时出现异常", ex);
            }
        }

        /// <summary>
        /// 预处理读卡器
        /// </summary>
        public static void InitCardReader()
        {
            try
            {
                // An unset reader gives null; a failed start is retried by the next
                // CardReaderManager call.
                var reader = CardReaderManager.GetCardReaderObj();
                if (reader != null)
                {
                    LogLibrary.DebugLoggerWrite("读卡器初始化成功", reader.CardReaderConfig?.DeviceName);
                }
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("初始化读卡器时出现异常", ex);
            }
        }
    }
}
