/*
 * Holds one lazily created IO serial device for the whole process. GetIOSerialDeviceObj reads the
 * saved configuration and turns the device name into an enum member. It creates the class with
 * that name in this namespace by reflection and opens its serial port, caching the device only on
 * success. WriteDatas passes writes to the cached device, first retrying creation when none
 * exists. ExitIOSerialPortDevice releases the device so the next request builds a fresh one.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Reflection;
using System.Threading;

namespace ZalneVio.IOSerialDevice
{
    /// <summary>
    /// IO管理类
    /// </summary>
    public class IOSerialDeviceManager
    {
        /// <summary>
        /// 线程安全锁
        /// </summary>
        private static Object _lock = new object();

        /// <summary>
        /// Stays null until a device initialises successfully, so every failed attempt is retried
        /// on the next request.
        /// </summary>
        private static BaseIOSerialDevice _ioSerialDevice = null;

        /// <summary>
        /// 获取系统设置的IO设备对象
        /// </summary>
        /// <returns></returns>
        public static BaseIOSerialDevice GetIOSerialDeviceObj()
        {
            if (_ioSerialDevice == null)
            {
                lock (_lock)
                {
                    // Checked again inside the lock so that two threads passing the outer check
                    // together create only one device.
                    if (_ioSerialDevice == null)
                    {
                        var configObj = IOSerialDeviceConfig.GetIODeviceConfig();
                        IOSerialDeviceTypeEnum devType;
                        // No config, the literal "None", or a name that is not an enum member all
                        // mean no device, and null is returned without caching anything.
                        if (configObj == null || configObj.DeviceName.Equals("None")
                            || !Enum.TryParse(configObj.DeviceName, out devType))
                        {
                            return null;
                        }
                        // The enum member name must match a class name in ZalneVio.IOSerialDevice;
                        // member X resolves to ZalneVio.IOSerialDevice.X.
                        Type type = Assembly.GetExecutingAssembly().GetType(string.Format("ZalneVio.IOSerialDevice.{0}", devType.ToString()));
                        BaseIOSerialDevice devObj = type.Assembly.CreateInstance(type.FullName) as BaseIOSerialDevice;
                        if (devObj == null)
                        {
                            throw new Exception("未找到要初始化的设备驱动");
                        }
                        // A device whose serial port fails to initialise is discarded rather than
                        // cached.
                        if (!devObj.InitSerialPortDevice())
                        {
                            return null;
                        }
                        _ioSerialDevice = devObj;
                    }
                }
            }
            return _ioSerialDevice;
        }

        /// <summary>
        /// 该方法释放释放对像，串口等相关资源
        /// </summary>
        public static void ExitIOSerialPortDevice()
        {
            if (_ioSerialDevice != null)
            {
                _ioSerialDevice.ExitIOSerialPortDevice();
                // Cleared after closing so that a later GetIOSerialDeviceObj rebuilds the device
                // from the current config.
                _ioSerialDevice = null;
            }
        }

        /// <summary>
        /// 写IO设备数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="args"></param>
        /// <returns></returns>
        public static T WriteDatas<T>(params object[] args)
        {
            if (_ioSerialDevice == null)
            {
                LogLibrary.DebugLoggerWrite("一卡通设备未成功初始化，尝试重新初始化");
                try { _ioSerialDevice?.ExitIOSerialPortDevice(); } catch { }
                // Up to three attempts, one second apart, with exceptions logged rather than
                // thrown; for example, failing twice and then succeeding costs about two seconds
                // of sleep.
                for (int i = 0; i < 3; i++)
                {
                    try { GetIOSerialDeviceObj(); } catch (Exception ex) { LogLibrary.DebugLoggerWrite(ex.Message); }
                    LogLibrary.DebugLoggerWrite($"一卡通设备未成功初始化，尝试重新初始化{i+1}次");
                    if (_ioSerialDevice != null)
                    {
                        LogLibrary.DebugLoggerWrite($"一卡通设备未成功初始化，重新初始化成功");
                        break;
                    }
                    Thread.Sleep(1000);
                }
                if (_ioSerialDevice == null)
                {
                    // All three attempts failed, so the write is refused with an exception.
                    throw new Exception("请正确配置一卡通设备，在进行操作");
                }
            }
            return _ioSerialDevice.WriteDatas<T>(args);
        }
    }
}
