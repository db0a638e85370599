/*
 * Keeps one shared, initialized reader for the process and routes read, write and exit calls to
 * it. GetCardReaderObj builds the reader lazily from the configured DeviceName, and every public
 * method calls it first, so the first use pays for loading the config and opening the device.
 * ExitCard closes the device and clears the cached instance, so the next call creates and
 * initializes a new one.
 */
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Reflection;

namespace ZalneVio.CardReaderDevice
{
    public class CardReaderManager
    {
        private static object _lock = new object();
        private static BaseCardReader _cardReaderLib = null;

        /// <summary>
        /// 获取读卡器对象
        /// </summary>
        /// <returns></returns>
        public static BaseCardReader GetCardReaderObj()
        {
            // Double-checked locking: the outer test skips the lock once a reader exists, and the
            // inner test stops a second thread from building another reader while the first was
            // inside.
            if (_cardReaderLib == null)
            {
                lock (_lock)
                {
                    if (_cardReaderLib == null)
                    {
                        var cEntity = CardReaderConfig.GetCardReaderConfig();
                        CardReaderTypeEnum type;
                        //未配置
                        if (cEntity == null || cEntity.DeviceName.Equals(CardReaderTypeEnum.None.ToString()) || !Enum.TryParse(cEntity.DeviceName, out type))
                        {
                            // Not configured: null is returned and nothing is cached, so a later
                            // call checks the config file again.
                            return null;
                        }
                        // The device name must match a class name in this namespace exactly, e.g.
                        // "MW_Q3_U100" resolves to ZalneVio.CardReaderDevice.MW_Q3_U100.
                        var assembly = Assembly.GetExecutingAssembly();
                        Type readerType = assembly.GetType(string.Format("ZalneVio.CardReaderDevice.{0}", type));
                        //实例化类
                        var reader = readerType.Assembly.CreateInstance(readerType.FullName) as BaseCardReader;
                        if (reader.CardReaderConfig == null)
                        {
                            throw new Exception("未配置读卡器设备，请先配置设备");
                        }
                        //初始化
                        if (!reader.InitCardReader())
                        {
                            throw new Exception("初始化读卡器失败，请查看日志");
                        }
                        _cardReaderLib = reader;
                    }
                }
            }
            return _cardReaderLib;
        }

        /// <summary>
        /// 读取卡信息
        /// </summary>
        /// <returns></returns>
        public static string GetCardData(params object[] args)
        {
            _cardReaderLib = GetCardReaderObj();
            if (_cardReaderLib != null)
            {
                return _cardReaderLib.GetCardData(args);
            }
            // Reached only when no reader is configured, because initialization failures already
            // threw inside GetCardReaderObj.
            throw new Exception("初始化读卡器失败，请查看日志");
        }

        /// <summary>
        /// 写卡数据
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static bool SetCardData(params object[] args)
        {
            _cardReaderLib = GetCardReaderObj();
            if (_cardReaderLib != null)
            {
                return _cardReaderLib.SetCardData(args);
            }
            throw new Exception("初始化读卡器失败，请查看日志");
        }

        /// <summary>
        /// 退出读卡器
        /// </summary>
        /// <returns></returns>
        public static bool ExitCard()
        {
            _cardReaderLib = GetCardReaderObj();
            if (_cardReaderLib != null)
            {
                var r = _cardReaderLib.ExitCard();
                // Clearing the cache after exit makes the next call reopen the device rather than
                // reuse a closed handle.
                _cardReaderLib = null;
                return r;
            }
            throw new Exception("初始化读卡器失败，请查看日志");
        }
    }
}
