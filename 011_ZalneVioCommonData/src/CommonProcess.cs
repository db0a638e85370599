/*
 * Masks card-number strings for display according to switches in CommonBasicData.ServerConfig.
 */
namespace ZalneVio.CommonData
{
    /// <summary>
    /// 公共流程处理
    /// </summary>
    public static class CommonProcess
    {
        /// <summary>
        /// 隐藏关键信息字符串
        /// </summary>
        public static string HideKeyInfoString(this string txt,bool hideCenterString)
        {
            if (string.IsNullOrEmpty(txt)||
                txt.Length<=1)
                return txt;

            //判断设置项中是否隐藏
            if (!CommonBasicData.ServerConfig.HideMemberCardNumber)
                return txt;

            // For example, "12345678901" becomes "123****8901". Any characters after index 10 are
            // dropped.
            if (hideCenterString && txt.Length >= 11)
            {
                return txt.Substring(0, 3) + "****" + txt.Substring(7, 4);
            }

            var hiddenStr = "****";
            // With MemberCardHiddenNumber 4, "ABCDEFGH" becomes "ABCD****". A string of length 4
            // or less becomes just "****".
            if (txt.Length > CommonBasicData.ServerConfig.MemberCardHiddenNumber)
            {
                hiddenStr = txt.Substring(0, txt.Length - CommonBasicData.ServerConfig.MemberCardHiddenNumber)
                    + hiddenStr;
            }

            return hiddenStr;
        }
    }
}
