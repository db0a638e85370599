namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// Members after None take implicit values in declaration order, so DHTCS is 16. Adding a
    /// device anywhere but the end shifts every later value.
    /// </summary>
    public enum WeightDeviceTypeEnumcs
    {
        /// <summary>
        /// WeightDeviceType takes a display name plus optional numeric arguments such as 6, 0, 1.
        /// Their meaning is defined by the attribute, not by this enum.
        /// </summary>
        [WeightDeviceType("无")]
        None = 0,
        /// <summary>
        /// 顶尖OS2X
        /// </summary>
        [WeightDeviceType("顶尖OS2X")]
        DJOS2X,
        /// <summary>
        /// 顶尖PS1X
        /// </summary>
        [WeightDeviceType("顶尖PS1X", 1)]
        DJPS1X,
        /// <summary>
        /// 凯士V21X
        /// </summary>
        [WeightDeviceType("凯士V21X")]
        CASV21X,
        /// <summary>
        /// 大华ACS
        /// </summary>
        [WeightDeviceType("大华ACS")]
        DHACS,
        /// <summary>
        /// 容大_AURORA_S1
        /// </summary>
        [WeightDeviceType("容大AURORA_S1", 6, 0, 1)]
        RONGTA_AURORA_S1,
        /// <summary>
        /// 容大_AURORA_Y2
        /// </summary>
        [WeightDeviceType("容大AURORA_Y2", 6, 0, 1)]
        RONGTA_AURORA_Y2,
        /// <summary>
        /// 迪宝ACS_G310
        /// </summary>
        [WeightDeviceType("迪宝ACS_G310")]
        DiBal_G310,
        /// <summary>
        /// 龙飞C6
        /// </summary>
        [WeightDeviceType("龙飞_C6", 6, 0, 2)]
        LongFly_C6,
        /// <summary>
        /// 建宇TSC-15
        /// </summary>
        [WeightDeviceType("建宇TSC-15")]
        TSC_15,
        /// <summary>
        /// 有安ACS_UAPS-T
        /// </summary>
        [WeightDeviceType("有安ACS_UAPS_T", 6, 0, 1)]
        ACS_UAPS_T,
        /// <summary>
        /// 映拓
        /// </summary>
        [WeightDeviceType("映拓")]
        ENTOAM,

        /// <summary>
        /// 浩顺P11专用协议
        /// </summary>
        [WeightDeviceType("浩顺专用协议(P11)")]
        HS_P11,
        /// <summary>
        /// 耐克斯NS-3U-ACS
        /// </summary>
        [WeightDeviceType("耐克斯NS-3U-ACS")]
        NAIKESI_NS_3U_ACS,

        /// <summary>
        /// 中科-英泰(WINTEC)
        /// </summary>
        [WeightDeviceType("中科-英泰(WINTEC)",5,0,2)]
        ZK_WINTEC,

        /// <summary>
        /// 托利多_CPOS
        /// </summary>
        [WeightDeviceType("托利多_CPOS",6,0,2)]
        METTLER_TOLEDO_CPOS,

        /// <summary>
        /// 大华TCS
        /// </summary>
        [WeightDeviceType("大华TCS")]
        DHTCS
    }
}
