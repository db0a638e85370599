/*
 * Attribute that records a scale device's name plus a baud-rate index, data-bit index and drive
 * type. The setters are private, so only the constructors set these values. Each longer
 * constructor chains to a shorter one, and any value it does not take keeps its default.
 */
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 设备名称、波特率选择、数据位选择、读取方式
    /// </summary>
    public class WeightDeviceTypeAttribute : Attribute
    {
        public string DeviceName { get; private set; }

        /// <summary>
        /// Defaults to 5 and changes only through the three- or four-argument constructors; the
        /// two-argument one sets just DataBitIndex.
        /// </summary>
        public int BaudRateIndex { get; private set; } = 5;

        public int DataBitIndex { get; private set; }

        public int DriveType { get; private set; }

        public WeightDeviceTypeAttribute(string deviceName)
        {
            DeviceName = deviceName;
        }

        public WeightDeviceTypeAttribute(string deviceName, int dataBitIndex) : this(deviceName)
        {
            DataBitIndex = dataBitIndex;
        }

        public WeightDeviceTypeAttribute(string deviceName, int baudRateIndex, int dataBitIndex)
            : this(deviceName)
        {
            BaudRateIndex = baudRateIndex;
            DataBitIndex = dataBitIndex;
        }

        public WeightDeviceTypeAttribute(string deviceName, int baudRateIndex, int dataBitIndex, int driveType)
            : this(deviceName, baudRateIndex, dataBitIndex)
        {
            DriveType = driveType;
        }


    }
}
