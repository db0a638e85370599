/*
 * Serial consumer-device choices; values are implicit, so None is 0 and ZHENGYUANYT223_Device is
 * 4, and inserting a member shifts those after it.
 */
using System.ComponentModel;

namespace ZalneVio.Entitys.ClientEntity
{
    public enum IOSerialDeviceTypeEnum
    {
        [Description("无")]
        None = 0,
        [Description("平治消费机")]
        PZ_POS_Device,
        [Description("龙城通人脸识别消费机")]
        LCT_POS_Device,
        [Description("博西尼")]
        ZENTARIA_Device,
        [Description("正元_YT223")]
        ZHENGYUANYT223_Device,
    }
}
