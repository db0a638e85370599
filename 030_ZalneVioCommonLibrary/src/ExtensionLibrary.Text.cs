/*
 * Turns text and keystrokes into plain strings: pinyin initials for searching Chinese text,
 * filtered or checked strings, and the characters that a card reader or barcode scanner "types" as
 * key events. GetPyCode encodes each non-ASCII character as GB2312 and finds its initial by
 * bracketing the two-byte code between consecutive entries of _pyAreaCodes, which is indexed in
 * step with _pyLetters. KeyCodeToChar builds on KeyCodeToStr and keeps its result only when that
 * result is one character. GetPingReply performs a single ping with a one-second timeout.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZalneVio.CommonLibrary
{
    /// <summary>
    /// 扩展方法库：字符串、拼音、按键字符、网络连通
    /// </summary>
    public static partial class ExtensionLibrary
    {
        #region 字符串
        /// <summary>
        /// GB2312 一级汉字（按拼音排序）各声母的起始区位码
        /// </summary>
        private static readonly int[] _pyAreaCodes =
        {
            0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
            0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA
        };

        /// <summary>
        /// 与 _pyAreaCodes 对应的声母
        /// </summary>
        private const string _pyLetters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 取拼音首字母（大写）。字母、数字原样（转大写）保留；GB2312 一级汉字取拼音首字母；
        /// 其它字符（标点、空白、二级汉字）忽略。
        /// </summary>
        /// <param name="text">文字</param>
        /// <returns>拼音首字母</returns>
        public static string GetPyCode(this string text)
        {
            // Null and empty input both return an empty string.
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            Encoding gb2312;
            try
            {
                // GetEncoding throws where the gb2312 code page is unavailable; gb2312 then stays
                // null, and only ASCII letters and digits are kept.
                gb2312 = Encoding.GetEncoding("gb2312");
            }
            catch (Exception)
            {
                gb2312 = null;
            }
            var sb = new StringBuilder();
            foreach (var c in text)
            {
                // ASCII is handled without encoding: "a1-b" becomes "A1B", and punctuation and
                // spaces are dropped.
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c))
                    {
                        sb.Append(char.ToUpperInvariant(c));
                    }
                    continue;
                }
                if (gb2312 == null)
                {
                    continue;
                }
                var bytes = gb2312.GetBytes(c.ToString());
                // Characters that GB2312 cannot encode turn into a single replacement byte, so
                // this length check drops them along with any other non-two-byte result.
                if (bytes.Length != 2)
                {
                    continue;
                }
                // The lead byte becomes the high byte, so codes compare in the same order as the
                // table entries.
                int code = bytes[0] << 8 | bytes[1];
                // There are 23 letters and 24 bounds, so i + 1 is always in range and the last
                // entry serves only as an upper bound. Codes below the first bound or at or above
                // the last one match nothing and are skipped. Both arrays must stay paired in this
                // way.
                for (int i = 0; i < _pyLetters.Length; i++)
                {
                    if (code >= _pyAreaCodes[i] && code < _pyAreaCodes[i + 1])
                    {
                        sb.Append(_pyLetters[i]);
                        break;
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 去掉特殊字符，只保留文字（含汉字）、数字、空格
        /// </summary>
        /// <param name="text">文字</param>
        /// <returns>过滤后的文字</returns>
        public static string FiltrationSpecialCharacter(this string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            // char.IsLetterOrDigit is Unicode-aware, so CJK characters stay. Only the plain space
            // survives among whitespace: "a-b c!\t" becomes "ab c". Null is returned as null.
            return new string(text.Where(c => char.IsLetterOrDigit(c) || c == ' ').ToArray());
        }

        /// <summary>
        /// 是否含有汉字
        /// </summary>
        /// <param name="text">文字</param>
        /// <returns>含有汉字时为 true</returns>
        public static bool CheckChinese(this string text)
        {
            // The pattern covers only U+4E00 to U+9FA5, so ideographs from extension blocks are
            // not detected.
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text, "[\u4e00-\u9fa5]");
        }
        #endregion

        #region 按键字符
        /// <summary>
        /// 按键对应的输入字符串（刷卡器、扫码枪按键转文字）：字母、数字、符号为单个字符（按 Shift 区分），
        /// 其它键为 Keys 名称
        /// </summary>
        /// <param name="keyData">按键（可含修饰键）</param>
        /// <returns>字符串</returns>
        public static string KeyCodeToStr(this Keys keyData)
        {
            // Shift is tested separately because modifiers are bits above the KeyCode mask.
            var keyCode = keyData & Keys.KeyCode;
            bool shift = (keyData & Keys.Shift) == Keys.Shift;
            if (keyCode >= Keys.A && keyCode <= Keys.Z)
            {
                var letter = keyCode.ToString();
                // The names of A–Z are single capital letters. Only Shift decides the case, and
                // Caps Lock is not considered.
                return shift ? letter : letter.ToLowerInvariant();
            }
            if (keyCode >= Keys.D0 && keyCode <= Keys.D9)
            {
                int n = keyCode - Keys.D0;
                // The string holds the shifted characters of the digit row, indexed by digit:
                // Shift+D2 gives "@" and Shift+D0 gives ")".
                return shift ? ")!@#$%^&*("[n].ToString() : n.ToString();
            }
            if (keyCode >= Keys.NumPad0 && keyCode <= Keys.NumPad9)
            {
                // Keypad digits ignore Shift.
                return (keyCode - Keys.NumPad0).ToString();
            }
            switch (keyCode)
            {
                case Keys.Space: return " ";
                case Keys.Oemplus: return shift ? "+" : "=";
                case Keys.OemMinus: return shift ? "_" : "-";
                case Keys.Oemcomma: return shift ? "<" : ",";
                case Keys.OemPeriod: return shift ? ">" : ".";
                case Keys.OemQuestion: return shift ? "?" : "/";
                case Keys.OemSemicolon: return shift ? ":" : ";";
                case Keys.OemQuotes: return shift ? "\"" : "'";
                case Keys.OemOpenBrackets: return shift ? "{" : "[";
                case Keys.OemCloseBrackets: return shift ? "}" : "]";
                case Keys.OemPipe: return shift ? "|" : "\\";
                case Keys.Oemtilde: return shift ? "~" : "`";
                case Keys.Add: return "+";
                case Keys.Subtract: return "-";
                case Keys.Multiply: return "*";
                case Keys.Divide: return "/";
                case Keys.Decimal: return ".";
            }
            // Keys without a mapping return their enum name, for example F1 gives "F1".
            // KeyCodeToChar relies on such names being longer than one character.
            return keyCode.ToString();
        }

        /// <summary>
        /// 按键对应的输入字符：可输入的键为其字符，退格为 '\b'，回车为 '\r'，Esc 为 (char)27，其它为 '\0'
        /// </summary>
        /// <param name="keyData">按键（可含修饰键）</param>
        /// <returns>字符</returns>
        public static char KeyCodeToChar(this Keys keyData)
        {
            // These control keys are handled first because KeyCodeToStr would return
            // multi-character names for them.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Back: return '\b';
                case Keys.Enter: return '\r';
                case Keys.Escape: return (char)27;
                case Keys.Tab: return '\t';
            }
            var text = keyData.KeyCodeToStr();
            // Example: Shift+A gives 'A', Space gives ' ', and F1 gives "F1", whose length of 2
            // maps to '\0'.
            return text.Length == 1 ? text[0] : '\0';
        }
        #endregion

        #region 网络连通
        /// <summary>
        /// Ping 一个地址（超时 1 秒），通时返回应答，不通时为 null
        /// </summary>
        /// <param name="address">IP 或主机名</param>
        /// <param name="throwException">出现异常时是否抛出（false 时返回 null）</param>
        /// <returns>应答</returns>
        public static PingReply GetPingReply(this string address, bool throwException)
        {
            try
            {
                using (var ping = new Ping())
                {
                    // A timeout returns a reply with a non-Success status instead of throwing, and
                    // that reply is mapped to null like any other failure.
                    var reply = ping.Send(address, 1000);
                    return reply != null && reply.Status == IPStatus.Success ? reply : null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions such as an unresolvable host name are rethrown with "throw;", which
                // keeps the stack. Otherwise they are logged at debug level and null is returned.
                if (throwException)
                {
                    throw;
                }
                LogLibrary.DebugLoggerWrite("Ping " + address + " 失败", ex);
                return null;
            }
        }
        #endregion
    }
}
