/*
 * Opens and closes an RS-232 port whose name, baud rate, parity, data bits and stop bits come from
 * the device config loaded in the constructor, and reads whatever bytes are pending. Subclasses
 * call InitSerialPortDevice first, then WriteDatas and ReadDatas on the open port, and
 * ExitIOSerialPortDevice last. The base WriteDatas sends nothing and returns default(T). Opening
 * suppresses finalization of the port's BaseStream, and exiting re-registers it before Dispose, so
 * the two calls pair up on the same stream.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.IO.Ports;

namespace ZalneVio.IOSerialDevice
{
    /// <summary>
    /// IO串口设备基类
    /// </summary>
    public class BaseIOSerialDevice
    {
        /// <summary>
        /// IO设备配置
        /// </summary>
        public IOSerialDeviceEntity DeviceConfig { get; set; }
        /// <summary>
        /// RS232串口
        /// </summary>
        public SerialPort SerialPort { get; set; }
        /// <summary>
        /// 基类构造函数
        /// </summary>
        public BaseIOSerialDevice()
        {
            //初始化具体IO设备配置
            DeviceConfig = IOSerialDeviceConfig.GetIODeviceConfig();
        }
        /// <summary>
        /// 初始化设备
        /// </summary>
        public virtual bool InitSerialPortDevice()
        {
            //创建串口
            SerialPort = new SerialPort();
            //设置串口
            SerialPort.PortName = DeviceConfig.PointNumber;
            //设置波特率
            SerialPort.BaudRate = DeviceConfig.BaudRate;
            //设置校检位
            SerialPort.Parity = DeviceConfig.Parity;
            //数据位
            SerialPort.DataBits = DeviceConfig.DataBits;
            //停止位
            SerialPort.StopBits = DeviceConfig.StopBits;
            // Failures while opening are logged and then rethrown as one of three types.
            // Access-denied and timeout keep their exception type with a user-facing message;
            // anything else becomes a plain Exception that carries the original as its inner
            // exception.
            try
            {
                //添加调试日志
                LogLibrary.DebugLoggerWrite($"一卡通，{ DeviceConfig.PointNumber }，串口初始化");
                //打开串口
                SerialPort.Open();
                //取消非托管代码 - 释放
                GC.SuppressFinalize(SerialPort.BaseStream);
            }
            catch (Exception ex)
            {
                //添加调试日志
                LogLibrary.DebugLoggerWrite($"一卡通，{ DeviceConfig.PointNumber }，串口初始化，初始化失败，{ex}");
                if (ex is UnauthorizedAccessException)
                {
                    throw new UnauthorizedAccessException($"设备连接异常({ex.Message})，请断开设备后重新连接。", ex);
                }
                else if (ex is TimeoutException)
                {
                    // Unlike the other two branches, the timeout exception is rebuilt without the
                    // original as its inner exception, so its details survive only in the debug
                    // log written above.
                    throw new TimeoutException("连接设备超时，请重新连接。");
                }
                throw new Exception("无法连接当前设备，请确认设备硬件或驱动是否正常。", ex);
            }
            // Reports the port state after Open; reaching this line means Open did not throw.
            return SerialPort.IsOpen;
        }
        /// <summary>
        /// 释放设备资源
        /// </summary>
        public virtual void ExitIOSerialPortDevice()
        {
            // A null port means Init was never called or Exit already ran, so a repeated Exit
            // returns here.
            if (SerialPort == null)
            {
                return;
            }
            try
            {
                if (SerialPort.IsOpen)
                {
                    // Finalization of BaseStream was suppressed when the port opened. It is
                    // re-registered only while the port is still open, before Dispose below.
                    try
                    {
                        //写入日志
                        LogLibrary.DebugLoggerWrite($"一卡通，{ SerialPort.PortName }，非托管资源释放");
                        //重新注册对象，使它能调用Finalize方法
                        GC.ReRegisterForFinalize(SerialPort.BaseStream);
                    }
                    catch (Exception ex)
                    {
                        LogLibrary.ErrorLoggerWrite($"一卡通，{ SerialPort.PortName } 释放非托管资源异常", ex);
                    }
                }
                //写入日志
                LogLibrary.DebugLoggerWrite($"一卡通，{ SerialPort.PortName }，串口释放");
                SerialPort.Dispose();
                // Clearing the field makes a second Exit return at the null check; Init creates a
                // new SerialPort.
                SerialPort = null;
            }
            catch (Exception ex)
            {
                // Errors from logging or Dispose are logged and not rethrown.
                LogLibrary.ErrorLoggerWrite($"一卡通，{ SerialPort.PortName } 释放异常", ex);
            }
        }
        /// <summary>
        /// 向输出缓冲区写入信息
        /// </summary>
        /// <param name="args">不定长传参</param>
        /// <returns></returns>
        public virtual T WriteDatas<T>(params object[] args)
        {
            // Base devices send nothing; subclasses override this to build and send their
            // commands.
            return default(T);
        }
        /// <summary>
        /// 读设备返回信息
        /// </summary>
        public virtual object ReadDatas(params object[] args)
        {
            // Null rather than an empty array signals a closed port or no pending bytes; callers
            // test for both null and zero length.
            byte[] backInfos = null;
            //先检查，在读取
            if (SerialPort.IsOpen && SerialPort.BytesToRead > 0)
            {
                // Sizes the buffer to what is pending at this moment, e.g. 4 waiting bytes give a
                // 4-byte array. Bytes that arrive later stay for the next call.
                backInfos = new byte[SerialPort.BytesToRead];
                //不同品牌消费POS机为RS232串口通讯，下发返回字节位数也不同，此处返回反馈信息则为&bit[] backInfos
                SerialPort.Read(backInfos, 0, backInfos.Length);
            }
            return backInfos;
        }
    }
}
