using System.ComponentModel; 

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 熊掌柜AI枚举
    /// </summary>
    public enum PluginAITypeEnum
    {
        /// <summary>
        /// 无
        /// </summary>
        [Description("无")]
        None = 0,
        /// <summary>
        /// 视方
        /// </summary>
        [Description("熊掌柜AI识别(SF)")]
        Shifang = 1,
        /// <summary>
        /// 优优
        /// </summary>
        [Description("熊掌柜AI识别(YY)")]
        Obnorio = 2,
        /// <summary>
        /// 优优AIDrive 3.0
        /// </summary>
        [Description("熊掌柜AI识别(YY5)")]
        Obnorio5 = 3
    }
}
