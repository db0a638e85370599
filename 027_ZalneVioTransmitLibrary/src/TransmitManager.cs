/*
 * Creates the transmitter for a transmit type by finding, in this assembly, the class named after
 * the enum value with a _Transmit suffix.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Reflection;

namespace ZalneVio.TransmitLibrary
{
    public class TransmitManager
    {
        public static BaseTransmit GetTransmitObject(TransmitTypeEnum tranType)
        {
            // A value named Toledo_bPlus resolves to Toledo_bPlus_Transmit. A name with no
            // matching class leaves type null.
            Type type = Assembly.GetExecutingAssembly().GetType($"ZalneVio.TransmitLibrary.{tranType}_Transmit");
            // 先创建对象
            return type.Assembly.CreateInstance(type.FullName) as BaseTransmit;
        }
    }
}
