using System.ComponentModel;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 传输方式
    /// </summary>
    public enum TransmitTypeEnum
    {

        /// <summary>
        /// 大华 TM-H/F系列
        /// </summary>
        [Description("大华TM-H/F系列")]
        DH_TMA_07_Ex = 0,

        /// <summary>
        /// 迪宝 清风/劲风系列
        /// </summary>
        [Description("迪宝清风/劲风系列")]
        DIBAL_S585PM = 1,

        /// <summary>
        /// 顶尖 LS6X
        /// </summary>
        [Description("顶尖LS6X")]
        Aclas_LS6X = 2,

        /// <summary>
        /// 托利多(RL00/bCom/bPro)系列
        /// </summary>
        [Description("托利多(RL00/bCom/bPro)系列")]
        Toledo_bCom_ACS_JJ = 3,

        /// <summary>
        /// 托利多(bPlus)系列生鲜秤
        /// </summary>
        [Description("托利多(bPlus)系列生鲜秤")]
        Toledo_bPlus = 4,

        /// <summary>
        /// 耐克斯 MDS/ADS系列
        /// </summary>
        [Description("耐克斯MDS/ADS系列")]
        NKS_MDSADS = 5,

        /// <summary>
        /// 精函(JH)友声TM系列
        /// </summary>
        [Description("精函(JH)友声TM系列")]
        JHScale = 6 ,

        /// <summary>
        /// 寺冈SM-110
        /// </summary>
        [Description("寺冈SM-110")]
        DIGI_SM110 = 7,

        /// <summary>
        /// Values 0 to 8 are explicit. A Description is display text only, so renaming a member or
        /// editing its text keeps the stored value, but changing a number does not.
        /// </summary>
        [Description("佰伦斯-6/15")]
        BLS_6_15 = 8
    }
}
