using System;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.WeighLibrary
{
    /// <summary>
    /// 称重设备驱动：打开配置的串口，读取电子秤连续发送的重量帧，换算成千克后通过 WeightResult 发出
    /// </summary>
    public class WeighDrive
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// 读取线程
        /// </summary>
        private Thread _readThread;

        /// <summary>
        /// 读取线程运行标志
        /// </summary>
        private volatile bool _reading;

        /// <summary>
        /// 未成帧的数据
        /// </summary>
        private readonly StringBuilder _frame = new StringBuilder();

        /// <summary>
        /// 上一次的重量，帧内没有稳定标志时用来判断是否稳定
        /// </summary>
        private decimal? _lastWeight;

        /// <summary>
        /// 重量帧中的数值，例如 "ST,GS,+  1.250kg" 中的 "+  1.250"
        /// </summary>
        private static readonly Regex _weightPattern = new Regex(@"([-+]?)\s*(\d+(?:\.\d+)?)\s*(kg|g|KG|G)?", RegexOptions.Compiled);

        /// <summary>
        /// 当前打开的称重设备
        /// </summary>
        public static WeighDrive WeightDrice { get; private set; }

        /// <summary>
        /// 称重设备配置
        /// </summary>
        public WeighEntity WeighConfigEntity { get; private set; }

        /// <summary>
        /// 称重串口
        /// </summary>
        public SerialPort SerialPort { get; private set; }

        /// <summary>
        /// 当前重量是否稳定
        /// </summary>
        public bool IsStableWeight { get; private set; }

        /// <summary>
        /// 重量输出事件，sender 为重量（千克，decimal）
        /// </summary>
        public event EventHandler WeightResult;

        /// <summary>
        /// 按配置初始化称重设备：未配置、配置为 None 或串口打开失败时返回 null；
        /// 已打开的设备直接返回
        /// </summary>
        /// <returns></returns>
        public static WeighDrive InitWeightDrive()
        {
            lock (_lock)
            {
                if (WeightDrice != null && WeightDrice.SerialPort != null && WeightDrice.SerialPort.IsOpen)
                {
                    return WeightDrice;
                }
                var config = WeighConfig.GetWeighConfig();
                WeightDeviceTypeEnumcs deviceType;
                if (config == null || string.IsNullOrEmpty(config.DeviceName) || string.IsNullOrEmpty(config.PointNumber)
                    || !Enum.TryParse(config.DeviceName, out deviceType) || deviceType == WeightDeviceTypeEnumcs.None)
                {
                    return null;
                }
                var drive = new WeighDrive { WeighConfigEntity = config };
                if (!drive.Open())
                {
                    return null;
                }
                WeightDrice = drive;
                return drive;
            }
        }

        /// <summary>
        /// 打开串口并开始读取重量
        /// </summary>
        /// <returns></returns>
        private bool Open()
        {
            try
            {
                SerialPort = new SerialPort
                {
                    PortName = WeighConfigEntity.PointNumber,
                    BaudRate = WeighConfigEntity.BaudRate > 0 ? WeighConfigEntity.BaudRate : 9600,
                    DataBits = WeighConfigEntity.DataBits > 0 ? WeighConfigEntity.DataBits : 8,
                    StopBits = WeighConfigEntity.StopBits == StopBits.None ? StopBits.One : WeighConfigEntity.StopBits,
                    Parity = WeighConfigEntity.Parity,
                    ReadTimeout = 500,
                    Encoding = Encoding.ASCII
                };
                LogLibrary.DebugLoggerWrite($"称重，{WeighConfigEntity.DeviceName}，{WeighConfigEntity.PointNumber}，串口初始化");
                SerialPort.Open();
                _reading = true;
                _readThread = new Thread(ReadLoop) { IsBackground = true, Name = "WeighDrive" };
                _readThread.Start();
                return true;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite($"称重，{WeighConfigEntity.PointNumber}，串口打开失败", ex);
                SerialPort?.Dispose();
                SerialPort = null;
                return false;
            }
        }

        /// <summary>
        /// 读取串口数据，按回车、换行或 ETX 分帧
        /// </summary>
        private void ReadLoop()
        {
            var buffer = new byte[256];
            while (_reading)
            {
                int count;
                try
                {
                    count = SerialPort.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception ex)
                {
                    if (_reading)
                    {
                        LogLibrary.ErrorLoggerWrite("称重串口读取异常", ex);
                    }
                    return;
                }
                for (int i = 0; i < count; i++)
                {
                    char c = (char)buffer[i];
                    if (c == '\r' || c == '\n' || c == (char)0x03)
                    {
                        if (_frame.Length > 0)
                        {
                            HandleFrame(_frame.ToString());
                            _frame.Clear();
                        }
                    }
                    else if (c >= ' ' && c < (char)0x7f)
                    {
                        _frame.Append(c);
                    }
                }
            }
        }

        /// <summary>
        /// 解析一帧重量：取帧中最后一个数值，单位为 g 时换算成千克；
        /// 帧中有 ST 为稳定、US 为不稳定，都没有时与上一次重量相同即为稳定
        /// </summary>
        /// <param name="frame"></param>
        private void HandleFrame(string frame)
        {
            var matches = _weightPattern.Matches(frame);
            if (matches.Count == 0)
            {
                return;
            }
            var match = matches[matches.Count - 1];
            decimal weight;
            if (!decimal.TryParse(match.Groups[2].Value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out weight))
            {
                return;
            }
            if (match.Groups[1].Value == "-")
            {
                weight = -weight;
            }
            if (match.Groups[3].Value.Equals("g", StringComparison.OrdinalIgnoreCase))
            {
                weight /= 1000M;
            }
            var upper = frame.ToUpperInvariant();
            if (upper.Contains("US"))
            {
                IsStableWeight = false;
            }
            else if (upper.Contains("ST"))
            {
                IsStableWeight = true;
            }
            else
            {
                IsStableWeight = _lastWeight == weight;
            }
            _lastWeight = weight;
            WeightResult?.Invoke(weight, EventArgs.Empty);
        }

        /// <summary>
        /// 释放称重设备：停止读取并关闭串口
        /// </summary>
        public void MyDispose()
        {
            _reading = false;
            try
            {
                if (SerialPort != null)
                {
                    LogLibrary.DebugLoggerWrite($"称重，{SerialPort.PortName}，串口释放");
                    SerialPort.Close();
                    SerialPort.Dispose();
                }
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("称重串口释放异常", ex);
            }
            _readThread?.Join(1000);
            lock (_lock)
            {
                if (WeightDrice == this)
                {
                    WeightDrice = null;
                }
            }
        }
    }
}
